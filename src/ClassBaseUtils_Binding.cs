/*
 * Lets interpreted script code call ClassBaseUtils's two HasValue overloads and read its NullInt
 * and NullVector3 fields through direct stubs instead of reflection. Register runs once per
 * AppDomain. It looks up each method by name and exact parameter types and each field by name,
 * then hands the domain a stub for it. Each method stub takes its argument off the interpreter
 * stack, converts it to the CLR type, calls the real method and pushes the bool result. Each field
 * getter returns the static field boxed as object.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class ClassBaseUtils_Binding
    {
        static private ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate mHasValue_0;

        static private ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate mHasValue_1;

        static private ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate mNullInt_0;
        static private ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate mNullVector3_1;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members that ClassBaseUtils itself declares, and
            // Static and Instance are both set so either kind is found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::ClassBaseUtils);

            // The exact parameter array picks one overload; with the name alone, GetMethod would
            // throw AmbiguousMatchException because two HasValue overloads exist.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("HasValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, HasValue_0);
            args = new Type[]{typeof(UnityEngine.Vector3)};
            method = type.GetMethod("HasValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, HasValue_1);

            // Register adds only getters for these fields, so scripts can read them through the
            // stubs but this binding gives them no setter.
            field = type.GetField("NullInt", flag);
            app.RegisterCLRFieldGetter(field, get_NullInt_0);
            field = type.GetField("NullVector3", flag);
            app.RegisterCLRFieldGetter(field, get_NullVector3_1);

        }

        /// <summary>
        /// Both getters ignore o, the instance slot, because they read static fields through the
        /// type name.
        /// </summary>
        static object get_NullInt_0(ref object o)
        {
            return ClassBaseUtils.NullInt;
        }
        static object get_NullVector3_1(ref object o)
        {
            return ClassBaseUtils.NullVector3;
        }

        /// <summary>
        /// HasValue(int): one argument slot, which the bool result replaces.
        /// </summary>
        static ILRuntime.Runtime.Stack.StackObject* HasValue_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // With one argument and one result, the argument's slot esp - 1 is reused as the
            // return slot: if esp points at slot 5, the int is read from slot 4 and the bool is
            // written back to slot 4.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = (System.Int32)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.Int32), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free runs before PushObject reuses this same slot for the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = ClassBaseUtils.HasValue(@value);

            // PushObject stores the boxed bool at __ret and returns the new stack top just above
            // it.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// HasValue(Vector3): the same layout; the Vector3 comes back boxed and is unboxed.
        /// </summary>
        static ILRuntime.Runtime.Stack.StackObject* HasValue_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes returns object, so this cast unboxes the Vector3; a boxed value of any
            // other type would throw InvalidCastException.
            UnityEngine.Vector3 @value = (UnityEngine.Vector3)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(UnityEngine.Vector3), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = ClassBaseUtils.HasValue(@value);

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
