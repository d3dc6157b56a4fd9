/*
 * Tests for the peripherals' saved data: how macro steps pack into an item's data words, macro and
 * sync profile files read back from XML, the button menu's table, hotkey text, and how profiles
 * are copied, renamed, reset and imported. Every test runs against a temp folder of its own; the
 * constructor points the shared CTApp_Setting path there and drops the cached instance, and
 * Dispose puts the path back and removes the folder. The profile tests build their sync settings
 * over that folder and copy factory files into it from the config folder next to the test
 * assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CStorageLib.XMLConfig;
using CToolClassLib.StructDeal;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.File.Sync;
using DraraNo.BrateNex.Main.HotKey;
using DraraNo.BrateNex.Main.KeyBoard;
using DraraNo.BrateNex.Main.Macro;
using DraraNo.BrateNex.Main.Mouse;
using Xunit;
using static DraraNo.BrateNex.Main.KeyBoard.CMainDefine;

namespace DraraNo.Tests
{
    /// <summary>
    /// The peripherals' profiles and macros. CTApp_Setting is a shared instance read from the
    /// shared CTApp_Setting.sAppConfigBaseDirectory, so each test points that at its own folder
    /// and starts from a fresh instance.
    /// </summary>
    public class BrateNexDataTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's folder apart; xUnit builds a new instance for
        /// every test.
        /// </summary>
        private readonly string sDir = Path.Combine(Path.GetTempPath(), "BrateNexDataTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Taken before the constructor changes the path, so Dispose can restore it.
        /// </summary>
        private readonly string sAppConfigKeep = CTApp_Setting.sAppConfigBaseDirectory;
        /// <summary>
        /// The private static field that holds the shared instance; if it were renamed, GetField
        /// would return null and the SetValue calls would throw.
        /// </summary>
        private static readonly FieldInfo fieldSetting = typeof(CTApp_Setting).GetField("cTApp_Setting", BindingFlags.NonPublic | BindingFlags.Static);

        public BrateNexDataTests()
        {
            Directory.CreateDirectory(sDir);
            // The setting is a file path despite its name, so getInstance and any save go to
            // BrateNex.xml inside this test's folder.
            CTApp_Setting.sAppConfigBaseDirectory = Path.Combine(sDir, "BrateNex.xml");
            // Nulling the cached instance makes the next getInstance read from the new path rather
            // than reuse another test's state.
            fieldSetting.SetValue(null, null);
        }

        public void Dispose()
        {
            CTApp_Setting.sAppConfigBaseDirectory = sAppConfigKeep;
            // Cleared again so later code does not keep an instance tied to the deleted folder.
            fieldSetting.SetValue(null, null);
            Directory.Delete(sDir, true);
        }

        private static string ShippedDir(string sName)
        {
            // The factory settings and default profile folders sit beside the test assembly.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrateNexConfig", sName);
        }

        /// <summary>
        /// The sync profiles with their files in folders of this test (the program's own folders
        /// are written with backslashes).
        /// </summary>
        private CTApp_SyncfileSetting NewSyncSetting(string sResetDir)
        {
            CTApp_SyncfileSetting cSetting = new CTApp_SyncfileSetting();
            string sUserDir = Path.Combine(sDir, "SyncFile") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(sUserDir);
            // The user profiles share CTApp_Setting's name list, so a rename changes
            // getInstance().lsSyncFilesName; the reset side gets no list.
            cSetting.cProfileDefSetting = new CProfileDefSetting(sUserDir, "Sync", ".Sync", CTApp_Setting.getInstance().lsSyncFilesName, cSetting);
            cSetting.cProfileDefSettingReset = new CProfileDefSetting(sResetDir + Path.DirectorySeparatorChar, "Sync", ".Sync", null, cSetting);
            return cSetting;
        }

        private static CTAPP_SyncDevFile LoadSync(string sPath)
        {
            CTAPP_SyncDevFile cFile = null;
            // LoadXMLConfig fills the reference it is given, so the file's object comes back
            // through cFile.
            CXMLConfigManage.LoadXMLConfig(ref cFile, sPath);
            return cFile;
        }

        [Fact]
        public void MacroItemWordsKeepEventDeviceAndValueApart()
        {
            // A profile's unset button has no data array until the first step is written.
            TMain_ParameterItem item = new TMain_ParameterItem();
            // dataCnt++ passes the current index and then advances, so the five steps go to words
            // 0 to 4 and dataCnt ends at 5.
            item.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(0x4000, 0x2000, item.dataCnt++, 0x08);
            item.fnSetdataMAIN_PARAMETER_DATA_TYPE_DELAY(0xC000, item.dataCnt++, 150);
            item.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(0, 0, item.dataCnt++, 0xE0);
            item.fnSetdataMAIN_PARAMETER_DATA_TYPE_DELAY(0xC000, item.dataCnt++, 40000);
            item.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(0, 0, item.dataCnt++, 0xFFFF);

            Assert.Equal(125, item.data.Length);
            Assert.Equal(5, item.dataCnt);
            // The two flag words are ORed with the key code: 0x4000 | 0x2000 | 0x08 = 0x6008.
            Assert.Equal(0x6008, item.data[0]);
            Assert.Equal(0x08, item.fnGetdataMAIN_PARAMETER_DATA_TYPE_KEY(0));
            Assert.Equal(150, item.fnGetdataMAIN_PARAMETER_DATA_TYPE_DELAY(1));
            Assert.Equal(0xC000, item.data[1] & 0xC000);
            // A hotkey's words are plain usage IDs.
            Assert.Equal(0xE0, item.data[2]);
            // 40000 comes back as 16383, so an oversized delay is clamped below the 0xC000 marker
            // bits; masking would have given 7232.
            Assert.Equal(16383, item.fnGetdataMAIN_PARAMETER_DATA_TYPE_DELAY(3));
            // An unknown key (0xFFFF) must not turn into a delay word.
            Assert.Equal(0x0000, item.data[4] & 0xC000);
            // Item and the device's 2-byte checksum fill one 256-byte slot.
            Assert.Equal(254, Marshal.SizeOf(typeof(TMain_ParameterItem)));
        }

        [Fact]
        public void MacroFileReadsBackAndABadFileKeepsTheMacro()
        {
            string sPath = Path.Combine(sDir, "Macro0.Macro");
            CMacroConfig cSaved = new CMacroConfig();
            cSaved.tMain_ParameterItem.type = (byte)EButtonType.MacroFile;
            cSaved.tMain_ParameterItem.strIdx = 2;
            cSaved.tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(0, 0, cSaved.tMain_ParameterItem.dataCnt++, 0x04);
            cSaved.tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_DELAY(0xC000, cSaved.tMain_ParameterItem.dataCnt++, 25);
            cSaved.uDelayTime = 25;
            cSaved.sDelayTimeRadioButtonName = "skinRadioButton_Normal";
            // Only slot 0 is written, with two steps and the delay choice, so the reload can be
            // compared field by field.
            cSaved.ProfileSaveXML(0, sPath);

            CMacroConfig cLoaded = new CMacroConfig();
            cLoaded.ProfileLoadXML(0, sPath);
            // Comparing serialized strings checks the whole struct, data words included, not just
            // dataCnt.
            Assert.Equal(CStructDeal.serializeObjToStr(cSaved.tMain_ParameterItem), CStructDeal.serializeObjToStr(cLoaded.tMain_ParameterItem));
            Assert.Equal(25, cLoaded.uDelayTime);
            Assert.Equal("skinRadioButton_Normal", cLoaded.sDelayTimeRadioButtonName);

            string sBad = Path.Combine(sDir, "Bad.Macro");
            // Well-formed XML of another type, so the load fails on content, not syntax.
            File.WriteAllText(sBad, "<CTApp_Setting />");
            cLoaded.ProfileLoadXML(0, sBad);
            // The failed load leaves the macro loaded before unchanged, not emptied.
            Assert.Equal(2, cLoaded.tMain_ParameterItem.dataCnt);
            Assert.Equal("skinRadioButton_Normal", cLoaded.sDelayTimeRadioButtonName);
        }

        [Fact]
        public void ButtonTableEntriesAreTellApartAndDeviceSized()
        {
            // The pages find a button's menu entry by comparing serialized items, first match wins.
            List<TMain_ParameterItem> lsItem = typeof(CButtonTable).GetFields()
                .Where(field => field.FieldType == typeof(TMain_ParameterItem))
                .Select(field => (TMain_ParameterItem)field.GetValue(CButtonTable.getcButtonTable())).ToList();

            // Reflection counts every public TMain_ParameterItem field, so adding or removing a
            // table entry changes this number.
            Assert.Equal(44, lsItem.Count);
            // No two entries serialize alike; otherwise the first-match lookup would hand a button
            // the wrong menu entry.
            Assert.Equal(lsItem.Count, lsItem.Select(item => CStructDeal.serializeObjToStr(item)).Distinct().Count());
            // Each entry converts to 254 bytes, the size the device slot takes.
            Assert.All(lsItem, item => Assert.Equal(254, CStructDeal.StructToBytes(item).Length));
            Assert.Equal((byte)EButtonType.No, CButtonTable.getcButtonTable().ButtonTable_KeyDisable.type);
            // The disable entry is recognised by its type and strIdx pair, not by its data.
            Assert.Equal(0x4D, CButtonTable.getcButtonTable().ButtonTable_KeyDisable.strIdx);
        }

        [Fact]
        public void HotKeyTextAndItsOwnCopyOfTheHotKeyEntry()
        {
            CHotKeyString cHotKeyString = new CHotKeyString();
            // The Keys names map to display text, e.g. ControlKey to Ctrl and Menu to Alt.
            Assert.Equal("Ctrl", cHotKeyString.fnGetdicHotKeyValue(Keys.ControlKey.ToString()));
            Assert.Equal("Alt", cHotKeyString.fnGetdicHotKeyValue(Keys.Menu.ToString()));
            Assert.Equal("RWin", cHotKeyString.fnGetdicHotKeyValue(Keys.RWin.ToString()));

            string sText = string.Empty;
            cHotKeyString.fnHotKeyTextShow(ref sText, "Ctrl");
            cHotKeyString.fnHotKeyTextShow(ref sText, "Shift");
            cHotKeyString.fnHotKeyTextShow(ref sText, "A");
            // Each call appends the key, joining with a plus after the first, so three calls give
            // Ctrl+Shift+A.
            Assert.Equal("Ctrl+Shift+A", sText);

            // The hotkey dialog writes the keys into this copy; the menu's entry stays empty.
            cHotKeyString.tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(0, 0, cHotKeyString.tMain_ParameterItem.dataCnt++, 0xE0);
            Assert.Equal((byte)EButtonType.Macro, cHotKeyString.tMain_ParameterItem.type);
            // Writing into the string helper's item does not touch the table's hotkey entry, so
            // the helper holds a separate copy.
            Assert.Equal(0, CButtonTable.getcButtonTable().ButtonTable_hotKey.dataCnt);
            Assert.Equal(0, CButtonTable.getcButtonTable().ButtonTable_hotKey.data[0]);
        }

        [Fact]
        public void FunctionRecordIsDefaultOnlyAsTheDefaultKeyEntry()
        {
            CFunctionRecord cFunctionRecord = new CFunctionRecord();
            // A fresh record counts as the default key entry.
            Assert.False(cFunctionRecord.judgeKeyDefineOther());

            cFunctionRecord.fnSeteCurFunction(CFunctionRecord.EFunction.A2_HotKey);
            // Choosing the hotkey function marks the key as defined otherwise.
            Assert.True(cFunctionRecord.judgeKeyDefineOther());

            cFunctionRecord.fnSeteCurFunction(CFunctionRecord.EFunction.A0_Normal);
            cFunctionRecord.fnSetsFunctionName("toolStripMenuItem_msBtnR");
            // With the normal function, a menu item name other than the default still marks it as
            // defined otherwise.
            Assert.True(cFunctionRecord.judgeKeyDefineOther());
        }

        [Fact]
        public void SyncModeBitsAndActionsAsThePagesReadThem()
        {
            CTAPP_SyncDevFile cFile = new CTAPP_SyncDevFile();
            cFile.fnSet_rgbMode(true);
            // With the RGB flag on, the stored mode carries the 0x80 bit, 0x85; the getter strips
            // it and returns 5.
            cFile.fnSet_mode(0x85);
            Assert.Equal(0x85, cFile.mode);
            Assert.Equal(5, cFile.fnGet_mode());
            cFile.fnSet_rgbMode(false);
            // Turning the flag off clears only that bit, leaving 0x05.
            Assert.Equal(0x05, cFile.mode);

            // WF_BrateNex passes the action on to the pages as their device event.
            Assert.Equal(CUSBMainEvent.EUSBEvent.A5_SyncLight, (CUSBMainEvent.EUSBEvent)(int)WFDataAction.Effect_WF);
            // The casts only hold while both enums keep the same integer values in the same order.
            Assert.Equal(CUSBMainEvent.EUSBEvent.A6_SyncLightCancel, (CUSBMainEvent.EUSBEvent)(int)WFDataAction.Effect_OpenAll_WF);
            Assert.Equal(CUSBMainEvent.EUSBEvent.A7_SyncLightSet, (CUSBMainEvent.EUSBEvent)(int)WFDataAction.Effect_CloseAll_WF);
        }

        [Fact]
        public void ShippedSettingsAndDefaultsCarryTheDefaultNames()
        {
            CTApp_Setting cShipped = null;
            CXMLConfigManage.LoadXMLConfig(ref cShipped, ShippedDir("BrateNex.xml"));
            string[] asNames = Enum.GetNames(typeof(CTApp_Setting.EAppFile));
            // Each of the three name lists in the shipped settings equals the EAppFile names in
            // declaration order.
            Assert.Equal(asNames.ToList(), cShipped.lsAZ2FilesName);
            Assert.Equal(asNames.ToList(), cShipped.lsKMBFilesName);
            Assert.Equal(asNames.ToList(), cShipped.lsSyncFilesName);

            foreach (string sSuffix in new string[] { "AZ2", "KMB", "OA6", "Sync" })
            {
                // Every default folder holds exactly one file per name with its suffix; since the
                // file names are sorted and the enum names are not, the enum must already list
                // them in sorted order.
                Assert.Equal(asNames.Select(sName => sName + "." + sSuffix), Directory.GetFiles(ShippedDir(sSuffix + "FileDefault")).Select(Path.GetFileName).OrderBy(sName => sName));
            }
            // The shipped Profile1.Sync equals a newly built CTAPP_SyncDevFile, so defaults from
            // code and from file agree.
            Assert.Equal(CStructDeal.serializeObjToStr(new CTAPP_SyncDevFile()), CStructDeal.serializeObjToStr(LoadSync(Path.Combine(ShippedDir("SyncFileDefault"), "Profile1.Sync"))));
        }

        [Fact]
        public void MissingProfilesAreCopiedAndResetRestoresNameAndContent()
        {
            // One factory profile, so slot 0 is the only slot the copy and the reset touch.
            string sResetDir = Path.Combine(sDir, "SyncFileDefault");
            Directory.CreateDirectory(sResetDir);
            File.Copy(Path.Combine(ShippedDir("SyncFileDefault"), "Profile1.Sync"), Path.Combine(sResetDir, "Profile1.Sync"));
            CTApp_SyncfileSetting cSetting = NewSyncSetting(sResetDir);
            string sUserFile = cSetting.cProfileDefSetting.getPathByFileIndex(0);

            // Copies a factory file for each missing user file; slot 1 stays absent because its
            // factory file was not copied here.
            cSetting.fnJudgeCustomDirFile();
            Assert.True(File.Exists(sUserFile));
            Assert.False(File.Exists(cSetting.cProfileDefSetting.getPathByFileIndex(1)));

            // A user file already there is kept.
            cSetting.CTAPP_SyncDevFile[0].set_brightness(0);
            cSetting.ProfileSaveXML(0, sUserFile);
            // A second run leaves existing files alone, so the saved brightness 0 survives.
            cSetting.fnJudgeCustomDirFile();
            Assert.Equal(0, LoadSync(sUserFile).brightness);

            // Rename returns true on success and writes the new name into the shared settings
            // list.
            Assert.True(cSetting.cProfileDefSetting.Rename(0, "Race"));
            Assert.Equal("Race", CTApp_Setting.getInstance().lsSyncFilesName[0]);

            cSetting.FileSettingResetFile();
            Assert.Equal("Profile1", CTApp_Setting.getInstance().lsSyncFilesName[0]);
            // Brightness 3 is the factory file's value, written to disk and loaded back into
            // memory.
            Assert.Equal(3, LoadSync(sUserFile).brightness);
            Assert.Equal(3, cSetting.CTAPP_SyncDevFile[0].get_brightness());
            // The renamed file is removed on reset, and the settings file is saved under the
            // test's path.
            Assert.False(File.Exists(cSetting.cProfileDefSetting.getPathByName("Race")));
            Assert.True(File.Exists(CTApp_Setting.sAppConfigBaseDirectory));
        }

        [Fact]
        public void ImportReplacesTheSlotOnOkAndCancelReloadsTheSlotItNames()
        {
            // The reset folder is never created; this test needs only the user profiles.
            CTApp_SyncfileSetting cSetting = NewSyncSetting(Path.Combine(sDir, "NoDefaults"));
            // Writes a file for every slot, so the later cancel has a file of slot 3 to reload.
            cSetting.ProfileSaveAllXML();

            // Export slot 1 and import it into slot 3, as the file dialog does.
            string sExport = Path.Combine(sDir, "Exported.Sync");
            cSetting.CTAPP_SyncDevFile[1].set_rgb((int)CTAPP_SyncDevFile.EIndex.G, 200);
            cSetting.ProfileSaveXML(1, sExport);
            // Records the file the dialog picked for slot 3, which the OK step later saves over
            // slot 3's file.
            cSetting.cProfileDefSetting.dicImportRecord_DialogPath.Add(3, sExport);
            cSetting.ProfileLoadXML(3, sExport);
            Assert.Equal(200, cSetting.CTAPP_SyncDevFile[3].get_rgb((int)CTAPP_SyncDevFile.EIndex.G));

            // Cancel: slot 3 is read again from its own file and the page hears "__3".
            int iReloaded = -1;
            // The slot index is taken from the text after the double underscore in the button
            // name.
            cSetting.cProfileDefSetting.sToolStripButtonName = "toolStripButton_FileFour__3";
            cSetting.cProfileDefSetting.action = (iIndex) => { iReloaded = iIndex; };
            cSetting.cProfileDefSetting.fnRestoreDeviceData();
            Assert.Equal(3, iReloaded);
            // The reload reads slot 3's own file, undoing the import in memory.
            Assert.Equal(0, cSetting.CTAPP_SyncDevFile[3].get_rgb((int)CTAPP_SyncDevFile.EIndex.G));

            // OK: the imported file replaces slot 3's file.
            cSetting.cProfileDefSetting.fnSave_dicImportRecord_DialogPath();
            Assert.Equal(200, LoadSync(cSetting.cProfileDefSetting.getPathByFileIndex(3)).get_rgb((int)CTAPP_SyncDevFile.EIndex.G));
            // Only slot 3's file changes; slot 2 keeps its saved default of 0.
            Assert.Equal(0, LoadSync(cSetting.cProfileDefSetting.getPathByFileIndex(2)).get_rgb((int)CTAPP_SyncDevFile.EIndex.G));
        }
    }
}
