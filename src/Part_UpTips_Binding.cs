/*
 * Lets interpreted scripts call Part_UpTips.Init(string, Color) on the CLR side. Register finds
 * the method by reflection and maps it to Init_0. Init_0 reads the instance and both arguments
 * from fixed offsets below the interpreter stack top, converts them to CLR values, frees their
 * slots and makes the call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.Runtime;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    internal class Part_UpTips_Binding
    {
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members that Part_UpTips itself declares, so an
            // inherited Init would not match.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Part_UpTips);
            args = new Type[]{typeof(string), typeof(UnityEngine.Color)};
            // The exact parameter types select the Init(string, Color) overload.
            method = type.GetMethod("Init", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Init_0);
        }

        private static unsafe StackObject* Init_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Three slots are taken: the instance at esp-3, text at esp-2 and color at esp-1.
            // Returning esp-3 with nothing pushed drops all three and leaves no result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The last parameter sits nearest the top, so color is read first.
            UnityEngine.Color color = (UnityEngine.Color)typeof(UnityEngine.Color).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            string text = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            Part_UpTips instance_of_this_method = (Part_UpTips)typeof(Part_UpTips).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.Init(text, color);

            return __ret;
        }
    }
}
