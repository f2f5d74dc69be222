// Stand-in for ILRuntime's calling side: the evaluation stack a redirection reads and writes.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Intepreter
{
    /// <summary>
    /// Slots live in unmanaged memory; objects a slot holds live in the managed list, the slot
    /// holding their index.
    /// </summary>
    public unsafe class ILIntepreter : IDisposable
    {
        private const int StackSize = 256;

        private ILRuntime.Runtime.Enviorment.AppDomain domain;
        private StackObject* stackBase;
        private List<object> mStack = new List<object>();

        internal ILIntepreter(ILRuntime.Runtime.Enviorment.AppDomain domain)
        {
            this.domain = domain;
            int size = StackSize * sizeof(StackObject);
            stackBase = (StackObject*)Marshal.AllocHGlobal(size);
            new Span<byte>(stackBase, size).Clear();
        }

        ~ILIntepreter()
        {
            Release();
        }

        public ILRuntime.Runtime.Enviorment.AppDomain AppDomain
        {
            get { return domain; }
        }

        internal StackObject* StackBase
        {
            get { return stackBase; }
        }

        internal IList<object> ManagedStack
        {
            get { return mStack; }
        }

        public void Free(StackObject* esp)
        {
            if (esp->Kind == SlotKind.Object)
            {
                mStack[(int)esp->Value] = null;
            }
            esp->Kind = SlotKind.Null;
            esp->Value = 0;
        }

        public static StackObject* Minus(StackObject* a, int b)
        {
            return a - b;
        }

        /// <summary>
        /// Numbers, bools, chars and enums go into the slot as values (unless isBox); anything else
        /// goes into the managed list.
        /// </summary>
        public static StackObject* PushObject(StackObject* esp, IList<object> mStack, object obj, bool isBox = false)
        {
            if (obj == null)
            {
                esp->Kind = SlotKind.Null;
                esp->Value = 0;
            }
            else if (!isBox && StackObject.IsNumber(obj.GetType()))
            {
                esp->Kind = SlotKind.Number;
                esp->TypeId = TypeTable.IdOf(obj.GetType());
                esp->Value = StackObject.ToBits(obj);
            }
            else
            {
                esp->Kind = SlotKind.Object;
                esp->Value = mStack.Count;
                mStack.Add(obj);
            }
            return esp + 1;
        }

        /// <summary>
        /// Writes into esp a by-ref slot that refers to target, and returns the next slot.
        /// </summary>
        internal static StackObject* PushReference(StackObject* esp, StackObject* target)
        {
            esp->Kind = SlotKind.Reference;
            esp->Value = (long)target;
            return esp + 1;
        }

        /// <summary>
        /// The slot a by-ref slot refers to (the caller's local), so an out value can be pushed
        /// there; any other slot is returned as is.
        /// </summary>
        public static StackObject* ResolveReference(StackObject* esp)
        {
            if (esp->Kind == SlotKind.Reference)
            {
                return (StackObject*)esp->Value;
            }
            return esp;
        }

        public void Dispose()
        {
            Release();
            GC.SuppressFinalize(this);
        }

        private void Release()
        {
            if (stackBase != null)
            {
                Marshal.FreeHGlobal((IntPtr)stackBase);
                stackBase = null;
            }
        }
    }
}
