// Stand-in for ILRuntime's calling side: numbers the types of values kept in stack slots.
using System;
using System.Collections.Generic;

namespace ILRuntime.CLR.TypeSystem
{
    /// <summary>
    /// A slot lives in unmanaged memory and cannot hold a Type, so it holds the type's number.
    /// </summary>
    internal static class TypeTable
    {
        private static List<Type> types = new List<Type>();
        private static Dictionary<Type, int> ids = new Dictionary<Type, int>();

        public static int IdOf(Type type)
        {
            lock (types)
            {
                int id;
                if (!ids.TryGetValue(type, out id))
                {
                    id = types.Count;
                    types.Add(type);
                    ids.Add(type, id);
                }
                return id;
            }
        }

        public static Type TypeOf(int id)
        {
            lock (types)
            {
                return types[id];
            }
        }
    }
}
