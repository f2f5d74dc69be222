// Stand-in for ILRuntime's calling side: one slot of the interpreter's evaluation stack.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;

namespace ILRuntime.Runtime.Stack
{
    internal enum SlotKind
    {
        Null,
        Number,
        Object,
        Reference
    }

    /// <summary>
    /// A Number slot holds a number, bool, char or enum as bits, with its type's number in TypeId;
    /// an Object slot holds an index into the managed object list; a Reference slot holds the
    /// address of the slot it refers to.
    /// </summary>
    public unsafe struct StackObject
    {
        internal SlotKind Kind;
        internal int TypeId;
        internal long Value;

        public static object ToObject(StackObject* esp, ILRuntime.Runtime.Enviorment.AppDomain domain, IList<object> mStack)
        {
            switch (esp->Kind)
            {
                case SlotKind.Number:
                    return FromBits(TypeTable.TypeOf(esp->TypeId), esp->Value);
                case SlotKind.Object:
                    return mStack[(int)esp->Value];
                case SlotKind.Reference:
                    return ToObject((StackObject*)esp->Value, domain, mStack);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The primitive numbers, bool, char and enums (whose type code is their underlying type's).
        /// </summary>
        internal static bool IsNumber(Type type)
        {
            TypeCode code = Type.GetTypeCode(type);
            return code >= TypeCode.Boolean && code <= TypeCode.Double;
        }

        internal static long ToBits(object obj)
        {
            if (obj is float)
            {
                return BitConverter.SingleToInt32Bits((float)obj);
            }
            if (obj is double)
            {
                return BitConverter.DoubleToInt64Bits((double)obj);
            }
            if (obj is ulong)
            {
                return unchecked((long)(ulong)obj);
            }
            return Convert.ToInt64(obj);
        }

        private static object FromBits(Type type, long bits)
        {
            if (type.IsEnum)
            {
                return Enum.ToObject(type, bits);
            }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return bits != 0;
                case TypeCode.Char: return (char)bits;
                case TypeCode.SByte: return (sbyte)bits;
                case TypeCode.Byte: return (byte)bits;
                case TypeCode.Int16: return (short)bits;
                case TypeCode.UInt16: return (ushort)bits;
                case TypeCode.Int32: return (int)bits;
                case TypeCode.UInt32: return (uint)bits;
                case TypeCode.Int64: return bits;
                case TypeCode.UInt64: return unchecked((ulong)bits);
                case TypeCode.Single: return BitConverter.Int32BitsToSingle((int)bits);
                default: return BitConverter.Int64BitsToDouble(bits);
            }
        }
    }
}
