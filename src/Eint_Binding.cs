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

        /// <summary>
        /// Registers conversions, equality, inequality and increment for Eint.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag;
            MethodBase method;
            Type type = typeof(Eint);
            global::System.Reflection.MethodInfo[] methods = global::System.Linq.Enumerable.ToArray<global::System.Reflection.MethodInfo>(global::System.Linq.Enumerable.Where<global::System.Reflection.MethodInfo>((IEnumerable<global::System.Reflection.MethodInfo>)type.GetMethods(flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public), (global::System.Reflection.MethodInfo t) => !((global::System.Reflection.MethodBase)t).IsGenericMethod));
            Type[] args = new Type[] { typeof(Eint) };
            // The two op_Implicit overloads differ only by return and parameter type, so both are
            // checked to select exactly one.
            method = global::System.Linq.Enumerable.Single<global::System.Reflection.MethodInfo>(global::System.Linq.Enumerable.Where<global::System.Reflection.MethodInfo>((IEnumerable<global::System.Reflection.MethodInfo>)methods, (global::System.Reflection.MethodInfo t) => ((global::System.Reflection.MemberInfo)t).Name.Equals("op_Implicit") && (object)t.ReturnType == (object)typeof(System.Int32) && global::ILRuntime.CLR.Utils.Extensions.CheckMethodParams(t, args)));
            app.RegisterCLRMethodRedirection(method, op_Implicit_0);
            args = new Type[] { typeof(System.Int32) };
            method = global::System.Linq.Enumerable.Single<global::System.Reflection.MethodInfo>(global::System.Linq.Enumerable.Where<global::System.Reflection.MethodInfo>((IEnumerable<global::System.Reflection.MethodInfo>)methods, (global::System.Reflection.MethodInfo t) => ((global::System.Reflection.MemberInfo)t).Name.Equals("op_Implicit") && (object)t.ReturnType == (object)typeof(Eint) && global::ILRuntime.CLR.Utils.Extensions.CheckMethodParams(t, args)));
            app.RegisterCLRMethodRedirection(method, op_Implicit_1);
            args = new Type[] { typeof(Eint), typeof(Eint) };
            method = type.GetMethod("op_Equality", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, op_Equality_2);
            args = new Type[] { typeof(Eint) };
            method = type.GetMethod("op_Increment", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, op_Increment_3);
            args = new Type[] { typeof(Eint), typeof(Eint) };
            method = type.GetMethod("op_Inequality", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, op_Inequality_4);
        }

        /// <summary>
        /// Increment takes one Eint slot and replaces it with the incremented value.
        /// </summary>
        static unsafe StackObject* op_Increment_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* __ret = ((StackObject*)((__esp) - (1)));
            __esp = (((StackObject*)(((StackObject*)((__esp) - (1))))));
            Eint value = (Eint)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Eint), StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            // The value is converted to int and incremented, so the pushed result is an Int32
            // rather than an Eint; for a value of 5 the slot receives 6 as int.
            System.Int32 result = ((int)value) + 1;
            // Boxing lets the adaptor check below run on the same object that is pushed.
            object obj_result = result;
            if (obj_result is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, (object)result);
        }
    }
}
