/*
 * Maps interpreted use of UnityWebRequest to native calls: its string constructor, Send, and the
 * isError, error, responseCode and downloadHandler getters. Register binds each one to a handler
 * by exact signature. Every handler here works on a single stack slot at esp-1. It reads the
 * receiver, or the url for the constructor, from that slot, frees it, makes the call and writes
 * the result back into the same slot. Send and the downloadHandler getter also check whether the
 * returned object is a cross-binding adaptor. If it is, they push the interpreted instance the
 * adaptor wraps instead.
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
    unsafe partial class UnityEngine_Networking_UnityWebRequest_Binding
    {
        static CLRRedirectionDelegate redirection0;
        static CLRRedirectionDelegate redirection1;
        static CLRRedirectionDelegate redirection2;
        static CLRRedirectionDelegate redirection3;
        static CLRRedirectionDelegate redirection4;
        static CLRRedirectionDelegate redirection5;
        public UnityEngine_Networking_UnityWebRequest_Binding()
        {
        }
        /// <summary>
        /// Getters are looked up by their get_ accessor names with empty parameter lists. The
        /// constructor is looked up by its single string parameter.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(UnityEngine.Networking.UnityWebRequest);
            args = new Type[] { };
            method = type.GetMethod("Send", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Send_0);
            args = new Type[] { };
            method = type.GetMethod("get_isError", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isError_1);
            args = new Type[] { };
            method = type.GetMethod("get_error", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_error_2);
            args = new Type[] { };
            method = type.GetMethod("get_responseCode", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_responseCode_3);
            args = new Type[] { };
            method = type.GetMethod("get_downloadHandler", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_downloadHandler_4);
            args = new Type[] { typeof(string) };
            // GetConstructor with one string parameter selects UnityWebRequest(string). The
            // constructor is registered through the same redirection call as the methods and is
            // handled by Ctor_0.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }
        /// <summary>
        /// This handler reads the receiver from the only slot, calls Send and writes the
        /// AsyncOperation back into that slot.
        /// </summary>
        static StackObject* Send_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr = ILIntepreter.Minus(__esp, 1);
            UnityEngine.Networking.UnityWebRequest instance = (UnityEngine.Networking.UnityWebRequest)typeof(UnityEngine.Networking.UnityWebRequest).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            UnityEngine.AsyncOperation result_of_this_method = instance.Send();
            object obj_result_of_this_method = result_of_this_method;
            // A result that is an adaptor stands for an interpreted object. Its ILInstance is
            // pushed instead, so the interpreted code gets back the object it knows rather than
            // the native wrapper.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method, false);
        }
        /// <summary>
        /// The receiver is the only slot. The bool result replaces it as a value.
        /// </summary>
        static StackObject* get_isError_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr = ILIntepreter.Minus(__esp, 1);
            UnityEngine.Networking.UnityWebRequest instance = (UnityEngine.Networking.UnityWebRequest)typeof(UnityEngine.Networking.UnityWebRequest).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            System.Boolean result_of_this_method = instance.isError;
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method, false);
        }
        /// <summary>
        /// The string result is pushed directly, with no adaptor check; in this file only Send and
        /// the downloadHandler getter make that check.
        /// </summary>
        static StackObject* get_error_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr = ILIntepreter.Minus(__esp, 1);
            UnityEngine.Networking.UnityWebRequest instance = (UnityEngine.Networking.UnityWebRequest)typeof(UnityEngine.Networking.UnityWebRequest).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            System.String result_of_this_method = instance.error;
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method, false);
        }
        /// <summary>
        /// The receiver is the only slot. The long status code replaces it as a value.
        /// </summary>
        static StackObject* get_responseCode_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr = ILIntepreter.Minus(__esp, 1);
            UnityEngine.Networking.UnityWebRequest instance = (UnityEngine.Networking.UnityWebRequest)typeof(UnityEngine.Networking.UnityWebRequest).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            System.Int64 result_of_this_method = instance.responseCode;
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method, false);
        }
        /// <summary>
        /// This getter unwraps its result in the same way as Send_0. An adaptor result is replaced
        /// by its ILInstance before the push, and any other handler is pushed as it is.
        /// </summary>
        static StackObject* get_downloadHandler_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr = ILIntepreter.Minus(__esp, 1);
            UnityEngine.Networking.UnityWebRequest instance = (UnityEngine.Networking.UnityWebRequest)typeof(UnityEngine.Networking.UnityWebRequest).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            UnityEngine.Networking.DownloadHandler result_of_this_method = instance.downloadHandler;
            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method, false);
        }
        /// <summary>
        /// Here the single slot holds the url argument, not a receiver. The new request is written
        /// over that slot, so constructing the object leaves exactly one value where the one
        /// argument stood.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr = ILIntepreter.Minus(__esp, 1);
            System.String url = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            // The url read from esp-1 is passed straight to the native constructor, and the new
            // instance becomes the pushed result.
            UnityEngine.Networking.UnityWebRequest result_of_this_method = new UnityEngine.Networking.UnityWebRequest(url);
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method, false);
        }
    }
}
