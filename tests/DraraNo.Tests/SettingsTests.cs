/*
 * Tests for the shared CGMenuSetting: loading with no file, saving and reloading, importing only
 * the game-mode section from another file, the JSON round trip of the game-sync list, 0–100
 * clamping, and binding controls to settings by name. Each test first points
 * CXMLConfigManage.sConfigFileName at its own temporary directory and puts a new CGMenuSetting
 * into the private static field. Dispose puts the old path back and deletes the directory. These
 * tests change static state, so they belong to a collection that runs them one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CStorageLib.XMLConfig;
using DraraNo.GMenuData;
using DraraNo.GMenuSetting;
using DraraNo.GMenuUIFun;
using DraraNo.GMenuUIFun.ECOModeExtend;
using Newtonsoft.Json;
using Xunit;

namespace DraraNo.Tests
{
    /// <summary>
    /// CGMenuSetting keeps one shared instance and uses the shared CXMLConfigManage.sConfigFileName,
    /// so every test that touches them belongs to this collection (run one at a time); each test
    /// starts from a fresh instance and its own file.
    /// </summary>
    [CollectionDefinition("GMenuSetting", DisableParallelization = true)]
    public class GMenuSettingCollection
    {
    }

    [Collection("GMenuSetting")]
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own directory and its
        /// files never collide.
        /// </summary>
        private readonly string sDir = Path.Combine(Path.GetTempPath(), "SettingsTests_" + Guid.NewGuid().ToString("N"));
        private readonly string sConfigFileNameKeep = CXMLConfigManage.sConfigFileName;

        public SettingsTests()
        {
            Directory.CreateDirectory(sDir);
            CXMLConfigManage.sConfigFileName = Path.Combine(sDir, "GMenuSetting.xml");
            // A new instance goes into the private static field, so settings changed by an earlier
            // test do not carry over into this one.
            typeof(CGMenuSetting).GetField("CGMenuSetting_c", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new CGMenuSetting());
        }

        public void Dispose()
        {
            CXMLConfigManage.sConfigFileName = sConfigFileNameKeep;
            // The recursive delete also removes the config file written by save or clone and any
            // import files.
            Directory.Delete(sDir, true);
        }

        private static CGMenuSetting Shared
        {
            get { return CGMenuSetting.getInstance(); }
        }

        [Fact]
        public void MissingFileGivesFirstRunDefaultsAndIsWritten()
        {
            Shared.GMenuSettingLoadXML();
            // The second load finds the file the first load wrote, so the asserts below show the
            // defaults still hold after it is read back.
            Shared.GMenuSettingLoadXML();

            Assert.True(File.Exists(CXMLConfigManage.sConfigFileName));
            Assert.Equal(1.0, Shared.CGMenuConfig.Opacity);
            Assert.True(Shared.CGMenuDataTray.firstStartupLoadSystemLanguage);
            // PowerOffTime must be one of the entries in the hour-minute table, not any free
            // string.
            Assert.Contains(Shared.CGMenuDataECOModeExtended.PowerOffTime, CDateTime.asTime_HourMinute);
            // The default GameSyncAppListJson must still parse as JSON into a list with no apps.
            Assert.Empty(JsonConvert.DeserializeObject<CGMenuGameSyncAppList>(Shared.CGMenuConfig.GameSyncAppListJson).CGMenuGameSyncApp_c);
        }

        [Fact]
        public void SavedFileIsReadBackByLoad()
        {
            Shared.CGMenuConfig.Opacity = 0.6;
            Shared.CGMenuConfig.HotKeyStirng = "{\"Brightness\":\"Ctrl+F1\"}";
            Shared.CGMenuData.DisplayName = "Monitor 2";
            Shared.CGMenuDataLightFX.BackgroundG = 42;
            Shared.CGMenuDataECOModeExtended.Friday = true;
            Shared.CGMenuDataECOModeExtended.PowerOffTime = CDateTime.asTime_HourMinute[45];
            Shared.CGMenuDataTray.firstStartupLoadSystemLanguage = false;
            Shared.GMenuSettingSaveXML();
            // These values change after the save, so the asserts after the load can only pass if
            // the load overwrites them from the file.
            Shared.CGMenuConfig.Opacity = 0.9;
            Shared.CGMenuDataLightFX.BackgroundG = 7;

            Shared.GMenuSettingLoadXML();

            Assert.Equal(0.6, Shared.CGMenuConfig.Opacity);
            Assert.Equal("{\"Brightness\":\"Ctrl+F1\"}", Shared.CGMenuConfig.HotKeyStirng);
            Assert.Equal("Monitor 2", Shared.CGMenuData.DisplayName);
            Assert.Equal(42, Shared.CGMenuDataLightFX.BackgroundG);
            Assert.True(Shared.CGMenuDataECOModeExtended.Friday);
            // Monday was never set, so it shows that a day not saved as true reads back as false.
            Assert.False(Shared.CGMenuDataECOModeExtended.Monday);
            Assert.Equal(CDateTime.asTime_HourMinute[45], Shared.CGMenuDataECOModeExtended.PowerOffTime);
            Assert.False(Shared.CGMenuDataTray.firstStartupLoadSystemLanguage);
        }

        [Fact]
        public void ImportTakesOnlyTheGameModeSectionAndRefusesABadFile()
        {
            string sImport = Path.Combine(sDir, "Import.xml");
            CGMenuSetting cImport = new CGMenuSetting();
            cImport.CGMenuDataGModeAdSetting.Brightness = 77;
            cImport.CGMenuDataGModeAdSetting.GameColor = 12;
            cImport.CGMenuConfig.Opacity = 0.3;
            // The import file also carries Opacity 0.3, but the test later expects 1.0, which
            // shows the clone copies only the game-mode section.
            CXMLConfigManage.SaveXMLConfig(cImport, sImport);

            Assert.True(Shared.GMenuSettingClone(sImport));
            Assert.Equal(77, Shared.CGMenuDataGModeAdSetting.Brightness);
            Assert.Equal(12, Shared.CGMenuDataGModeAdSetting.GameColor);
            Assert.Equal(1.0, Shared.CGMenuConfig.Opacity);
            // The clone also writes the imported values into the main config file.
            Assert.Contains("<Brightness>77</Brightness>", File.ReadAllText(CXMLConfigManage.sConfigFileName));

            string sBad = Path.Combine(sDir, "Bad.xml");
            // Truncated XML: the clone must return false and leave the value imported earlier (77)
            // unchanged.
            File.WriteAllText(sBad, "<CGMenuSetting><CGMenuDataGModeAdSetting><Brightness>x");
            Assert.False(Shared.GMenuSettingClone(sBad));
            Assert.Equal(77, Shared.CGMenuDataGModeAdSetting.Brightness);
        }

        [Fact]
        public void GameSyncListFindsAppsByNameAndSurvivesJson()
        {
            CGMenuGameSyncAppList cList = new CGMenuGameSyncAppList();
            cList.CGMenuGameSyncApp_c.Add(new CGMenuGameSyncApp(true, "game", "FPS"));
            cList.CGMenuGameSyncApp_c.Add(new CGMenuGameSyncApp(false, "editor", null));

            CGMenuGameSyncAppList cBack = JsonConvert.DeserializeObject<CGMenuGameSyncAppList>(JsonConvert.SerializeObject(cList));

            Assert.Equal(1, cBack.GameSyncAppContainAppName("editor"));
            // The lookup returns the list index, and it is case-sensitive: "Game" does not match
            // "game", so the result is -1.
            Assert.Equal(-1, cBack.GameSyncAppContainAppName("Game"));
            Assert.Equal(2, cBack.CGMenuGameSyncApp_c.Count);
            Assert.True(cBack.CGMenuGameSyncApp_c[0].bOpen);
            Assert.Equal("FPS", cBack.CGMenuGameSyncApp_c[0].sApplicationUseMode);
            // A null use mode must stay null through the serialize and deserialize round trip.
            Assert.Null(cBack.CGMenuGameSyncApp_c[1].sApplicationUseMode);
        }

        [Fact]
        public void KeepValue0_100Clamps()
        {
            // Values below 0 become 0, values above 100 become 100, and both ends pass through
            // unchanged.
            Assert.Equal(0, CGMenuData.KeepValue0_100(-1));
            Assert.Equal(0, CGMenuData.KeepValue0_100(0));
            Assert.Equal(57, CGMenuData.KeepValue0_100(57));
            Assert.Equal(100, CGMenuData.KeepValue0_100(100));
            Assert.Equal(100, CGMenuData.KeepValue0_100(101));
        }

        /// <summary>
        /// The first property whose name is contained in the text after "__", as GMenu matches
        /// controls to settings.
        /// </summary>
        private static PropertyInfo FirstBound(Type type, string sControlName)
        {
            // The text after the first "__", e.g. "skinTrackBarAdSetting__Brightness" gives
            // "Brightness"; with no "__", IndexOf gives -1, so the text starts at index 1.
            string sSuffix = sControlName.Substring(sControlName.IndexOf("__", StringComparison.Ordinal) + 2);
            // This matches by substring, so the first property whose name appears anywhere in the
            // text wins, in GetProperties order.
            return type.GetProperties().FirstOrDefault(p => sSuffix.Contains(p.Name));
        }

        [Fact]
        public void ControlsBindToTheirOwnSettingByName()
        {
            // The schedule finds the weekday by DateTime.DayOfWeek's name; the boxes by their names.
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                PropertyInfo p = typeof(CGMenuDataECOModeExtended).GetProperties().First(q => q.Name.Equals(day.ToString()));
                Assert.Equal(typeof(bool), p.PropertyType);
                // Saturday's box has a different prefix; this works because only the text after
                // "__" is matched.
                string sBox = (day == DayOfWeek.Saturday) ? "checkBoxExtendedECO__Saturday" : "checkBoxECOExtended__" + day;
                Assert.Same(p, FirstBound(typeof(CGMenuDataECOModeExtended), sBox));
            }
            // "PowerSchedule" contains no property name of the class, so this control binds to
            // nothing.
            Assert.Null(FirstBound(typeof(CGMenuDataECOModeExtended), "checkBoxECOExtended__PowerSchedule"));

            foreach (var bind in new[]
            {
                Tuple.Create(typeof(CGMenuDataECOModeExtended), "skinTrackBarECOExtended__IdleTimer"),
                Tuple.Create(typeof(CGMenuDataECOModeExtended), "skinTrackBarECOExtended__PowerTimer"),
                Tuple.Create(typeof(CGMenuDataGModeAdSetting), "skinTrackBarAdSetting__Brightness"),
                Tuple.Create(typeof(CGMenuDataGModeAdSetting), "skinTrackBarAdSetting__Contrast"),
                Tuple.Create(typeof(CGMenuDataGModeAdSetting), "skinTrackBarAdSetting__ShadowControl"),
                Tuple.Create(typeof(CGMenuDataGModeAdSetting), "skinTrackBarAdSetting__GameColor"),
                Tuple.Create(typeof(CGMenuDataLightFX), "skinTrackBarLightFX__ForegroundR"),
                Tuple.Create(typeof(CGMenuDataLightFX), "skinTrackBarLightFX__BackgroundB"),
            })
            {
                PropertyInfo p = FirstBound(bind.Item1, bind.Item2);
                // The match must be the property named exactly by the text, not some other
                // property whose name happens to appear inside it.
                Assert.Equal(bind.Item2.Substring(bind.Item2.IndexOf("__", StringComparison.Ordinal) + 2), p.Name);
                Assert.Equal(typeof(int), p.PropertyType);
            }
        }
    }
}
