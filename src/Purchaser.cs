using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine.Purchasing;

/// <summary>
/// Runs the store flow for consumable products: Init hands the products to the billing service,
/// and the service's answers reach the callbacks given to Init.
/// </summary>
public class Purchaser : IStoreListener
{
    public List<string> ProductConsumeableIDList;
    public static IStoreController m_StoreController;

    private Action<int> m_IntCallback;
    private Action<object> m_ObjectCallback;
    private Action<string> m_StringCallback;

    /// <summary>
    /// intCallback gets a failed purchase's reason as int, objectCallback a paid purchase's
    /// PurcharseReceipt, stringCallback the name of the reason a failed initialisation gives.
    /// </summary>
    public void Init(List<string> productIds, Action<int> intCallback, Action<object> objectCallback, Action<string> stringCallback)
    {
        m_IntCallback = intCallback;
        m_ObjectCallback = objectCallback;
        m_StringCallback = stringCallback;
        ProductConsumeableIDList = productIds;
        ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        for (int i = 0; i < ProductConsumeableIDList.Count; i++)
        {
            builder.AddProduct(ProductConsumeableIDList[i], ProductType.Consumable);
        }
        UnityPurchasing.Initialize(this, builder);
    }

    /// <summary>
    /// True once the store has handed over its controller.
    /// </summary>
    public bool IsInitialized()
    {
        return m_StoreController != null;
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        m_StoreController = controller;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        m_StringCallback(error.ToString());
    }

    /// <summary>
    /// The product's receipt is JSON with the fields Store, TransactionID and Payload.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        JsonSerializerOptions options = new JsonSerializerOptions();
        options.IncludeFields = true;
        PurcharseReceipt receipt = JsonSerializer.Deserialize<PurcharseReceipt>(args.purchasedProduct.receipt, options);
        m_ObjectCallback(receipt);
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        m_IntCallback((int)failureReason);
    }
}
