/*
 * Lets script code call five TextScroller methods, and read or write its MyScrollView and
 * RootTextItem fields, without reflection. Register resolves each method by name and exact
 * parameter types, and each field by name. It then registers the redirection delegates and the
 * getter and setter pairs; AddTextCheckCanNewText_0, AddNewTextLine_2, SetDragAction_3 and
 * DirectToBottom_4 live in the second part of this partial class. The method delegates read
 * arguments from the top stack slot down to the instance, convert and free each slot, and call the
 * method. Because every method here is void, each delegate returns the instance slot as the new
 * stack top.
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
    unsafe partial class TextScroller_Binding
    {
        /// <summary>
        /// MoveBottom has no parameters, so the instance sits alone at esp-1, and that same slot
        /// becomes the returned stack top.
        /// </summary>
        internal static CLRRedirectionDelegate MoveBottom_1 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The instance is converted to a CLR TextScroller before Free releases its slot, so
            // the call below works on a reference already taken off the interpreter stack.
            TextScroller __def_this = (TextScroller)Extensions.CheckCLRTypes(typeof(TextScroller), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.MoveBottom();
            return __ret;
        };
        /// <summary>
        /// Getter registered for MyScrollView. It casts the owner and returns the field value as
        /// object, with no stack work involved.
        /// </summary>
        internal static CLRFieldGetterDelegate get_MyScrollView_0 = (ref object __cur) =>
        {
            // Casting __cur throws InvalidCastException if the object is not a TextScroller.
            var __cur_value = ((TextScroller)__cur).MyScrollView;
            return __cur_value;
        };
        /// <summary>
        /// Setter for MyScrollView. Null is stored as is, and a value of an unrelated type throws
        /// InvalidCastException on the cast.
        /// </summary>
        internal static CLRFieldSetterDelegate set_MyScrollView_0 = (ref object __cur, object __val) =>
        {
            ((TextScroller)__cur).@MyScrollView = (UnityEngine.UI.ScrollRect)__val;
        };
        /// <summary>
        /// Getter for RootTextItem, returning the RectTransform field as object.
        /// </summary>
        internal static CLRFieldGetterDelegate get_RootTextItem_1 = (ref object __cur) =>
        {
            var __cur_value = ((TextScroller)__cur).RootTextItem;
            return __cur_value;
        };
        /// <summary>
        /// Setter for RootTextItem. Null is stored as is, and a value the cast cannot turn into a
        /// RectTransform throws.
        /// </summary>
        internal static CLRFieldSetterDelegate set_RootTextItem_1 = (ref object __cur, object __val) =>
        {
            ((TextScroller)__cur).@RootTextItem = (UnityEngine.RectTransform)__val;
        };

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Instance, Static, DeclaredOnly, Public and NonPublic together let GetMethod and
            // GetField see members declared on TextScroller at any access level, but none
            // inherited.
            BindingFlags flag = (BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic);
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TextScroller);
            // AddTextCheckCanNewText and AddNewTextLine share the (string, bool) signature, so the
            // name alone tells these two lookups apart.
            args = new Type[] { typeof(System.String), typeof(System.Boolean) };
            method = type.GetMethod("AddTextCheckCanNewText", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddTextCheckCanNewText_0);
            args = new Type[] { };
            method = type.GetMethod("MoveBottom", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, MoveBottom_1);
            args = new Type[] { typeof(System.String), typeof(System.Boolean) };
            method = type.GetMethod("AddNewTextLine", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddNewTextLine_2);
            // Both Action parameters come first, matching the order in which SetDragAction_3 reads
            // them back from esp-4 and esp-3.
            args = new Type[] { typeof(System.Action), typeof(System.Action), typeof(System.Boolean), typeof(System.Boolean) };
            method = type.GetMethod("SetDragAction", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetDragAction_3);
            args = new Type[] { typeof(System.Boolean) };
            method = type.GetMethod("DirectToBottom", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, DirectToBottom_4);

            // Each field gets a getter and a setter so script code can both read and assign it.
            // The lookup uses the same flags, so non-public fields are found as well.
            field = type.GetField("MyScrollView", flag);
            app.RegisterCLRFieldGetter(field, get_MyScrollView_0);
            app.RegisterCLRFieldSetter(field, set_MyScrollView_0);
            field = type.GetField("RootTextItem", flag);
            app.RegisterCLRFieldGetter(field, get_RootTextItem_1);
            app.RegisterCLRFieldSetter(field, set_RootTextItem_1);


        }
    }

    unsafe partial class TextScroller_Binding
    {
        /// <summary>
        /// Redirects AddTextCheckCanNewText(string, bool): the instance at esp-3, then the string
        /// and the bool; nothing is pushed back.
        /// </summary>
        internal static CLRRedirectionDelegate AddTextCheckCanNewText_0 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // esp-3 is the lowest of the three slots, so handing it back as the stack top discards
            // all of them.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The bool comes from the top slot and is converted by CheckCLRTypes before the cast.
            // Reading it first follows pop order.
            System.Boolean @__def_p_1_value = (System.Boolean)Extensions.CheckCLRTypes(typeof(System.Boolean), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.String @__def_p_0_value = (System.String)Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            TextScroller __def_this = (TextScroller)Extensions.CheckCLRTypes(typeof(TextScroller), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            // The string is passed as p_0 and the bool as p_1, restoring declaration order after
            // the reverse reads.
            @__def_this.AddTextCheckCanNewText(__def_p_0_value, __def_p_1_value);
            return __ret;
        };
        /// <summary>
        /// Same three-slot layout as AddTextCheckCanNewText_0: the bool at esp-1, the string at
        /// esp-2 and the instance at esp-3.
        /// </summary>
        internal static CLRRedirectionDelegate AddNewTextLine_2 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Two arguments plus the instance make three slots, and esp-3 becomes the new stack
            // top after the void call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Boolean @__def_p_1_value = (System.Boolean)Extensions.CheckCLRTypes(typeof(System.Boolean), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.String @__def_p_0_value = (System.String)Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            TextScroller __def_this = (TextScroller)Extensions.CheckCLRTypes(typeof(TextScroller), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            // Arguments go to AddNewTextLine in declaration order, string first, even though the
            // bool was read first.
            @__def_this.AddNewTextLine(__def_p_0_value, __def_p_1_value);
            return __ret;
        };
        /// <summary>
        /// Redirects SetDragAction(Action, Action, bool, bool): the instance at esp-5, the last
        /// bool at esp-1.
        /// </summary>
        internal static CLRRedirectionDelegate SetDragAction_3 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // There are four arguments plus the instance, so returning esp-5 pops all five slots.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // p_3 and p_2, the two bools, sit at esp-1 and esp-2. The Action values follow at
            // esp-3 (p_1) and esp-4 (p_0).
            System.Boolean @__def_p_3_value = (System.Boolean)Extensions.CheckCLRTypes(typeof(System.Boolean), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Boolean @__def_p_2_value = (System.Boolean)Extensions.CheckCLRTypes(typeof(System.Boolean), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            // The cast requires the converted value to be a System.Action or null; anything else
            // throws InvalidCastException.
            System.Action @__def_p_1_value = (System.Action)Extensions.CheckCLRTypes(typeof(System.Action), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 4);
            System.Action @__def_p_0_value = (System.Action)Extensions.CheckCLRTypes(typeof(System.Action), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 5);
            TextScroller __def_this = (TextScroller)Extensions.CheckCLRTypes(typeof(TextScroller), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            // All four values are passed in declaration order, p_0 to p_3.
            @__def_this.SetDragAction(__def_p_0_value, __def_p_1_value, __def_p_2_value, __def_p_3_value);
            return __ret;
        };
        /// <summary>
        /// Stack layout for DirectToBottom(bool): the bool is at esp-1 and the instance at esp-2.
        /// </summary>
        internal static CLRRedirectionDelegate DirectToBottom_4 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Returning esp-2 discards the bool and instance slots, since the method is void.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Boolean @__def_p_0_value = (System.Boolean)Extensions.CheckCLRTypes(typeof(System.Boolean), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            TextScroller __def_this = (TextScroller)Extensions.CheckCLRTypes(typeof(TextScroller), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.DirectToBottom(__def_p_0_value);
            return __ret;
        };
    }
}
