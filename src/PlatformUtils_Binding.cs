/*
 * Redirects three static PlatformUtils members for interpreted code: the EnviormentTy and
 * PlatformTy property getters and GetAppInfoChannel(int). Register resolves each one by name and
 * parameter list and pairs it with its handler. The getters read the property and push its value
 * at the current stack top. GetAppInfoChannel_2 takes its int argument off the stack and pushes
 * the returned string in its place. The class is split into two partial parts, and Register in the
 * first part names the handler defined in the second.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.Runtime;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    internal partial class PlatformUtils_Binding
    {
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(PlatformUtils);
            args = new Type[0];
            // Properties are found through their compiler-named accessor methods, here
            // get_EnviormentTy with no parameters.
            method = type.GetMethod("get_EnviormentTy", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_EnviormentTy_0);
            args = new Type[0];
            method = type.GetMethod("get_PlatformTy", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PlatformTy_1);
            args = new Type[]{typeof(int)};
            method = type.GetMethod("GetAppInfoChannel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAppInfoChannel_2);
        }

        private static unsafe StackObject* get_EnviormentTy_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ptr_of_this_method;

            // A static getter consumes no slots, so the result is written at esp itself and the
            // returned pointer is the stack top after that one push.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 0);
            EnviormentType result_of_this_method = PlatformUtils.EnviormentTy;

            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        private static unsafe StackObject* get_PlatformTy_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 0);
            PlatformType result_of_this_method = PlatformUtils.PlatformTy;


            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }
    }

    internal partial class PlatformUtils_Binding
    {
        private static unsafe StackObject* GetAppInfoChannel_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One int argument; the string result replaces it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The slot holds an interpreter value; CheckCLRTypes turns it into a CLR int before
            // the cast.
            int @channel = (int)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(int), StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            string result_of_this_method = PlatformUtils.GetAppInfoChannel(@channel);

            // The string is written over the freed argument slot, so the net stack effect is one
            // value in and one value out.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
