/*
 * Converts sequential-layout structs to and from byte arrays through a temporary unmanaged buffer,
 * and turns reference objects into UTF-8 JSON bytes.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace USBHIDControl
{
    public class CToolClass
    {
        /// <summary>
        /// Copies exactly size bytes; callers pass Marshal.SizeOf of the struct, so the unmanaged
        /// block holds it whole.
        /// </summary>
        public static byte[] StructToBytes(Object structObj, Int32 size)
        {
            //バイト配列のインスタンスを生成する
            var bytes = new Byte[size];

            //構造体のサイズ分のメモリを確保する
            IntPtr structPtr = Marshal.AllocHGlobal(size);

            //確保したメモリ上に構造体を結合する
            Marshal.StructureToPtr(structObj, structPtr, false);

            //byte配列にコピー
            Marshal.Copy(structPtr, bytes, 0, size);

            //確保したメモリを解放する
            Marshal.FreeHGlobal(structPtr);
            return bytes;
        }

        public static Object ByteToStruct(Byte[] bytes, Type type)
        {
            //構造体のサイズ取得
            Int32 size = Marshal.SizeOf(type);

            //Byte配列から、構造体に変換出来るバイト数と一致しなければERROR
            if (size > bytes.Length)
            {
                // Too few bytes gives null instead of a struct; extra trailing bytes are ignored,
                // so a longer report buffer can be passed in.
                return null;
            }

            //構造体のサイズ分のメモリを確保する
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //byte配列に構造体を結合する
            Marshal.Copy(bytes, 0, structPtr, size);

            //byte配列から、構造体に変換
            Object obj = Marshal.PtrToStructure(structPtr, type);

            //確保したメモリを解放する
            Marshal.FreeHGlobal(structPtr);
            return obj;
        }

        //参照型のオブジェクト
        private static byte[] ObjectToBytes(Object obj)
        {
            //シリアル化
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
            // Serializes with Newtonsoft.Json and encodes the text as UTF-8.
            return Encoding.UTF8.GetBytes(json);
        }

    }
}
