/*
 * Redirects the Purchaser members that interpreted code uses: the parameterless constructor, Init
 * with a product id list and three callbacks, IsInitialized, the instance field
 * ProductConsumeableIDList and the static field m_StoreController. The method handlers read their
 * arguments at fixed offsets below esp, call the CLR member and push any result at __ret. The
 * field accessors cast the boxed value and read or assign the field directly. m_StoreController is
 * static, so it is shared by every Purchaser, and a write through one instance is seen through all
 * of them.
 */
using System;
using System.Collections.Generic;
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
    internal partial class Purchaser_Binding
    {
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(Purchaser);
            // Four parameter types pick the Init overload: List<string>, Action<int>,
            // Action<object> and Action<string>.
            args = new Type[]{typeof(System.Collections.Generic.List<string>), typeof(System.Action<int>), typeof(System.Action<object>), typeof(System.Action<string>)};
            method = type.GetMethod("Init", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Init_0);
            args = new Type[0];
            method = type.GetMethod("IsInitialized", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsInitialized_1);
            field = type.GetField("ProductConsumeableIDList", flag);
            app.RegisterCLRFieldGetter(field, get_ProductConsumeableIDList_0);
            app.RegisterCLRFieldSetter(field, set_ProductConsumeableIDList_0);
            field = type.GetField("m_StoreController", flag);
            app.RegisterCLRFieldGetter(field, get_m_StoreController_1);
            app.RegisterCLRFieldSetter(field, set_m_StoreController_1);
            args = new Type[0];
            // GetConstructor with an empty type list finds the public parameterless constructor,
            // which is then redirected like a method.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        private static unsafe StackObject* Init_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Five slots are used: the instance at esp-5, productIds at esp-4, then the int,
            // object and string callbacks up to esp-1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Delegates coming from script are converted by CheckCLRTypes to CLR Action types
            // before they are passed to Init.
            System.Action<string> stringCallback = (System.Action<string>)typeof(System.Action<string>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Action<object> objectCallback = (System.Action<object>)typeof(System.Action<object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Action<int> intCallback = (System.Action<int>)typeof(System.Action<int>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.Collections.Generic.List<string> productIds = (System.Collections.Generic.List<string>)typeof(System.Collections.Generic.List<string>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            Purchaser instance_of_this_method = (Purchaser)typeof(Purchaser).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // Nothing is pushed, so returning esp-5 removes the instance and all four arguments.
            instance_of_this_method.Init(productIds, intCallback, objectCallback, stringCallback);

            return __ret;
        }
        static object get_ProductConsumeableIDList_0(ref object o)
        {
            // The cast requires o to be a Purchaser; the list is returned as an object reference.
            return ((Purchaser)o).ProductConsumeableIDList;
        }
        static void set_ProductConsumeableIDList_0(ref object o, object v)
        {
            ((Purchaser)o).ProductConsumeableIDList = (System.Collections.Generic.List<string>)v;
        }
        /// <summary>
        /// The field is static, so o is ignored and the shared value is returned.
        /// </summary>
        static object get_m_StoreController_1(ref object o)
        {
            return Purchaser.m_StoreController;
        }
        static void set_m_StoreController_1(ref object o, object v)
        {
            // The assignment replaces the controller for all Purchaser instances; v must be null
            // or an IStoreController.
            Purchaser.m_StoreController = (UnityEngine.Purchasing.IStoreController)v;
        }
        static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ptr_of_this_method;

            // The constructor consumes no slots, so the new Purchaser is pushed at esp; isNewObj
            // is not consulted.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 0);
            Purchaser result_of_this_method = new Purchaser();

            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }
    }

    internal partial class Purchaser_Binding
    {
        private static unsafe StackObject* IsInitialized_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Only the instance is on the stack; the bool result replaces it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A null instance makes the IsInitialized call below throw NullReferenceException.
            Purchaser instance_of_this_method = (Purchaser)typeof(Purchaser).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            bool result_of_this_method = instance_of_this_method.IsInitialized();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
