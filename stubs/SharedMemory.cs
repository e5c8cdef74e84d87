// Replacement for the maker's shared-memory library (DIT.SharedMemory), which can't be had.
// One process-wide block per name, shared by every instance opened with that name: it keeps the last
// value written at each address; an address never written reads as the zero of its type.
using System;
using System.Collections.Generic;

namespace DIT.SharedMemory
{
    public enum MemberTypes
    {
        Bit, C, BOOL, Byte, Short, Ushort, sbyteType, intType, doubleType,
        INT, WORD, DWORD, DINT, Word, Long, Int, Int32, Double, String, Variable
    }

    public class SharedmemoryAddressInfo
    {
        public int Address;
        public MemberTypes Type;
        public int Count;

        public SharedmemoryAddressInfo(int address, MemberTypes type, int count = 1)
        {
            Address = address;
            Type = type;
            Count = count;
        }
    }

    public class SharedMemory
    {
        private static readonly Dictionary<string, Dictionary<int, object>> Blocks = new Dictionary<string, Dictionary<int, object>>();

        private readonly Dictionary<int, object> block;

        public SharedMemory(string name, int size, bool create)
        {
            lock (Blocks)
            {
                if (!Blocks.TryGetValue(name, out block))
                {
                    block = new Dictionary<int, object>();
                    Blocks.Add(name, block);
                }
            }
        }

        public void Open()
        {
        }

        public void Close()
        {
        }

        public bool Get_Bit(SharedmemoryAddressInfo info)
        {
            bool value;
            Get_Bit(info, out value);
            return value;
        }

        public bool Get_Bit(SharedmemoryAddressInfo info, out bool value)
        {
            value = To_Bit(Read(info.Address));
            return true;
        }

        public void Set_Bit(SharedmemoryAddressInfo info, bool value)
        {
            Write(info.Address, value);
        }

        public bool Get_Value(SharedmemoryAddressInfo info, out object value)
        {
            value = Read(info.Address) ?? Zero_Of(info.Type);
            return true;
        }

        public bool Set_Value(SharedmemoryAddressInfo info, object value)
        {
            Write(info.Address, value);
            return true;
        }

        public void Get_SharedMemorybytes(out byte[] data, int start, int length)
        {
            data = new byte[length];
            for (int i = 0; i < length; i++)
            {
                data[i] = To_Bit(Read(start + i)) ? (byte)1 : (byte)0;
            }
        }

        private object Read(int address)
        {
            lock (block)
            {
                object value;
                return block.TryGetValue(address, out value) ? value : null;
            }
        }

        private void Write(int address, object value)
        {
            lock (block)
            {
                block[address] = value;
            }
        }

        private static bool To_Bit(object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            if (value == null || value is string)
            {
                return false;
            }
            return Convert.ToDouble(value) != 0;
        }

        private static object Zero_Of(MemberTypes type)
        {
            switch (type)
            {
                case MemberTypes.Bit:
                case MemberTypes.C:
                case MemberTypes.BOOL:
                case MemberTypes.sbyteType:
                    return false;
                case MemberTypes.String:
                    return "";
                case MemberTypes.Int32:
                    return 0f;
                case MemberTypes.Double:
                case MemberTypes.doubleType:
                case MemberTypes.Variable:
                    return 0.0;
                default:
                    return 0;
            }
        }
    }
}
