/*
 * Tests the program's upgrade flow from end to end. Each test serves zip packages from a temporary
 * folder through a Python server process and points the program's upgradeUrl setting at it. It
 * drives the GMenu window through GMenuHarness, waits on the program's worker threads, and then
 * checks labels, the downloaded and unpacked files and the updater's config. The constructor moves
 * the program's setting files into a per-test temporary folder and saves the updater's config
 * text. Dispose restores those paths and that text, deletes the downloaded zips and unpacked
 * files, and clears a private static field so the next test starts with nothing downloaded.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CCWin.SkinControl;
using CStorageLib.ConfigSetting;
using CStorageLib.XMLConfig;
using DraraNo.GMenuSetting;
using UpgradeConfig;
using Xunit;

namespace DraraNo.Tests
{
    /// <summary>
    /// The upgrade jobs against the stand-in upgrade server (stubs/UpgradeServer), which each test
    /// starts on a free port of 127.0.0.1 with its own package folder; the program finds it through
    /// the upgradeUrl setting. GMenu starts with the hourly check off, so only the clicks check.
    /// </summary>
    [Collection("GMenuSetting")]
    public class UpgradeTests : IDisposable
    {
        /// <summary>
        /// The per-test folder holds the packages folder, the program settings and the key/value
        /// config, and is deleted whole in Dispose; the Guid keeps runs from sharing it.
        /// </summary>
        private readonly string sDir = Path.Combine(Path.GetTempPath(), "UpgradeTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The static file paths are kept here so Dispose can put them back. Tests in the
        /// "GMenuSetting" collection run one at a time under xUnit, so swapping these statics does
        /// not collide with another test.
        /// </summary>
        private readonly string sConfigFileNameKeep = CXMLConfigManage.sConfigFileName;
        private readonly string sMyKeyValueFileNameKeep = ConfigAppSettings.sMyKeyValueFileName;
        /// <summary>
        /// The updater's config is a real file in the program's folder rather than in sDir, so its
        /// text is saved in the constructor and written back in Dispose.
        /// </summary>
        private readonly string sUpgradeCfgFile = Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, CUpgradeExeConfig.sUpgradeExeCfgName);
        private readonly string sUpgradeCfgKeep;
        /// <summary>
        /// Labels show versions as "...:version", so the tests compare their endings with ":" +
        /// this value.
        /// </summary>
        private readonly string sCurrentVersion = typeof(GMenu).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
        private Process server;

        public UpgradeTests()
        {
            // AddPackage writes its zips into this folder, which StartServer hands to the server.
            Directory.CreateDirectory(Path.Combine(sDir, "packages"));
            sUpgradeCfgKeep = File.ReadAllText(sUpgradeCfgFile);
            CXMLConfigManage.sConfigFileName = Path.Combine(sDir, "GMenuSetting.xml");
            CGMenuSetting cSetting = new CGMenuSetting();
            // With bAutoUpgrade false, saved before any GMenuHarness reads the file, the hourly
            // timer stays off, so only the tests' clicks start checks.
            cSetting.CGMenuDataUpgrade.bAutoUpgrade = false;
            CXMLConfigManage.SaveXMLConfig(cSetting, CXMLConfigManage.sConfigFileName);
            // StartServer writes upgradeUrl into this file, so the server address never reaches
            // the real program config.
            ConfigAppSettings.sMyKeyValueFileName = Path.Combine(sDir, "DraraNo.exe.config");
        }

        public void Dispose()
        {
            // StopServer runs first, so the server no longer holds the packages folder when sDir
            // is deleted at the end.
            StopServer();
            CXMLConfigManage.sConfigFileName = sConfigFileNameKeep;
            ConfigAppSettings.sMyKeyValueFileName = sMyKeyValueFileNameKeep;
            File.WriteAllText(sUpgradeCfgFile, sUpgradeCfgKeep);
            if (Directory.Exists(CUpgradeExeConfig.sUpgradeExeZipPath))
            {
                Directory.Delete(CUpgradeExeConfig.sUpgradeExeZipPath, true);
            }
            foreach (string sZip in Directory.GetFiles(CUpgradeExeConfig.sUpgradeExeCfgPath, "*.zip"))
            {
                File.Delete(sZip);
            }
            // sHaveDownloadPackageVersion is static, so it outlives the window. If it is not
            // reset, a later test would begin as if a version were already downloaded, and the
            // failed-download test, which expects it empty, could not pass.
            typeof(GMenu).GetField("sHaveDownloadPackageVersion", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, string.Empty);
            Directory.Delete(sDir, true);
        }

        /// <summary>
        /// A package of the given version holding one file, UpgradeTest.txt, with the version in it,
        /// and iPadding bytes that don't pack in another.
        /// </summary>
        private void AddPackage(string sVersion, int iPadding = 0)
        {
            // The name follows DraraNo_V<version>.zip. With AddPackage("99.0") the file is
            // DraraNo_V99.0.zip, which the download test later finds under the same name.
            using (ZipArchive zip = ZipFile.Open(Path.Combine(sDir, "packages", "DraraNo_V" + sVersion + ".zip"), ZipArchiveMode.Create))
            {
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("UpgradeTest.txt").Open()))
                {
                    writer.Write(sVersion);
                }
                byte[] abPadding = new byte[iPadding];
                // A fixed seed gives the same random bytes on every run. Random bytes in an entry
                // with NoCompression keep the zip at least iPadding bytes long, so the download
                // size can be set directly.
                new Random(1).NextBytes(abPadding);
                using (Stream stream = zip.CreateEntry("Padding.bin", CompressionLevel.NoCompression).Open())
                {
                    stream.Write(abPadding, 0, iPadding);
                }
            }
        }

        /// <summary>
        /// Starts the server and stores its address as the program's upgradeUrl setting.
        /// </summary>
        private void StartServer(int iBytesPerSecond = 0)
        {
            // The arguments are the script, the packages folder, a port of 0 and the
            // iBytesPerSecond value; the class summary says the server takes a free port.
            ProcessStartInfo startInfo = new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" 0 {2}", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "upgrade_server.py"), Path.Combine(sDir, "packages"), iBytesPerSecond));
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            server = Process.Start(startInfo);
            // Reading stderr asynchronously keeps its pipe drained while stdout is read by hand.
            server.BeginErrorReadLine();
            // ReadLine blocks until the server prints its first line, which is taken as the
            // upgrade address, so no check can run before the server is listening.
            ConfigAppSettings.SetConfigValue(ConfigAppSettings.sMyKeyValueFileName, "upgradeUrl", server.StandardOutput.ReadLine());
        }

        private void StopServer()
        {
            // Setting server to null below makes a second call do nothing, as when a test stops
            // the server and Dispose calls this again.
            if (server != null)
            {
                server.Kill();
                server.WaitForExit();
                server.Dispose();
                server = null;
            }
        }

        private static void WaitFor(Func<bool> fDone)
        {
            // PumpUntil is given fDone and a bound of 30000.
            GMenuHarness.PumpUntil(fDone, 30000);
            // A further Pump(300) follows, so the tests' checks come after it; the tests then read
            // labels and progress bars that the window updates.
            GMenuHarness.Pump(300);
        }

        private static void ClickUpgradeAndWait(GMenuHarness gMenu)
        {
            gMenu.Get<Button>("buttonUpgrage_Upgrage").PerformClick();
            // This waits only for the version check thread. A download runs on threadProcDownload,
            // which the tests wait for on their own.
            WaitFor(() => !gMenu.Get<Thread>("threadGMenu_VersionCheck").IsAlive);
        }

        private static void OpenUpgradePage(GMenuHarness gMenu)
        {
            // The Upgrade button sits on the Display tab, so that tab is selected before the
            // click.
            gMenu.Get<SkinTabControl>("skinTabControlChild").SelectedTab = gMenu.Get<SkinTabPage>("skinTabPageDisPlay");
            gMenu.Get<Button>("buttonDisplay_Upgrade").PerformClick();
            GMenuHarness.Pump(300);
        }

        [Fact]
        public void CheckShowsTheServersNewestVersionAndTheCurrentOneWhileTheServerIsDown()
        {
            AddPackage("1.0");
            StartServer();
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                OpenUpgradePage(gMenu);
                // Opening the page switches the parent tab control to the check-upgrade page.
                Assert.Same(gMenu.Get<SkinTabPage>("skinTabPageCheckUpgrade"), gMenu.Get<SkinTabControl>("skinTabControlParent").SelectedTab);
                Assert.EndsWith(":" + sCurrentVersion, gMenu.Get<SkinLabel>("skinLabelCheckUpgrade_CurVersion").Text);

                // 1.0 is no newer than the current version: shown, not downloaded.
                ClickUpgradeAndWait(gMenu);
                Assert.EndsWith(":1.0", gMenu.Get<SkinLabel>("skinLabelUpgrade_NewVersion").Text);
                Assert.Empty(Directory.GetFiles(CUpgradeExeConfig.sUpgradeExeCfgPath, "*.zip"));

                // With the server gone, the next check cannot reach it; the label then falls back
                // to the running version.
                StopServer();
                ClickUpgradeAndWait(gMenu);
                Assert.EndsWith(":" + sCurrentVersion, gMenu.Get<SkinLabel>("skinLabelUpgrade_NewVersion").Text);
            }
        }

        [Fact]
        public void UpgradeDownloadsAndUnpacksTheNewerPackageAndSetsTheFlag()
        {
            AddPackage("99.0");
            StartServer();
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                OpenUpgradePage(gMenu);
                gMenu.Get<Button>("buttonUpgrage_Upgrage").PerformClick();
                // The test waits for the recorded version, not the check thread, because that
                // field is set only once the download is done.
                WaitFor(() => gMenu.Get<string>("sHaveDownloadPackageVersion").Length > 0);
                // The balloon that tells of it belongs to the window's thread, whose message loop
                // paints and closes it.
                Form balloon = null;
                // PumpUntil runs on the test thread, which owns the window; the balloon is found
                // by type name among the application's open forms.
                GMenuHarness.PumpUntil(() => (balloon = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "BalloonWindow")) != null);
                // InvokeRequired false shows the balloon was created on the test thread, the one
                // that owns GMenu.
                Assert.False(balloon.InvokeRequired);

                Assert.EndsWith(":99.0", gMenu.Get<SkinLabel>("skinLabelUpgrade_NewVersion").Text);
                Assert.Equal(100, gMenu.Get<ProgressBar>("progressBarTotal").Value);
                Assert.True(File.Exists(Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, "DraraNo_V99.0.zip")));
                Assert.Equal("99.0", File.ReadAllText(Path.Combine(CUpgradeExeConfig.sUpgradeExeZipPath, "UpgradeTest.txt")));
                // A finished download marks the updater's config with upgradeFlag True and
                // compareFile DraraNo, which the last test sets up by hand to start the updater.
                Assert.Equal("True", ConfigAppSettings.GetConfigValue(sUpgradeCfgFile, "upgradeFlag"));
                Assert.Equal("DraraNo", ConfigAppSettings.GetConfigValue(sUpgradeCfgFile, "compareFile"));
            }
        }

        [Fact]
        public void AFailedDownloadOrUnzipEndsTheDownloadWithoutTakingTheVersionAndALaterCheckStartsAfresh()
        {
            // The server lists a package that it can't send, then one that isn't a zip.
            string sPackage = Path.Combine(sDir, "packages", "DraraNo_V99.0.zip");
            // A directory with the package's file name lets the server list a version it cannot
            // send as a file.
            Directory.CreateDirectory(sPackage);
            StartServer();
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                OpenUpgradePage(gMenu);
                ClickUpgradeAndWait(gMenu);
                WaitFor(() => !gMenu.Get<Thread>("threadProcDownload").IsAlive);
                Assert.Empty(gMenu.Get<string>("sHaveDownloadPackageVersion"));

                Directory.Delete(sPackage);
                File.WriteAllText(sPackage, "no zip");
                ClickUpgradeAndWait(gMenu);
                WaitFor(() => !gMenu.Get<Thread>("threadProcDownload").IsAlive);
                Assert.Empty(gMenu.Get<string>("sHaveDownloadPackageVersion"));
                // Neither failure may leave the updater flagged to install a package.
                Assert.NotEqual("True", ConfigAppSettings.GetConfigValue(sUpgradeCfgFile, "upgradeFlag"));

                // Once the package can be had, the next check downloads it once, and the bar ends
                // full.
                File.Delete(sPackage);
                AddPackage("99.0");
                ClickUpgradeAndWait(gMenu);
                WaitFor(() => !gMenu.Get<Thread>("threadProcDownload").IsAlive);
                Assert.Equal("99.0", gMenu.Get<string>("sHaveDownloadPackageVersion"));
                Assert.Equal(100, gMenu.Get<ProgressBar>("progressBarTotal").Value);
            }
        }

        [Fact]
        public void ACheckWhileThePackageDownloadsLeavesThatDownloadToFinish()
        {
            // 40000 uncompressed bytes, with 10000 passed as the server's bytes-per-second value,
            // keep the download running for some seconds after the check thread ends; the IsAlive
            // assertion below relies on this.
            AddPackage("99.0", 40000);
            StartServer(10000);
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                OpenUpgradePage(gMenu);
                ClickUpgradeAndWait(gMenu);
                Assert.True(gMenu.Get<Thread>("threadProcDownload").IsAlive);
                // A second check during the download must leave it running. The package is still
                // unpacked with version 99.0 in it.
                ClickUpgradeAndWait(gMenu);
                WaitFor(() => !gMenu.Get<Thread>("threadProcDownload").IsAlive);
                Assert.Equal("99.0", gMenu.Get<string>("sHaveDownloadPackageVersion"));
                Assert.Equal("99.0", File.ReadAllText(Path.Combine(CUpgradeExeConfig.sUpgradeExeZipPath, "UpgradeTest.txt")));
            }
        }

        [Fact]
        public void AutoUpgradeCheckBoxTurnsTheHourlyCheckOnAndOff()
        {
            StartServer();
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                OpenUpgradePage(gMenu);
                CheckBox checkBox = gMenu.Get<CheckBox>("checkBoxUpgrade_AutoUpgrade");
                System.Windows.Forms.Timer timer = gMenu.Get<System.Windows.Forms.Timer>("timerUpgradeCheck");
                // CheckBox has no PerformClick. Calling the protected OnClick raises Click as a
                // user click would, and for an auto-check box it also flips Checked.
                MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.False(checkBox.Checked);

                onClick.Invoke(checkBox, new object[] { EventArgs.Empty });
                GMenuHarness.Pump(300);
                Assert.True(CGMenuSetting.getInstance().CGMenuDataUpgrade.bAutoUpgrade);
                Assert.True(timer.Enabled);
                // 60 * 60 * 1000 ms is one hour.
                Assert.Equal(60 * 60 * 1000, timer.Interval);
                // Turning it on checks at once.
                Assert.NotNull(gMenu.Get<Thread>("threadGMenu_VersionCheck"));

                onClick.Invoke(checkBox, new object[] { EventArgs.Empty });
                GMenuHarness.Pump(300);
                Assert.False(CGMenuSetting.getInstance().CGMenuDataUpgrade.bAutoUpgrade);
                Assert.False(timer.Enabled);
            }
        }

        [Fact]
        public void NextStartHandsOverToTheUpdaterWhichAppliesThePackageAndStartsTheProgram()
        {
            // A copy of the program folder, with a package unpacked and the flag set as a download
            // leaves them.
            string sProgramDir = Path.Combine(sDir, "program");
            string sBaseDir = AppDomain.CurrentDomain.BaseDirectory;
            // Every file under the test's output folder is copied, subfolders included, so the
            // copy can run DraraNo.exe on its own.
            foreach (string sFile in Directory.GetFiles(sBaseDir, "*", SearchOption.AllDirectories))
            {
                // TrimStart removes a leading separator left when BaseDirectory does not end with
                // one. "C:\b" plus "\x.dll" gives "x.dll", not a rooted path that Path.Combine
                // would take whole.
                string sTarget = Path.Combine(sProgramDir, sFile.Substring(sBaseDir.Length).TrimStart(Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(sTarget));
                File.Copy(sFile, sTarget);
            }
            File.Delete(Path.Combine(sProgramDir, "GMenuSetting.xml"));
            // The old log is removed so that the "DraraNo.GMenu" searched for later can only come
            // from these runs.
            File.Delete(Path.Combine(sProgramDir, "DraraNo.log"));
            Directory.CreateDirectory(Path.Combine(sProgramDir, "Upgrade", "Package", "Language"));
            // Files under Upgrade/Package mirror the program folder:
            // Package/Language/UpgradeTest.txt should end up as Language/UpgradeTest.txt.
            File.WriteAllText(Path.Combine(sProgramDir, "Upgrade", "Package", "Language", "UpgradeTest.txt"), "99.0");
            string sCfgFile = Path.Combine(sProgramDir, "Upgrade", CUpgradeExeConfig.sUpgradeExeCfgName);
            new CUpgradeConfig(string.Empty, string.Empty, string.Empty, string.Empty) { upgradeFlag = "True", compareFile = "DraraNo" }.SaveConfig(sCfgFile);

            StringBuilder sbOutput = new StringBuilder();
            // The output handler appends on another thread, so reads and writes lock sbOutput.
            // Group 1 holds the process id.
            Func<Match> fStarted = () => { lock (sbOutput) { return Regex.Match(sbOutput.ToString(), @"\(pid (\d+)\)"); } };
            ProcessStartInfo startInfo = new ProcessStartInfo("mono", "DraraNo.exe");
            startInfo.UseShellExecute = false;
            startInfo.WorkingDirectory = sProgramDir;
            startInfo.RedirectStandardOutput = true;
            // MONO_IOMAP=all makes Mono ignore case and directory separators in file paths.
            startInfo.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process restarted = null;
            using (Process program = Process.Start(startInfo))
            {
                program.OutputDataReceived += (sender, e) => { lock (sbOutput) { sbOutput.AppendLine(e.Data); } };
                program.BeginOutputReadLine();
                // The first start must exit within 30 seconds, since it hands over instead of
                // opening its window.
                Assert.True(program.WaitForExit(30000));
                // The updater prints the id of the program it starts again.
                WaitFor(() => fStarted().Success);
            }
            try
            {
                Assert.True(fStarted().Success);
                // The restarted program is only known by the id the updater printed, so it is
                // looked up here to be checked and killed later.
                restarted = Process.GetProcessById(int.Parse(fStarted().Groups[1].Value));

                Assert.Equal("99.0", File.ReadAllText(Path.Combine(sProgramDir, "Language", "UpgradeTest.txt")));
                Assert.False(Directory.Exists(Path.Combine(sProgramDir, "Upgrade", "Package")));
                // After applying the package, the updater clears its flag, so the next start runs
                // the program normally.
                Assert.Equal("False", ConfigAppSettings.GetConfigValue(sCfgFile, "upgradeFlag"));
                // The program started again opens its main window, which the handing-over start
                // never does.
                WaitFor(() => ReadShared(Path.Combine(sProgramDir, "DraraNo.log")).Contains("DraraNo.GMenu"));
                Assert.Contains("DraraNo.GMenu", ReadShared(Path.Combine(sProgramDir, "DraraNo.log")));
                Assert.False(restarted.HasExited);
            }
            finally
            {
                // The restarted program would outlive the test and keep files in sDir open, so it
                // is killed even if an assertion failed.
                if (restarted != null)
                {
                    restarted.Kill();
                    restarted.WaitForExit();
                }
            }
        }

        private static string ReadShared(string sFile)
        {
            // Until the program writes its log the file may not exist; an empty string lets
            // WaitFor keep polling.
            if (!File.Exists(sFile))
            {
                return string.Empty;
            }
            // FileShare.ReadWrite lets the log be read while the running program still has it open
            // for writing.
            using (StreamReader reader = new StreamReader(new FileStream(sFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
