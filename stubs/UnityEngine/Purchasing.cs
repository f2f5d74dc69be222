// Stand-in for Unity's billing service (UnityEngine.Purchasing, not served by any registry): the
// store answers Initialize at the next frame, and answers every purchase unpaid; only a test's own
// call marks a product paid (UnityPurchasing.MarkPaid, internal to this stand-in and the tests).
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable
    }

    public enum InitializationFailureReason
    {
        NoProductsAvailable
    }

    public enum PurchaseFailureReason
    {
        PaymentDeclined
    }

    public enum PurchaseProcessingResult
    {
        Complete
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public interface IExtensionProvider
    {
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance()
        {
            return new StandardPurchasingModule();
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<string> mProductIds = new List<string>();

        public static ConfigurationBuilder Instance(StandardPurchasingModule module)
        {
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            mProductIds.Add(id);
            return this;
        }
    }

    public class Product
    {
        /// <summary>
        /// JSON with the fields Store, TransactionID and Payload; null while unpaid.
        /// </summary>
        public string receipt { get; internal set; }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; internal set; }
    }

    public static class UnityPurchasing
    {
        private static readonly HashSet<string> sPaid = new HashSet<string>();

        /// <summary>
        /// At the next frame the listener gets a controller, or OnInitializeFailed when the
        /// builder holds no product.
        /// </summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            Engine.NextFrame(delegate
            {
                if (builder.mProductIds.Count == 0)
                {
                    listener.OnInitializeFailed(InitializationFailureReason.NoProductsAvailable);
                }
                else
                {
                    listener.OnInitialized(new StoreController(listener), new ExtensionProvider());
                }
            });
        }

        /// <summary>
        /// Only a test's own call marks a product paid: later purchases of productId are paid.
        /// </summary>
        internal static void MarkPaid(string productId)
        {
            sPaid.Add(productId);
        }

        internal static bool IsPaid(string productId)
        {
            return sPaid.Contains(productId);
        }
    }

    internal class StoreController : IStoreController
    {
        private readonly IStoreListener mListener;

        internal StoreController(IStoreListener listener)
        {
            mListener = listener;
        }

        /// <summary>
        /// Answers at once: ProcessPurchase with a receipt when the product is marked paid,
        /// else OnPurchaseFailed with PaymentDeclined.
        /// </summary>
        public void InitiatePurchase(string productId)
        {
            Product product = new Product();
            if (!UnityPurchasing.IsPaid(productId))
            {
                mListener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                return;
            }
            string transactionID = Guid.NewGuid().ToString("N");
            Dictionary<string, string> receipt = new Dictionary<string, string>();
            receipt.Add("Store", "StandIn");
            receipt.Add("TransactionID", transactionID);
            receipt.Add("Payload", productId);
            product.receipt = JsonSerializer.Serialize(receipt);
            PurchaseEventArgs args = new PurchaseEventArgs();
            args.purchasedProduct = product;
            mListener.ProcessPurchase(args);
        }
    }

    internal class ExtensionProvider : IExtensionProvider
    {
    }
}
