/*
 * Exposes ProgressScrollFilled to interpreted code through a redirected Fresh(float, string,
 * string) call and a getter/setter pair for the m_NumText field. Fresh_0 reads the instance and
 * three arguments from fixed stack offsets, calls Fresh on the CLR object and returns without
 * pushing a result. The field accessors cast the boxed object to ProgressScrollFilled and read or
 * assign the Text directly.
 */
using System;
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
    internal partial class ProgressScrollFilled_Binding
    {
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(ProgressScrollFilled);
            args = new Type[]{typeof(float), typeof(string), typeof(string)};
            method = type.GetMethod("Fresh", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Fresh_0);
            // GetField uses the same flags, so m_NumText is found only as a public field declared
            // on ProgressScrollFilled itself.
            field = type.GetField("m_NumText", flag);
            app.RegisterCLRFieldGetter(field, get_m_NumText_0);
            app.RegisterCLRFieldSetter(field, set_m_NumText_0);
        }
        private static unsafe StackObject* Fresh_0(ILIntepreter __intp, StackObject* __esp, System.Collections.Generic.IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Four slots: the instance and three arguments; Fresh returns nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            // Offsets count down from the top in reverse parameter order: maxNum at esp-1, curNum
            // at esp-2, progress at esp-3 and the instance at esp-4.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            string @maxNum = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            string @curNum = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            float @progress = (float)typeof(float).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            ProgressScrollFilled instance_of_this_method = (ProgressScrollFilled)typeof(ProgressScrollFilled).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // Arguments go back in declared order. curNum and maxNum are both strings, so swapping
            // them here would still compile but pass each in the other's role.
            instance_of_this_method.Fresh(@progress, @curNum, @maxNum);

            return __ret;
        }
        static object get_m_NumText_0(ref object o)
        {
            // The cast throws InvalidCastException if o is not a ProgressScrollFilled.
            return ((ProgressScrollFilled)o).m_NumText;
        }
        /// <summary>
        /// A null v assigns null; any other object that is not a Text throws InvalidCastException.
        /// </summary>
        static void set_m_NumText_0(ref object o, object v)
        {
            ((ProgressScrollFilled)o).m_NumText = (UnityEngine.UI.Text)v;
        }
    }
}
