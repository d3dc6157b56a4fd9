/*
 * Checks the USBCSharpLib loopback: once USBHelperIni returns 0, USBTest must hand back in abRecv
 * the four bytes placed in abSend, report a length of 4, and leave the following byte zero.
 */
using System.Linq;
using USBCSharpLib;
using Xunit;

namespace DraraNo.Tests
{
    public class USBLibTests
    {
        [Fact]
        public void USBTestReturnsWhatWasSent()
        {
            Assert.Equal(0, USBInvoke.USBHelperIni());
            stUSBPackage_T package = new stUSBPackage_T { abSend = new byte[520], abRecv = new byte[520], iabSendLength = 4 };
            new byte[] { 0x11, 0x22, 0x33, 0x44 }.CopyTo(package.abSend, 0);

            USBInvoke.USBTest(ref package);

            Assert.Equal(4, package.iabRecvLength);
            Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44, 0x00 }, package.abRecv.Take(5).ToArray());
        }
    }
}
