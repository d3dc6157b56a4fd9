/*
 * Declares calls into the native USBLib.dll and the package struct, with inline 520-byte send and
 * receive buffers, that USBTest passes to it by reference.
 */
using System.Runtime.InteropServices;

namespace USBCSharpLib
{
    public class USBInvoke
    {
        public const int MAX_PATH = 260;

        [DllImport("USBLib.dll", ExactSpelling = false, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int USBHelperIni();

        [DllImport("USBLib.dll", ExactSpelling = false, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int USBTest(ref  stUSBPackage_T stUSBPackage_t);

        /// <summary>
        /// C#调用函数体
        /// </summary>
        public static void USBTest()
        {
            stUSBPackage_T stUSBPackage_t;

            stUSBPackage_t = new stUSBPackage_T();
            // The native return code is discarded, and any data written back into the package is
            // not read.
            USBTest(ref  stUSBPackage_t);
        }
    }

    /// <summary>
    /// Sequential layout keeps the native field order: 520 bytes, an int, 520 bytes, then an int.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stUSBPackage_T
    {
        /// <summary>
        /// ByValArray embeds the 520 bytes inline in the struct rather than passing a pointer.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 520)]
        public byte[] abSend;
        public int iabSendLength;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 520)]
        public byte[] abRecv;
        public int iabRecvLength;
    }
}
