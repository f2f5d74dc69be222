/*
 * Gives interpreted code read and write access to three string fields of PurcharseReceipt: Store,
 * TransactionID and Payload. Register finds each public field declared on the type and registers
 * one getter and one setter delegate for it. Every accessor casts the boxed object to
 * PurcharseReceipt and reads or assigns the field; no methods are redirected.
 */
using System;
using System.Reflection;
using ILRuntime.Runtime;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    internal class PurcharseReceipt_Binding
    {
        public static  void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(PurcharseReceipt);
            field = type.GetField("Store", flag);
            app.RegisterCLRFieldGetter(field, get_Store_0);
            app.RegisterCLRFieldSetter(field, set_Store_0);
            field = type.GetField("TransactionID", flag);
            app.RegisterCLRFieldGetter(field, get_TransactionID_1);
            app.RegisterCLRFieldSetter(field, set_TransactionID_1);
            field = type.GetField("Payload", flag);
            app.RegisterCLRFieldGetter(field, get_Payload_2);
            app.RegisterCLRFieldSetter(field, set_Payload_2);
        }
        /// <summary>
        /// The field is returned as object, so a null Store comes back as null.
        /// </summary>
        static object get_Store_0(ref object o)
        {
            return ((PurcharseReceipt)o).Store;
        }
        /// <summary>
        /// v is cast to String, so a value that is not a string throws InvalidCastException, while
        /// null clears the field.
        /// </summary>
        static void set_Store_0(ref object o, object v)
        {
            ((PurcharseReceipt)o).Store = (System.String)v;
        }
        static object get_TransactionID_1(ref object o)
        {
            return ((PurcharseReceipt)o).TransactionID;
        }
        /// <summary>
        /// Same pattern as set_Store_0, applied to TransactionID.
        /// </summary>
        static void set_TransactionID_1(ref object o, object v)
        {
            ((PurcharseReceipt)o).TransactionID = (System.String)v;
        }
        static object get_Payload_2(ref object o)
        {
            return ((PurcharseReceipt)o).Payload;
        }
        /// <summary>
        /// Same pattern again, applied to Payload.
        /// </summary>
        static void set_Payload_2(ref object o, object v)
        {
            ((PurcharseReceipt)o).Payload = (System.String)v;
        }
    }
}
