/*
 * Redirects Eint's conversions to and from int, its equality and inequality operators, and its
 * increment operator to native calls. Register resolves the two op_Implicit overloads by return
 * type plus parameters, and the other operators by exact parameter list. Each handler pops its
 * operands, applies the operator in compiled code and writes the result into the lowest argument
 * slot. Unary handlers reuse their single slot, while binary ones drop two slots and leave one.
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
    unsafe partial class Eint_Binding
    {
        public Eint_Binding()
        {
        }

        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type type = typeof(Eint);
            MethodInfo[] methods = type.GetMethods(flag).Where(t => !t.IsGenericMethod).ToArray();
            Type[] args = new Type[] { typeof(Eint) };
            // The two conversions share the name op_Implicit, so return type and parameter list
            // both take part; Single throws if the filter finds none or several, which aborts
            // registration.
            method = methods.Where(t => t.Name.Equals("op_Implicit") && t.ReturnType == typeof(System.Int32) && global::ILRuntime.CLR.Utils.Extensions.CheckMethodParams(t, args)).Single();
            app.RegisterCLRMethodRedirection(method, op_Implicit_0);
            args = new Type[] { typeof(System.Int32) };
            method = methods.Where(t => t.Name.Equals("op_Implicit") && t.ReturnType == typeof(Eint) && global::ILRuntime.CLR.Utils.Extensions.CheckMethodParams(t, args)).Single();
            app.RegisterCLRMethodRedirection(method, op_Implicit_1);
            args = new Type[] { typeof(Eint), typeof(Eint) };
            // GetMethod with an exact type list picks only the (Eint, Eint) overload of each
            // comparison operator.
            method = type.GetMethod("op_Equality", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, op_Equality_2);
            args = new Type[] { typeof(Eint) };
            // op_Increment takes one Eint and is hooked the same way; in C# both prefix and
            // postfix ++ compile to this one operator method.
            method = type.GetMethod("op_Increment", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, op_Increment_3);
            args = new Type[] { typeof(Eint), typeof(Eint) };
            method = type.GetMethod("op_Inequality", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, op_Inequality_4);
        }

        /// <summary>
        /// Eint to int; one slot in, one slot out.
        /// </summary>
        static unsafe StackObject* op_Implicit_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* __ret = __esp - 1;
            __esp = __esp - 1;
            Eint value = (Eint)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Eint), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            // The cast calls Eint's compiled conversion operator directly; the redirection only
            // affects calls made from interpreted code.
            System.Int32 result = (System.Int32)value;
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

        /// <summary>
        /// int to Eint; one slot in, one slot out.
        /// </summary>
        static unsafe StackObject* op_Implicit_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* __ret = __esp - 1;
            __esp = __esp - 1;
            System.Int32 value = (System.Int32)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.Int32), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            // The int goes through Eint's compiled conversion from int, and the adaptor check then
            // decides whether the wrapper or its interpreted instance is pushed.
            Eint result = (Eint)value;
            object obj_result = result;
            if (obj_result is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

        /// <summary>
        /// Equality takes two Eint slots, the right operand on top, and leaves one bool.
        /// </summary>
        static unsafe StackObject* op_Equality_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // __ret is two slots down, at a. b is on top because it was pushed last, so b is
            // popped first, and both slots are freed before the bool is written at a's position.
            StackObject* __ret = __esp - 2;
            __esp = __esp - 1;
            Eint b = (Eint)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Eint), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            __esp = __esp - 1;
            Eint a = (Eint)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Eint), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            // a == b uses Eint's own op_Equality in compiled code, so the comparison follows
            // Eint's rules.
            System.Boolean result = a == b;
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

        static unsafe StackObject* op_Increment_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // Increment reads and writes the same slot, because __ret equals the operand slot.
            StackObject* __ret = __esp - 1;
            __esp = __esp - 1;
            Eint value = (Eint)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Eint), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            // Eint's own ++ gives the result, so the pushed result is an Eint one higher;
            // for a value of 5 the slot receives 6 as Eint.
            Eint result = ++value;
            object obj_result = result;
            // The adaptor check mirrors the conversion handler: a wrapped interpreted instance is
            // pushed as the interpreted object.
            if (obj_result is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

        /// <summary>
        /// Inequality has the same two-slot layout as equality.
        /// </summary>
        static unsafe StackObject* op_Inequality_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* __ret = __esp - 2;
            __esp = __esp - 1;
            Eint b = (Eint)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Eint), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            __esp = __esp - 1;
            Eint a = (Eint)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Eint), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            // a != b invokes Eint's own op_Inequality, and the result is pushed as a boolean where
            // a used to be.
            System.Boolean result = a != b;
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }
    }
}
