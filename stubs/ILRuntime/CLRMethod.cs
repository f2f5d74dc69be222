// Stand-in for ILRuntime's calling side: the method handed to a redirection.
using System.Reflection;

namespace ILRuntime.CLR.Method
{
    public class CLRMethod
    {
        private MethodBase method;

        public CLRMethod(MethodBase method)
        {
            this.method = method;
        }
    }
}
