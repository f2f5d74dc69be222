/*
 * Hooks the two implicit conversions between Efloat and float so that interpreted code calls them
 * natively. Register picks each op_Implicit from the non-generic public methods by matching both
 * return type and parameter list. Each handler converts the one value on the stack in place,
 * reusing the argument slot for the result.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Efloat_Binding
    {
        public Efloat_Binding()
        {
        }

        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type type = typeof(Efloat);
            // Only non-generic public methods declared on Efloat, static or instance, are
            // candidates for the overload search below.
            MethodInfo[] methods = type.GetMethods(flag).Where(t => !t.IsGenericMethod).ToArray();
            Type[] args = new Type[] { typeof(Efloat) };
            // Both conversions are named op_Implicit, so the return type and the parameter list
            // together tell them apart; Single throws if no method or more than one matches, which
            // stops registration.
            method = methods.Where(t => t.Name.Equals("op_Implicit") && t.ReturnType == typeof(System.Single) && global::ILRuntime.CLR.Utils.Extensions.CheckMethodParams(t, args)).Single();
            app.RegisterCLRMethodRedirection(method, op_Implicit_0);
            args = new Type[] { typeof(System.Single) };
            method = methods.Where(t => t.Name.Equals("op_Implicit") && t.ReturnType == typeof(Efloat) && global::ILRuntime.CLR.Utils.Extensions.CheckMethodParams(t, args)).Single();
            app.RegisterCLRMethodRedirection(method, op_Implicit_1);
        }

        /// <summary>
        /// Converts an Efloat to a float; one slot in, one slot out.
        /// </summary>
        static unsafe global::ILRuntime.Runtime.Stack.StackObject* op_Implicit_0(global::ILRuntime.Runtime.Intepreter.ILIntepreter __intp, global::ILRuntime.Runtime.Stack.StackObject* __esp, global::System.Collections.Generic.IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            global::ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 1;
            __esp = __esp - 1;
            // CheckCLRTypes turns the stack object into an Efloat before the cast, and the slot is
            // freed once the value has been read.
            global::Efloat value = (global::Efloat)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(global::Efloat), global::ILRuntime.Runtime.Stack.StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            // The explicit cast calls Efloat's compiled conversion operator directly, because this
            // handler is compiled C# running outside the interpreter, so it does not re-enter the
            // redirection.
            System.Single result = (System.Single)value;
            return global::ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result);
        }

        /// <summary>
        /// Converts a float to an Efloat in the same single slot.
        /// </summary>
        static unsafe global::ILRuntime.Runtime.Stack.StackObject* op_Implicit_1(global::ILRuntime.Runtime.Intepreter.ILIntepreter __intp, global::ILRuntime.Runtime.Stack.StackObject* __esp, global::System.Collections.Generic.IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            global::ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 1;
            __esp = __esp - 1;
            System.Single value = (System.Single)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.Single), global::ILRuntime.Runtime.Stack.StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            // The cast invokes Efloat's native conversion from float; the result then goes through
            // the adaptor check, so a wrapped interpreted instance is pushed as itself.
            global::Efloat result = (global::Efloat)value;
            object obj_result = result;
            if (obj_result is global::ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return global::ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((global::ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result).ILInstance);
            }
            return global::ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result);
        }
    }
}
