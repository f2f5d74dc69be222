// Stand-in for ILRuntime's calling side: the delegates the bindings register and the adaptor interface.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Enviorment
{
    /// <summary>
    /// A redirection reads its arguments from the slots below esp and returns the slot after its
    /// result (or the lowest argument slot when it pushes nothing).
    /// </summary>
    public unsafe delegate StackObject* CLRRedirectionDelegate(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj);

    public delegate object CLRFieldGetterDelegate(ref object target);

    public delegate void CLRFieldSetterDelegate(ref object target, object value);

    public delegate object CLRCreateDefaultInstanceDelegate();

    public delegate Array CLRCreateArrayInstanceDelegate(int size);

    /// <summary>
    /// A CLR object that stands for a script object; the bindings hand the script its ILInstance.
    /// </summary>
    public interface CrossBindingAdaptorType
    {
        ILTypeInstance ILInstance { get; }
    }
}
