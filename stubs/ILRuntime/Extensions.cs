// Stand-in for ILRuntime's calling side: the helpers the bindings call on parameter types.
using System;
using System.Reflection;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.CLR.Utils
{
    public static class Extensions
    {
        /// <summary>
        /// Turns what a slot held into the parameter's type: a script object into its CLR adaptor,
        /// an int into the small types a script keeps as int; anything else is returned as is.
        /// </summary>
        public static object CheckCLRTypes(this Type type, object obj)
        {
            ILTypeInstance instance = obj as ILTypeInstance;
            if (instance != null && instance.CLRInstance != null)
            {
                return instance.CLRInstance;
            }
            if (obj is int && type != typeof(int))
            {
                int i = (int)obj;
                if (type.IsEnum)
                {
                    return Enum.ToObject(type, i);
                }
                if (type == typeof(bool))
                {
                    return i != 0;
                }
                if (type == typeof(short))
                {
                    return (short)i;
                }
                if (type == typeof(byte))
                {
                    return (byte)i;
                }
                if (type == typeof(char))
                {
                    return (char)i;
                }
            }
            return obj;
        }

        public static bool CheckMethodParams(MethodInfo m, Type[] args)
        {
            ParameterInfo[] ps = m.GetParameters();
            if (ps.Length != args.Length)
            {
                return false;
            }
            for (int i = 0; i < ps.Length; i++)
            {
                if (ps[i].ParameterType != args[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
