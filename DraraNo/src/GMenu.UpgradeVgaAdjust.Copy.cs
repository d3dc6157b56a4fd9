/*
 * Checks a web server for a newer package, downloads its files one at a time on a worker thread,
 * and unzips each into the upgrade folder while marking the upgrade config so the upgrade
 * executable can apply it; UpdateHandle starts that executable and ends the process. ProcDownload
 * and the WebClient callbacks share downloadFileList, G_lTotalSize, nDownloadedTotal,
 * bPerDownloadFailed and two ManualResetEvents, and UI updates from those threads go through
 * BeginInvoke. The same class also runs an hourly auto-check timer and the VGA picture page, which
 * reads and writes clock, phase, sharpness, position and auto setup through DDCHelperAPI while
 * keeping the settings singleton and the track bars in step. The remaining members hold shared
 * static state, a hotkey JSON holder, its enum, and opacity helpers.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;

using Newtonsoft.Json;
using CCWin;
using CCWin.SkinControl;
using CToolClassLib.Sys;
using log4net;
using IniFileDealLib;
using UpgradeConfig;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using DraraNo.GMenuSetting;
using DraraNo.GMenuData;


using eVCPOpCode_E = CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        /// <summary>
        /// Reads the whole response at sHttpRequest through the shared webClient and parses it as
        /// JSON into CResponPackage_c. It returns true only when the package, its data and
        /// data.versionName are all non-null. The raw text is logged in both cases. Any exception,
        /// whether from the network or the JSON, is logged and gives false. If parsing succeeds,
        /// CResponPackage_c is replaced even when the check then fails.
        /// </summary>
        private bool updateTheServerVersion(String sHttpRequest)
        {
            try
            {
                Stream sWebRequest = webClient.OpenRead(sHttpRequest);
                StreamReader sReader = new StreamReader(sWebRequest);

                string s = sReader.ReadToEnd();

                sWebRequest.Close();
                sReader.Close();

                CResponPackage_c = JsonConvert.DeserializeObject<UpgradeConfig.Respon.CResponPackage>(s);
                if (null != CResponPackage_c && null != CResponPackage_c.data && null != CResponPackage_c.data.versionName)
                {
                    LogManager.GetLogger(LOG_TAG).Debug("sReader=" + s);
                }
                else
                {
                    LogManager.GetLogger(LOG_TAG).Debug("sReader=" + s);

                    return false;
                }
            }
            catch (Exception e) { LogManager.GetLogger(LOG_TAG).Error(e.ToString()); return false; }

            return true;
        }

        /// <summary>
        /// evtDownload is created signalled and reset at once, so it starts unsignalled.
        /// ProcDownload keeps looping while it stays unsignalled and sets it when the run ends, so
        /// other code can test it to see whether a download run is in progress.
        /// </summary>
        private void UpgradeFileDownloadStart()
        {
            evtDownload = new ManualResetEvent(true);
            evtDownload.Reset();
            threadProcDownload = new Thread(new ThreadStart(ProcDownload));
            threadProcDownload.Name = "download";
            threadProcDownload.Start();
        }

        /// <summary>
        /// Runs on the "download" thread. Each DownloadFileAsync is followed by a wait on
        /// evtPerDonwload, which OnDownloadFileCompleted sets only after saving and unzipping that
        /// file, so files are handled strictly one after another. A file leaves the list only after
        /// it succeeds, so a failure stops the loop with the failed file still at the front.
        /// </summary>
        private void ProcDownload()
        {
            evtPerDonwload = new ManualResetEvent(false);

            // G_lTotalSize is added to rather than assigned; the failure branch below zeroes it
            // before the next run.
            foreach (UpgradeConfig.DownloadFileInfo fileInfo in downloadFileList)
            {
                G_lTotalSize += fileInfo.Size;
            }

            // The loop ends in one of three ways: other code sets evtDownload, the list runs
            // empty, or a file fails.
            while (!evtDownload.WaitOne(0, false))
            {
                if (downloadFileList.Count == 0)
                {
                    break;
                }

                UpgradeConfig.DownloadFileInfo uFileInfo = downloadFileList[0];
                // 显示当前下载图档名
                ShowCurrentDownloadFileName(uFileInfo.FileName);

                // A new WebClient with both handlers is made for each file and disposed after its
                // wait.
                clientDownload = new WebClient();
                clientDownload.DownloadProgressChanged += new DownloadProgressChangedEventHandler(OnDownloadProgressChanged);
                clientDownload.DownloadFileCompleted += new AsyncCompletedEventHandler(OnDownloadFileCompleted);

                // The flag and the per-file event are cleared before starting, so the wait below
                // returns only after this file's completion handler has run, and the flag then
                // describes only this file.
                bPerDownloadFailed = false;
                evtPerDonwload.Reset();
                // uFileInfo goes along as the user state, so the completion handler knows which
                // file finished and can use its Size.
                clientDownload.DownloadFileAsync(new Uri(uFileInfo.DownloadUrl),
                        System.IO.Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, uFileInfo.FileFullName), uFileInfo);
                evtPerDonwload.WaitOne();

                clientDownload.Dispose();
                clientDownload = null;

                if (bPerDownloadFailed)
                {
                    break;
                }

                downloadFileList.Remove(uFileInfo);
            }

            // An empty list means every file was downloaded and unzipped. The failure branch also
            // runs when evtDownload was set from outside while files remained. Recording
            // sHaveDownloadPackageVersion on success stops the same package from being fetched
            // again.
            if (downloadFileList.Count == 0)
            {
                notifyIconShowBalloonTip(Application.ProductName, string.Format("NewVersion:{0}\r\nThe Next Launch Will Be Applied", sNewVersionName), ToolTipIcon.Info, true, 2);

                // 解压升级档完成，设置升级已经完成
                sHaveDownloadPackageVersion = sNewVersionName;

                // 记录日志
                LogManager.GetLogger(LOG_TAG).Info("Success");
            }
            else
            {
                // 记录日志
                LogManager.GetLogger(LOG_TAG).Info("Fail");
                // The next check starts again from an empty list and totals.
                downloadFileList.Clear();
                G_lTotalSize = nDownloadedTotal = 0;
            }

            // Marks the run as finished on every exit path, for any code that tests evtDownload.
            evtDownload.Set();
        }

        /// <summary>
        /// On a download error it only sets the failure flag and releases the waiting loop, with no
        /// unzip. Otherwise the file's Size is added to nDownloadedTotal, the current bar goes to 0
        /// and the overall bar is updated. For example, with files of 30 and 70 bytes, completing
        /// the first gives 30*100/100 = 30.
        /// </summary>
        private void OnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (null != e.Error)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.Error);
                bPerDownloadFailed = true;
                evtPerDonwload.Set();
                return;
            }

            UpgradeConfig.DownloadFileInfo uFileInfo = e.UserState as UpgradeConfig.DownloadFileInfo;
            nDownloadedTotal += uFileInfo.Size;
            SetProcessBar(0, (int)((nDownloadedTotal) * 100 / G_lTotalSize));

            String sTempCurrentFilename = string.Empty;

            // counter runs from 5 down to 0, so the unzip is tried at most six times. A non-empty
            // result from UnZip counts as success: upgradeFlag becomes "True", compareFile becomes
            // the product name, and the config is saved into sUpgradeExeCfgPath. If the sixth
            // attempt (counter 0) still returns empty, the failure flag stops ProcDownload.
            for (int counter = 5; counter >= 0; counter--)
            {
                sTempCurrentFilename = CWinSysZipHelper.UnZip(System.IO.Path.Combine(UpgradeConfig.CUpgradeExeConfig.sUpgradeExeCfgPath, uFileInfo.FileFullName),
                    UpgradeConfig.CUpgradeExeConfig.sUpgradeExeZipPath, null);
                if (!String.IsNullOrEmpty(sTempCurrentFilename))
                {
                    // Unzip成功.
                    UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().upgradeFlag = "True";
                    UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().compareFile = Application.ProductName;
                    UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().SaveConfig(System.IO.Path.Combine(UpgradeConfig.CUpgradeExeConfig.sUpgradeExeCfgPath, UpgradeConfig.CUpgradeExeConfig.sUpgradeExeCfgName));

                    break;
                }

                if (counter == 0)
                {
                    LogManager.GetLogger(LOG_TAG).Error("UnZip fail");
                    bPerDownloadFailed = true;

                    break;
                }
            }

            // Reached on both the success and failure paths after a download without error, so
            // ProcDownload's wait always returns.
            evtPerDonwload.Set();
        }

        /// <summary>
        /// The overall percent is (bytes of finished files + bytes of the current file) * 100 /
        /// G_lTotalSize. For example, 30 bytes finished and 35 received of a 100-byte total gives
        /// 65. iProgressChangedConut is static and is not reset between files, so the 77-event
        /// cadence carries over from one file to the next.
        /// </summary>
        private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                // 只有等 77次事件，或 e.BytesReceived == G_lTotalSize，才更新UI.
                if ((++iProgressChangedConut % 77 == 0) || (e.BytesReceived == G_lTotalSize))
                {
                    SetProcessBar(e.ProgressPercentage, (int)(((nDownloadedTotal) + (e.BytesReceived)) * 100 / G_lTotalSize));

                    iProgressChangedConut = 0;
                }
            }
            catch (Exception ex) { LogManager.GetLogger(LOG_TAG).Error(ex.ToString()); }
        }

        /// <summary>
        /// Called from the download thread, so the label change is posted to the UI thread and not
        /// waited on. An exception from BeginInvoke is logged.
        /// </summary>
        private void ShowCurrentDownloadFileName(String name)
        {
            try
            {
                this.BeginInvoke(new Action(() => { labelCurrentItem.Text = name; }));
            }
            catch (Exception e) { LogManager.GetLogger(LOG_TAG).Error(e.ToString()); }
        }

        /// <summary>
        /// Both values are applied on the UI thread. current is assigned as is, while iTotal is
        /// capped at progressBarTotal.Maximum before use.
        /// </summary>
        private void SetProcessBar(int current, int iTotal)
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    progressBarCurrent.Value = current;
                    // 有些状况iTotal>最大值
                    if (iTotal > progressBarTotal.Maximum)
                    {
                        progressBarTotal.Value = progressBarTotal.Maximum;
                    }
                    else { progressBarTotal.Value = iTotal; }
                }));
            }
            catch (Exception e) { LogManager.GetLogger(LOG_TAG).Error(e.ToString()); }
        }

        /// <summary>
        /// Starts the upgrade executable with no window, working in sUpgradeExeCfgPath. Its path is
        /// plain string concatenation, so sUpgradeExeCfgPath must end with a separator. The finally
        /// block exits the application whether or not the start succeeded. Disposing the Process
        /// object does not stop the process that was started.
        /// </summary>
        public static void UpdateHandle()
        {
            try
            {
                using (Process killExe = new Process())
                {
                    killExe.StartInfo.UseShellExecute = false;
                    killExe.StartInfo.FileName = Path.GetFullPath(CUpgradeExeConfig.sUpgradeExeCfgPath + CUpgradeExeConfig.sUpgradeExeName);
                    killExe.StartInfo.CreateNoWindow = true;
                    killExe.StartInfo.WorkingDirectory = CUpgradeExeConfig.sUpgradeExeCfgPath;

                    killExe.Start();
                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }
            finally
            {
                Application.Exit();
                // Environment.Exit ends the process even when foreground threads such as the
                // download thread are still running after Application.Exit.
                Environment.Exit(0);
            }
        }
 
        /*
          * 以下是升级功能实现代码
          */

        private void CheckBoxUpgrade_AutoUpgrade_Click(object sender, EventArgs e)
        {
            // Stores the checkbox state first, because timerUpgradeIni acts on the setting rather
            // than on the control.
            CGMenuSetting.getInstance().CGMenuDataUpgrade.bAutoUpgrade = checkBoxUpgrade_AutoUpgrade.Checked;

            timerUpgradeIni();
        }

        /// <summary>
        /// Every UI change is posted with BeginInvoke, so this can be called off the UI thread.
        /// When auto upgrade is on, the timer is set to one hour (3600 * 1000 ms) and a check runs
        /// at once; when it is off, the timer is only disabled. The last step makes the checkbox
        /// match the setting when it was changed elsewhere.
        /// </summary>
        private void timerUpgradeIni()
        {
            if (CGMenuSetting.getInstance().CGMenuDataUpgrade.bAutoUpgrade)
            {
                this.BeginInvoke(new Action(() =>
                {
                    timerUpgradeCheck.Interval = 3600 * 1000;
                    timerUpgradeCheck.Enabled = true;

                    VersionCheckThreadStart();
                }));
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    timerUpgradeCheck.Enabled = false;
                }));
            }

            if (checkBoxUpgrade_AutoUpgrade.Checked != CGMenuSetting.getInstance().CGMenuDataUpgrade.bAutoUpgrade)
            {
                this.BeginInvoke(new Action(() =>
                {
                    checkBoxUpgrade_AutoUpgrade.Checked = CGMenuSetting.getInstance().CGMenuDataUpgrade.bAutoUpgrade;
                }));
            }
        }

        /// <summary>
        /// Each hourly tick starts another version check.
        /// </summary>
        private void timerUpgradeCheck_Tick(object sender, EventArgs e)
        {
            VersionCheckThreadStart();
        }

        /// <summary>
        /// All four position buttons share one handler, which tells them apart by Name.
        /// </summary>
        private void GMenu_VGAAdjustUIEventIni()
        {
            buttonVGAAdjust__Back.Click += new EventHandler(buttonVGAAdjustBack_Click);

            // 图像调整界面                         
            buttonVGAAdjustVPosiUp.Click += new EventHandler(buttonPositionChange_Click);
            buttonVGAAdjustVPosiDown.Click += new EventHandler(buttonPositionChange_Click);

            buttonVGAAdjustHPosiLeft.Click += new EventHandler(buttonPositionChange_Click);
            buttonVGAAdjustHPosiRight.Click += new EventHandler(buttonPositionChange_Click);

            skinTrackBarVGAAdjust__Clock.ValueChanged += new EventHandler(skinTrackBarVGAAdjustClock_ValueChanged);

            skinTrackBarVGAAdjust__Phase.ValueChanged += new EventHandler(skinTrackBarVGAAdjustPhase_ValueChanged);

            skinTrackBarVGAAdjust__Sharpness.ValueChanged += new EventHandler(skinTrackBarVGAAdjustSharpness_ValueChanged);

            buttonVGAAdjust__AutoAdjust.Click += new EventHandler(buttonVGAAutoAdjust_Click);
        }

        private void GMenu_VGAAdjustIni()
        {
            // 图像调整 界面
            reloadVGAInMornitorValue();
        }

        /// <summary>
        /// Reads clock, phase and sharpness for display G_DisplayIDIndex and passes each through
        /// KeepValue0_100 before storing it in the settings. Only when a track bar differs are the
        /// bar and its label updated. Because the setting is stored before the bar changes, a
        /// ValueChanged raised by that update finds the values equal and does not write them back
        /// to the monitor. H and V positions are stored as read, with no KeepValue0_100 and no
        /// control update. An exception skips every value after it.
        /// </summary>
        private void reloadVGAInMornitorValue()
        {
            Int32 getval = 0;
            try
            {
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock = CGMenuData.KeepValue0_100(
                            DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.CLOCK7_ELE14, ref getval));
                if (!skinTrackBarVGAAdjust__Clock.Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock))
                {
                    skinTrackBarVGAAdjust__Clock.BeginInvoke
                        (delegateControlUpdateState, skinTrackBarVGAAdjust__Clock, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock);

                    BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Clock, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock.ToString());
                }


                CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase = CGMenuData.KeepValue0_100(
                                            DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.PHASE, ref getval));
                if (!skinTrackBarVGAAdjust__Phase.Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase))
                {
                    skinTrackBarVGAAdjust__Phase.BeginInvoke
                        (delegateControlUpdateState, skinTrackBarVGAAdjust__Phase, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase);

                    BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Phase, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase.ToString());
                }


                CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness = CGMenuData.KeepValue0_100(
                                            DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.SHARPNESS_ELE87, ref getval));
                if (!skinTrackBarVGAAdjust__Sharpness.Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness))
                {
                    skinTrackBarVGAAdjust__Sharpness.BeginInvoke
                        (delegateControlUpdateState, skinTrackBarVGAAdjust__Sharpness, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness);

                    BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Sharpness, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness.ToString());
                }


                CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.HPOS_ELE32, ref getval);
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VPOS_ELE48, ref getval);
            }
            catch (Exception e) { LogManager.GetLogger(LOG_TAG).Error(e.ToString()); }
        }

        /// <summary>
        /// The main tab is selected before the VGA page is removed from the parent tab control.
        /// </summary>
        private void buttonVGAAdjustBack_Click(object sender, EventArgs e)
        {
            skinTabControlParent.SelectedTab = skinTabPageMain;
            skinTabControlDelSkinTabPage(skinTabControlParent, skinTabPageVGAAdjust);
        }

        /// <summary>
        /// Sends auto setup with value 1 and then blocks for a fixed 4 seconds before reading the
        /// values back, so the page shows what the monitor settled on. Because it blocks, the
        /// button runs it through AsyncHandle.
        /// </summary>
        private void VGAAutoAdjust()
        {
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.AutoSetup_ELE1E, 1);

            Thread.Sleep(TimeSpan.FromMilliseconds(4000));

            // 图像调整 界面
            reloadVGAInMornitorValue();
        }

        private void buttonVGAAutoAdjust_Click(object sender, EventArgs e)
        {
            AsyncHandle(VGAAutoAdjust, skinTabPageVGAAdjust, 0, false);
        }

        /// <summary>
        /// Up and Right add one, Down and Left take one away. The ++ or -- writes the setting
        /// first, then the KeepValue0_100 result replaces it, and that final value is sent to the
        /// monitor.
        /// </summary>
        private void buttonPositionChange_Click(object sender, EventArgs e)
        {
            Button obj = sender as Button;
            if (obj.Name.Equals(buttonVGAAdjustVPosiUp.Name))
            {
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition = CGMenuData.KeepValue0_100(++(CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition));
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VPOS_ELE48, CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition);
            }
            else if (obj.Name.Equals(buttonVGAAdjustVPosiDown.Name))
            {
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition = CGMenuData.KeepValue0_100(--(CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition));
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.VPOS_ELE48, CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition);
            }

            else if (obj.Name.Equals(buttonVGAAdjustHPosiLeft.Name))
            {
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition = CGMenuData.KeepValue0_100(--(CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition));
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.HPOS_ELE32, CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition);
            }
            else if (obj.Name.Equals(buttonVGAAdjustHPosiRight.Name))
            {
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition = CGMenuData.KeepValue0_100(++(CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition));
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.HPOS_ELE32, CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition);
            }
        }

        /// <summary>
        /// Returns early when the bar already equals the setting, as after
        /// reloadVGAInMornitorValue. Otherwise it stores the bar value, sends it to the monitor and
        /// updates the label. It reads skinTrackBarVGAAdjust__Clock directly, which is the only bar
        /// wired to this handler.
        /// </summary>
        private void skinTrackBarVGAAdjustClock_ValueChanged(object sender, EventArgs e)
        {
            if ((sender as SkinTrackBar).Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock))
            {
                return;
            }
            CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock = skinTrackBarVGAAdjust__Clock.Value;
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.CLOCK7_ELE14, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock);
            BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Clock, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock.ToString());
        }

        /// <summary>
        /// Same pattern as the clock handler, for phase.
        /// </summary>
        private void skinTrackBarVGAAdjustPhase_ValueChanged(object sender, EventArgs e)
        {
            if ((sender as SkinTrackBar).Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase))
            {
                return;
            }
            CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase = skinTrackBarVGAAdjust__Phase.Value;
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.PHASE, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase);
            BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Phase, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase.ToString());
        }

        /// <summary>
        /// Same pattern as the clock handler, for sharpness.
        /// </summary>
        private void skinTrackBarVGAAdjustSharpness_ValueChanged(object sender, EventArgs e)
        {
            if ((sender as SkinTrackBar).Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness))
            {
                return;
            }
            CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness = skinTrackBarVGAAdjust__Sharpness.Value;
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, eVCPOpCode_E.SHARPNESS_ELE87, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness);
            BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Sharpness, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness.ToString());
        }

        /// <summary>
        /// The declaring type, GMenu, names the logger used by every log call here.
        /// </summary>
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        // 当前Display是否支持DDCCI.
        private static Boolean G_bSupportDDCCICommand = false;
        private static List<string> G_aListDisplayName = new List<string>();
        private static string G_CurDisplayName = string.Empty;
        private static Int32 G_DisplayIDIndex = 0;
        /// <summary>
        /// Starts as Undefined until other code sets it.
        /// </summary>
        private static VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E G_TPVDDCCI_VCPSupportFun_e = VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.Undefined;
        private static List<SkinTabPage> skinTabPageList_DepandOnDrvMornitor = new List<SkinTabPage>();
        private static List<System.Windows.Forms.Control> ColorTemplateList_DepandOnDrvMornitor = new List<System.Windows.Forms.Control>();
        private static List<System.Windows.Forms.Control> SourceList_DepandOnDrvMornitor = new List<System.Windows.Forms.Control>();
        private static List<string> DisplayScaleList_DepandOnDrvMornitor = new List<string>();
        private static FontFamily G_sFontFamily = null;
        private static CToolClassLib.Sys.CWinSysHotKeyRegister CWinSysHotKeyRegister_c = new CToolClassLib.Sys.CWinSysHotKeyRegister();
        // Serialzition和Deserialization.
        private static hotKeyJson hotKeyJson_c = null;
        private static IntPtr IntPtrPreForegroundWindowSave = IntPtr.Zero;

        /// <summary>
        /// Holds only the file name part of the XML config path.
        /// </summary>
        public static string sGMenuConfigFileNameIO = Path.GetFileName(CStorageLib.XMLConfig.CXMLConfigManage.sConfigFileName);

        private static string sSmartScreenPath = System.AppDomain.CurrentDomain.BaseDirectory;
        private static string sScreenNameLM32 = "ScreenLM32";
        private static string sScreenNameLM64 = "ScreenLM64";
        private static string sScreenCfg = "Screen+.ini";
        /// <summary>
        /// Static initializers in one file run in textual order, so sSmartScreenPath and sScreenCfg
        /// are already set here. BaseDirectory ends with a separator, so the result is a file in
        /// the application folder.
        /// </summary>
        private static CIniFile CIniFile_c = new CIniFile(sSmartScreenPath + sScreenCfg);

        /// <summary>
        /// The folder name is its own literal here and is not built from sAOCGToolName, so changing
        /// one does not change the other.
        /// </summary>
        private static String sAOCGToolPath = System.AppDomain.CurrentDomain.BaseDirectory + @"LANRALIN G-Tools";
        private static String sAOCGToolName = "LANRALIN G-Tools";

        // 已经下载到本地的packageversion,避免一直重新下载.
        private static string sHaveDownloadPackageVersion = string.Empty;
        // 下载进度变化通知,计数
        private static int iProgressChangedConut = 0;
        // 当前图档下载或解压是否失败
        private static bool bPerDownloadFailed = false;

        /// <summary>
        /// Holds twelve strings, a Dec and Add pair for each of six functions. The parameterless
        /// constructor lets Newtonsoft.Json create and fill an instance. The other constructor
        /// assigns its arguments in order, with the Mode pair going to the GameMode properties.
        /// </summary>
        public class hotKeyJson
        {
            public hotKeyJson()
            { }

            public hotKeyJson(string ModeDecTmp, string ModeAddTmp,
                            string BrightnessDecTmp, string BrightnessAddTmp,
                            string ShadowControlDecTmp, string ShadowControlAddTmp,
                            string LEDColorDecTmp, string LEDColorAddTmp,
                            string LightFXDecTmp, string LightFXAddTmp,
                            string LineOutVolumeDecTmp, string LineOutVolumeAddTmp)
            {
                this.GameModeDec = ModeDecTmp;
                this.GameModeAdd = ModeAddTmp;

                this.BrightnessDec = BrightnessDecTmp;
                this.BrightnessAdd = BrightnessAddTmp;
                this.ShadowControlDec = ShadowControlDecTmp;
                this.ShadowControlAdd = ShadowControlAddTmp;
                this.LEDColorDec = LEDColorDecTmp;
                this.LEDColorAdd = LEDColorAddTmp;
                this.LightFXDec = LightFXDecTmp;
                this.LightFXAdd = LightFXAddTmp;
                this.LineOutVolumeDec = LineOutVolumeDecTmp;
                this.LineOutVolumeAdd = LineOutVolumeAddTmp;
            }

            public string GameModeDec { get; set; }
            public string GameModeAdd { get; set; }

            public string BrightnessDec { get; set; }
            public string BrightnessAdd { get; set; }
            public string ShadowControlDec { get; set; }
            public string ShadowControlAdd { get; set; }
            public string LEDColorDec { get; set; }
            public string LEDColorAdd { get; set; }
            public string LightFXDec { get; set; }
            public string LightFXAdd { get; set; }
            public string LineOutVolumeDec { get; set; }
            public string LineOutVolumeAdd { get; set; }
        }

        /// <summary>
        /// Values 0 to 5 follow the six pairs in hotKeyJson in the same order, and ZLastOne equals
        /// the number of entries before it.
        /// </summary>
        public enum HotKeyFunCallBack_E : int
        {
            GameMode = 0,
            Brightness = 1,
            ShadowControl = 2,
            LEDColor = 3,
            LightFX = 4,
            LineOutVolume = 5,
            ZLastOne = 6,
        }

        /// <summary>
        /// The configured opacity is applied to both Opacity and SkinOpacity.
        /// </summary>
        private void OpacityIni() { Opacity = SkinOpacity = CGMenuSetting.getInstance().CGMenuConfig.Opacity; }

        /// <summary>
        /// Forces full opacity and disables the transparency bar with a black label. Controls are
        /// touched only while the bar is enabled, so a repeat call changes nothing more.
        /// </summary>
        private void CancelDisplayOpacis() {
            Opacity = 1; SkinOpacity = 1;

            if (skinTrackBarDisplay__Transparence.Enabled)
            {
                skinLabelDisplay_Transparence.ForeColor = Color.Black;
                skinTrackBarDisplay__Transparence.Enabled = false;
            }
        }

        /// <summary>
        /// The reverse of CancelDisplayOpacis: it restores the configured opacity and re-enables
        /// the bar with a white label, only when the bar is disabled.
        /// </summary>
        private void OpacisDeal() {
            Opacity = SkinOpacity = CGMenuSetting.getInstance().CGMenuConfig.Opacity;

            if (!skinTrackBarDisplay__Transparence.Enabled)
            {
                skinLabelDisplay_Transparence.ForeColor = Color.White;
                skinTrackBarDisplay__Transparence.Enabled = true;
            }
        }
    }
}
