/*
 * Exercises the shared helper libraries one at a time: capability-string and version parsing,
 * divider and separator cuts, rounding to tens, XML and key-value config files, INI sections,
 * struct marshaling, query-string building, and copying and deleting files. xUnit builds a new
 * instance for every test. Each instance creates its own temporary folder in the constructor, and
 * Dispose removes that folder with everything in it, so the file tests never see each other's
 * files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using CDirectoryDealLib;
using CStorageLib.ConfigSetting;
using CStorageLib.XMLConfig;
using CToolClassLib.ClassDeal;
using CToolClassLib.InternetDeal;
using CToolClassLib.StrDeal;
using CToolClassLib.StructDeal;
using CToolClassLib.ValueDeal;
using IniFileDealLib;
using UpgradeConfig;
using Xunit;

namespace DraraNo.Tests
{
    public class HelperLibTests : IDisposable
    {
        /// <summary>
        /// The GUID in the name gives every instance a folder of its own, so parallel or repeated
        /// runs never share one.
        /// </summary>
        private readonly string sDir = Path.Combine(Path.GetTempPath(), "HelperLibTests_" + Guid.NewGuid().ToString("N"));

        public HelperLibTests()
        {
            Directory.CreateDirectory(sDir);
        }

        public void Dispose()
        {
            // The delete is recursive because some tests create sub folders, such as "sub" and
            // "File", inside the temporary folder.
            Directory.Delete(sDir, true);
        }

        /// <summary>
        /// A plain class with field defaults, used to tell a value read from a file apart from one
        /// left as it was.
        /// </summary>
        public class CSample
        {
            public int iValue = 7;
            public string sName = "default";
        }

        /// <summary>
        /// Pack = 1 removes all padding, so the struct marshals to exactly 1 + 2 + 3 = 6 bytes in
        /// field order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TSample
        {
            public byte bIndex;
            public ushort usChecksum;
            /// <summary>
            /// The array marshals inline as exactly three bytes, directly after the checksum.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] abRgb;
        }

        [Fact]
        public void CapabilityStringGivesTheValueListOfOneCode()
        {
            // Inside vcp(...), codes 14, 60 and 8D carry value lists in parentheses, while 02, 04,
            // 10, 12 and 62 do not.
            string sCap = "(prot(monitor)type(lcd)vcp(02 04 10 12 14(05 06 08 0B) 60(0F 11 12) 62 8D(01 02))mccs_ver(2.2))";

            // The result runs from the code through the last value of its list and stops before
            // the closing parenthesis.
            Assert.Equal("14(05 06 08 0B", StringDeal.CapabilitesStringGetVCPString(sCap, "14("));
            // Substring(2) drops the two-character code "60", leaving "(0F 11 12".
            Assert.Equal("(0F 11 12", StringDeal.CapabilitesStringGetVCPString(sCap, "60(").Substring(2));
            // A code without a value list, a code that is not listed and a null string all give an
            // empty string.
            Assert.Equal("", StringDeal.CapabilitesStringGetVCPString(sCap, "62("));
            Assert.Equal("", StringDeal.CapabilitesStringGetVCPString(sCap, "DC("));
            Assert.Equal("", StringDeal.CapabilitesStringGetVCPString(null, "14("));
            // Lower-case hex from the monitor; a code glued to other text is not a code.
            Assert.Equal("14(05 0B", StringDeal.CapabilitesStringGetVCPString("(model(ab14(99))vcp(14(05 0b)))", "14("));
        }

        [Fact]
        public void CompareVersionIsTrueOnlyForAHigherVersion()
        {
            Assert.True(StringDeal.CompareVersion("1.0.1", "1.0.0"));
            // Parts compare as numbers, not as text, so 10 is higher than 9 and "1.10" beats
            // "1.9.9".
            Assert.True(StringDeal.CompareVersion("1.10", "1.9.9"));
            // Extra zero parts make the two versions equal, and an equal version is not higher.
            Assert.False(StringDeal.CompareVersion("1.2", "1.2.0.0"));
            Assert.False(StringDeal.CompareVersion("1.0.0.9", "1.0.1"));
        }

        [Fact]
        public void TextAfterTheFirstDivider()
        {
            // Only the first divider counts: everything after it is returned, including any later
            // dividers.
            Assert.Equal("2", StringDeal.ControlValueAfterStrDiv("toolStripButtonFile__2", "__"));
            Assert.Equal("Num__Brightness", StringDeal.ControlValueAfterStrDiv("skinLabel__Num__Brightness", "__"));
            // The same helper also works as an extension method on the string.
            Assert.Equal("ForegroundR", "skinLabelLightFX___ForegroundR".ControlValueAfterStrDiv("___"));
            // The text has only two underscores, so the three-underscore divider is not found and
            // the result is empty.
            Assert.Equal("", StringDeal.ControlValueAfterStrDiv("skinLabelLightFX__ForegroundR", "___"));
        }

        [Fact]
        public void CountBackCutsAtTheNthSeparatorFromTheEnd()
        {
            // Returns the text after the nth separator counted from the end, without that
            // separator; a text with no separator comes back whole.
            Assert.Equal("F1", StringDeal.AfterCountBackTheNCNoSelf("Control+Shift+F1", "+", 1));
            Assert.Equal("Shift+F1", StringDeal.AfterCountBackTheNCNoSelf("Control+Shift+F1", "+", 2));
            Assert.Equal("F1", StringDeal.AfterCountBackTheNCNoSelf("F1", "+", 1));
            // Keeps the text up to and including the nth separator counted from the end; with no
            // separator the result is empty.
            Assert.Equal("New Version:", StringDeal.BeforCountBackTheNCIncC("New Version:1.2", ":", 1));
            // The last "::" ends at index 2, so "a::" is kept; the single ":" before "c" does not
            // count as the separator.
            Assert.Equal("a::", StringDeal.BeforCountBackTheNCIncC("a::b:c", "::", 1));
            Assert.Equal("", StringDeal.BeforCountBackTheNCIncC("Version", ":", 1));
        }

        [Fact]
        public void ValueSnapsToTheNearestTen()
        {
            // 44 rounds down to 40 and 45 rounds up to 50, so a remainder of exactly five rounds
            // up.
            Assert.Equal(40, CValueDeal.KeepValueMultipleOf10(44));
            Assert.Equal(50, CValueDeal.KeepValueMultipleOf10(45));
        }

        [Fact]
        public void XmlConfigMissingFileKeepsDefaultsAndIsCreatedThenRoundTrips()
        {
            // The "sub" folder does not exist yet, so the first load must create the folder as
            // well as the file.
            string sFile = Path.Combine(sDir, "sub", "setting.xml");
            CSample sample = new CSample { iValue = 3 };

            // When the file is missing, the object keeps the values it was passed, and those
            // values are written out as the new file.
            CXMLConfigManage.LoadXMLConfig(ref sample, sFile);
            Assert.Equal(3, sample.iValue);
            Assert.True(File.Exists(sFile));

            CXMLConfigManage.SaveXMLConfig(new CSample { iValue = 9, sName = "saved" }, sFile);
            CXMLConfigManage.LoadXMLConfig(ref sample, sFile);
            Assert.Equal(9, sample.iValue);
            Assert.Equal("saved", sample.sName);

            // A file that holds no XML makes the load throw instead of falling back to the
            // defaults.
            File.WriteAllText(sFile, "not xml");
            Assert.ThrowsAny<Exception>(() => CXMLConfigManage.LoadXMLConfig(ref sample, sFile));
        }

        [Fact]
        public void KeyValueConfigRoundTrips()
        {
            string sFile = Path.Combine(sDir, "Upgrade.exe.config");
            // Reading a key from a file that does not exist yet gives an empty string.
            Assert.Equal("", ConfigAppSettings.GetConfigValue(sFile, "upgradeFlag"));

            ConfigAppSettings.SetConfigValue(sFile, "upgradeFlag", "True");
            ConfigAppSettings.SetConfigValue(sFile, "other", "x");
            // Setting a key that already exists replaces its value and leaves the other keys
            // alone.
            ConfigAppSettings.SetConfigValue(sFile, "upgradeFlag", "TrueDeal");
            Assert.Equal("TrueDeal", ConfigAppSettings.GetConfigValue(sFile, "upgradeFlag"));
            Assert.Equal("x", ConfigAppSettings.GetConfigValue(sFile, "other"));

            // The upgrade flag is saved and read under the same key.
            CUpgradeConfig cUpgradeConfig = new CUpgradeConfig("http://localhost/?", "id", "1", "pkg") { upgradeFlag = "True" };
            cUpgradeConfig.SaveConfig(sFile);
            // The key name comes from the config object itself instead of being spelled out in the
            // test.
            Assert.Equal("True", ConfigAppSettings.GetConfigValue(sFile, cUpgradeConfig.getNameUpgradeFlag()));
        }

        [Fact]
        public void MyKeyValueKeepsTheValueUntilOneIsStored()
        {
            // The key-value file name is a shared static field, so the test points it at the
            // temporary folder and restores it in finally, even when an assertion fails.
            string sSaved = ConfigAppSettings.sMyKeyValueFileName;
            ConfigAppSettings.sMyKeyValueFileName = Path.Combine(sDir, "DraraNo.exe.config");
            try
            {
                string sPath = "GMenuSetting.xml";
                // When no value is given and the key is not yet in the file, the ref variable
                // keeps the value it was passed.
                ConfigAppSettings.MyKeyValue_GetSet("sPath", ref sPath);
                Assert.Equal("GMenuSetting.xml", sPath);

                // When a value is given, it is stored and also written back into the ref variable.
                ConfigAppSettings.MyKeyValue_GetSet("sPath", ref sPath, "/home/u/export.xml");
                Assert.Equal("/home/u/export.xml", sPath);

                string sNext = "GMenuSetting.xml";
                // A later read with a different default still returns the stored value.
                ConfigAppSettings.MyKeyValue_GetSet("sPath", ref sNext);
                Assert.Equal("/home/u/export.xml", sNext);
            }
            finally
            {
                ConfigAppSettings.sMyKeyValueFileName = sSaved;
            }
        }

        [Fact]
        public void IniFileReadsAndWritesKeysInTheirSections()
        {
            string sFile = Path.Combine(sDir, "Screen+.ini");
            CIniFile cIniFile = new CIniFile(sFile);
            // The file does not exist yet, so the passed default comes back.
            Assert.Equal("0", cIniFile.ReadString("Settings", "CloseScreen", "0"));

            // The file is written after the object was created, and the reads below expect to see
            // its new contents.
            File.WriteAllLines(sFile, new[] { "; layout", "[Settings]", "CloseScreen = 0", "", "[Other]", "A=1" });
            // The lower-case "settings" still matches "[Settings]", so the key is added to that
            // section instead of to a new one.
            cIniFile.WriteString("settings", "GridLayoutSetting", "5");
            cIniFile.WriteString("Settings", "CloseScreen", "1");
            cIniFile.WriteString("New", "B", "2");

            // Section names and key names both match regardless of case.
            Assert.Equal("1", cIniFile.ReadString("SETTINGS", "closescreen", "0"));
            Assert.Equal("5", cIniFile.ReadString("Settings", "GridLayoutSetting", "0"));
            Assert.Equal("0", cIniFile.ReadString("Other", "GridLayoutSetting", "0"));
            // In the expected file the comment and the blank line survive, "CloseScreen = 0" is
            // rewritten without spaces, the new key follows the last key of its section, and the
            // new section is added at the end.
            Assert.Equal(new[] { "; layout", "[Settings]", "CloseScreen=1", "GridLayoutSetting=5", "", "[Other]", "A=1", "[New]", "B=2" },
                File.ReadAllLines(sFile));
        }

        [Fact]
        public void StructBytesRoundTripInMarshaledLayout()
        {
            // 0x8034 is stored little-endian, so it marshals as the bytes 0x34 then 0x80.
            TSample tSample = new TSample { bIndex = 2, usChecksum = 0x8034, abRgb = new byte[] { 0xFF, 0x10, 0x01 } };

            byte[] abBytes = CStructDeal.StructToBytes(tSample);
            Assert.Equal(new byte[] { 0x02, 0x34, 0x80, 0xFF, 0x10, 0x01 }, abBytes);

            // The seventh byte lies past the struct's six bytes, and the read-back struct must
            // still equal the original.
            TSample tBack = (TSample)CStructDeal.BytesToStruct(new byte[] { 0x02, 0x34, 0x80, 0xFF, 0x10, 0x01, 0xEE }, typeof(TSample));
            Assert.Equal(CStructDeal.serializeObjToStr(tSample), CStructDeal.serializeObjToStr(tBack));
            tBack.abRgb[2] = 0x02;
            // Changing one byte must change the serialized text, which shows that the equality
            // check above compared the array's contents.
            Assert.NotEqual(CStructDeal.serializeObjToStr(tSample), CStructDeal.serializeObjToStr(tBack));
        }

        [Fact]
        public void QueryStringUsesTheFieldNamesAndEscapesValues()
        {
            // The product id holds a space and an ampersand so the escaping can be seen: the space
            // becomes %20 and the & becomes %26.
            CUpgradeConfig cUpgradeConfig = new CUpgradeConfig("http://localhost/?", "A B&C", "1", "pkg");
            Dictionary<string, string> dRequest = new Dictionary<string, string>();
            // GetVarName takes the field name from the lambda, so the key is "productId" and the
            // field's value goes after the "=".
            dRequest.Add(CNameReflecte.GetVarName(cUpgradeConfig.productId, (string it) => cUpgradeConfig.productId), cUpgradeConfig.productId);
            dRequest.Add(CNameReflecte.GetVarName<string>(cUpgradeConfig.channelId, it => cUpgradeConfig.channelId), cUpgradeConfig.channelId);
            // A null value still adds its key, with nothing after the "=".
            dRequest.Add("mac", null);

            // The pairs keep the order in which they were added and are joined with "&".
            Assert.Equal("productId=A%20B%26C&channelId=1&mac=", CHttpStringDeal.stringAndVersus(dRequest));
        }

        [Fact]
        public void CopyIntoAFolderAndDeleteByName()
        {
            string sSource = Path.Combine(sDir, "a.KMB");
            File.WriteAllText(sSource, "profile");
            // The target is a folder path ending in a separator; the "File" folder does not exist
            // yet, and the copy keeps the source file's name.
            CDirDeal.copyOneFile(sSource, Path.Combine(sDir, "File") + Path.DirectorySeparatorChar);
            Assert.Equal("profile", File.ReadAllText(Path.Combine(sDir, "File", "a.KMB")));

            foreach (string sName in new[] { "DraraNo_V1.2.zip", "DraraNo_V1.2.txt", "Other_V1.zip" })
            {
                File.WriteAllText(Path.Combine(sDir, sName), "");
            }
            // Only the file that matches both "DraraNo" and the ".zip" extension is deleted; a
            // different extension or a different name keeps the file.
            CDirDeal.DeleteFileInForderPathByName(sDir, "DraraNo", ".zip");
            Assert.False(File.Exists(Path.Combine(sDir, "DraraNo_V1.2.zip")));
            Assert.True(File.Exists(Path.Combine(sDir, "DraraNo_V1.2.txt")));
            Assert.True(File.Exists(Path.Combine(sDir, "Other_V1.zip")));
        }
    }
}
