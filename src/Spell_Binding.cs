/*
 * Lets ILRuntime-interpreted script code reach the compiled Spell class through direct delegates
 * instead of reflective invokes. Register looks up, by name, Spell's parameterless methods and
 * property getters, four public fields, array creation and a constructor that takes a Spell, and
 * registers one static handler for each with the AppDomain. Every method handler follows the same
 * stack protocol: it reads its single argument from the slot just below the stack top, converts it
 * to a Spell, frees that slot, calls the real member, and writes the result back into that same
 * slot. The field getters and setters do not touch the interpreter stack and work on a boxed
 * object reference instead. Register is the only entry point; every handler is a private static
 * reached only through the delegate it hands over.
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
    unsafe partial class Spell_Binding
    {
        /// <summary>
        /// Every member below is static, so nothing in this class uses an instance.
        /// </summary>
        public Spell_Binding() { }
        /// <summary>
        /// Binds each handler below to its Spell member on the given AppDomain. The `method` and
        /// `field` variables are reused, so each one must be consumed by the registration call
        /// right after its lookup. Registrations do not depend on one another, so their order only
        /// matters for keeping each lookup next to its own registration.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits every lookup to members Spell declares itself, so inherited
            // members are not found here. Instance and Static together let one flag set serve both
            // kinds, while Public leaves non-public members out.
            System.Reflection.BindingFlags bindingFlags = System.Reflection.BindingFlags.DeclaredOnly
                     | System.Reflection.BindingFlags.Instance
                     | System.Reflection.BindingFlags.Static
                     | System.Reflection.BindingFlags.Public;
            MethodBase method;
            FieldInfo field;

            // All method, field, array and constructor lookups key on this one Type object.
            System.Type type = typeof(Spell);
            System.Type[] args;
            // An empty parameter-type array selects only the zero-argument overload of a name. For
            // example, a Clone that takes an int would never match the Clone lookup below.
            args = new System.Type[] { };
            method = type.GetMethod("get_Type", bindingFlags, null, args, null);
            // From here on, an interpreted call to Spell's Type getter runs get_Type_0. The
            // numeric suffix on each handler only keeps the handler names distinct.
            app.RegisterCLRMethodRedirection(method, get_Type_0);
            args = new System.Type[] { };
            method = type.GetMethod("Clone", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, Clone_1);
            args = new System.Type[] { };
            method = type.GetMethod("get_Idx", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Idx_2);
            args = new System.Type[] { };
            // GetOffsetLevel is an ordinary method rather than a property getter, but it also
            // takes no arguments, so it uses the same empty args and the same handler shape.
            method = type.GetMethod("GetOffsetLevel", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetOffsetLevel_3);
            args = new System.Type[] { };
            method = type.GetMethod("get_EffectType", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_EffectType_4);
            args = new System.Type[] { };
            method = type.GetMethod("get_EffectMisc", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_EffectMisc_5);
            args = new System.Type[] { };
            method = type.GetMethod("get_Duration", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Duration_6);
            args = new System.Type[] { };
            method = type.GetMethod("get_PromType", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PromType_7);
            args = new System.Type[] { };
            method = type.GetMethod("get_PromMisc", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PromMisc_8);
            args = new System.Type[] { };
            method = type.GetMethod("get_PromValue", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PromValue_9);
            args = new System.Type[] { };
            method = type.GetMethod("get_BaseAttType", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseAttType_10);
            args = new System.Type[] { };
            method = type.GetMethod("get_BaseAttVal", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseAttVal_11);
            args = new System.Type[] { };
            method = type.GetMethod("get_AttPlusVal", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AttPlusVal_12);
            args = new System.Type[] { };
            method = type.GetMethod("get_DmgType", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DmgType_13);
            args = new System.Type[] { };
            method = type.GetMethod("get_Name", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Name_14);
            args = new System.Type[] { };
            method = type.GetMethod("get_LevelMax", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_LevelMax_15);
            args = new System.Type[] { };
            method = type.GetMethod("get_MyBookSpell", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MyBookSpell_16);
            args = new System.Type[] { };
            method = type.GetMethod("get_Level", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Level_17);
            args = new System.Type[] { };
            method = type.GetMethod("get_DescType", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DescType_18);
            args = new System.Type[] { };
            method = type.GetMethod("get_Cost", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Cost_19);
            args = new System.Type[] { };
            method = type.GetMethod("get_TargetSelect", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TargetSelect_20);
            args = new System.Type[] { };
            method = type.GetMethod("get_Desc", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Desc_21);
            args = new System.Type[] { };
            method = type.GetMethod("get_Icon", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Icon_22);
            args = new System.Type[] { };
            method = type.GetMethod("get_SpellDesc1", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SpellDesc1_23);
            args = new System.Type[] { };
            // This is the last method redirection. The suffixes run 0 to 24 across methods, while
            // the field handlers restart their numbering at 0.
            method = type.GetMethod("get_NextState", bindingFlags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_NextState_24);

            // Fields use the same flags, so only public fields declared on Spell resolve. Each
            // field gets a getter and a setter delegate that operate on a boxed object, with no
            // stack pointers involved.
            field = type.GetField("CurLevel", bindingFlags);
            app.RegisterCLRFieldGetter(field, get_CurLevel_0);
            app.RegisterCLRFieldSetter(field, set_CurLevel_0);
            field = type.GetField("IsEquip", bindingFlags);
            app.RegisterCLRFieldGetter(field, get_IsEquip_1);
            app.RegisterCLRFieldSetter(field, set_IsEquip_1);
            field = type.GetField("CurDuration", bindingFlags);
            app.RegisterCLRFieldGetter(field, get_CurDuration_2);
            app.RegisterCLRFieldSetter(field, set_CurDuration_2);
            field = type.GetField("ColorName", bindingFlags);
            app.RegisterCLRFieldGetter(field, get_ColorName_3);
            app.RegisterCLRFieldSetter(field, set_ColorName_3);


            // Lets the interpreter allocate a real Spell[] of the requested length, so arrays made
            // in script code are native arrays the compiled side can index. For s = 3 the delegate
            // returns new Spell[3] holding three default entries.
            app.RegisterCLRCreateArrayInstance(type, s => new Spell[s]);

            // The constructor lookup asks for exactly one parameter of type Spell, so it binds
            // that overload and never a parameterless one.
            args = new Type[] { typeof(Spell) };
            method = type.GetConstructor(bindingFlags, null, args, null);
            // Ctor_0 then serves script code that constructs a Spell from another Spell.
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// This handler for the Type getter is the template for every method handler below. On
        /// entry __esp points just past the last argument, and for a parameterless instance member
        /// the only argument is the Spell reference at __esp - 1. Trace: with __esp at slot 10, the
        /// Spell is read from slot 9, slot 9 is freed, the Type value is written into slot 9, and
        /// PushObject returns the pointer one past slot 9.
        /// </summary>
        static StackObject* get_Type_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result reuses the receiver's slot, so after the call the stack holds exactly one
            // value where it held one argument.
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject rebuilds a managed object from the raw slot, resolving reference values
            // through __mStack. CheckCLRTypes adapts that object to the CLR Spell type before the
            // cast. A non-Spell value makes the cast throw InvalidCastException, and a null
            // receiver fails with NullReferenceException at the member access below.
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released before PushObject writes into it, because both the release and
            // the push work on the same address.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Type;

            // PushObject picks how the value is stored in the slot from its runtime type.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Uses the same pop, convert, free and call sequence as get_Type_0, then adds one extra
        /// step on the result before pushing it.
        /// </summary>
        static StackObject* Clone_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Clone();

            // The result is viewed as object so that an adaptor can be detected. When Clone yields
            // a CrossBindingAdaptorType, the interpreted instance it wraps is pushed instead, so
            // script code gets back its own object rather than the compiled wrapper. Any other
            // value is pushed unchanged.
            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Idx from the receiver popped at __esp - 1. The value replaces the Spell in that
        /// slot, leaving the stack depth unchanged.
        /// </summary>
        static StackObject* get_Idx_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Idx;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Calls a method rather than reading a property. Whatever GetOffsetLevel computes replaces
        /// the Spell in slot __esp - 1, just as a property value would.
        /// </summary>
        static StackObject* GetOffsetLevel_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetOffsetLevel();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads EffectType through the same receiver handling as get_Type_0. No argument other
        /// than the Spell sits on the stack.
        /// </summary>
        static StackObject* get_EffectType_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.EffectType;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads EffectMisc. An exception thrown by the getter propagates out after the receiver
        /// slot has already been freed.
        /// </summary>
        static StackObject* get_EffectMisc_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.EffectMisc;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Duration, which is separate from the CurDuration field that has its own getter and
        /// setter delegates further down.
        /// </summary>
        static StackObject* get_Duration_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Duration;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads PromType using the shared protocol: one slot in, one slot out, the same address.
        /// </summary>
        static StackObject* get_PromType_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PromType;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads PromMisc. The receiver conversion goes through CheckCLRTypes before the cast, as
        /// in every instance handler here.
        /// </summary>
        static StackObject* get_PromMisc_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PromMisc;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads PromValue and pushes it without any adaptor check. Only Clone_1 unwraps
        /// CrossBindingAdaptorType results.
        /// </summary>
        static StackObject* get_PromValue_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PromValue;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads BaseAttType from the popped receiver and returns PushObject's pointer as the new
        /// stack top.
        /// </summary>
        static StackObject* get_BaseAttType_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseAttType;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads BaseAttVal. The receiver must be a Spell, or the cast on the conversion line
        /// throws.
        /// </summary>
        static StackObject* get_BaseAttVal_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseAttVal;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads AttPlusVal through the same single-argument stack pattern.
        /// </summary>
        static StackObject* get_AttPlusVal_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AttPlusVal;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads DmgType. As with every getter here, __method and isNewObj play no part in the
        /// result.
        /// </summary>
        static StackObject* get_DmgType_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DmgType;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Name and pushes whatever the getter returns, including null, into the receiver's
        /// slot.
        /// </summary>
        static StackObject* get_Name_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Name;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads LevelMax, a getter distinct from the CurLevel field that is reachable through
        /// get_CurLevel_0 and set_CurLevel_0.
        /// </summary>
        static StackObject* get_LevelMax_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.LevelMax;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads MyBookSpell and pushes the value as returned, without the CrossBindingAdaptorType
        /// unwrapping that Clone_1 applies.
        /// </summary>
        static StackObject* get_MyBookSpell_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MyBookSpell;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Level. The value comes from the getter, not from the CurLevel field.
        /// </summary>
        static StackObject* get_Level_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Level;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads DescType using the shared pop, free and push sequence.
        /// </summary>
        static StackObject* get_DescType_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DescType;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Cost and writes it into slot __esp - 1, where the Spell reference was.
        /// </summary>
        static StackObject* get_Cost_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Cost;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads TargetSelect. As elsewhere, the freed receiver slot becomes the result slot.
        /// </summary>
        static StackObject* get_TargetSelect_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TargetSelect;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Desc, which is a separate getter from SpellDesc1 below, each with its own
        /// registration.
        /// </summary>
        static StackObject* get_Desc_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Desc;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Icon and pushes it as the getter returns it.
        /// </summary>
        static StackObject* get_Icon_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Icon;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads SpellDesc1 through the same one-argument stack protocol.
        /// </summary>
        static StackObject* get_SpellDesc1_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SpellDesc1;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads NextState. This is the last instance-member handler that follows the get_Type_0
        /// template.
        /// </summary>
        static StackObject* get_NextState_24(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Spell instance_of_this_method = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.NextState;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Casts the boxed instance to Spell and returns CurLevel boxed as object. A null o fails
        /// with NullReferenceException, and a non-Spell o makes the cast throw.
        /// </summary>
        static object get_CurLevel_0(ref object o)
        {
            return ((Spell)o).CurLevel;
        }

        /// <summary>
        /// The cast from object accepts only a value that already is an Eint. An int or any other
        /// numeric type boxed in v throws InvalidCastException rather than converting.
        /// </summary>
        static void set_CurLevel_0(ref object o, object v)
        {
            ((Spell)o).CurLevel = (Eint)v;
        }

        /// <summary>
        /// Returns IsEquip boxed as object, for the interpreter to read without reflection.
        /// </summary>
        static object get_IsEquip_1(ref object o)
        {
            return ((Spell)o).IsEquip;
        }

        /// <summary>
        /// Unboxing to System.Boolean needs a boxed bool. A null v throws NullReferenceException
        /// and a boxed int throws InvalidCastException, so the caller must supply true or false.
        /// </summary>
        static void set_IsEquip_1(ref object o, object v)
        {
            ((Spell)o).IsEquip = (System.Boolean)v;
        }

        /// <summary>
        /// Returns CurDuration boxed. This is the field, separate from the Duration getter
        /// redirected above.
        /// </summary>
        static object get_CurDuration_2(ref object o)
        {
            return ((Spell)o).CurDuration;
        }

        /// <summary>
        /// Follows the same Eint rule as the CurLevel setter: v must already hold an Eint, and it
        /// is written straight into the field of the Spell that o refers to.
        /// </summary>
        static void set_CurDuration_2(ref object o, object v)
        {
            ((Spell)o).CurDuration = (Eint)v;
        }

        /// <summary>
        /// Returns the field's string reference. Strings are immutable, so the caller cannot change
        /// the Spell through the returned value.
        /// </summary>
        static object get_ColorName_3(ref object o)
        {
            return ((Spell)o).ColorName;
        }

        /// <summary>
        /// The string cast lets null through, so ColorName can be cleared. Any non-string v throws
        /// InvalidCastException.
        /// </summary>
        static void set_ColorName_3(ref object o, object v)
        {
            ((Spell)o).ColorName = (System.String)v;
        }

        /// <summary>
        /// A constructor call has no receiver on the stack, only its single Spell argument at __esp
        /// - 1, so the new object takes over that slot. Example: with __esp at slot 4, the source
        /// Spell is read from slot 3, slot 3 is freed, and the new Spell is written to slot 3.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = __esp - 1;


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The argument goes through the same conversion a receiver gets in the getters, then
            // is handed to the constructor as is.
            Spell @curSpell = (Spell)typeof(Spell).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The new object is pushed directly, without the CrossBindingAdaptorType check that
            // Clone_1 performs.
            var result_of_this_method = new Spell(@curSpell);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
