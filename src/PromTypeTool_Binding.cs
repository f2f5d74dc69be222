/*
 * Redirects two static PromTypeTool methods that work on Dictionary<PromType, int> maps.
 * CombinePromMap_0 takes an array of maps from the stack and pushes the map that
 * PromTypeTool.CombinePromMap returns. AddPutPromDict_1 takes a map, a PromType key and an int,
 * calls AddPutPromDict and pushes nothing. Both handlers free each argument slot once its value is
 * converted. The pointer each one returns reflects how many slots the call consumed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.Runtime;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    internal partial class PromTypeTool_Binding
    {
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(PromTypeTool);
            // The only parameter is an array type, so scripts pass the maps as one array rather
            // than as separate arguments.
            args = new Type[]{typeof(System.Collections.Generic.Dictionary<PromType, int>[])};
            method = type.GetMethod("CombinePromMap", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CombinePromMap_0);
            args = new Type[]{typeof(System.Collections.Generic.Dictionary<PromType, int>), typeof(PromType), typeof(int)};
            method = type.GetMethod("AddPutPromDict", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddPutPromDict_1);
        }

        private static unsafe StackObject* CombinePromMap_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There is one argument, the array, and the returned map is written back into its
            // slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.Dictionary<PromType, int>[] maps = (System.Collections.Generic.Dictionary<PromType, int>[])typeof(System.Collections.Generic.Dictionary<PromType, int>[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            System.Collections.Generic.Dictionary<PromType, int> result_of_this_method = PromTypeTool.CombinePromMap(maps);
            object obj_result_of_this_method = result_of_this_method;
            // If the returned object is an adaptor wrapping a script-side instance, the wrapped
            // ILInstance is pushed so interpreted code gets its own object back. Otherwise the CLR
            // dictionary is pushed as it is.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }

    internal partial class PromTypeTool_Binding
    {
        private static unsafe StackObject* AddPutPromDict_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A static call with three arguments and no result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            int value = (int)typeof(int).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The enum comes from the middle slot, esp-2, between the int value above it and the
            // dictionary below.
            PromType type = (PromType)typeof(PromType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // dict is at esp-3, the deepest slot, which is also where __ret points.
            System.Collections.Generic.Dictionary<PromType, int> dict = (System.Collections.Generic.Dictionary<PromType, int>)typeof(System.Collections.Generic.Dictionary<PromType, int>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            PromTypeTool.AddPutPromDict(dict, type, value);
            // No result is pushed, so returning esp-3 drops all three arguments.
            return __ret;
        }
    }
}
