/*
 * Tests the system helpers against the real machine: unzipping into a temp folder, reading the MAC
 * address, switching the start-up value in the current user's Run key on and off, classifying
 * window messages as device changes, and finding a process by name. Tests that touch files or the
 * registry undo their changes in finally blocks, deleting the temp zip and folder and writing back
 * any Run value that existed before.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CSystemLib.DiagnosticSelf.ProcessSelf;
using CToolClassLib.Sys;
using Microsoft.Win32;
using Xunit;

namespace DraraNo.Tests
{
    public class SystemServicesTests
    {
        [Fact]
        public void UnZipReplacesOldFilesAndReportsABadArchiveWithAnEmptyPath()
        {
            string sDir = Path.Combine(Path.GetTempPath(), "unzip_" + Guid.NewGuid().ToString("N"));
            // The archive sits beside the target folder, not inside it, so extracting never
            // touches the zip.
            string sZip = sDir + ".zip";
            try
            {
                using (ZipArchive zipArchive = ZipFile.Open(sZip, ZipArchiveMode.Create))
                {
                    using (StreamWriter writer = new StreamWriter(zipArchive.CreateEntry("bin/new.txt").Open()))
                    {
                        writer.Write("new");
                    }
                    // An entry name ending in a slash is a directory entry; UnZip is expected to
                    // create it as an empty folder.
                    zipArchive.CreateEntry("empty/");
                }
                Directory.CreateDirectory(Path.Combine(sDir, "bin"));
                // The existing file is longer than the new content (14 characters against 3): if
                // UnZip overwrote it without truncating, leftover bytes would follow "new" and the
                // read below would fail.
                File.WriteAllText(Path.Combine(sDir, "bin", "new.txt"), "old and longer");

                // On success UnZip returns the target folder.
                Assert.Equal(sDir, CWinSysZipHelper.UnZip(sZip, sDir, null));
                Assert.Equal("new", File.ReadAllText(Path.Combine(sDir, "bin", "new.txt")));
                Assert.True(Directory.Exists(Path.Combine(sDir, "empty")));

                // Plain text in place of the archive makes opening it fail; UnZip must then return
                // an empty string instead of throwing.
                File.WriteAllText(sZip, "not a zip");
                Assert.Equal(string.Empty, CWinSysZipHelper.UnZip(sZip, sDir, null));
            }
            finally
            {
                // File.Delete does nothing when the file is missing, so cleanup also runs if
                // creating the zip failed.
                File.Delete(sZip);
                if (Directory.Exists(sDir))
                {
                    Directory.Delete(sDir, true);
                }
            }
        }

        [Fact]
        public void MacAddressIsAWorkingAdaptersAddressInColonHex()
        {
            // Expected addresses: adapters that are up and not loopback, whose physical address
            // prints as 12 hex digits, i.e. 6 bytes.
            string[] asAddress = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .Where(s => s.Length == 12)
                .ToArray();

            string sMac = CWinSysInfoGet.GetMacAddress();

            // With no such adapter the helper must return an empty string.
            if (asAddress.Length == 0)
            {
                Assert.Equal(string.Empty, sMac);
                return;
            }
            // Six uppercase hex pairs joined by colons, such as 00:1A:2B:3C:4D:5E; with the colons
            // removed it must equal one of the expected addresses.
            Assert.Matches(new Regex("^([0-9A-F]{2}:){5}[0-9A-F]{2}$"), sMac);
            Assert.Contains(sMac.Replace(":", string.Empty), asAddress);
        }

        [Fact]
        public void StartUpFlagRoundTripsThroughTheRunKey()
        {
            // CreateSubKey opens the key and creates it if it is absent; GetValue returns null
            // when the value is missing.
            Func<object> readRunValue = () =>
            {
                using (RegistryKey runKey = Registry.CurrentUser.CreateSubKey(CWinSysRegister.sRunKeyPath))
                {
                    return runKey.GetValue(CWinSysRegister.sRunValueName);
                }
            };
            // Kept so a start-up entry the machine already had can be put back.
            object oldValue = readRunValue();
            try
            {
                CWinSysRegister.SetMeStart(true);
                // The stored value is the executable path in double quotes, so a path with spaces
                // stays one command.
                Assert.Equal("\"" + Application.ExecutablePath + "\"", readRunValue());

                CWinSysRegister.SetMeStart(false);
                Assert.Null(readRunValue());
                // A second removal with no value present must not throw.
                CWinSysRegister.SetMeStart(false);
            }
            finally
            {
                // Only a value that existed before the test is written back.
                if (oldValue != null)
                {
                    using (RegistryKey runKey = Registry.CurrentUser.CreateSubKey(CWinSysRegister.sRunKeyPath))
                    {
                        runKey.SetValue(CWinSysRegister.sRunValueName, oldValue);
                    }
                }
            }
        }

        [Fact]
        public void DeviceChangeIsArrivalOrRemovalOfWmDeviceChangeOnly()
        {
            // Message 0x0219 with wParam 0x8000 or 0x8004 counts as a device change; the same
            // message with another wParam, or another message with 0x8000, does not.
            Assert.True(CSysUSBEvent.judgeUSBChangeEvent(Message.Create(IntPtr.Zero, 0x0219, (IntPtr)0x8000, IntPtr.Zero)));
            Assert.True(CSysUSBEvent.judgeUSBChangeEvent(Message.Create(IntPtr.Zero, 0x0219, (IntPtr)0x8004, IntPtr.Zero)));
            Assert.False(CSysUSBEvent.judgeUSBChangeEvent(Message.Create(IntPtr.Zero, 0x0219, (IntPtr)0x0007, IntPtr.Zero)));
            Assert.False(CSysUSBEvent.judgeUSBChangeEvent(Message.Create(IntPtr.Zero, 0x0100, (IntPtr)0x8000, IntPtr.Zero)));
        }

        [Fact]
        public void ProcessIsFoundByNameFileNameOrPath()
        {
            string sName = Process.GetCurrentProcess().ProcessName;

            // The directory is ignored: a full path in a folder the process isn't running from
            // still finds the current test process by its file name.
            Assert.True(CProcess.fnJudgeProcessOpen(@"C:\Program Files\" + sName + ".exe"));
            Assert.True(CProcess.fnJudgeProcessOpen(sName));
            // Null, a path with no file name, and a name no process has all give false.
            Assert.False(CProcess.fnJudgeProcessOpen(null));
            Assert.False(CProcess.fnJudgeProcessOpen(@"C:\dir\"));
            Assert.False(CProcess.fnJudgeProcessOpen("no_such_process_" + Guid.NewGuid().ToString("N")));
        }
    }
}
