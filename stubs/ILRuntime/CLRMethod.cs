// Stand-in for ILRuntime's calling side: the method handed to a redirection. The bindings only
// pass it on, so it holds nothing.
namespace ILRuntime.CLR.Method
{
    public class CLRMethod
    {
    }
}
