/*
 * Lets interpreted script call UIViewBase.GetCommon<T>(string) as a direct compiled call for 32
 * fixed type arguments, from AudioSource through CanvasScaler. Register uses reflection to find
 * UIViewBase's public generic method definitions, picks the GetCommon overload with one parameter,
 * closes it over each one-element type array, and hands each closed MethodInfo to the AppDomain
 * together with its GetCommon_N handler. At call time the handler reads the string argument and
 * the receiver from the two top interpreter stack slots and frees them. It then calls the real
 * generic method and writes the result into the receiver's old slot. Register has to run on the
 * AppDomain before script reaches these calls, since it is what links each instantiation to its
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Marked unsafe because every handler works on raw StackObject pointers into the interpreter's
    /// value stack. The handlers read no fields of this class; the only things they share with
    /// Register are the AppDomain and the stack it manages.
    /// </summary>
    unsafe class UIViewBase_Binding
    {
        static CLRRedirectionDelegate redirect0; static CLRRedirectionDelegate redirect1; static CLRRedirectionDelegate redirect2; static CLRRedirectionDelegate redirect3; static CLRRedirectionDelegate redirect4; static CLRRedirectionDelegate redirect5; static CLRRedirectionDelegate redirect6; static CLRRedirectionDelegate redirect7; static CLRRedirectionDelegate redirect8; static CLRRedirectionDelegate redirect9; static CLRRedirectionDelegate redirect10; static CLRRedirectionDelegate redirect11; static CLRRedirectionDelegate redirect12; static CLRRedirectionDelegate redirect13; static CLRRedirectionDelegate redirect14; static CLRRedirectionDelegate redirect15; static CLRRedirectionDelegate redirect16; static CLRRedirectionDelegate redirect17; static CLRRedirectionDelegate redirect18; static CLRRedirectionDelegate redirect19; static CLRRedirectionDelegate redirect20; static CLRRedirectionDelegate redirect21; static CLRRedirectionDelegate redirect22; static CLRRedirectionDelegate redirect23; static CLRRedirectionDelegate redirect24; static CLRRedirectionDelegate redirect25; static CLRRedirectionDelegate redirect26; static CLRRedirectionDelegate redirect27; static CLRRedirectionDelegate redirect28; static CLRRedirectionDelegate redirect29; static CLRRedirectionDelegate redirect30; static CLRRedirectionDelegate redirect31; 
        /// <summary>
        /// Links 32 closed GetCommon instantiations to their handlers, one block per type argument.
        /// A block whose lookup or parameter test finds nothing just registers nothing, without
        /// throwing. MakeGenericMethod throws ArgumentException if a type breaks GetCommon's
        /// generic constraints, and that exception ends Register, so no later block runs.
        /// </summary>
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Each array holds one type because the instantiations the handlers call take one type
            // argument, and MakeGenericMethod throws when the array length differs from the
            // definition's type parameter count. The letter order pairs with handler numbers: gA
            // goes with GetCommon_0, gB with GetCommon_1, and so on.
            Type[] gA = new Type[] { typeof(UnityEngine.AudioSource) };
            Type[] gB = new Type[] { typeof(UnityEngine.AudioClip) };
            Type[] gC = new Type[] { typeof(UnityEngine.UI.Text) };
            Type[] gD = new Type[] { typeof(NumScrollTool) };
            Type[] gE = new Type[] { typeof(UnityEngine.UI.RawImage) };
            Type[] gF = new Type[] { typeof(UnityEngine.UI.Image) };
            Type[] gG = new Type[] { typeof(UnityEngine.Transform) };
            Type[] gH = new Type[] { typeof(UnityEngine.GameObject) };
            Type[] gI = new Type[] { typeof(TextScroller) };
            Type[] gJ = new Type[] { typeof(TextButton) };
            Type[] gK = new Type[] { typeof(UnityEngine.RectTransform) };
            Type[] gL = new Type[] { typeof(UnityEngine.UI.Button) };
            Type[] gM = new Type[] { typeof(UnityEngine.UI.InputField) };
            Type[] gN = new Type[] { typeof(UIAnimationBaseCtrl) };
            // gO closes GetCommon over UIViewBase itself, the same type that declares the method,
            // and is paired with GetCommon_14.
            Type[] gO = new Type[] { typeof(UIViewBase) };
            Type[] gP = new Type[] { typeof(UIScroller) };
            Type[] gQ = new Type[] { typeof(UnityEngine.Texture) };
            Type[] gR = new Type[] { typeof(ProgressScrollFilled) };
            Type[] gS = new Type[] { typeof(UnityEngine.UI.ScrollRect) };
            Type[] gT = new Type[] { typeof(UnityEngine.UI.GridLayoutGroup) };
            Type[] gU = new Type[] { typeof(UnityEngine.UI.Scrollbar) };
            Type[] gV = new Type[] { typeof(TextScrollView) };
            Type[] gW = new Type[] { typeof(UnityEngine.Mesh) };
            Type[] gX = new Type[] { typeof(UnityEngine.UI.Outline) };
            Type[] gY = new Type[] { typeof(UnityEngine.Material) };
            Type[] gZ = new Type[] { typeof(UnityEngine.UI.Slider) };
            // Past gZ the names continue with two letters, so gAa is the 27th array and pairs with
            // GetCommon_26; gAf, the last, pairs with GetCommon_31.
            Type[] gAa = new Type[] { typeof(UnityEngine.UI.Empty4Raycast) };
            Type[] gAb = new Type[] { typeof(UnityEngine.CanvasGroup) };
            Type[] gAc = new Type[] { typeof(UnityEngine.Sprite) };
            Type[] gAd = new Type[] { typeof(UnityEngine.Camera) };
            Type[] gAe = new Type[] { typeof(UnityEngine.Canvas) };
            Type[] gAf = new Type[] { typeof(UnityEngine.UI.CanvasScaler) };

            // Reflection runs on the compiled CLR type because RegisterCLRMethodRedirection is
            // given a CLR MethodInfo. The instantiations built below must come from this type for
            // the handlers' direct calls to match them.
            Type t = typeof(UIViewBase);
            // Groups generic method definitions by name. Overloads with the same name share one
            // list, so a lookup by name returns every candidate, and the parameter count test
            // below chooses among them.
            Dictionary<string, List<MethodInfo>> lookup = new Dictionary<string, List<MethodInfo>> ();
            List<MethodInfo> lst = null;
            // GetMethods with no binding flags returns public instance and static methods,
            // including inherited public ones. A GetCommon that is not public would therefore
            // never reach lookup, and no block below would register anything.
            foreach (var m in t.GetMethods())
            {
                // Only open generic definitions are kept. MakeGenericMethod needs an open
                // definition and throws InvalidOperationException on a closed or non-generic
                // method.
                if (m.IsGenericMethodDefinition)
                {
                    // The first method seen with a name creates that name's list; overloads found
                    // later are appended to the same list.
                    if (!lookup.TryGetValue(m.Name, out lst))
                    {
                        lst = new List<MethodInfo>();
                        lookup[m.Name] = lst;
                    }
                    lst.Add(m);
                }
            }
            // Every block repeats this lookup with the same key, so each one sees the same
            // candidate list. Only the type array and the handler change from block to block.
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    // Picks the overload with exactly one parameter, which matches the single
                    // string the handlers pass. The first match in GetMethods order wins, and
                    // break ends the search, so each block registers at most one closed method.
                    if (m.GetParameters().Length == 1)
                    {
                        // Closing over gA yields GetCommon<UnityEngine.AudioSource>, the same
                        // instantiation GetCommon_0 calls, so the registered method and its
                        // handler agree on T.
                        var t0 = m.MakeGenericMethod(gA);
                        // After this, a script call to this exact instantiation runs GetCommon_0
                        // instead of the interpreter's default invocation of the CLR method.
                        app.RegisterCLRMethodRedirection(t0, GetCommon_0);


                        // Leaving here keeps any later one-parameter overload in the list from
                        // being closed and registered for the same block.
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // gB, the AudioClip instantiation, is linked to GetCommon_1.
                        var t1 = m.MakeGenericMethod(gB);
                        app.RegisterCLRMethodRedirection(t1, GetCommon_1);


                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Text is linked to GetCommon_2. If a type array and a handler index got
                        // out of step, the handler would call GetCommon with a different T from
                        // the one the script asked for, and it would push an object of the wrong
                        // type.
                        var t2 = m.MakeGenericMethod(gC);
                        app.RegisterCLRMethodRedirection(t2, GetCommon_2);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // NumScrollTool via gD pairs with GetCommon_3.
                        var t3 = m.MakeGenericMethod(gD);
                        app.RegisterCLRMethodRedirection(t3, GetCommon_3);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // RawImage from gE is linked to GetCommon_4.
                        var t4 = m.MakeGenericMethod(gE);
                        app.RegisterCLRMethodRedirection(t4, GetCommon_4);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Image from gF is linked to GetCommon_5.
                        var t5 = m.MakeGenericMethod(gF);
                        app.RegisterCLRMethodRedirection(t5, GetCommon_5);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Transform from gG pairs with GetCommon_6.
                        var t6 = m.MakeGenericMethod(gG);
                        app.RegisterCLRMethodRedirection(t6, GetCommon_6);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // GameObject from gH is linked to GetCommon_7.
                        var t7 = m.MakeGenericMethod(gH);
                        app.RegisterCLRMethodRedirection(t7, GetCommon_7);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // TextScroller from gI pairs with GetCommon_8.
                        var t8 = m.MakeGenericMethod(gI);
                        app.RegisterCLRMethodRedirection(t8, GetCommon_8);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // TextButton from gJ pairs with GetCommon_9.
                        var t9 = m.MakeGenericMethod(gJ);
                        app.RegisterCLRMethodRedirection(t9, GetCommon_9);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // RectTransform from gK is linked to GetCommon_10.
                        var t10 = m.MakeGenericMethod(gK);
                        app.RegisterCLRMethodRedirection(t10, GetCommon_10);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Button from gL pairs with GetCommon_11.
                        var t11 = m.MakeGenericMethod(gL);
                        app.RegisterCLRMethodRedirection(t11, GetCommon_11);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // InputField from gM is linked to GetCommon_12.
                        var t12 = m.MakeGenericMethod(gM);
                        app.RegisterCLRMethodRedirection(t12, GetCommon_12);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // UIAnimationBaseCtrl from gN pairs with GetCommon_13.
                        var t13 = m.MakeGenericMethod(gN);
                        app.RegisterCLRMethodRedirection(t13, GetCommon_13);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // The UIViewBase instantiation from gO is linked to GetCommon_14.
                        var t14 = m.MakeGenericMethod(gO);
                        app.RegisterCLRMethodRedirection(t14, GetCommon_14);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // UIScroller from gP pairs with GetCommon_15.
                        var t15 = m.MakeGenericMethod(gP);
                        app.RegisterCLRMethodRedirection(t15, GetCommon_15);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Texture from gQ is linked to GetCommon_16.
                        var t16 = m.MakeGenericMethod(gQ);
                        app.RegisterCLRMethodRedirection(t16, GetCommon_16);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // ProgressScrollFilled from gR pairs with GetCommon_17.
                        var t17 = m.MakeGenericMethod(gR);
                        app.RegisterCLRMethodRedirection(t17, GetCommon_17);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // ScrollRect from gS is linked to GetCommon_18.
                        var t18 = m.MakeGenericMethod(gS);
                        app.RegisterCLRMethodRedirection(t18, GetCommon_18);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // GridLayoutGroup from gT pairs with GetCommon_19.
                        var t19 = m.MakeGenericMethod(gT);
                        app.RegisterCLRMethodRedirection(t19, GetCommon_19);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Scrollbar from gU is linked to GetCommon_20.
                        var t20 = m.MakeGenericMethod(gU);
                        app.RegisterCLRMethodRedirection(t20, GetCommon_20);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // TextScrollView from gV pairs with GetCommon_21.
                        var t21 = m.MakeGenericMethod(gV);
                        app.RegisterCLRMethodRedirection(t21, GetCommon_21);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Mesh from gW is linked to GetCommon_22.
                        var t22 = m.MakeGenericMethod(gW);
                        app.RegisterCLRMethodRedirection(t22, GetCommon_22);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Outline from gX pairs with GetCommon_23.
                        var t23 = m.MakeGenericMethod(gX);
                        app.RegisterCLRMethodRedirection(t23, GetCommon_23);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Material from gY is linked to GetCommon_24.
                        var t24 = m.MakeGenericMethod(gY);
                        app.RegisterCLRMethodRedirection(t24, GetCommon_24);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Slider from gZ pairs with GetCommon_25.
                        var t25 = m.MakeGenericMethod(gZ);
                        app.RegisterCLRMethodRedirection(t25, GetCommon_25);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Empty4Raycast from gAa is linked to GetCommon_26.
                        var t26 = m.MakeGenericMethod(gAa);
                        app.RegisterCLRMethodRedirection(t26, GetCommon_26);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // CanvasGroup from gAb pairs with GetCommon_27.
                        var t27 = m.MakeGenericMethod(gAb);
                        app.RegisterCLRMethodRedirection(t27, GetCommon_27);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Sprite from gAc is linked to GetCommon_28.
                        var t28 = m.MakeGenericMethod(gAc);
                        app.RegisterCLRMethodRedirection(t28, GetCommon_28);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Camera from gAd pairs with GetCommon_29.
                        var t29 = m.MakeGenericMethod(gAd);
                        app.RegisterCLRMethodRedirection(t29, GetCommon_29);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // Canvas from gAe is linked to GetCommon_30.
                        var t30 = m.MakeGenericMethod(gAe);
                        app.RegisterCLRMethodRedirection(t30, GetCommon_30);
                        break;
                    }
                }
            }
            if (lookup.TryGetValue("GetCommon", out lst))
            {
                foreach (var m in lst)
                {
                    if (m.GetParameters().Length == 1)
                    {
                        // CanvasScaler from gAf, the last block, pairs with GetCommon_31.
                        var t31 = m.MakeGenericMethod(gAf);
                        app.RegisterCLRMethodRedirection(t31, GetCommon_31);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.AudioSource&gt;(string). It is entered with __esp
        /// just past the two values the script pushed, the receiver first and then the string.
        /// __mStack holds the managed objects those slots refer to. The pointer it returns is the
        /// stack top the interpreter continues from.
        /// </summary>
        static StackObject* GetCommon_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The domain is needed to turn the raw stack slots back into CLR objects.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            // The receiver sits two slots below __esp. This same address later receives the
            // result, so the call leaves one value where two were.
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The string was pushed last, so it sits one slot below __esp.
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes adapts the slot's value to the CLR string type before the cast.
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            // The value has already been copied into a0, so the slot can be released before the
            // receiver is read.
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            // If the value is not a UIViewBase after CheckCLRTypes, the cast throws
            // InvalidCastException. A null receiver makes the call below throw
            // NullReferenceException.
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The closed generic method is called directly, with no reflection on each call.
            UnityEngine.AudioSource result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.AudioSource>(a0);

            // Worked case: with the receiver at slot k-2 and the string at k-1, both freed, the
            // result is written to k-2 and the next slot, k-1, is returned as the new top. The
            // AudioSource result is pushed as it is, with no adaptor check.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the AudioClip instantiation. Its stack handling matches GetCommon_0: the
        /// string comes from the top slot and the receiver from the slot under it, and both are
        /// freed before the call.
        /// </summary>
        static StackObject* GetCommon_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // An AudioClip result goes back to script unchanged; this handler has no adaptor
            // unwrapping.
            UnityEngine.AudioClip result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.AudioClip>(a0);

            // The result overwrites the receiver slot, and the pointer one past it is returned.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.UI.Text&gt;. It reads and frees the argument and
        /// the receiver like GetCommon_0, and it is the first handler here that checks the result
        /// for a cross-binding adaptor before pushing it.
        /// </summary>
        static StackObject* GetCommon_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The result is tested below before it is pushed, because the object script should see
            // may be wrapped inside an adaptor.
            UnityEngine.UI.Text result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.Text>(a0);
            object obj_result_of_this_method = result_of_this_method;
            // A null result fails this is test and is pushed by the plain path at the end.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // For an adaptor, the interpreted instance it wraps is pushed instead of the CLR
                // wrapper, so script gets back its own object.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // A result that is not an adaptor is pushed into the receiver slot as it is.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;NumScrollTool&gt;. It reads the same two slots and uses the
        /// same adaptor unwrapping as GetCommon_2.
        /// </summary>
        static StackObject* GetCommon_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The type argument here must stay NumScrollTool to match gD; any other type would
            // call a different instantiation from the one registered.
            NumScrollTool result_of_this_method = instance_of_this_method.GetCommon<NumScrollTool>(a0);
            object obj_result_of_this_method = result_of_this_method;
            // Unwraps to ILInstance when the returned object is a cross-binding adaptor; otherwise
            // the object itself is pushed.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the RawImage instantiation. It reads the string and the receiver from the
        /// top two slots, calls GetCommon, and unwraps adaptors before pushing.
        /// </summary>
        static StackObject* GetCommon_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The RawImage result may be null; the is test below is then false and null is pushed.
            UnityEngine.UI.RawImage result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.RawImage>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result is replaced by the script instance it wraps.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.UI.Image&gt;. The argument and the receiver are
        /// freed before the call, and the result goes into the receiver slot.
        /// </summary>
        static StackObject* GetCommon_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The closed call matches the instantiation built from gF in Register.
            UnityEngine.UI.Image result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.Image>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // A cross-binding adaptor is pushed as its wrapped script instance.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the Transform instantiation, with the same slot layout as the others:
        /// receiver at __esp minus two, string at __esp minus one.
        /// </summary>
        static StackObject* GetCommon_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The Transform result is checked below for an adaptor before it is pushed.
            UnityEngine.Transform result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.Transform>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result becomes its ILInstance; a plain Transform falls through to the
                // push at the end.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.GameObject&gt;. Unlike the component handlers
        /// around it, it pushes the result without any adaptor check.
        /// </summary>
        static StackObject* GetCommon_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The GameObject comes straight from the closed call, with a0 as the only argument.
            UnityEngine.GameObject result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.GameObject>(a0);

            // The result is written into the receiver's slot, and the pointer past it becomes the
            // new stack top.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;TextScroller&gt;. It reads and frees the two input slots and
        /// unwraps adaptor results.
        /// </summary>
        static StackObject* GetCommon_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The type argument matches gI, the array paired with this handler in Register.
            TextScroller result_of_this_method = instance_of_this_method.GetCommon<TextScroller>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // If the TextScroller returned is a cross-binding adaptor, its wrapped script
                // instance is pushed.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the TextButton instantiation, with the same argument reading and adaptor
        /// unwrapping as GetCommon_2.
        /// </summary>
        static StackObject* GetCommon_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The closed call uses the string taken from the top slot as its only argument.
            TextButton result_of_this_method = instance_of_this_method.GetCommon<TextButton>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor is pushed as its ILInstance; any other result, null included, takes
                // the last return.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.RectTransform&gt;. The result is pushed directly,
        /// with no adaptor check.
        /// </summary>
        static StackObject* GetCommon_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // This call matches the gK instantiation registered for this handler.
            UnityEngine.RectTransform result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.RectTransform>(a0);

            // The plain push writes the RectTransform, or null, into the receiver slot.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the Button instantiation. It reads the argument and the receiver, frees
        /// both, calls GetCommon, and unwraps adaptors.
        /// </summary>
        static StackObject* GetCommon_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The Button result is checked for an adaptor before it goes back to script.
            UnityEngine.UI.Button result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.Button>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result is replaced by the script instance it holds.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.UI.InputField&gt;, with the same two-slot layout
        /// and adaptor handling as GetCommon_2.
        /// </summary>
        static StackObject* GetCommon_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The type argument must stay in step with gM in Register.
            UnityEngine.UI.InputField result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.InputField>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // The wrapped script instance is pushed when the InputField result is an adaptor.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UIAnimationBaseCtrl&gt;. It frees the string and receiver slots
        /// before calling the method.
        /// </summary>
        static StackObject* GetCommon_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The closed call matches the gN instantiation.
            UIAnimationBaseCtrl result_of_this_method = instance_of_this_method.GetCommon<UIAnimationBaseCtrl>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // If the returned object is a cross-binding adaptor, script receives the
                // interpreted instance inside it rather than the wrapper.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UIViewBase&gt;, where the type argument is the declaring type
        /// itself. The receiver and the result are separate values: one is read from the slot and
        /// the other is written back into it.
        /// </summary>
        static StackObject* GetCommon_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The receiver is asked for a UIViewBase by the name in a0.
            UIViewBase result_of_this_method = instance_of_this_method.GetCommon<UIViewBase>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result is pushed as its ILInstance, so script gets its own object
                // back.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the UIScroller instantiation. It reads the string and the receiver, frees
        /// both, calls GetCommon, and unwraps adaptors.
        /// </summary>
        static StackObject* GetCommon_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // This call matches gP in Register.
            UIScroller result_of_this_method = instance_of_this_method.GetCommon<UIScroller>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // A UIScroller that is a cross-binding adaptor is replaced by its script instance
                // before the push.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.Texture&gt;. Even though Texture is not a UI
        /// component, this handler still runs the adaptor check.
        /// </summary>
        static StackObject* GetCommon_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The Texture result, or null, comes from the closed call with a0.
            UnityEngine.Texture result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.Texture>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result is unwrapped to its ILInstance; anything else falls through to
                // the plain push.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the ProgressScrollFilled instantiation, with the same slot handling as
        /// GetCommon_0 and the same adaptor unwrapping as GetCommon_2.
        /// </summary>
        static StackObject* GetCommon_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The type argument matches gR, the array paired with this handler.
            ProgressScrollFilled result_of_this_method = instance_of_this_method.GetCommon<ProgressScrollFilled>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result is pushed as the script instance it wraps.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.UI.ScrollRect&gt;. It reads the argument and the
        /// receiver, frees both, calls GetCommon, and unwraps adaptors.
        /// </summary>
        static StackObject* GetCommon_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The ScrollRect is checked for an adaptor before it is pushed.
            UnityEngine.UI.ScrollRect result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.ScrollRect>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // For an adaptor, its wrapped instance goes into the receiver slot in place of the
                // CLR object.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the GridLayoutGroup instantiation, with the receiver two slots below __esp
        /// and the string one slot below.
        /// </summary>
        static StackObject* GetCommon_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // This call matches gT in Register.
            UnityEngine.UI.GridLayoutGroup result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.GridLayoutGroup>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result becomes its ILInstance; a null or plain result takes the last
                // return.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.UI.Scrollbar&gt;. Both input slots are freed before
        /// the call.
        /// </summary>
        static StackObject* GetCommon_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The Scrollbar result is checked for an adaptor before it is pushed.
            UnityEngine.UI.Scrollbar result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.Scrollbar>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // Pushes the wrapped script instance when the result is a cross-binding adaptor.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the TextScrollView instantiation, with the same argument reading and adaptor
        /// handling as GetCommon_2.
        /// </summary>
        static StackObject* GetCommon_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // This call matches gV, the array paired with this handler.
            TextScrollView result_of_this_method = instance_of_this_method.GetCommon<TextScrollView>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result is replaced by the script instance inside it.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.Mesh&gt;. Like the GameObject and RectTransform
        /// handlers, it pushes the result with no adaptor check.
        /// </summary>
        static StackObject* GetCommon_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The Mesh comes straight from the closed call that uses a0.
            UnityEngine.Mesh result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.Mesh>(a0);

            // The result is written into the receiver slot; the returned pointer is one past it.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the Outline instantiation. It reads and frees the two input slots, calls
        /// GetCommon, and unwraps adaptors.
        /// </summary>
        static StackObject* GetCommon_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // This call matches gX in Register.
            UnityEngine.UI.Outline result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.Outline>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An Outline that is a cross-binding adaptor is pushed as its ILInstance.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.Material&gt;, with the same two-slot layout as the
        /// others. The result goes through the adaptor test even though Material is an asset type
        /// rather than a component.
        /// </summary>
        static StackObject* GetCommon_24(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The Material result, or null, comes from the closed call.
            UnityEngine.Material result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.Material>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result is unwrapped to the script instance it holds.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the Slider instantiation. It reads the string and the receiver, frees both,
        /// and unwraps adaptors before pushing.
        /// </summary>
        static StackObject* GetCommon_25(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // This call matches gZ in Register.
            UnityEngine.UI.Slider result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.Slider>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // When the Slider result is an adaptor, script receives the wrapped instance
                // instead of the wrapper.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.UI.Empty4Raycast&gt;, with the same stack handling
        /// and adaptor unwrapping as GetCommon_2.
        /// </summary>
        static StackObject* GetCommon_26(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The type argument must stay in step with gAa, the first two-letter array.
            UnityEngine.UI.Empty4Raycast result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.Empty4Raycast>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result is pushed as its ILInstance; otherwise the object itself is
                // pushed.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.CanvasGroup&gt;. It pushes the result with no
        /// adaptor check.
        /// </summary>
        static StackObject* GetCommon_27(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // This call matches the gAb instantiation.
            UnityEngine.CanvasGroup result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.CanvasGroup>(a0);

            // The CanvasGroup, or null, is written straight into the receiver slot.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the Sprite instantiation. It reads the two input slots like the others and
        /// pushes the result without adaptor handling.
        /// </summary>
        static StackObject* GetCommon_28(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // This call matches gAc in Register.
            UnityEngine.Sprite result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.Sprite>(a0);

            // The result takes the receiver slot, and the slot after it becomes the new top.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.Camera&gt;. The argument and the receiver are freed
        /// before the call, and the result is pushed with no adaptor test.
        /// </summary>
        static StackObject* GetCommon_29(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // This call matches gAd, the array paired with this handler.
            UnityEngine.Camera result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.Camera>(a0);

            // The Camera result is written into the receiver's former slot.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the Canvas instantiation, which pushes its result directly, as the Camera
        /// handler does.
        /// </summary>
        static StackObject* GetCommon_30(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // This call matches gAe in Register.
            UnityEngine.Canvas result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.Canvas>(a0);

            // The Canvas, or null, is pushed into the receiver slot, and the pointer past it is
            // returned.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for GetCommon&lt;UnityEngine.UI.CanvasScaler&gt;, the last pairing, with gAf. It
        /// reads the string and the receiver, frees both, and unwraps adaptors.
        /// </summary>
        static StackObject* GetCommon_31(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            var ptrOfParam0 = ILIntepreter.Minus(__esp, 1);
            System.String a0 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptrOfParam0, __domain, __mStack));
            __intp.Free(ptrOfParam0);

            var ptrOfParamThis = ILIntepreter.Minus(__esp, 2);
            UIViewBase instance_of_this_method = (UIViewBase)typeof(UIViewBase).CheckCLRTypes(StackObject.ToObject(ptrOfParamThis, __domain, __mStack));
            __intp.Free(ptrOfParamThis);

            // The result is checked for an adaptor before it goes back to script.
            UnityEngine.UI.CanvasScaler result_of_this_method = instance_of_this_method.GetCommon<UnityEngine.UI.CanvasScaler>(a0);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // An adaptor result is replaced by its wrapped script instance.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // A plain or null CanvasScaler is pushed as it is, and the returned pointer ends the
            // call.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }
    }
}
