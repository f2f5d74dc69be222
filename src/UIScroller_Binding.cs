/*
 * Lets script code call five UIScroller methods, and read or write four of its fields, without
 * reflection. Register resolves each method by name and exact parameter types and each field by
 * name, then registers the redirection delegates and the getter and setter pairs. Init_1 and
 * TurnIndexItem_3 are in the second part of this partial class. Each method delegate reads
 * arguments from the top stack slot down to the instance, converts and frees every slot, and calls
 * the method. GetNewObj_0 alone returns a value, pushing it where the instance slot was; the
 * others hand that slot back untouched as the new stack top.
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
    unsafe partial class UIScroller_Binding
    {
        /// <summary>
        /// Stack layout for GetNewObj(Transform, GameObject): the prefab is at esp-1, the parent at
        /// esp-2 and the instance at esp-3.
        /// </summary>
        internal static CLRRedirectionDelegate GetNewObj_0 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The result is written into esp-3, replacing the instance slot, so three slots
            // collapse into one return value.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The last parameter, the prefab, is read first from the top slot. The variable names
            // keep the declared index: 1 for prefab, 0 for parent.
            UnityEngine.GameObject __def_prefab_1_value = (UnityEngine.GameObject)Extensions.CheckCLRTypes(typeof(UnityEngine.GameObject), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Transform __def_parent_0_value = (UnityEngine.Transform)Extensions.CheckCLRTypes(typeof(UnityEngine.Transform), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            UIScroller __def_this = (UIScroller)Extensions.CheckCLRTypes(typeof(UIScroller), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            // Parent and prefab are passed back in declared order.
            UIViewBase result_of_this_method_value = @__def_this.GetNewObj(__def_parent_0_value, __def_prefab_1_value);
            object obj_result_of_this_method = result_of_this_method_value;
            // If the returned UIViewBase is a cross-binding adaptor, the script object it wraps is
            // pushed instead, so script code gets its own instance back rather than the adaptor.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // Any other result, null included, is pushed as is. PushObject stores it at __ret and
            // returns the slot just above it, so the caller sees one value on the stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method_value, false);
        };

        /// <summary>
        /// Stack layout for OnValueChange(Vector2): the vector is at esp-1 and the instance at
        /// esp-2, and returning esp-2 drops both.
        /// </summary>
        internal static CLRRedirectionDelegate OnValueChange_2 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The Vector2 comes out as an object and the cast unboxes it, so the converted value
            // must be a Vector2; null would throw NullReferenceException.
            UnityEngine.Vector2 __def_value_1_value = (UnityEngine.Vector2)Extensions.CheckCLRTypes(typeof(UnityEngine.Vector2), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UIScroller __def_this = (UIScroller)Extensions.CheckCLRTypes(typeof(UIScroller), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.OnValueChange(__def_value_1_value);
            return __ret;
        };

        /// <summary>
        /// ResetPostion takes no arguments, so only the instance slot at esp-1 is read and
        /// returned.
        /// </summary>
        internal static CLRRedirectionDelegate ResetPostion_4 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UIScroller __def_this = (UIScroller)Extensions.CheckCLRTypes(typeof(UIScroller), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.ResetPostion();
            return __ret;
        };

        /// <summary>
        /// Getter for _unUsedQueue. It returns the queue reference itself, so script code that
        /// changes the queue changes the live one on the UIScroller.
        /// </summary>
        internal static CLRFieldGetterDelegate get__unUsedQueue_0 = (ref object __cur) =>
        {
            var __cur_value = ((UIScroller)__cur)._unUsedQueue;
            return __cur_value;
        };

        /// <summary>
        /// Setter for _unUsedQueue. Null is stored as is, and a value the cast cannot turn into a
        /// Queue&lt;ItemIndex&gt; throws InvalidCastException.
        /// </summary>
        internal static CLRFieldSetterDelegate set__unUsedQueue_0 = (ref object __cur, object __val) =>
        {
            ((UIScroller)__cur)._unUsedQueue = (System.Collections.Generic.Queue<ItemIndex>)__val;
        };
        /// <summary>
        /// Getter for _itemList, returning the list reference, not a copy.
        /// </summary>
        internal static CLRFieldGetterDelegate get__itemList_1 = (ref object __cur) =>
        {
            var __cur_value = ((UIScroller)__cur)._itemList;
            return __cur_value;
        };

        /// <summary>
        /// Setter for _itemList. It replaces the list reference, so a null value leaves the field
        /// null.
        /// </summary>
        internal static CLRFieldSetterDelegate set__itemList_1 = (ref object __cur, object __val) =>
        {
            ((UIScroller)__cur)._itemList = (System.Collections.Generic.List<ItemIndex>)__val;
        };
        /// <summary>
        /// Getter for the ScrollView field, which holds a ScrollRect.
        /// </summary>
        internal static CLRFieldGetterDelegate get_ScrollView_2 = (ref object __cur) =>
        {
            var __cur_value = ((UIScroller)__cur).ScrollView;
            return __cur_value;
        };

        internal static CLRFieldSetterDelegate set_ScrollView_2 = (ref object __cur, object __val) =>
        {
            ((UIScroller)__cur).@ScrollView = (UnityEngine.UI.ScrollRect)__val;
        };
        /// <summary>
        /// The getter and setter below follow the same pattern for the Scrollbar field.
        /// </summary>
        internal static CLRFieldGetterDelegate get_Scrollbar_3 = (ref object __cur) =>
        {
            var __cur_value = ((UIScroller)__cur).Scrollbar;
            return __cur_value;
        };

        internal static CLRFieldSetterDelegate set_Scrollbar_3 = (ref object __cur, object __val) =>
        {
            ((UIScroller)__cur).@Scrollbar = (UnityEngine.UI.Scrollbar)__val;
        };

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = (BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic);
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(UIScroller);
            // The parameter types must follow GetNewObj's declaration order, Transform then
            // GameObject, or GetMethod finds no method.
            args = new Type[] { typeof(UnityEngine.Transform), typeof(UnityEngine.GameObject) };
            method = type.GetMethod("GetNewObj", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetNewObj_0);
            // Init's types here, Action<int> then int, match the reads in Init_1 from esp-2 and
            // esp-1.
            args = new Type[] { typeof(System.Action<System.Int32>), typeof(System.Int32) };
            method = type.GetMethod("Init", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Init_1);
            args = new Type[] { typeof(UnityEngine.Vector2) };
            method = type.GetMethod("OnValueChange", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnValueChange_2);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("TurnIndexItem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, TurnIndexItem_3);
            args = new Type[] { };
            method = type.GetMethod("ResetPostion", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ResetPostion_4);

            // Each of the four fields gets both a getter and a setter, registered against the
            // FieldInfo found with the same flags as the methods.
            field = type.GetField("_unUsedQueue", flag);
            app.RegisterCLRFieldGetter(field, get__unUsedQueue_0);
            app.RegisterCLRFieldSetter(field, set__unUsedQueue_0);
            field = type.GetField("_itemList", flag);
            app.RegisterCLRFieldGetter(field, get__itemList_1);
            app.RegisterCLRFieldSetter(field, set__itemList_1);
            field = type.GetField("ScrollView", flag);
            app.RegisterCLRFieldGetter(field, get_ScrollView_2);
            app.RegisterCLRFieldSetter(field, set_ScrollView_2);
            field = type.GetField("Scrollbar", flag);
            app.RegisterCLRFieldGetter(field, get_Scrollbar_3);
            app.RegisterCLRFieldSetter(field, set_Scrollbar_3);


        }
    }

    unsafe partial class UIScroller_Binding
    {
        /// <summary>
        /// Redirects Init(Action&lt;int&gt;, int): the instance at esp-3, the callback at esp-2
        /// and the count at esp-1.
        /// </summary>
        internal static CLRRedirectionDelegate Init_1 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Returning esp-3 drops the count, the callback and the instance slots.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The int count is read first, from the top slot, and then the callback below it.
            System.Int32 @__def_count_1_value = (System.Int32)Extensions.CheckCLRTypes(typeof(System.Int32), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // The callback must convert to Action<int> or be null; otherwise the cast throws
            // InvalidCastException.
            System.Action<System.Int32> @__def_onItemFresh_0_value = (System.Action<System.Int32>)Extensions.CheckCLRTypes(typeof(System.Action<System.Int32>), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            UIScroller __def_this = (UIScroller)Extensions.CheckCLRTypes(typeof(UIScroller), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.Init(__def_onItemFresh_0_value, __def_count_1_value);
            return __ret;
        };

        /// <summary>
        /// Stack layout for TurnIndexItem(int): the index is at esp-1 and the instance at esp-2.
        /// </summary>
        internal static CLRRedirectionDelegate TurnIndexItem_3 = (ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj) =>
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Returning esp-2 drops both slots, since the method returns nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Int32 @__def_index_0_value = (System.Int32)Extensions.CheckCLRTypes(typeof(System.Int32), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UIScroller __def_this = (UIScroller)Extensions.CheckCLRTypes(typeof(UIScroller), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            @__def_this.TurnIndexItem(__def_index_0_value);
            return __ret;
        };
    }
}
