/*
 * Redirects interpreted calls to DestroySelf.Init(string, Action) into a direct native call.
 * Register looks the method up by reflection and hooks Init_0 in its place, and Init_0 pops the
 * three stack slots and invokes the method.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class DestroySelf_Binding
    {
        public DestroySelf_Binding()
        {
        }

        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag;
            MethodBase method;
            Type[] args;
            Type type = typeof(DestroySelf);
            flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            args = new Type[] { typeof(System.String), typeof(Action) };
            // The lookup matches the exact parameter list of string then Action, so an overload
            // with other parameter types is not hooked.
            method = type.GetMethod("Init", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Init_0);
        }

        static private unsafe ILRuntime.Runtime.Stack.StackObject* Init_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj) 
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // Three slots hold the instance, name and callback, and __ret points at the lowest of
            // them; returning it unchanged leaves nothing on the stack, since Init returns void.
            StackObject* __ret = __esp - 3;
            __esp = __esp - 1;
            // Arguments are read from the top down, so the last parameter, callback, comes off
            // first, then name, then the instance.
            global::System.Action callback = (global::System.Action)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(global::System.Action), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            __esp = __esp - 1;
            System.String name = (global::System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            __esp = __esp - 1;
            global::DestroySelf instance_of_this_method = (global::DestroySelf)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(global::DestroySelf), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            instance_of_this_method.Init(name, callback);
            return __ret;
        }

    }
}
