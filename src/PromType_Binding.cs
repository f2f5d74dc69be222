/*
 * Tells the interpreter how to create PromType values without reflection. A default instance is
 * PromType.None, and an array of a requested length is a new PromType array of that length.
 */
using System;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PromType_Binding
    {
        static object Create0()
        {
            return PromType.None;
        }
        static Array CreateArray0(int s)
        {
            // s is the requested length; a negative s throws OverflowException.
            return new PromType[s];
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            Type type = typeof(PromType);
            app.RegisterCLRCreateDefaultInstance(type, Create0);
            app.RegisterCLRCreateArrayInstance(type, CreateArray0);
        }

    }
}
