/*
 * Routes interpreted calls to six MonoBehaviour members to native calls: two StartCoroutine
 * overloads, two StopCoroutine overloads, StopAllCoroutines and Invoke. Register looks up each
 * member by name and exact parameter types and hands the interpreter a static handler for it. Each
 * handler reads its arguments off the interpreter's stack, last argument first, and frees each
 * slot right after reading it. It then calls the real member on the receiver and returns the slot
 * where the receiver sat. The two StartCoroutine handlers write the resulting Coroutine into that
 * slot; the void members leave it empty.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UnityEngine_MonoBehaviour_Binding
    {
        static CLRRedirectionDelegate redirection0;
        static CLRRedirectionDelegate redirection1;
        static CLRRedirectionDelegate redirection2;
        static CLRRedirectionDelegate redirection3;
        static CLRRedirectionDelegate redirection4;
        static CLRRedirectionDelegate redirection5;
        public UnityEngine_MonoBehaviour_Binding()
        {
        }
        /// <summary>
        /// Each lookup passes a fresh exact Type[], so the overloads that share a name resolve to
        /// separate handlers. For example, StopCoroutine(IEnumerator) goes to StopCoroutine_2 and
        /// StopCoroutine(string) goes to StopCoroutine_4.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The lookup finds a public method declared on this very type, static or not.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(UnityEngine.MonoBehaviour);
            args = new Type[] { typeof(System.Collections.IEnumerator) };
            method = type.GetMethod("StartCoroutine", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StartCoroutine_0);
            // An empty type array selects the parameterless overload only.
            args = new Type[] { };
            method = type.GetMethod("StopAllCoroutines", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StopAllCoroutines_1);
            args = new Type[] { typeof(System.Collections.IEnumerator) };
            method = type.GetMethod("StopCoroutine", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StopCoroutine_2);
            // Only Invoke(string, float) matches this signature, so the handler can read the delay
            // as a Single.
            args = new Type[] { typeof(string), typeof(float) };
            method = type.GetMethod("Invoke", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Invoke_3);
            args = new Type[] { typeof(string) };
            method = type.GetMethod("StopCoroutine", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StopCoroutine_4);
            args = new Type[] { typeof(string) };
            method = type.GetMethod("StartCoroutine", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StartCoroutine_5);
        }
        /// <summary>
        /// The receiver is at esp-2 and the enumerator at esp-1. Both are read and freed, and then
        /// the returned Coroutine is written over the receiver's slot, so two slots become one
        /// value.
        /// </summary>
        static StackObject* StartCoroutine_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            // This slot is kept apart from ptr because ptr moves during the reads, and this slot
            // must receive the result at the end.
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr = ILIntepreter.Minus(__esp, 1);
            // The raw stack value goes through CheckCLRTypes before the cast to IEnumerator.
            System.Collections.IEnumerator routine = (System.Collections.IEnumerator)typeof(System.Collections.IEnumerator).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            ptr = ILIntepreter.Minus(__esp, 2);
            // The receiver is read last because it lies deepest. Reading top-down frees esp-1
            // before esp-2 is touched.
            UnityEngine.MonoBehaviour instance = (UnityEngine.MonoBehaviour)typeof(UnityEngine.MonoBehaviour).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            UnityEngine.Coroutine coroutine = instance.StartCoroutine(routine);
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, coroutine, false);
        }
        /// <summary>
        /// With no arguments the receiver is the only slot, at esp-1. That slot is returned without
        /// a push, so the void call drops the stack by one.
        /// </summary>
        static StackObject* StopAllCoroutines_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr = ILIntepreter.Minus(__esp, 1);
            UnityEngine.MonoBehaviour instance = (UnityEngine.MonoBehaviour)typeof(UnityEngine.MonoBehaviour).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            instance.StopAllCoroutines();
            return ptr_of_this_method;
        }
        /// <summary>
        /// This handler uses the same two-slot layout as StartCoroutine_0 but returns nothing. The
        /// receiver's slot comes back empty, so the stack drops by two.
        /// </summary>
        static StackObject* StopCoroutine_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr = ILIntepreter.Minus(__esp, 1);
            System.Collections.IEnumerator routine = (System.Collections.IEnumerator)typeof(System.Collections.IEnumerator).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            ptr = ILIntepreter.Minus(__esp, 2);
            UnityEngine.MonoBehaviour instance = (UnityEngine.MonoBehaviour)typeof(UnityEngine.MonoBehaviour).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            instance.StopCoroutine(routine);
            return ptr_of_this_method;
        }
        /// <summary>
        /// The instance sits at esp-3, the method name at esp-2 and the delay at esp-1; nothing is
        /// pushed back.
        /// </summary>
        static StackObject* Invoke_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            ptr = ILIntepreter.Minus(__esp, 1);
            // The reads go top-down: the delay at esp-1, then the name at esp-2, then the receiver
            // at esp-3. Each slot is freed right after its read.
            System.Single time = (System.Single)typeof(System.Single).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            ptr = ILIntepreter.Minus(__esp, 2);
            System.String methodName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            ptr = ILIntepreter.Minus(__esp, 3);
            UnityEngine.MonoBehaviour instance = (UnityEngine.MonoBehaviour)typeof(UnityEngine.MonoBehaviour).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            instance.Invoke(methodName, time);
            return ptr_of_this_method;
        }
        /// <summary>
        /// This is the string overload of StopCoroutine. The name read from esp-1 is handed on
        /// unchanged to StopCoroutine(string).
        /// </summary>
        static StackObject* StopCoroutine_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr = ILIntepreter.Minus(__esp, 1);
            System.String methodName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            ptr = ILIntepreter.Minus(__esp, 2);
            UnityEngine.MonoBehaviour instance = (UnityEngine.MonoBehaviour)typeof(UnityEngine.MonoBehaviour).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            instance.StopCoroutine(methodName);
            return ptr_of_this_method;
        }
        /// <summary>
        /// This handler has the same two-slot layout as StartCoroutine_0 but calls the string
        /// overload. Its Coroutine result is written over the receiver's slot.
        /// </summary>
        static StackObject* StartCoroutine_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ptr;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr = ILIntepreter.Minus(__esp, 1);
            System.String methodName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            ptr = ILIntepreter.Minus(__esp, 2);
            UnityEngine.MonoBehaviour instance = (UnityEngine.MonoBehaviour)typeof(UnityEngine.MonoBehaviour).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
            __intp.Free(ptr);
            UnityEngine.Coroutine coroutine = instance.StartCoroutine(methodName);
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, coroutine, false);
        }
    }
}
