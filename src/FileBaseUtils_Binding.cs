/*
 * Exposes FileBaseUtils.PersistentReadPath and the StreamingAssetsPath field to the interpreter.
 * Register hooks the method by its two string parameters and registers a getter for the field. The
 * method handler pops both strings and pushes the string the method returns, while the getter
 * reads the static field.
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
    unsafe class FileBaseUtils_Binding
    {
        public FileBaseUtils_Binding()
        {
        }

        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly;
            MethodInfo method;
            FieldInfo field;
            System.Type type = typeof(FileBaseUtils);
            Type[] args = new Type[] { typeof(System.String), typeof(System.String) };
            method = type.GetMethod("PersistentReadPath", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PersistentReadPath_0);

            // GetField uses the same flags, so it finds the field whether it is static or
            // instance, as long as it is public and declared on FileBaseUtils.
            field = type.GetField("StreamingAssetsPath", flag);
            app.RegisterCLRFieldGetter(field, get_StreamingAssetsPath_0);

        }

        static StackObject* PersistentReadPath_0(global::ILRuntime.Runtime.Intepreter.ILIntepreter __intp, global::ILRuntime.Runtime.Stack.StackObject* __esp, global::System.Collections.Generic.IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // secondPart is on top and firstPart below it; __ret points at firstPart, where the
            // returned string is written.
            global::ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 2;
            __esp = __esp - 1;
            global::System.String secondPart = (global::System.String)typeof(global::System.String).CheckCLRTypes(global::ILRuntime.Runtime.Stack.StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            __esp = __esp - 1;
            global::System.String firstPart = (global::System.String)typeof(global::System.String).CheckCLRTypes(global::ILRuntime.Runtime.Stack.StackObject.ToObject(__esp, domain, __mStack));
            __intp.Free(__esp);
            System.String result = global::FileBaseUtils.PersistentReadPath(firstPart, secondPart);
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

        /// <summary>
        /// The ref object parameter would carry an instance for instance fields; this getter
        /// ignores it and returns the static value.
        /// </summary>
        static object get_StreamingAssetsPath_0(ref object o)
        {
            return global::FileBaseUtils.StreamingAssetsPath;
        }
    }
}
