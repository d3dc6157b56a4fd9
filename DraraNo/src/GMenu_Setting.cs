/*
 * Checks a web service for a newer build of the application, downloads and unzips the package on a
 * worker thread, and drives the VGA adjustment page that reads and writes monitor values over
 * DDC/CI. GMenu_VersionCheck builds a query from the upgrade config and passes it to
 * updateTheServerVersion, which fills CResponPackage_c. When the server version wins
 * StringDeal.CompareVersion, one DownloadFileInfo is queued and UpgradeFileDownloadStart launches
 * ProcDownload. ProcDownload fetches queued files one at a time, blocking on evtPerDonwload until
 * OnDownloadFileCompleted unzips the file and marks the upgrade config. The VGA handlers mirror
 * each monitor value in the CGMenuSetting singleton and compare against it so that changes made in
 * code are not written back.
 */
using CCWin;
using CCWin.SkinControl;
using CDirectoryDealLib;
using CSDDCHelperAPILib;
using VCPCodeCmd = CSDDCHelperAPILib.VCPCodeCmd;
using CStorageLib.XMLConfig;
using CToolClassLib.ClassDeal;
using CToolClassLib.InternetDeal;
using CToolClassLib.StrDeal;
using CToolClassLib.Sys;
using IniFileDealLib;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using UpgradeConfig;
using UpgradeConfig.Respon;
using DraraNo.GMenuData;
using DraraNo.GMenuSetting;
using Timer = System.Windows.Forms.Timer;
using Application = System.Windows.Forms.Application;
using CButton = CCWin.SkinControl.SkinButton;
using Clipboard = System.Windows.Forms.Clipboard;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        private static List<Control> ColorTemplateList_DepandOnDrvMornitor = new List<Control>();
        /// <summary>
        /// Type used as the log4net logger key by every log call in this class.
        /// </summary>
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// Starts false until some other code sets it.
        /// </summary>
        private static bool G_bSupportDDCCICommand = false;
        private static int G_DisplayInScanTimerStop = 0;
        private static List<string> G_aListDisplayName = new List<string>();
        private static string G_CurDisplayName = string.Empty;
        /// <summary>
        /// Display index passed to every DDCHelperAPI get and set call in the VGA section, so all
        /// reads and writes go to the display at this index.
        /// </summary>
        private static int G_DisplayIDIndex = 0;
        private static VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E G_TPVDDCCI_VCPSupportFun_e =
            VCPCodeCmd.CGMenuUICmdVal.GMenuSupportFun_E.eGMenuSupportFun;
        private static List<SkinTabPage> skinTabPageList_DepandOnDrvMornitor = new List<SkinTabPage>();
        private static FontFamily G_sFontFamily = null;
        private static List<Control> SourceList_DepandOnDrvMornitor = new List<Control>();
        private static List<string> DisplayScaleList_DepandOnDrvMornitor = new List<string>();
        private static CWinSysHotKeyRegister CWinSysHotKeyRegister_c = new CWinSysHotKeyRegister();
        private static hotKeyJson hotKeyJson_c = null;
        private static IntPtr IntPtrPreForegroundWindowSave = IntPtr.Zero;
        /// <summary>
        /// Only the file name of the configured path is kept, because Path.GetFileName drops the
        /// directory part.
        /// </summary>
        public static string sGMenuConfigFileNameIO = Path.GetFileName(CXMLConfigManage.sConfigFileName);
        /// <summary>
        /// Joined to file names by plain concatenation, so this relies on BaseDirectory ending with
        /// a path separator.
        /// </summary>
        private static string sSmartScreenPath = AppDomain.CurrentDomain.BaseDirectory;
        private static string sScreenNameLM32 = "ScreenLM32";
        private static string sScreenNameLM64 = "ScreenLM64";
        private static string sScreenCfg = "Screen+.ini";
        /// <summary>
        /// Points at Screen+.ini in the application base directory, built from the two fields
        /// above.
        /// </summary>
        private static CIniFile CIniFile_c = new CIniFile(sSmartScreenPath + sScreenCfg);
        /// <summary>
        /// Set to the new version name when ProcDownload finishes every queued file, and empty
        /// until then.
        /// </summary>
        private static string sHaveDownloadPackageVersion = string.Empty;

        #region UpgradeVersion

        /// <summary>
        /// 运维升级相关App/版本检测
        /// </summary>
        private void GMenu_VersionCheck()
        {
            // Serializes version checks from the hourly timer and any other caller, because
            // webClient, dClientRequest and CResponPackage_c are shared instance state.
            lock (lzjObjectLockThread)
            {
                // When offline, the method returns before touching the version label or any
                // request state.
                if (!CInternet.IsConnected())
                {
                    return;
                }

                webClient.Encoding = Encoding.UTF8;
                webClient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");
                webClient.Headers.Add("Content-Type", "application/json; charset=UTF-8");
                // Base URL of the upgrade service, taken from the upgrade config; the query string
                // is appended to it below.
                string sHttpRequestUpdateInfoTmp = UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().url;
                // The request dictionary is reused between checks, so it is emptied before the
                // parameters are added again.
                dClientRequest.Clear();
                // Each key comes from CNameReflecte.GetVarName applied to a lambda over the config
                // property. Each value is that property's value, except for versionNum and mac,
                // which are filled in from the running program and the machine.
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().productId, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().productId), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().productId);
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().channelId, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().channelId), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().channelId);
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().clientPackageName, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().clientPackageName), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().clientPackageName);
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().versionNum, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().versionNum), Application.ProductVersion.Replace(".", string.Empty));
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().mac, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().mac), CWinSysInfoGet.GetMacAddress());
                dClientRequest.Add(CNameReflecte.GetVarName(UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().exeCptionString, it => UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().exeCptionString), UpgradeConfig.CUpgradeConfig.getCUpgradeConfig_c().exeCptionString);
                // The parameter string is appended directly to the base URL with no separator
                // added here, so the URL or the helper's output must supply one.
                string sParameterStringTmp = CHttpStringDeal.stringAndVersus(dClientRequest);
                sHttpRequestUpdateInfoTmp = String.Format("{0}{1}", sHttpRequestUpdateInfoTmp, sParameterStringTmp);
                //if not null has been got from httprequest
                if (updateTheServerVersion(sHttpRequestUpdateInfoTmp))
                {
                    if (CResponPackage_c != null && CResponPackage_c.data != null &&
                        CResponPackage_c.data.versionName != null)
                    {
                        // An empty versionName leaves the previous sNewVersionName in place, so
                        // the label then repeats the last known value.
                        if (!string.IsNullOrEmpty(CResponPackage_c.data.versionName))
                        {
                            sNewVersionName = CResponPackage_c.data.versionName;
                        }
                        //-显示/-检查
                        controlTextAttachChange(skinLabelUpgrade_NewVersion, sNewVersionName);

                        //clientUrl!="", autoUpgradeFlag==true
                        try
                        {
                            //Upgrade Check App(Need App Download)
                            if (StringDeal.CompareVersion(sNewVersionName, Application.ProductVersion))
                            {
                                // A download still running keeps its package and its thread.
                                if (threadProcDownload != null && threadProcDownload.IsAlive)
                                {
                                    return;
                                }
                                //2019.01.05 Download Last Deal
                                CDirDeal.DeleteFileInForderPathByName(CUpgradeExeConfig.sUpgradeExeCfgPath, Application.ProductName, ".zip");

                                //(clientSize != 0)
                                int iDownSize = Convert.ToInt32(CResponPackage_c.data.clientSize);
                                // A zero or negative size is rejected because the sizes are summed
                                // into the total that the progress percentages divide by.
                                if (iDownSize <= 0)
                                {
                                    LogManager.GetLogger(LOG_TAG).Error("iDownSize = " + iDownSize);
                                    return;
                                }
                                // The server's version name becomes part of the file name; for
                                // example, product DraraNo and version 2.1.0 give
                                // "DraraNo_V2.1.0.zip".
                                string sDownloadFileName = string.Format("{0}_V{1}{2}", Application.ProductName, CResponPackage_c.data.versionName, ".zip");
                                // Names containing characters that Path rejects in file names stop
                                // the download, because the name is combined with the upgrade
                                // folder path later.
                                if (sDownloadFileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                                {
                                    LogManager.GetLogger(LOG_TAG).Error("Invalid download file name: " + sDownloadFileName);
                                    return;
                                }
                                //创建下载自动升级列表
                                downloadFileList.Add(new DownloadFileInfo(CResponPackage_c.data.downloadUrl,
                                    sDownloadFileName, CResponPackage_c.data.versionName, iDownSize));
                                UpgradeFileDownloadStart();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors from parsing the size or starting the thread are logged. The
                            // label has already been updated with the new version name.
                            LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                            return;
                        }
                    }
                }
                else
                {
                    //Version unkown        
                    controlTextAttachChange(skinLabelUpgrade_NewVersion, Application.ProductVersion);
                    sNewVersionName = Application.ProductVersion;
                }
            }
        }

        /// <summary>
        /// Returns true only when the response parses into a package whose data and versionName are
        /// both non-null. A parsed but incomplete package still replaces CResponPackage_c, while an
        /// exception before deserialization leaves the old one in place.
        /// </summary>
        private bool updateTheServerVersion(string sHttpRequest)
        {
            try
            {
                System.IO.Stream responsStream = webClient.OpenRead(sHttpRequest);
                StreamReader sReader = new StreamReader(responsStream);
                string sFromServer = sReader.ReadToEnd();
                responsStream.Close();
                sReader.Close();
                // DeserializeObject can return null for an empty or "null" body, which the next
                // check treats as a failure.
                CResponPackage_c = JsonConvert.DeserializeObject<CResponPackage>(sFromServer);

                if (CResponPackage_c != null && CResponPackage_c.data != null && CResponPackage_c.data.versionName != null)
                {
                    // The raw response is logged in both branches, so a rejected reply can be
                    // examined afterwards.
                    LogManager.GetLogger(LOG_TAG).Debug("sReader=" + sFromServer);
                }
                else
                {
                    LogManager.GetLogger(LOG_TAG).Debug("sReader=" + sFromServer);
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                return false;
            }

            return true;
        }

        #endregion UpgradeVersion

        #region 升级ExeDownLoad

        private void UpgradeFileDownloadStart()
        {
            // The event is created signaled and then reset, so it starts unsignaled. ProcDownload
            // loops while the event is unsignaled and sets it when it finishes.
            evtDownload = new ManualResetEvent(true);
            evtDownload.Reset();

            // GMenu_VersionCheck looks at this thread's IsAlive to avoid starting a second
            // download.
            threadProcDownload = new System.Threading.Thread(new System.Threading.ThreadStart(ProcDownload));
            threadProcDownload.Name = "download";
            threadProcDownload.Start();
        }

        /// <summary>
        /// Counts progress events so that only every 77th event posts a UI update.
        /// </summary>
        private static int iProgressChangedConut = 0;
        // 当前图档下载或解压是否失败
        private static bool bPerDownloadFailed = false;

        /// <summary>
        /// Sums the sizes of all queued files into G_lTotalSize, then downloads the head of the
        /// list one file at a time until the list is empty, a file fails, or evtDownload is set.
        /// </summary>
        private void ProcDownload()
        {
            evtPerDonwload = new ManualResetEvent(false);
            foreach (DownloadFileInfo it in downloadFileList)
            {
                // Totals keep accumulating across checks and are reset only on the failure path
                // below.
                G_lTotalSize += it.Size;
            }

            // WaitOne(0) polls the event without blocking, so this loop stops as soon as
            // evtDownload is signaled.
            while (!evtDownload.WaitOne(0, false))
            {
                if (downloadFileList.Count == 0)
                {
                    break;
                }

                // The head entry is removed only after it succeeds, so a failed file stays in the
                // list and marks the run as failed.
                DownloadFileInfo fileitem = downloadFileList[0];
                ShowCurrentDownloadFileName(fileitem.FileName);
                // A new WebClient is used for each file, with both handlers attached before
                // DownloadFileAsync so that no event is missed.
                clientDownload = new WebClient();
                clientDownload.DownloadProgressChanged += OnDownloadProgressChanged;
                clientDownload.DownloadFileCompleted += OnDownloadFileCompleted;
                // Both the failure flag and the per-file event are reset before each download so
                // that a result from the previous file cannot carry over.
                bPerDownloadFailed = false;
                evtPerDonwload.Reset();
                // The file is saved into the upgrade config folder. fileitem is passed as
                // UserState so the completion handler can read its size and name.
                clientDownload.DownloadFileAsync(new Uri(fileitem.DownloadUrl), Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, fileitem.FileFullName), fileitem);
                // Blocks this worker thread until OnDownloadFileCompleted sets the event, which
                // turns the asynchronous download into a sequential one.
                evtPerDonwload.WaitOne();
                clientDownload.Dispose();
                clientDownload = null;
                // Stopping here leaves the failed item in the list, so the count check below takes
                // the failure branch.
                if (bPerDownloadFailed)
                {
                    break;
                }
                downloadFileList.Remove(fileitem);
            }

            // Success means every queued file was downloaded and unzipped and then removed from
            // the list.
            if (downloadFileList.Count == 0)
            {
                // BeginInvoke moves the balloon tip onto the UI thread, because this code runs on
                // the download thread.
                BeginInvoke(new Action(() => notifyIconShowBalloonTip(Application.ProductName, string.Format("NewVersion:{0}\r\n{1}", sNewVersionName, "The Next Launch Will Be Applied"),
                        ToolTipIcon.Info, true, 2)));
                sHaveDownloadPackageVersion = sNewVersionName;
                LogManager.GetLogger(LOG_TAG).Info("Success");
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Info("Fail");
                // The next check starts again from an empty list and totals.
                downloadFileList.Clear();
                G_lTotalSize = nDownloadedTotal = 0;
            }

            // Marks the download run as finished.
            evtDownload.Set();
        }

        /// <summary>
        /// Runs when a WebClient download ends. On an error it flags the failure and wakes
        /// ProcDownload; otherwise it advances the total progress, unzips the file with retries and
        /// records the pending upgrade in the config.
        /// </summary>
        private void OnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.Error);
                bPerDownloadFailed = true;
                evtPerDonwload.Set();
                return;
            }

            DownloadFileInfo obj = e.UserState as DownloadFileInfo;
            // Adds the finished file's size to the running total of downloaded bytes used by both
            // progress calculations.
            nDownloadedTotal += obj.Size;

            // For example, 500 bytes done out of a total of 2000 gives 500*100/2000 = 25 on the
            // total bar.
            SetProcessBar(0, (int)((nDownloadedTotal * 100) / G_lTotalSize));

            string sUnzipFolder = string.Empty;

            // Counting down from 5 to 0 gives six unzip attempts, and a non-empty result folder
            // counts as success.
            for (int count = 5; count >= 0; count--)
            {
                sUnzipFolder = CWinSysZipHelper.UnZip(Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, obj.FileFullName), CUpgradeExeConfig.sUpgradeExeZipPath, null);
                if (!string.IsNullOrEmpty(sUnzipFolder))
                {
                    // After a good unzip, the upgrade config is marked with upgradeFlag "True" and
                    // the product name, then saved into the upgrade folder.
                    CUpgradeConfig.getCUpgradeConfig_c().upgradeFlag = "True";
                    CUpgradeConfig.getCUpgradeConfig_c().compareFile = Application.ProductName;
                    CUpgradeConfig.getCUpgradeConfig_c().SaveConfig(Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, CUpgradeExeConfig.sUpgradeExeCfgName));
                    break;
                }
                else
                {
                    // The failure is recorded only after the last of the six attempts fails.
                    if (count == 0)
                    {
                        LogManager.GetLogger(LOG_TAG).Error("UnZip fail");
                        bPerDownloadFailed = true;
                        break;
                    }
                }
            }

            // Set on every path through this handler so that ProcDownload never stays blocked
            // after a download ends.
            evtPerDonwload.Set();
        }

        private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                // Posts an update on every 77th event, or when the bytes received equal the whole
                // total.
                if ((++iProgressChangedConut) % 77 == 0 || e.BytesReceived == G_lTotalSize)
                {
                    // The current bar shows WebClient's percentage for this file. The total bar
                    // adds this file's bytes to the bytes already finished; for example, 0
                    // finished plus 770 received out of 1000 gives 77.
                    SetProcessBar(e.ProgressPercentage, (int)(((nDownloadedTotal + e.BytesReceived) * 100) / G_lTotalSize));
                    iProgressChangedConut = 0;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Called from the download thread, so the label is changed through BeginInvoke on the UI
        /// thread.
        /// </summary>
        private void ShowCurrentDownloadFileName(string name)
        {
            try
            {
                BeginInvoke(new Action(() =>
                {
                    labelCurrentItem.Text = name;
                }));
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Caps the total bar at its Maximum; the current value is assigned as given.
        /// </summary>
        private void SetProcessBar(int current, int iTotal)
        {
            try
            {
                BeginInvoke(new Action(() =>
                {
                    progressBarCurrent.Value = current;
                    if (iTotal > progressBarTotal.Maximum)
                    {
                        progressBarTotal.Value = progressBarTotal.Maximum;
                    }
                    else
                    {
                        progressBarTotal.Value = iTotal;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Starts the upgrade executable from the upgrade folder with no window. The finally block
        /// then ends this application whether or not the start succeeded.
        /// </summary>
        public static void UpdateHandle()
        {
            try
            {
                using (Process o = new Process())
                {
                    o.StartInfo.UseShellExecute = false;
                    // The folder and the exe name are joined by plain concatenation, so the folder
                    // path must end with a separator.
                    o.StartInfo.FileName = Path.GetFullPath(CUpgradeExeConfig.sUpgradeExeCfgPath + CUpgradeExeConfig.sUpgradeExeName);
                    o.StartInfo.CreateNoWindow = true;                  // 禁止弹出cmd窗口
                    o.StartInfo.WorkingDirectory = CUpgradeExeConfig.sUpgradeExeCfgPath;

                    o.Start();
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
            finally
            {
                // Application.Exit closes the forms, and Environment.Exit(0) then ends the process
                // outright.
                Application.Exit();
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Stores the checkbox state in the settings singleton and then reapplies the timer to
        /// match it.
        /// </summary>
        private void CheckBoxUpgrade_AutoUpgrade_Click(object sender, EventArgs e)
        {
            CGMenuSetting.getInstance().CGMenuDataUpgrade.bAutoUpgrade = checkBoxUpgrade_AutoUpgrade.Checked;
            timerUpgradeIni();
        }

        /// <summary>
        /// With auto upgrade on, this starts the hourly timer and runs one check right away. With
        /// it off, the timer stops. Afterwards the checkbox is brought in line with the stored
        /// setting, because this can also be called without a click.
        /// </summary>
        private void timerUpgradeIni()
        {
            if (CGMenuSetting.getInstance().CGMenuDataUpgrade.bAutoUpgrade)
            {
                BeginInvoke((Action)(delegate ()
                {
                    // 1*60*60*1000 is 3,600,000 ms, which is one hour between checks.
                    timerUpgradeCheck.Interval = 1 * 60 * 60 * 1000;
                    timerUpgradeCheck.Enabled = true;
                    VersionCheckThreadStart();
                }));
            }
            else
            {
                BeginInvoke((Action)(delegate ()
                {
                    timerUpgradeCheck.Enabled = false;
                }));
            }

            // Only posts a checkbox change when the box disagrees with the setting, so a click
            // that already matches is left alone.
            if (!checkBoxUpgrade_AutoUpgrade.Checked.Equals(CGMenuSetting.getInstance().CGMenuDataUpgrade.bAutoUpgrade))
            {
                BeginInvoke((Action)(delegate ()
                {
                    checkBoxUpgrade_AutoUpgrade.Checked = CGMenuSetting.getInstance().CGMenuDataUpgrade.bAutoUpgrade;
                }));
            }
        }

        private void timerUpgradeCheck_Tick(object sender, EventArgs e)
        {
            VersionCheckThreadStart();
        }

        #endregion 升级ExeDownLoad

        #region VGAAdjust

        /// <summary>
        /// Wires the VGA page handlers with +=, so calling this twice would make every click and
        /// value change run twice.
        /// </summary>
        private void GMenu_VGAAdjustUIEventIni()
        {
            // 位置
            buttonVGAAdjust__Back.Click += buttonVGAAdjustBack_Click;
            // All four position buttons share one handler, which tells them apart by control Name.
            buttonVGAAdjustVPosiUp.Click += buttonPositionChange_Click;
            buttonVGAAdjustVPosiDown.Click += buttonPositionChange_Click;
            buttonVGAAdjustHPosiLeft.Click += buttonPositionChange_Click;
            buttonVGAAdjustHPosiRight.Click += buttonPositionChange_Click;

            // 滑动条改变
            skinTrackBarVGAAdjust__Clock.ValueChanged += skinTrackBarVGAAdjustClock_ValueChanged;
            skinTrackBarVGAAdjust__Phase.ValueChanged += skinTrackBarVGAAdjustPhase_ValueChanged;
            skinTrackBarVGAAdjust__Sharpness.ValueChanged += skinTrackBarVGAAdjustSharpness_ValueChanged;

            // 自动调整
            buttonVGAAdjust__AutoAdjust.Click += buttonVGAAutoAdjust_Click;
        }

        private void GMenu_VGAAdjustIni()
        {
            reloadVGAInMornitorValue();
        }

        /// <summary>
        /// Reads clock, phase, sharpness and both positions from the display at G_DisplayIDIndex
        /// into the settings singleton. Clock, phase and sharpness are passed through
        /// KeepValue0_100, and each track bar and label is updated only when its value differs.
        /// </summary>
        private void reloadVGAInMornitorValue()
        {
            try
            {
                // Passed by ref to every read; its value is overwritten by each call and is not
                // used here.
                int iCurrentVal = 0;

                // TrackBar Clock
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock = CGMenuData.KeepValue0_100(
                        DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_CLOCK, ref iCurrentVal));
                // The track bar update raises ValueChanged, but the handler finds that the value
                // equals the stored one and does not write it back to the monitor.
                if (!skinTrackBarVGAAdjust__Clock.Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock))
                {
                    skinTrackBarVGAAdjust__Clock.BeginInvoke(delegateControlUpdateState,
                            skinTrackBarVGAAdjust__Clock, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock);
                    BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Clock, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock.ToString());
                }

                // TrackBar Phase
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase = CGMenuData.KeepValue0_100(
                        DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_PHASE, ref iCurrentVal));
                if (!skinTrackBarVGAAdjust__Phase.Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase))
                {
                    skinTrackBarVGAAdjust__Phase.BeginInvoke(delegateControlUpdateState,
                            skinTrackBarVGAAdjust__Phase, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase);
                    BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Phase, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase.ToString());
                }

                // TrackBar Sharpness
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness = CGMenuData.KeepValue0_100(
                        DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_SHARPNESS, ref iCurrentVal));
                if (!skinTrackBarVGAAdjust__Sharpness.Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness))
                {
                    skinTrackBarVGAAdjust__Sharpness.BeginInvoke(delegateControlUpdateState,
                        skinTrackBarVGAAdjust__Sharpness, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness);
                    BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Sharpness, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness.ToString());
                }

                // Hor Position
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_HPOSITION, ref iCurrentVal);

                // Ver Position
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_VPOSITION, ref iCurrentVal);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Returns to the main tab, then removes the VGA tab from the parent tab control.
        /// </summary>
        private void buttonVGAAdjustBack_Click(object sender, EventArgs e)
        {
            skinTabControlParent.SelectedTab = skinTabPageMain;
            skinTabControlDelSkinTabPage(skinTabControlParent, skinTabPageVGAAdjust);
        }

        #region VGAAdjustPosition

        //触发自动调整
        private void VGAAutoAdjust()
        {
            // Writes 1 to the auto-adjust code on the current display.
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex,
                    VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_AUTO, 1);
            // Blocks for 4 seconds before re-reading, so the values shown are read after the
            // monitor has had time to apply auto adjust.
            Thread.Sleep(TimeSpan.FromMilliseconds(4000));
            //似乎需要更新一下基础数值信息
            reloadVGAInMornitorValue();
        }

        private void buttonVGAAutoAdjust_Click(object sender, EventArgs e) => AsyncHandle(VGAAutoAdjust, skinTabPageVGAAdjust, 0, false);

        /// <summary>
        /// Finds the pressed button by Name, steps the stored position by one in its direction,
        /// passes the result through KeepValue0_100 and writes it to the monitor. Up and Right add
        /// one, while Down and Left subtract one.
        /// </summary>
        private void buttonPositionChange_Click(object sender, EventArgs e)
        {
            Button button_c = (Button)sender;

            if (button_c.Name.Equals(buttonVGAAdjustVPosiUp.Name))
            {
                // The ++ changes the stored value first; the KeepValue0_100 result then replaces
                // it before it is sent.
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition
                        = CGMenuData.KeepValue0_100(++CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition);
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_VPOSITION, CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition);
            }
            else if (button_c.Name.Equals(buttonVGAAdjustVPosiDown.Name))
            {
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition
                        = CGMenuData.KeepValue0_100(--CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition);
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_VPOSITION, CGMenuSetting.getInstance().GMenuDataVGAAdjust.VPosition);
            }
            else if (button_c.Name.Equals(buttonVGAAdjustHPosiLeft.Name))
            {
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition
                        = CGMenuData.KeepValue0_100(--CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition);
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_HPOSITION, CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition);
            }
            else if (button_c.Name.Equals(buttonVGAAdjustHPosiRight.Name))
            {
                CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition
                        = CGMenuData.KeepValue0_100(++CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition);
                DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex,
                        VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_HPOSITION, CGMenuSetting.getInstance().GMenuDataVGAAdjust.HPosition);
            }
        }

        #endregion VGAAdjustPosition

        #region VGAAdjustValueTrackBar

        /// <summary>
        /// Returns early when the bar already equals the stored value, which is the case after
        /// reloadVGAInMornitorValue sets the bar, so only user changes reach the monitor.
        /// </summary>
        private void skinTrackBarVGAAdjustClock_ValueChanged(object sender, EventArgs e)
        {
            if ((sender as SkinTrackBar).Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock))
            {
                return;
            }

            // Reads the named track bar, which is the same control that raised this event.
            CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock = skinTrackBarVGAAdjust__Clock.Value;
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex,
                    VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_CLOCK, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock);
            // The label is updated through BeginInvoke with the new stored value.
            BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Clock, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Clock.ToString());
        }

        private void skinTrackBarVGAAdjustPhase_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same guard as the clock handler, so the phase is sent only when it differs
            // from the stored value.
            if ((sender as SkinTrackBar).Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase))
            {
                return;
            }

            CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase = skinTrackBarVGAAdjust__Phase.Value;
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex,
                    VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_PHASE, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase);
            BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Phase, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Phase.ToString());
        }

        private void skinTrackBarVGAAdjustSharpness_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same guard as the clock handler, so the sharpness is sent only when it
            // differs from the stored value.
            if ((sender as SkinTrackBar).Value.Equals(CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness))
            {
                return;
            }

            CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness = skinTrackBarVGAAdjust__Sharpness.Value;
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex,
                    VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.CMD_CODE_STANDARD_E_SHARPNESS, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness);
            BeginInvoke(delegateControlUpdateState, skinLabelVGAAdjust__Sharpness, CGMenuSetting.getInstance().GMenuDataVGAAdjust.Sharpness.ToString());
        }

        #endregion VGAAdjustValueTrackBar

        #endregion VGAAdjust
    }
}
