/*
 * Hooks three static EditorUtils methods for the interpreter. Register finds each by name and
 * exact parameter types and maps it to a handler. Each handler pops its string or Type arguments
 * from the top of the stack down, calls the static method, and writes the result into the slot of
 * the first argument. Two of the handlers unwrap cross-binding adaptors before pushing, so
 * interpreted code gets its own instance back.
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
    unsafe class EditorUtils_Binding
    {
        public EditorUtils_Binding()
        {
        }

        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly;
            MethodInfo method;
            System.Type type = typeof(EditorUtils);
            // The args array is replaced before each lookup, and every GetMethod call uses the
            // flags above, which include static members declared on EditorUtils itself.
            Type[] args = new Type[] { typeof(System.String), typeof(System.String) };
            method = type.GetMethod("GetAssetPathsFromAssetBundleAndAssetName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAssetPathsFromAssetBundleAndAssetName_0);
            args = new Type[] { typeof(System.String) };
            method = type.GetMethod("LoadLevelAsyncInPlayMode", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadLevelAsyncInPlayMode_1);
            args = new Type[] { typeof(System.String), typeof(Type) };
            method = type.GetMethod("LoadAssetAtPath", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadAssetAtPath_2);
        }

        static StackObject* GetAssetPathsFromAssetBundleAndAssetName_0(global::ILRuntime.Runtime.Intepreter.ILIntepreter __intp, global::ILRuntime.Runtime.Stack.StackObject* __esp, global::System.Collections.Generic.IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // There are two string arguments and no instance, since the method is static; __ret is
            // the slot of assetBundleName, and the string array result overwrites it there.
            global::ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 2;
            __esp = __esp - 1;
            // assetName was pushed last, so it sits on top and is popped before assetBundleName.
            global::System.String assetName = (global::System.String)typeof(global::System.String).CheckCLRTypes(global::ILRuntime.Runtime.Stack.StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            __esp = __esp - 1;
            global::System.String assetBundleName = (global::System.String)typeof(global::System.String).CheckCLRTypes(global::ILRuntime.Runtime.Stack.StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            global::System.String[] result = global::EditorUtils.GetAssetPathsFromAssetBundleAndAssetName(assetBundleName, assetName);
            // PushObject stores the array at __ret and returns the pointer just past it, which
            // becomes the caller's new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

        static StackObject* LoadLevelAsyncInPlayMode_1(global::ILRuntime.Runtime.Intepreter.ILIntepreter __intp, global::ILRuntime.Runtime.Stack.StackObject* __esp, global::System.Collections.Generic.IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // With one argument, the result slot is the same as the argument slot, so the path is
            // read and freed before the AsyncOperation is written over it.
            global::ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 1;
            __esp = __esp - 1;
            global::System.String levelPath = (global::System.String)typeof(global::System.String).CheckCLRTypes(global::ILRuntime.Runtime.Stack.StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);

            UnityEngine.AsyncOperation result = global::EditorUtils.LoadLevelAsyncInPlayMode(levelPath);
            object obj_result_of_this_method = result;
            // If the returned object is a CrossBindingAdaptorType, the interpreted object behind
            // it is pushed instead of the wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

        static StackObject* LoadAssetAtPath_2(global::ILRuntime.Runtime.Intepreter.ILIntepreter __intp, global::ILRuntime.Runtime.Stack.StackObject* __esp, global::System.Collections.Generic.IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // Layout is path below and assetType on top; the loaded UnityEngine.Object replaces
            // path at __ret.
            global::ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 2;
            __esp = __esp - 1;
            global::System.Type assetType = (global::System.Type)typeof(global::System.Type).CheckCLRTypes(global::ILRuntime.Runtime.Stack.StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            __esp = __esp - 1;
            global::System.String path = (global::System.String)typeof(global::System.String).CheckCLRTypes(global::ILRuntime.Runtime.Stack.StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);

            UnityEngine.Object result = global::EditorUtils.LoadAssetAtPath(path, assetType);
            object obj_result_of_this_method = result;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Otherwise the native object itself is pushed, and the returned pointer sits just
            // above the result.
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }


    }
}
