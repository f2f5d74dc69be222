using System;
using System.Reflection;
using ILRuntime.Runtime.Generated;
using Xunit;

// The engine's frame loop and the game's caches are static, as in the game: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Calls made the way interpreted script code makes them: through the ILRuntime stand-in's
    /// entry, on an AppDomain that CLRBindings.Initialize has set up.
    /// </summary>
    internal static class Script
    {
        internal static readonly ILRuntime.Runtime.Enviorment.AppDomain App = Create();

        private const BindingFlags All = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        private static ILRuntime.Runtime.Enviorment.AppDomain Create()
        {
            ILRuntime.Runtime.Enviorment.AppDomain app = new ILRuntime.Runtime.Enviorment.AppDomain();
            CLRBindings.Initialize(app);
            return app;
        }

        internal static MethodBase Method(Type type, string name, params Type[] args)
        {
            return type.GetMethod(name, All, null, args, null);
        }

        /// <summary>
        /// Calls type.name with parameter types sig; out values come back in args.
        /// </summary>
        internal static object Call(Type type, string name, Type[] sig, object instance, params object[] args)
        {
            MethodBase method = Method(type, name, sig);
            Assert.True(App.HasRedirection(method), type.Name + "." + name + " has no stub");
            return App.Invoke(method, instance, args);
        }

        internal static object New(Type type, Type[] sig, params object[] args)
        {
            ConstructorInfo ctor = type.GetConstructor(All, null, sig, null);
            Assert.True(App.HasRedirection(ctor), type.Name + " constructor has no stub");
            return App.Invoke(ctor, null, args);
        }

        internal static object Get(Type type, string field, object instance)
        {
            FieldInfo info = type.GetField(field, All);
            Assert.True(App.HasFieldGetter(info), type.Name + "." + field + " has no getter");
            return App.GetFieldValue(info, instance);
        }

        internal static void Set(Type type, string field, object instance, object value)
        {
            FieldInfo info = type.GetField(field, All);
            Assert.True(App.HasFieldSetter(info), type.Name + "." + field + " has no setter");
            App.SetFieldValue(info, instance, value);
        }
    }
}
