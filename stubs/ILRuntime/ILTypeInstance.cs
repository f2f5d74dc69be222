// Stand-in for ILRuntime's calling side: a script object as the bindings see it.
namespace ILRuntime.Runtime.Intepreter
{
    public class ILTypeInstance
    {
        private object clrInstance;

        /// <summary>
        /// clrInstance is the CLR adaptor that stands for this object, or null when it has none.
        /// </summary>
        public ILTypeInstance(object clrInstance)
        {
            this.clrInstance = clrInstance;
        }

        public object CLRInstance
        {
            get { return clrInstance; }
        }
    }
}
