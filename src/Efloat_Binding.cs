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

        /// <summary>
        /// Registers both implicit conversions of Efloat, to and from float.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag;
            MethodBase method;
            Type type = typeof(Efloat);
            // Generic methods are dropped so the Single lookups below only match concrete
            // overloads.
            global::System.Reflection.MethodInfo[] methods = global::System.Linq.Enumerable.ToArray<global::System.Reflection.MethodInfo>(global::System.Linq.Enumerable.Where<global::System.Reflection.MethodInfo>((IEnumerable<global::System.Reflection.MethodInfo>)type.GetMethods(flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public), (global::System.Reflection.MethodInfo t) => !((global::System.Reflection.MethodBase)t).IsGenericMethod));
            Type[] args = new Type[] { typeof(Efloat) };
            // op_Implicit is overloaded, so the return type and parameter list together pick one;
            // Single throws if none or more than one match.
            method = global::System.Linq.Enumerable.Single<global::System.Reflection.MethodInfo>(global::System.Linq.Enumerable.Where<global::System.Reflection.MethodInfo>((IEnumerable<global::System.Reflection.MethodInfo>)methods, (global::System.Reflection.MethodInfo t) => ((global::System.Reflection.MemberInfo)t).Name.Equals("op_Implicit") && (object)t.ReturnType == (object)typeof(System.Single) && global::ILRuntime.CLR.Utils.Extensions.CheckMethodParams(t, args)));
            app.RegisterCLRMethodRedirection(method, op_Implicit_0);
            args = new Type[] { typeof(System.Single) };
            method = global::System.Linq.Enumerable.Single<global::System.Reflection.MethodInfo>(global::System.Linq.Enumerable.Where<global::System.Reflection.MethodInfo>((IEnumerable<global::System.Reflection.MethodInfo>)methods, (global::System.Reflection.MethodInfo t) => ((global::System.Reflection.MemberInfo)t).Name.Equals("op_Implicit") && (object)t.ReturnType == (object)typeof(Efloat) && global::ILRuntime.CLR.Utils.Extensions.CheckMethodParams(t, args)));
            app.RegisterCLRMethodRedirection(method, op_Implicit_1);
        }
    }
}
