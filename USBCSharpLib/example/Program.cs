/*
 * Initialises USBLib through USBInvoke, sends a three-byte package in 520-byte buffers with
 * USBTest, then prints how many bytes came back and those bytes in hex.
 */
using System;
using USBCSharpLib;

// Sends one package through USBLib and prints what comes back.
class Program
{
    static void Main()
    {
        USBInvoke.USBHelperIni();
        stUSBPackage_T package = new stUSBPackage_T { abSend = new byte[520], abRecv = new byte[520], iabSendLength = 3 };
        package.abSend[0] = 0xA5; package.abSend[1] = 0x01; package.abSend[2] = 0x5A;
        USBInvoke.USBTest(ref package);
        Console.WriteLine("received " + package.iabRecvLength + " bytes: " + BitConverter.ToString(package.abRecv, 0, package.iabRecvLength));
    }
}
