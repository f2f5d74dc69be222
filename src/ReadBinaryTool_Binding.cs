/*
 * Redirects static ReadBinaryTool helpers that read from a BinaryReader, so interpreted code can
 * run them on the CLR side. Register binds seven signatures: three reads that take only the reader
 * and return a value, two ReadIntOut overloads with five and four out ints, ReadUTFOut with three
 * out strings, and ReadUTFEncrypt with two int parameters. Each handler converts the reader and
 * any plain arguments from fixed stack offsets and calls the CLR method. It then either pushes the
 * return value at __ret or writes each out value through the reference slot it resolved. The
 * handlers that Register names are spread across both partial parts of the class.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class ReadBinaryTool_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            // global:: names the top-level ReadBinaryTool type, so nothing inside the Generated
            // namespace can be matched instead.
            Type type = typeof(global::ReadBinaryTool);
            args = new Type[]{typeof(System.IO.BinaryReader)};
            method = type.GetMethod("GetSpellCached", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetSpellCached_0);

            args = new Type[]{typeof(System.IO.BinaryReader)};
            method = type.GetMethod("ReadArrayByte", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReadArrayByte_1);

            args = new Type[]{typeof(System.IO.BinaryReader)};
            method = type.GetMethod("ReadArrayInt", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReadArrayInt_2);

            // MakeByRefType marks the five ints as by-ref parameters, which is how reflection
            // tells this overload apart from the four-int one.
            args = new Type[]{typeof(System.IO.BinaryReader), typeof(System.Int32).MakeByRefType(), typeof(System.Int32).MakeByRefType(), typeof(System.Int32).MakeByRefType(), typeof(System.Int32).MakeByRefType(), typeof(System.Int32).MakeByRefType()};
            method = type.GetMethod("ReadIntOut", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReadIntOut_3);

            args = new Type[]{typeof(System.IO.BinaryReader), typeof(System.Int32).MakeByRefType(), typeof(System.Int32).MakeByRefType(), typeof(System.Int32).MakeByRefType(), typeof(System.Int32).MakeByRefType()};
            // This is the same name with four by-ref ints; the exact type list keeps GetMethod
            // from facing two ReadIntOut candidates.
            method = type.GetMethod("ReadIntOut", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReadIntOut_4);

            // The out strings are matched by the same by-ref type construction.
            args = new Type[]{typeof(System.IO.BinaryReader), typeof(System.String).MakeByRefType(), typeof(System.String).MakeByRefType(), typeof(System.String).MakeByRefType()};
            method = type.GetMethod("ReadUTFOut", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReadUTFOut_5);

            // These are plain ints, passed by value rather than by reference.
            args = new Type[]{typeof(System.IO.BinaryReader), typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("ReadUTFEncrypt", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReadUTFEncrypt_6);


        }


        static StackObject* GetSpellCached_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There is one slot, the reader, and the result is written back into it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.IO.BinaryReader _br = (System.IO.BinaryReader)typeof(System.IO.BinaryReader).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::ReadBinaryTool.GetSpellCached(_br);

            object obj_result_of_this_method = result_of_this_method;
            // When GetSpellCached returns an adaptor for a script-defined object, its ILInstance
            // is pushed so the script sees its own instance rather than the CLR wrapper.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* ReadArrayByte_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.IO.BinaryReader _br = (System.IO.BinaryReader)typeof(System.IO.BinaryReader).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::ReadBinaryTool.ReadArrayByte(_br);

            // The array is pushed into the reader's former slot. There is no adaptor check, since
            // an array type cannot implement CrossBindingAdaptorType.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* ReadArrayInt_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.IO.BinaryReader _br = (System.IO.BinaryReader)typeof(System.IO.BinaryReader).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Same pattern as ReadArrayByte_1, with an int array result.
            var result_of_this_method = ReadBinaryTool.ReadArrayInt(_br);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }

    unsafe partial class ReadBinaryTool_Binding
    {
        static StackObject* ReadIntOut_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The reader and five by-ref slots, each naming the local its out value goes to.
            StackObject* __ret = ILIntepreter.Minus(__esp, 6);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ResolveReference follows the by-ref slot to the script variable it refers to, so
            // ptr_of_e points at that variable rather than at the argument slot.
            StackObject* ptr_of_e = ILIntepreter.ResolveReference(ptr_of_this_method);
            // The code writes through ptr_of_e after this Free, so it relies on Free releasing the
            // argument slot and not the variable that slot refers to.
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_d = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            StackObject* ptr_of_c = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            StackObject* ptr_of_b = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            StackObject* ptr_of_a = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            // The reader is the first parameter and therefore the deepest slot, esp-6, which is
            // also where __ret points.
            System.IO.BinaryReader _br = (System.IO.BinaryReader)typeof(System.IO.BinaryReader).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // These locals receive the out values; as out parameters, all five must be assigned by
            // ReadIntOut before it returns.
            System.Int32 _a, _b, _c, _d, _e;
            global::ReadBinaryTool.ReadIntOut(_br, out _a, out _b, out _c, out _d, out _e);

            // Each value is written into the variable the script passed by reference; the pointers
            // these PushObject calls return are not used.
            ILIntepreter.PushObject(ptr_of_a, __mStack, _a);
            ILIntepreter.PushObject(ptr_of_b, __mStack, _b);
            ILIntepreter.PushObject(ptr_of_c, __mStack, _c);
            ILIntepreter.PushObject(ptr_of_d, __mStack, _d);
            ILIntepreter.PushObject(ptr_of_e, __mStack, _e);
            // No return value is pushed, so returning esp-6 pops all six slots.
            return __ret;
        }

        static StackObject* ReadIntOut_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Same layout as ReadIntOut_3 with four out ints.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The offsets shift by one: d is now on top at esp-1, and the reader sits at esp-5.
            StackObject* ptr_of_d = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_c = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            StackObject* ptr_of_b = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            StackObject* ptr_of_a = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            System.IO.BinaryReader _br = (System.IO.BinaryReader)typeof(System.IO.BinaryReader).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            System.Int32 _a, _b, _c, _d;
            // The argument count selects the four-out overload.
            global::ReadBinaryTool.ReadIntOut(_br, out _a, out _b, out _c, out _d);

            // Each out value goes to the variable that its reference slot resolved to.
            ILIntepreter.PushObject(ptr_of_a, __mStack, _a);
            ILIntepreter.PushObject(ptr_of_b, __mStack, _b);
            ILIntepreter.PushObject(ptr_of_c, __mStack, _c);
            ILIntepreter.PushObject(ptr_of_d, __mStack, _d);
            return __ret;
        }

        static StackObject* ReadUTFOut_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Same layout with three out strings.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // c, the last out string, is on top at esp-1; the reader is at esp-4.
            StackObject* ptr_of_c = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_b = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            StackObject* ptr_of_a = ILIntepreter.ResolveReference(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.IO.BinaryReader _br = (System.IO.BinaryReader)typeof(System.IO.BinaryReader).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            System.String _a, _b, _c;
            // The strings come back as references and are pushed as objects into the script's
            // variables.
            global::ReadBinaryTool.ReadUTFOut(_br, out _a, out _b, out _c);

            ILIntepreter.PushObject(ptr_of_a, __mStack, _a);
            ILIntepreter.PushObject(ptr_of_b, __mStack, _b);
            ILIntepreter.PushObject(ptr_of_c, __mStack, _c);
            return __ret;
        }

        static StackObject* ReadUTFEncrypt_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // step is the last parameter, so it is at esp-1, with key at esp-2 and the reader at
            // esp-3.
            System.Int32 _step = (System.Int32)typeof(System.Int32).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 _key = (System.Int32)typeof(System.Int32).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.IO.BinaryReader _br = (System.IO.BinaryReader)typeof(System.IO.BinaryReader).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Arguments go back in declared order: reader, key, step. Since key and step are both
            // ints, swapping them here would compile but pass each in the other's role.
            var result_of_this_method = global::ReadBinaryTool.ReadUTFEncrypt(_br, _key, _step);

            // The result is pushed into the reader's slot, leaving one value where there were
            // three.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
