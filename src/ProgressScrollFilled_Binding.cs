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
        /// <summary>
        /// Registers Fresh(float, string, string) plus a field getter and setter, so scripts can
        /// read and replace m_NumText without reflection.
        /// </summary>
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
            // GetField uses the same flags, so m_NumText must be a public instance field declared
            // on ProgressScrollFilled itself.
            field = type.GetField("m_NumText", flag);
            app.RegisterCLRFieldGetter(field, get_m_NumText_0);
            app.RegisterCLRFieldSetter(field, set_m_NumText_0);
        }
        static object get_m_NumText_0(ref object o)
        {
            return ((ProgressScrollFilled)o).m_NumText;
        }
        /// <summary>
        /// The value is cast directly; anything that is not a Text, or null, is passed through that
        /// cast.
        /// </summary>
        static void set_m_NumText_0(ref object o, object v)
        {
            ((ProgressScrollFilled)o).m_NumText = (UnityEngine.UI.Text)v;
        }
    }
}
