using System;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

namespace CToolClassLib.StructDeal
{
    public static class CStructDeal
    {
        /// <summary>
        /// The struct's bytes in its marshaled layout (StructLayout, MarshalAs), as a device gets
        /// them.
        /// </summary>
        public static byte[] StructToBytes(object structObj)
        {
            int iSize = Marshal.SizeOf(structObj);
            byte[] abBytes = new byte[iSize];
            IntPtr structPtr = Marshal.AllocHGlobal(iSize);
            try
            {
                // The memory is cleared first, so fields the struct leaves unwritten give zeros.
                Marshal.Copy(abBytes, 0, structPtr, iSize);
                Marshal.StructureToPtr(structObj, structPtr, false);
                Marshal.Copy(structPtr, abBytes, 0, iSize);
            }
            finally
            {
                Marshal.FreeHGlobal(structPtr);
            }
            return abBytes;
        }

        /// <summary>
        /// A struct of the given type read from the first bytes of abBytes, the reverse of
        /// StructToBytes. Extra bytes are ignored; too few throw.
        /// </summary>
        public static object BytesToStruct(byte[] abBytes, Type type)
        {
            int iSize = Marshal.SizeOf(type);
            IntPtr structPtr = Marshal.AllocHGlobal(iSize);
            try
            {
                Marshal.Copy(abBytes, 0, structPtr, iSize);
                return Marshal.PtrToStructure(structPtr, type);
            }
            finally
            {
                Marshal.FreeHGlobal(structPtr);
            }
        }

        /// <summary>
        /// The object's public fields and properties as JSON text; equal values give equal text.
        /// </summary>
        public static string serializeObjToStr(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
