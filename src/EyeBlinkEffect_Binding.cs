/*
 * Hooks two EyeBlinkEffect instance methods, Copy(EyeBlinkEffect) and the parameterless Play, for
 * interpreted callers. Register looks each up by exact parameter list. Both handlers pop their
 * arguments and the target instance, call the method, and return the stack pointer at the lowest
 * popped slot, leaving no result on the stack.
 */
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class EyeBlinkEffect_Binding
    {
        public EyeBlinkEffect_Binding()
        {
        }

        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly;
            MethodInfo method;
            System.Type type = typeof(EyeBlinkEffect);
            Type[] args = new Type[] { typeof(EyeBlinkEffect) };
            // Copy is matched on a single EyeBlinkEffect parameter; as an instance method, its
            // target object takes an extra stack slot that is not listed in args.
            method = type.GetMethod("Copy", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Copy_0);
            // An empty type array selects the overload of Play that takes no parameters.
            args = new Type[] { };
            method = type.GetMethod("Play", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Play_1);
        }

        static StackObject* Copy_0(global::ILRuntime.Runtime.Intepreter.ILIntepreter __intp, global::ILRuntime.Runtime.Stack.StackObject* __esp, global::System.Collections.Generic.IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // There are two slots, the instance below and source on top, so source is popped first
            // and the instance second.
            StackObject* __ret = __esp - 2;
            __esp = __esp - 1;
            global::EyeBlinkEffect source = (global::EyeBlinkEffect)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(global::EyeBlinkEffect), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            __esp = __esp - 1;
            global::EyeBlinkEffect instance_of_this_method = (global::EyeBlinkEffect)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(global::EyeBlinkEffect), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            instance_of_this_method.Copy(source);
            // Returning __ret with nothing written drops both slots.
            return __ret;
        }

        static StackObject* Play_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // The only slot is the instance itself; Play runs on it and the stack ends one slot
            // lower.
            StackObject* __ret = __esp - 1;
            __esp = __esp - 1;
            global::EyeBlinkEffect instance_of_this_method = (global::EyeBlinkEffect)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(global::EyeBlinkEffect), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            instance_of_this_method.Play();
            return __ret;
        }
    }
}
