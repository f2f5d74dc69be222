/*
 * Maps both implicit conversions between string and Estring to native calls. Register filters the
 * non-generic public methods by name, return type and parameters, since both overloads are named
 * op_Implicit. Each handler replaces the single value on the stack with its converted form.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Estring_Binding
    {
        public Estring_Binding()
        {
        }

        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type type = typeof(Estring);
            MethodInfo[] methods = type.GetMethods(flag).Where(t => !t.IsGenericMethod).ToArray();
            Type[] args = new Type[] { typeof(System.String) };
            // Single throws unless exactly one method matches, so a missing or ambiguous
            // conversion stops registration.
            method = methods.Where(t => t.Name.Equals("op_Implicit") && t.ReturnType == typeof(Estring) && global::ILRuntime.CLR.Utils.Extensions.CheckMethodParams(t, args)).Single();
            app.RegisterCLRMethodRedirection(method, op_Implicit_0);
            args = new Type[] { typeof(Estring) };
            method = methods.Where(t => t.Name.Equals("op_Implicit") && t.ReturnType == typeof(System.String) && global::ILRuntime.CLR.Utils.Extensions.CheckMethodParams(t, args)).Single();
            app.RegisterCLRMethodRedirection(method, op_Implicit_1);
        }

        static unsafe StackObject* op_Implicit_0(global::ILRuntime.Runtime.Intepreter.ILIntepreter __intp, global::ILRuntime.Runtime.Stack.StackObject* __esp, global::System.Collections.Generic.IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // One argument and one result share the slot: __ret equals the argument position, and
            // the string is read and freed before the Estring is written over it.
            global::ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 1;
            __esp = __esp - 1;
            System.String value = (global::System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            // The cast calls Estring's compiled conversion from string directly, not the
            // redirected one.
            global::Estring result = (global::Estring)value;
            object obj_result = result;
            // An adaptor-wrapped result is unwrapped, so interpreted code receives the interpreted
            // instance rather than the wrapper.
            if (obj_result is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

        static unsafe StackObject* op_Implicit_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* __ret = __esp - 1;
            __esp = __esp - 1;
            Estring value = (Estring)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Estring), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            // The reverse cast runs Estring's own conversion to string; the string result needs no
            // adaptor check and is pushed straight into the argument's slot.
            System.String result = (System.String)value;
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }
    }
}
