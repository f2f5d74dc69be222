/*
 * Registers a stub so interpreted script code can call ContentParentSizeFit.ResetSize directly
 * instead of through reflection. Register finds the public parameterless ResetSize that the type
 * itself declares and maps it to ResetSize_0. The stub takes the target instance off the
 * interpreter stack and calls the method on it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ContentParentSizeFit_Binding
    {
        static private ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate mResetSize_0;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::ContentParentSizeFit);

            // The empty array selects the parameterless overload only.
            args = new Type[]{};
            method = type.GetMethod("ResetSize", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ResetSize_0);


        }


        static unsafe ILRuntime.Runtime.Stack.StackObject* ResetSize_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The instance is the only stack slot, so esp - 1 both locates it and becomes the new
            // stack top once it is consumed.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ContentParentSizeFit instance_of_this_method = (ContentParentSizeFit)typeof(ContentParentSizeFit).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ResetSize();

            // ResetSize returns void, so nothing is pushed, and returning __ret leaves the stack
            // one slot lower than on entry.
            return __ret;
        }


    }
}
