/*
 * Lets script code call three TextScrollView methods through fixed delegates instead of reflective
 * invoke. Register finds each method by name and exact parameter types and binds it to its
 * delegate, including AppendText_0 from the other part of this partial class. Each delegate reads
 * the arguments from the top of the interpreter stack down to the instance, converts and frees
 * every slot, then calls the real method. None of them pushes a result.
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
    unsafe partial class TextScrollView_Binding
    {
        /// <summary>
        /// Stack layout for AppendTextNewLine(string): the string is at esp-1 and the instance at
        /// esp-2.
        /// </summary>
        internal static CLRRedirectionDelegate AppendTextNewLine_1 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The instance slot is the lowest one used. Returning it unchanged drops both slots,
            // because the method is void and leaves nothing behind.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes turns the raw stack value into the CLR string the cast expects. The
            // value is taken before Free releases the slot it came from.
            string @__def_p_0_value = (string)Extensions.CheckCLRTypes(typeof(string), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            TextScrollView __def_this = (TextScrollView)Extensions.CheckCLRTypes(typeof(TextScrollView), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.AppendTextNewLine(__def_p_0_value);
            return __ret;
        };
        internal static CLRRedirectionDelegate MoveBottom_2 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // MoveBottom takes no arguments, so only the instance slot at esp-1 is read, and the
            // return pointer drops just that one slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            TextScrollView __def_this = (TextScrollView)Extensions.CheckCLRTypes(typeof(TextScrollView), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.MoveBottom();
            return __ret;
        };

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on TextScrollView itself. Public and
            // NonPublic together let non-public methods be found too.
            BindingFlags flag = (BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic);
            MethodBase method;
            Type[] args;
            Type type = typeof(TextScrollView);
            args = new Type[] { typeof(System.String), typeof(System.Boolean) };
            // Passing the exact parameter types picks the (string, bool) overload. Registration
            // ties that MethodBase to the delegate, so interpreted calls skip reflection.
            method = type.GetMethod("AppendText", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AppendText_0);
            args = new Type[] { typeof(System.String) };
            method = type.GetMethod("AppendTextNewLine", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AppendTextNewLine_1);
            // An empty type array selects the parameterless MoveBottom overload.
            args = new Type[] { };
            method = type.GetMethod("MoveBottom", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, MoveBottom_2);

        }
    }

    unsafe partial class TextScrollView_Binding
    {
        /// <summary>
        /// Redirects AppendText(string, bool): the instance at esp-3, then the string and the
        /// bool; nothing is pushed back.
        /// </summary>
        internal static CLRRedirectionDelegate AppendText_0 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // esp-3 is the instance slot, the lowest of the three, so handing it back as the stack
            // top discards all three argument slots.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // Arguments come off in reverse declaration order, so p_1 (the bool) is read first
            // from the top slot and p_0 second.
            System.Boolean @__def_p_1_value = (System.Boolean)Extensions.CheckCLRTypes(typeof(System.Boolean), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.String @__def_p_0_value = (System.String)Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            TextScrollView __def_this = (TextScrollView)Extensions.CheckCLRTypes(typeof(TextScrollView), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.AppendText(__def_p_0_value, __def_p_1_value);
            return __ret;
        };
    }
}
