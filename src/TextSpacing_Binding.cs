/*
 * Gives script code direct read and write access to the _textSpacing float on TextSpacing,
 * replacing reflective field access. Register looks the field up, including when it is non-public,
 * and binds the getter and setter below.
 */
using System;
using System.Reflection;
using System.Linq;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UnityEngine;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class TextSpacing_Binding
    {
        internal static CLRFieldGetterDelegate get__textSpacing_0 = (ref object __cur) =>
        {
            // The float is returned boxed as object.
            var __cur_value = ((TextSpacing)__cur)._textSpacing;
            return __cur_value;
        };
        /// <summary>
        /// Unboxing needs exactly a boxed float. A boxed double or int throws InvalidCastException,
        /// and null throws NullReferenceException.
        /// </summary>
        internal static CLRFieldSetterDelegate set__textSpacing_0 = (ref object __cur, object __val) =>
        {
            ((TextSpacing)__cur)._textSpacing = (System.Single)__val;
        };

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = (BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic);
            FieldInfo field;
            Type[] args;
            Type type = typeof(TextSpacing);

            field = type.GetField("_textSpacing", flag);
            app.RegisterCLRFieldGetter(field, get__textSpacing_0);
            app.RegisterCLRFieldSetter(field, set__textSpacing_0);


        }
    }
}
