/*
 * Maps interpreted reads of DownloadHandler.data to a native call. Register finds the
 * parameterless get_data accessor and binds it to get_data_0. That handler takes the handler
 * object from the only stack slot, frees the slot, reads data and writes the byte array back into
 * the same slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UnityEngine_Networking_DownloadHandler_Binding
    {
        static CLRRedirectionDelegate redirection0;
        public UnityEngine_Networking_DownloadHandler_Binding()
        {
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(UnityEngine.Networking.DownloadHandler);
            args = new Type[] { };
            // The property is found through its get_ accessor name with an empty parameter list.
            method = type.GetMethod("get_data", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_data_0);
        }
        /// <summary>
        /// The result takes the receiver's slot, so reading the property leaves the stack height
        /// unchanged.
        /// </summary>
        static StackObject* get_data_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr = ILIntepreter.Minus(__esp, 1);
            UnityEngine.Networking.DownloadHandler instance = (UnityEngine.Networking.DownloadHandler)typeof(UnityEngine.Networking.DownloadHandler).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            System.Byte[] result_of_this_method = instance.data;
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method, false);
        }
    }
}
