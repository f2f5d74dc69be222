// Stand-in for ILRuntime's calling side: the reflection path for members that have no redirection.
using System.Reflection;

namespace ILRuntime.Reflection
{
    internal static class ReflectionCall
    {
        /// <summary>
        /// Reflection writes by-ref values back into args itself.
        /// </summary>
        public static object Invoke(MethodBase method, object instance, object[] args)
        {
            if (method.IsConstructor)
            {
                return ((ConstructorInfo)method).Invoke(args);
            }
            return method.Invoke(instance, args);
        }
    }
}
