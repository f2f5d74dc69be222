/*
 * Redirects script calls to the two parameterless UIAnimationBaseCtrl methods, DoSelfAnimation and
 * ResetByOriginData, to delegates that call them directly. Register resolves each method by name
 * with an empty parameter-type array and registers its delegate with the AppDomain. Each delegate
 * reads only the instance from the top stack slot, frees it and makes the call. Since both methods
 * return nothing, it then returns that slot as the new top.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UnityEngine;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UIAnimationBaseCtrl_Binding
    {
        /// <summary>
        /// Only one slot is used: the instance at esp-1, which is also the returned stack top.
        /// </summary>
        internal static CLRRedirectionDelegate DoSelfAnimation_0 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The instance is converted and its slot freed before DoSelfAnimation runs.
            UIAnimationBaseCtrl __def_this = (UIAnimationBaseCtrl)Extensions.CheckCLRTypes(typeof(UIAnimationBaseCtrl), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.DoSelfAnimation();
            return __ret;
        };
        /// <summary>
        /// Same single-slot layout as DoSelfAnimation_0.
        /// </summary>
        internal static CLRRedirectionDelegate ResetByOriginData_1 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UIAnimationBaseCtrl __def_this = (UIAnimationBaseCtrl)Extensions.CheckCLRTypes(typeof(UIAnimationBaseCtrl), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.ResetByOriginData();
            return __ret;
        };

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Because of DeclaredOnly, a method inherited from a base class would not be found
            // under these flags.
            BindingFlags flag = (BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic);
            MethodBase method;
            Type[] args;
            Type type = typeof(UIAnimationBaseCtrl);
            // The empty array matches only overloads with no parameters.
            args = new Type[] { };
            method = type.GetMethod("DoSelfAnimation", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, DoSelfAnimation_0);
            args = new Type[] { };
            method = type.GetMethod("ResetByOriginData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ResetByOriginData_1);

        }
    }
}
