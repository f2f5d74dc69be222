// Stand-in for ILRuntime's calling side: what the bindings register, and the entry that calls
// a member the way interpreted script code does.
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Reflection;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Enviorment
{
    public class AppDomain
    {
        private Dictionary<MethodBase, CLRRedirectionDelegate> redirections = new Dictionary<MethodBase, CLRRedirectionDelegate>();
        private Dictionary<FieldInfo, CLRFieldGetterDelegate> fieldGetters = new Dictionary<FieldInfo, CLRFieldGetterDelegate>();
        private Dictionary<FieldInfo, CLRFieldSetterDelegate> fieldSetters = new Dictionary<FieldInfo, CLRFieldSetterDelegate>();
        private Dictionary<Type, CLRCreateDefaultInstanceDelegate> defaultInstanceMakers = new Dictionary<Type, CLRCreateDefaultInstanceDelegate>();
        private Dictionary<Type, CLRCreateArrayInstanceDelegate> arrayMakers = new Dictionary<Type, CLRCreateArrayInstanceDelegate>();

        public void RegisterCLRMethodRedirection(MethodBase method, CLRRedirectionDelegate func)
        {
            // Here a second registration for the same method replaces the first, and a null method
            // throws from the dictionary. ILRuntime instead keeps the first registration and
            // returns without registering a null method.
            redirections[method] = func;
        }

        public void RegisterCLRFieldGetter(FieldInfo field, CLRFieldGetterDelegate getter)
        {
            fieldGetters[field] = getter;
        }

        public void RegisterCLRFieldSetter(FieldInfo field, CLRFieldSetterDelegate setter)
        {
            fieldSetters[field] = setter;
        }

        public void RegisterCLRCreateDefaultInstance(Type type, CLRCreateDefaultInstanceDelegate createDefaultInstance)
        {
            defaultInstanceMakers[type] = createDefaultInstance;
        }

        public void RegisterCLRCreateArrayInstance(Type type, CLRCreateArrayInstanceDelegate createArray)
        {
            arrayMakers[type] = createArray;
        }

        public int RedirectionCount
        {
            get { return redirections.Count; }
        }

        public bool HasRedirection(MethodBase method)
        {
            return redirections.ContainsKey(method);
        }

        public bool HasFieldGetter(FieldInfo field)
        {
            return fieldGetters.ContainsKey(field);
        }

        public bool HasFieldSetter(FieldInfo field)
        {
            return fieldSetters.ContainsKey(field);
        }

        public bool HasCreateDefaultInstance(Type type)
        {
            return defaultInstanceMakers.ContainsKey(type);
        }

        public bool HasCreateArrayInstance(Type type)
        {
            return arrayMakers.ContainsKey(type);
        }

        /// <summary>
        /// Calls a method or constructor (instance null, the new object returned). With a
        /// redirection the call goes over a fresh stack: the by-ref parameters' locals at its
        /// base, then the instance, then one slot per argument (a by-ref slot for ref and out);
        /// afterwards the locals' values are copied back into args.
        /// </summary>
        public unsafe object Invoke(MethodBase method, object instance, params object[] args)
        {
            CLRRedirectionDelegate redirection;
            if (!redirections.TryGetValue(method, out redirection))
            {
                return ReflectionCall.Invoke(method, instance, args);
            }
            ParameterInfo[] ps = method.GetParameters();
            using (ILIntepreter intp = new ILIntepreter(this))
            {
                IList<object> mStack = intp.ManagedStack;
                StackObject* locals = intp.StackBase;
                StackObject* esp = locals;
                for (int i = 0; i < ps.Length; i++)
                {
                    if (ps[i].ParameterType.IsByRef)
                    {
                        esp++;
                    }
                }
                if (!method.IsStatic && !method.IsConstructor)
                {
                    esp = ILIntepreter.PushObject(esp, mStack, instance);
                }
                StackObject* local = locals;
                for (int i = 0; i < ps.Length; i++)
                {
                    if (ps[i].ParameterType.IsByRef)
                    {
                        ILIntepreter.PushObject(local, mStack, args[i]);
                        esp = ILIntepreter.PushReference(esp, local);
                        local++;
                    }
                    else
                    {
                        esp = ILIntepreter.PushObject(esp, mStack, args[i]);
                    }
                }
                StackObject* ret = redirection(intp, esp, mStack, new CLRMethod(), method.IsConstructor);
                object result = null;
                if (method.IsConstructor || ((MethodInfo)method).ReturnType != typeof(void))
                {
                    result = StackObject.ToObject(ret - 1, this, mStack);
                }
                local = locals;
                for (int i = 0; i < ps.Length; i++)
                {
                    if (ps[i].ParameterType.IsByRef)
                    {
                        args[i] = StackObject.ToObject(local, this, mStack);
                        local++;
                    }
                }
                return result;
            }
        }

        public object GetFieldValue(FieldInfo field, object instance)
        {
            CLRFieldGetterDelegate getter;
            if (fieldGetters.TryGetValue(field, out getter))
            {
                return getter(ref instance);
            }
            return field.GetValue(instance);
        }

        public void SetFieldValue(FieldInfo field, object instance, object value)
        {
            CLRFieldSetterDelegate setter;
            if (fieldSetters.TryGetValue(field, out setter))
            {
                setter(ref instance, value);
                return;
            }
            field.SetValue(instance, value);
        }

        public object CreateDefaultInstance(Type type)
        {
            CLRCreateDefaultInstanceDelegate maker;
            if (defaultInstanceMakers.TryGetValue(type, out maker))
            {
                return maker();
            }
            return Activator.CreateInstance(type);
        }

        public Array CreateArrayInstance(Type type, int size)
        {
            CLRCreateArrayInstanceDelegate maker;
            if (arrayMakers.TryGetValue(type, out maker))
            {
                return maker(size);
            }
            return Array.CreateInstance(type, size);
        }
    }
}
