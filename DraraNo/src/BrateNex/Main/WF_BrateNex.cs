/*
 * Hosts the main skinned window, with one embedded page per device type, and routes USB hot-plug
 * changes and custom window messages to those pages. The constructor creates the settings
 * singletons and attaches handlers. Load then builds a WF_Base page for each tab whose Tag names a
 * class, and runs a first device check. Each device check compares every connection-state entry's
 * current and previous state and notifies pages whose Name matches the device. It enables or
 * disables the menu button whose "__" name suffix equals the entry's list index, and mounts new
 * devices in async work while a load page is shown. Saving writes every settings profile and then
 * sweeps each page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CCSkinControlUILib.DepandCSkin;
using CCSkinControlUILib.DepandCSkin.ProgressIndeicator;
using CCWin;
using CCWin.SkinControl;
using CToolClassLib;
using CToolClassLib.App;
using CToolClassLib.StrDeal;
using CToolClassLib.Sys;
using CToolClassLib.UIControl;
using DepandCSkin.SkinTabCtrl;
using DepandCSkin.SkinToolStripDeal;
using log4net;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Dev;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.File.Sync;
using DraraNo.BrateNex.Main.KeyBoardKMB;
using DraraNo.BrateNex.Main.MouseAZ2.File;
using DraraNo.BrateNex.Main.MousePadOA6.File;
using DraraNo.BrateNex.Main.Sync;
using DraraNo.Properties;

namespace DraraNo.BrateNex.Main
{
    /// <summary>
    ///     WFG_BrateNex 的摘要说明。
    /// </summary>
    public class WF_BrateNex : SkinMain, IWinformUIIni
    {
        /// <summary>
        /// Logger key for log4net. In a static field initializer the current method is the type
        /// initializer, so DeclaringType is WF_BrateNex.
        /// </summary>
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// The shared instance, assigned only inside getInstant.
        /// </summary>
        public static WF_BrateNex wF_BrateNex = null;
        public static List<CUSBDeviceConnectState> cUSBDeviceInWatchConnectStateChangeList = new List<CUSBDeviceConnectState>();

        /// <summary>
        /// Pages built in Load, in TabPages order. Hot-plug routing looks pages up by Name, so the
        /// first page with a given Name is the one that receives events. Sweeping and language
        /// change visit every page in this order.
        /// </summary>
        private readonly List<WF_Base> listWF_Base = new List<WF_Base>();

        public WF_BrateNex()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Settings singletons are created before event handlers are attached, so a save
            // triggered by those handlers finds them already created.
            WF_OnlyOnceIni();
            WF_UIIni();
            // The handlers attach to controls made by InitializeComponent, so this call must stay
            // after it.
            WF_UIEventIni();
        }

        /// <summary>
        /// This creates the form on the first call and returns that same instance afterwards. The
        /// constructor does not set wF_BrateNex, so a form made directly with new is not what this
        /// returns.
        /// </summary>
        public static WF_BrateNex getInstant()
        {
            if (wF_BrateNex == null)
            {
                wF_BrateNex = new WF_BrateNex();
            }
            return wF_BrateNex;
        }

        public void WF_BrateNexIni()
        {
            string sWorkBrateNexAppFileName = "C:\\SYREBEX\\G-Menu\\G-Menu.exe";

            // 得到当前 BrateNex 版本
            FileVersionInfo fileVersionInfoWorkBrateNex =
              FileVersionInfo.GetVersionInfo(sWorkBrateNexAppFileName);

            string sPreBrateNexVersionflie = "C:\\LANRALIN G-Tools App\\LANRALIN G-Tools.exe";
            // 得到上次 BrateNex 版本
            FileVersionInfo fileVersionInfoPreBrateNex =
              FileVersionInfo.GetVersionInfo(sPreBrateNexVersionflie);

            string sTest = "D:\\Program Files (x86)\\Tencent\\qqmusic\\QQMusic.exe";

            FileVersionInfo fileVersionInfoTest = FileVersionInfo.GetVersionInfo(sTest);

            CApp.CutProcess(fileVersionInfoTest.FileDescription);
            CApp.CutProcess(fileVersionInfoTest.OriginalFilename.Replace(".exe", ""));
            CApp.CutProcess(fileVersionInfoTest.ProductName);

            string sTestdWorkBrateNexName = fileVersionInfoWorkBrateNex.FileName;
        }

        public void WF_OnlyOnceIni()
        {
            // The base page's one-time setup runs before the five settings singletons are created.
            // SaveBrateNexAllXMLFile later fetches these same singletons through getInstance.
            WF_Base.WF_OnlyOnceIni();

            CTApp_Setting.getInstance();

            CTApp_KMBSetting.getInstance();

            CTApp_AZ2Setting.getInstance();

            CTApp_OA6Setting.getInstance();

            CTApp_SyncfileSetting.getInstance();
        }

        public void WF_UIIni()
        {
        }

        public void WF_UIEventIni()
        {
            // Load builds the child pages and runs the first device check, so nothing here may
            // depend on listWF_Base being filled yet.
            this.Load += WF_BrateNex_Load;
            this.FormClosing += WF_BrateNex_FormClosing;
            this.FormClosed += WF_BrateNex_FormClosed;
            // Double-clicking the form brings it back from minimized to normal size.
            this.DoubleClick += new System.EventHandler(this.WF_BrateNex_DoubleClick);

            // Neither window button closes the form. One minimizes it, and the other saves and
            // hides it.
            skinButton_Minimized.Click += SkinButton_Minimized_Click;
            skinButton_Closed.Click += SkinButton_Closed_Click;

            // 首页图标添加点击事件
            foreach (ToolStripButton skinToolStripButton in cSkinToolStrip_MainHome.Items)
            {
                // Each foreach casts every item to ToolStripButton, so each of these strips must
                // hold only buttons, or the loop throws while the constructor is running.
                skinToolStripButton.Click += skinToolStripButtionMainHome_Click;
            }
            // 一级菜单图标添加点击事件
            foreach (ToolStripButton skinToolStripButton in skinToolStripMain.Items)
            {
                // The main strip and the child strip share one handler, so a click on either sets
                // the highlighted menu image and stores the page ID taken from the button's "__"
                // suffix.
                skinToolStripButton.Click += skinToolStripButtionMainMenu_Click;
            }

            // 二级菜单图标添加点击事件
            foreach (ToolStripButton skinToolStripButton in skinToolStripChild.Items)
            {
                skinToolStripButton.Click += skinToolStripButtionMainMenu_Click;
            }

            // 菜单文件选择
            foreach (ToolStripButton skinToolStripButton in cSkinToolStrip_FileSelect.Items)
            {
                // File-select clicks only swap images. They store no page ID and save nothing.
                skinToolStripButton.Click += cskinToolStripButtionFileSelect_Click;
            }
        }

        public void WF_EventHandleIni()
        {
        } 

        private void WF_BrateNex_Load(object sender, EventArgs e)
        {
            // Invoke from the UI thread runs the delegate at once, so these steps finish before
            // Load returns.
            this.Invoke(new Action(() =>
            {
                // 初始化切换一级选项卡
                skinTabControlMenu.SelectedIndex = 0;

                // 初始化 Home 显示
                toolStripButtonHomeIni(this.toolStripButton_MainMenu1.Name);

                // 初始化菜单选项
                toolStripButtonGModeIni(this.toolStripButtonMouse__0.Name);
            }));

            this.Invoke(new Action(() =>
            {
                // Pages are created here, before the device check at the end of this block, so
                // that the check can find the pages by Name.
                foreach (TabPage tabPage in skinTabControlMain.TabPages)
                {
                    // Tabs without a Tag are skipped. skinTabPageLoad has no Tag, so it never gets
                    // a page and stays free to show the loading state.
                    if (tabPage.Tag != null)
                    {
                        // 创建类
                        // 这段代码用来创建操作类的实例
                        object oWF = Assembly.GetExecutingAssembly()
                          .CreateInstance(
                            "DraraNo.BrateNex.Main." + tabPage.Tag.ToString(),
                            true);
                        // The type name is the namespace plus the Tag, matched ignoring case. Tag
                        // "Sync.WF_Sync" gives "DraraNo.BrateNex.Main.Sync.WF_Sync". A Tag that
                        // names no type makes CreateInstance return null, and that tab is left
                        // empty. A type that is not a WF_Base makes the cast throw.
                        if (oWF != null)
                        {
                            // 这段代码用来将这个对象转换为操作类的类型
                            WF_Base wF = (WF_Base) oWF;
                            // Each page's init steps run in this order before it is listed and
                            // shown.
                            wF.WF_BaseUIIni();

                            wF.WF_UIIni();
                            wF.WF_UIEventIni();
                            wF.WF_EventHandleIni();
                            // The page is listed before it is shown, so routing by Name reaches it
                            // as soon as the device check runs.
                            listWF_Base.Add(wF);

                            // 作为子窗口放到控件组中显示
                            wF.Dock = DockStyle.Fill;
                            // A Form must have TopLevel set to false before it can be added to
                            // another control's Controls, otherwise Windows Forms throws.
                            wF.TopLevel = false;
                            wF.FormBorderStyle = FormBorderStyle.None;

                            // Show runs before the page joins the tab's Controls. Dock Fill then
                            // sizes it to the tab page.
                            wF.Show();
                            tabPage.Controls.Add(wF);
                        }
                    }
                }

                // 判断是否有新外设接入
                judgeUSBDeviceInWatchConnectStateChange();
            }));
        }

        private void SkinButton_Closed_Click(object sender, EventArgs e)
        {
            // 将数据写入到XML 中
            SaveBrateNexAllXMLFile();

            // The close button saves and then hides the window instead of closing it.
            Hide();
        }

        /// <summary>
        /// Only the window state changes. Nothing is saved, unlike the close button.
        /// </summary>
        private void SkinButton_Minimized_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void WF_BrateNex_DoubleClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Calls fnExistSweeping on every built page in list order. With no pages built it does
        /// nothing.
        /// </summary>
        private void ExitWinForm()
        {
            // 退出 执行函数，用来做安全退出操作
            foreach (WF_Base wFBase in listWF_Base) 
            { 
                // 执行函数
                wFBase.fnExistSweeping();
            }
        }

        /// <summary>
        /// The four device and sync profiles are written first, then the app setting, then the
        /// sweep. None of these steps catches exceptions, so a throw in an earlier save skips the
        /// later saves and the sweep.
        /// </summary>
        public void SaveBrateNexAllXMLFile()
        {
            // 将数据写入到XML 中
            CTApp_SyncfileSetting.getInstance().ProfileSaveAllXML();

            // 将数据写入到XML 中
            CTApp_KMBSetting.getInstance().ProfileSaveAllXML();

            CTApp_AZ2Setting.getInstance().ProfileSaveAllXML();

            CTApp_OA6Setting.getInstance().ProfileSaveAllXML();

            CTApp_Setting.getInstance().CTApp_SettingSaveXML();
            // Every save also runs each page's fnExistSweeping. Sweeping therefore happens on
            // hide, on close and whenever the sync page is chosen, not only at exit.
            ExitWinForm();
        }

        /// <summary>
        ///     页退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WF_BrateNex_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveBrateNexAllXMLFile();

            // A close by the user is cancelled and the window only hidden. Other close reasons
            // let the form close. Data is saved on every close attempt.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;

                Hide();
            }
        }

        /// <summary>
        ///     页退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WF_BrateNex_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a close that was not cancelled, the data is written a second time, because
            // FormClosing already saved.
            SaveBrateNexAllXMLFile();
        }

        #region UI初始化显示的管理函数
        /// <summary>
        ///  UI 更新
        /// </summary>
        /// <param name="iIdex"></param>
        private void ToolStripButtonUIUpdate(int iIdex, bool bEanble, bool bClick)
        {
            // The main strip is searched first, and the child strip only when no button there
            // matched. The highlighted home icon follows the strip that held the button.
            if (ActionToolStripButtonState(skinToolStripMain, iIdex, bEanble, bClick))
            {
                // 首页页在最后一个待机页
                toolStripButtonHomeIni(this.toolStripButton_MainMenu1.Name);
            }
            else if (ActionToolStripButtonState(skinToolStripChild, iIdex, bEanble, bClick))
            {
                // 首页页在最后一个待机页
                toolStripButtonHomeIni(this.toolStripButton_MainMenu2.Name);
            }
        }
        /// <summary>
        /// 控制 菜单页图表状态
        /// </summary>
        /// <param name="iDeviceIndex"></param>
        /// <param name="bEnable"></param>
        /// <param name="bClick"></param>
        /// <returns></returns>
        private bool ActionToolStripButtonState(DepandCSkin.SkinToolStripDeal.CSkinToolStrip cSkinToolStrip, int iDeviceIndex, bool bEnable, bool bClick)
        {
            // The result reports only that a button matched. The enable and click happen later,
            // when the queued BeginInvoke runs on the UI thread.
            bool bFindName = false;

            // 寻找连接器 Go To
            foreach (ToolStripButton toolStripButton in cSkinToolStrip.Items)
            {
                // The text after "__" in the button name is taken as the device index, so
                // "toolStripButtonMonitor__3" gives 3. Tag is not used, so toolStripButtonSync__5
                // (Tag "4") answers to 5.
                int control = Convert.ToInt32(StringDeal.ControlValueAfterStrDiv(toolStripButton.Name, "__"));

                // Only the first button whose suffix equals the index is updated, because the loop
                // breaks there. Convert.ToInt32 throws on a suffix that is not a number, and
                // nothing here catches it. toolStripButtonSyncTmp__1000 parses to 1000, so it only
                // answers to index 1000.
                if (control.Equals(iDeviceIndex))
                {
                    // 界面刷新
                    BeginInvoke(new Action(() =>
                    {
                        // 状态切换
                        toolStripButton.Enabled = bEnable;

                        // 切换界面
                        if (bClick)
                        {
                            // PerformClick raises Click on a button that is enabled, which runs
                            // skinToolStripButtionMainMenu_Click. That handler swaps the menu
                            // images and stores this button's suffix as the current page ID.
                            toolStripButton.PerformClick();
                        }
                    }));

                    // If no button in this strip matches, the caller tries the child strip next.
                    bFindName = true;

                    break;
                }
            }

            return bFindName;
        }
        #endregion

        #region USB HID 消息
        /// <summary>
        /// Refreshes the hot-plug states and then sorts each entry into one of four cases by its
        /// current and previous connection state. The caller's list is appended to and never
        /// cleared here. The method returns true when at least one entry has just come online.
        /// Unplug handling runs at once on the calling thread. Mounting of new devices is left to
        /// the caller.
        /// </summary>
        public bool judgeUSBHIDHotPlugNewDeviceConnect(ref List<int> listNewDeviceConnect)
        {
            // Stays false when the list is empty or when no entry goes from disconnected to
            // connected.
            bool bIsNewDevice = false;

            // 外设热插拔管理器更新设备上下电状态
            CUSBHotPlugHIDDeal.getCUSBHIDHotPlug_c().USBHIDHotPlugDeviceConnectStateIni();

            // 判断是否有连接器被插入，同时生成连接器连接状态改变列表
            for (int i = 0; i < CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList.Count; i++)
            {
                {
                    // Index i into this list also serves as the device index matched against the
                    // "__" suffix of menu button names, so list order must line up with those
                    // suffixes. For example, entry 1 drives toolStripButtonKeyBoard__1.
                    if ((CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState == true) &&
                        (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bPreConnectState == false))
                    {
                        // 加入有新连接设备表
                        listNewDeviceConnect.Add(i);
                        // 有新连接上线
                        bIsNewDevice = true;

                        // Only a fresh connection marks bConnectStateChange. Every other branch
                        // clears it.
                        CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bConnectStateChange = true;
                    }
                    else if ((CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState == false) &&
                             (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bPreConnectState == true))
                    {
                        // 卸载挂载控件
                        foreach (WF_Base wFBase in listWF_Base)
                        {
                            // Only the first page whose Name equals the device's UI name is
                            // notified. Its button is disabled, and the current page's button is
                            // then enabled and clicked again.
                            if (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].CUSBDevice_c.getUSBDeviceNameWithUI().Equals(wFBase.Name))
                            {
                                // 设备拔出
                                wFBase.cUSBHotPlugHandleUI.NewUSBHotPlug(CUSBMainEvent.EUSBEvent.A1_HotPlugOut);

                               // 切换状态
                                ToolStripButtonUIUpdate(i, false, false);
                                // 切换状态
                                ToolStripButtonUIUpdate(CUSBDeviceConnectState.getCurUIPageID(), true, true);
                                // Once the matching page is handled, the search stops, so any
                                // later page with the same Name is not told about the unplug.
                                break;
                            }
                        }

                        // 同步控件也要通知
                        foreach (WF_Base wFBase in listWF_Base)
                        {
                            // The sync page is told about every unplug too, whichever device it
                            // was.
                            if (wFBase.Name.Equals(typeof(WF_Sync).Name))
                            {
                                // 设备拔出
                                wFBase.cUSBHotPlugHandleUI.NewUSBHotPlug(CUSBMainEvent.EUSBEvent.A1_HotPlugOut);

                                // The sync page is told only once, even if several pages share its
                                // Name.
                                break;
                            }
                        }

                        // The unplugged entry is now settled. Its previous state is set to false
                        // by the copy at the end of the loop, so the next check treats it as still
                        // absent.
                        CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bConnectStateChange = false;
                    }
                    else if ((CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState == true) && (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bPreConnectState == true))
                    {
                        // A device that stays connected triggers no page events and no button
                        // changes.
                        CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bConnectStateChange = false;
                    }
                    else if ((CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState == false) && (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bPreConnectState == false))
                    {
                        //  当前页切换 切换菜单页位置 最后一位
                        ToolStripButtonUIUpdate(i, false, false);

                        // A device that stays absent has its button disabled again on every check.
                        // For example, if entry 3 stays absent, toolStripButtonMonitor__3 stays
                        // disabled.
                        CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bConnectStateChange = false;
                    }

                    // 保存连接状态
                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bPreConnectState = CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[i].bCurConnectState;
                }
            }

            // True means the caller must mount the indices it added to listNewDeviceConnect.
            return bIsNewDevice;
        }

        /// <summary>
        /// Runs from Load, from USB change messages and from message 1029. Each run starts with a
        /// fresh list of new device indices. When nothing came online, no async work starts and no
        /// page switch happens.
        /// </summary>
        public void judgeUSBDeviceInWatchConnectStateChange()
        {
            List<int> listNewDeviceConnect = new List<int>();

            listNewDeviceConnect.Clear();

            // USB HID 中是否有热插拔设备检测
            if (judgeUSBHIDHotPlugNewDeviceConnect(ref listNewDeviceConnect))
            {
                // This is cleared before the async work and set again only in the completion
                // callback, so pages can tell that mounting is still in progress.
                WF_Base.bDeviceUIIniSuccess = false;

                // Invoke blocks until the load tab is selected, so the SelectedTab read in the
                // AsyncHandle call below is skinTabPageLoad.
                this.Invoke(new Action(() =>
                {
                    // The load page is shown while devices are mounted. The completion callback
                    // leaves it by clicking the current page's button.
                    this.skinTabControlMain.SelectedTab = skinTabPageLoad;
                }));

                // The first lambda is the work that mounts devices. The second lambda runs when
                // that work is done and restores the buttons and the visible page.
                CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(this,
                this.skinTabControlMain,

                () =>
                {
                    // The sync page is told about new devices once, before any device page, and
                    // only when at least one device came online.
                    if (listNewDeviceConnect.Count > 0)
                    {
                        // Finds the sync page by the name of the WF_Sync type and tells only the
                        // first one.
                        foreach (WF_Base wFBase in listWF_Base)
                        {
                            if (wFBase.Name.Equals(typeof(WF_Sync).Name))
                            {
                                // 新设备上电
                                wFBase.cUSBHotPlugHandleUI.NewUSBHotPlug(CUSBMainEvent.EUSBEvent.A0_HotPlugIn);

                                break;
                            }
                        }
                    }
                    // 设备挂载
                    foreach (int iIndex in listNewDeviceConnect)
                    {
                        // For each new index, pages are searched for a Name equal to the device's
                        // UI name. One device entry mounts at most one page.
                        foreach (WF_Base wFBase in listWF_Base)
                        {
                            // GetDeviceInfo runs before fnUSBEventIni and GetDeviceData, and
                            // DeviceDataCheck comes last. When GetDeviceInfo fails, none of the
                            // later steps run.
                            if (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[iIndex].CUSBDevice_c.getUSBDeviceNameWithUI().Equals(wFBase.Name))
                            {
                                // When GetDeviceInfo fails, the page never receives A0_HotPlugIn.
                                // Only the failure is logged.
                                if (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[iIndex].CUSBDevice_c.GetDeviceInfo())
                                {
                                    // 创建外部设备连接设备
                                    CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[iIndex].CUSBDevice_c.fnUSBEventIni();

                                    // 获得设备数据
                                    try
                                    {
                                        // If GetDeviceData or DeviceDataCheck throws, the
                                        // exception is logged and the page still receives
                                        // A0_HotPlugIn below.
                                        CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[iIndex].CUSBDevice_c.GetDeviceData();

                                        // 判断获得合法性
                                        CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[iIndex].CUSBDevice_c.DeviceDataCheck();
                                    }
                                    catch (Exception e)
                                    {
                                        LogManager.GetLogger(LOG_TAG).Error(e.ToString());
                                    }
                                }
                                else
                                {
                                    LogManager.GetLogger(LOG_TAG).Error("GetDeviceInfo() = fail");
                                    // continue moves on to the next page in the inner loop, so a
                                    // later page with the same Name would get its own attempt.
                                    continue;
                                }

                                // 设备挂载
                                wFBase.cUSBHotPlugHandleUI.NewUSBHotPlug(CUSBMainEvent.EUSBEvent.A0_HotPlugIn);
                                // Only the first page that mounts successfully is notified for
                                // this device.
                                break;
                            }
                        }
                    }
                },
                (CCWin.SkinControl.SkinTabPage)this.skinTabControlMain.SelectedTab,
                skinToolStripMain,
                () =>
                {
                    // 刷新连接状态
                    for (int i = 0; i < listNewDeviceConnect.Count; i++)
                    {
                        // New devices get their buttons enabled without a click, so the visible
                        // page only changes through the call below.
                        ToolStripButtonUIUpdate(listNewDeviceConnect[i], true, false);
                    }

                    // 当前页切换
                    ToolStripButtonUIUpdate(CUSBDeviceConnectState.getCurUIPageID(), true, true);

                    WF_Base.bDeviceUIIniSuccess = true;
                }, 0 ,false);
            }
        }
        #endregion USB HID 消息

        /// <summary>
        ///     响应发送过来的请求
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Any exception is logged, and base.WndProc is then skipped for that message.
            try
            {
                // USB 消息处理
                if (CSysUSBEvent.judgeUSBChangeEvent(m))
                {
                    // A USB change message starts the same check as Load. The switch below still
                    // runs for the same message.
                    judgeUSBDeviceInWatchConnectStateChange();
                }

                // 对拔出消息，刷新 USB 插拔列表
                int WM_SUPERDEBUG = m.Msg;
                // The switch handles three custom message numbers. Every other message passes
                // straight through to the check for message 20 and to base.WndProc.
                switch (WM_SUPERDEBUG)
                {
                    // A request to run the device check again, with no data read from the message.
                    case 1029:
                        {
                            judgeUSBDeviceInWatchConnectStateChange();
                        }
                        break;

                    // lpData names the target page and cbData carries the event code. Only codes
                    // below 8 are passed on, and every page with that Name gets its own async run.
                    case 1030: // 外设热插拔事件通知
                        {
                            // The message's LParam is read as a COPYDATASTRUCT, and its lpData
                            // string is compared with each page's Name.
                            CSingleApp.COPYDATASTRUCT messageInfo = (CSingleApp.COPYDATASTRUCT)m.GetLParam(typeof(CSingleApp.COPYDATASTRUCT));

                            // 获取对应控件
                            foreach (WF_Base wFBase in listWF_Base)
                            {
                                // 找自己的信息传过来
                                if (wFBase.Name.Equals(messageInfo.lpData))
                                {
                                    // 执行函数   
                                    CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(this,
                                    this.skinTabControlMain,
                                    () =>
                                    {
                                        // The code check happens inside the async work, so a code
                                        // of 8 or more still starts an async run that does
                                        // nothing. For example, cbData 3 is passed on as event 3,
                                        // and cbData 9 is dropped.
                                        if (8 > messageInfo.cbData)
                                        {
                                            wFBase.cUSBHotPlugHandleUI.NewUSBHotPlug((CUSBMainEvent.EUSBEvent)messageInfo.cbData);
                                        }

                                    },
                                    (CCWin.SkinControl.SkinTabPage)this.skinTabControlMain.SelectedTab,
                                    skinToolStripMain,
                                    () =>
                                    {
                                        // do nothing
                                    }, 0, false);
                                }
                            }
                        }
                        break;

                    // 传递新 Ini 信息
                    case 1032:
                        {
                            // The same structure as message 1030, but here lpData may list several
                            // pages, and the events are delivered at once without async work.
                            CSingleApp.COPYDATASTRUCT iCPMessage = (CSingleApp.COPYDATASTRUCT)m.GetLParam(typeof(CSingleApp.COPYDATASTRUCT));

                            // lpData is a ";"-separated list of page names with empty entries
                            // dropped, so "WF_Mouse;;WF_KeyBoard" reaches two pages. A null or
                            // empty lpData reaches none.
                            string[] strArray = string.IsNullOrEmpty(iCPMessage.lpData)
                                ? new string[0]
                                : iCPMessage.lpData.Split(new string[] {";"}, StringSplitOptions.RemoveEmptyEntries);
                            // Pages are checked in list order, and each one whose Name is in the
                            // list is notified. A page listed twice is still notified only once.
                            foreach (WF_Base wFBase in listWF_Base)
                            {
                                // 找自己的信息传过来
                                if (strArray.ToList().Contains(wFBase.Name))
                                {
                                    // Each listed page gets cbData cast straight to an event,
                                    // whatever its value.
                                    wFBase.cUSBHotPlugHandleUI.NewUSBHotPlug((CUSBMainEvent.EUSBEvent)iCPMessage.cbData);
                                }
                            }
                        }
                        break;
                }

                // Message 20 is swallowed here: returning keeps it from reaching base.WndProc.
                if (m.Msg == 20)
                {
                    return;
                }

                // Messages 1029, 1030 and 1032 also reach the base handler after the custom
                // handling above.
                base.WndProc(ref m);
            }
            catch (Exception e)
            {
                // Logging replaces both the rest of the handling and the base call for the failing
                // message.
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }
        }

        #region 一级菜单切换功能
        /// <summary>
        /// 图标切换
        /// </summary>
        /// <param name="toolStripButtonName"></param>
        /// <param name="toolStripButton"></param>
        /// <param name="sNormalPicture"></param>
        /// <param name="sFocusPicture"></param>
        private void toolStripButtonImageChangeState(string toolStripButtonName, ToolStripButton toolStripButton, string sNormalPicture, string sFocusPicture)
        {
            // 界面刷新
            Bitmap bitmapNormal = (Bitmap)(ResourcesBrateNex.ResourceManager.GetObject(sNormalPicture));

            // Both updates are queued in this order. Every button first gets its normal image, and
            // the selected one then has it replaced by the focus image.
            BeginInvoke(new Action(() =>
            {
                // The normal bitmap is fetched at once on the calling thread. The focus bitmap is
                // fetched inside its own queued action.
                toolStripButton.Image = bitmapNormal;
            }));

            if (toolStripButtonName.Equals(toolStripButton.Name))
            {
                BeginInvoke(new Action(() =>
                {
                    toolStripButton.Image = (Bitmap)(ResourcesBrateNex.ResourceManager.GetObject(sFocusPicture));
                }));
            }
        }
        
        private void toolStripButtonGModeIni(string toolStripButtonName)
        {
            // When judgeControlSameOperate returns true, the images are left as they are and the
            // sync-page save does not run.
            if (CControlDeal.judgeControlSameOperate(skinTabControlMenu, toolStripButtonName))
            {
                return;
            }

            // 鼠标 
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButtonMouse__0, "Mouse_Normal", "Mouse_Fouse");

            // 键盘
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButtonKeyBoard__1, "Keyboard_Normal", "Keyboard_Fouse");

            // 键盘垫
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButtonMousePad__2, "KeyboardPad_Normal", "KeyboardPad_Fouse");

            // 显示器
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButtonMonitor__3, "Monitor_Normal", "Monitor_Fouse");

            // 同步
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButtonSync__5, "Sync_Normal", "Sync_Fouse");

            // With five buttons, a call queues six image updates: five normal images and one focus
            // image for the named button. A name that matches no button leaves all five showing
            // their normal images.
            try
            {
                // Choosing the sync page saves all profiles. The save is queued, so exceptions it
                // throws occur later on the UI thread, outside this try.
                if (toolStripButtonName.Equals(toolStripButtonSync__5.Name))
                {
                    BeginInvoke(new Action(() =>
                    {
                        // 将数据写入到XML 中
                        SaveBrateNexAllXMLFile();
                    }));
                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(LOG_TAG).Error(e.ToString());
            }
        }
        #endregion

        #region 二级选项卡切换
        private void skinToolStripButtionMainMenu_Click(object sender, EventArgs e)
        {
            // The images are switched before the page ID is stored. A parse failure below leaves
            // the new images in place.
            toolStripButtonGModeIni(((ToolStripButton)sender).Name);

            try
            {
                // The page ID stored is the number after "__" in the clicked button's name, e.g. 5
                // for toolStripButtonSync__5. If parsing throws, the error is logged and no ID is
                // stored.
                CUSBDeviceConnectState.setCurUIPageID(Convert.ToInt32(StringDeal.ControlValueAfterStrDiv(((ToolStripButton)sender).Name, "__")));
            }
            catch (Exception err)
            {
                LogManager.GetLogger(LOG_TAG).Error(err.ToString());
            }           
        }
        #endregion

        #region 首页图标切换
        /// <summary>
        /// Called from Load and from ToolStripButtonUIUpdate. The home icon that is highlighted
        /// shows which strip holds the current device button.
        /// </summary>
        private void toolStripButtonHomeIni(string toolStripButtonName)
        {
            // 判断是否同操作
            if (CControlDeal.judgeControlSameOperate(cSkinToolStrip_MainHome, toolStripButtonName))
            {
                return;
            }

            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_MainMenu1, "Home_Normal", "Home_Fouse");

            // Both home buttons use the same image pair, so only the highlighted one looks
            // different.
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_MainMenu2, "Home_Normal", "Home_Fouse");
        }

        private void skinToolStripButtionMainHome_Click(object sender, EventArgs e)
        {
            toolStripButtonHomeIni(((ToolStripButton)sender).Name);
        }
        #endregion

        #region 文件选择图标切换
        /// <summary>
        /// The five file buttons follow the same pattern: each gets its normal image, and the named
        /// one gets its focus image.
        /// </summary>
        private void toolStripButtonFileSelectIni(string toolStripButtonName)
        {
            if (CControlDeal.judgeControlSameOperate(cSkinToolStrip_FileSelect, toolStripButtonName))
            {
                return;
            }

            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileOne, "One_Normal", "One_Fouse");

            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileTow, "Tow_Normal", "Tow_Fouse");

            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileThree, "Three_Normal", "Three_Fouse");

            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFour, "Four_Normal", "Four_Fouse");

            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFive, "Five_Normal", "Five_Fouse");
        }

        private void cskinToolStripButtionFileSelect_Click(object sender, EventArgs e)
        {
            toolStripButtonFileSelectIni(((ToolStripButton)sender).Name);

        }
        #endregion

        /// <summary>
        /// 语言更新
        /// </summary>
        private void languageChange()
        {
            // Tells every built page, in list order, to refresh its language.
            foreach (WF_Base wFBase in listWF_Base)
            {
                wFBase.eventLanguageChange();
            }
        }

        #region 选项卡关闭

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose. base.Dispose then releases
        /// the form and its child controls, including the embedded pages.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {     
                    components.Dispose();                    
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        ///     必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripMain;
        /// <summary>
        /// The "__0" suffix is the device index that ActionToolStripButtonState matches. Renaming
        /// the button changes which device entry drives it.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButtonMouse__0;
        private DepandCSkin.SkinTabCtrl.SkinTabControlFlash skinTabControlMain;
        private CCWin.SkinControl.SkinTabPage skinTabPage1;
        private CCWin.SkinControl.SkinTabPage skinTabPage2;
        private CCWin.SkinControl.SkinTabPage skinTabPage3;
        private CCWin.SkinControl.SkinTabPage skinTabPage4;
        private System.Windows.Forms.ToolStripButton toolStripButtonKeyBoard__1;
        private System.Windows.Forms.ToolStripButton toolStripButtonMousePad__2;
        private System.Windows.Forms.ToolStripButton toolStripButtonMonitor__3;
        /// <summary>
        /// Its suffix parses to 1000, so it only reacts to device index 1000.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButtonSyncTmp__1000;
        private CCWin.SkinControl.SkinTabControl skinTabControlMenu;
        private CCWin.SkinControl.SkinTabPage skinTabPageFirst;
        private CCWin.SkinControl.SkinTabPage skinTabPageSecond;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripChild;
        /// <summary>
        /// The suffix gives 5 while Tag is "4". Only the suffix is read, both for button matching
        /// and for the stored page ID.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButtonSync__5;
        private CCWin.SkinControl.SkinTabPage skinTabPage5;
        private System.Windows.Forms.ToolStripButton toolStripButton_MainMenu1;
        private System.Windows.Forms.ToolStripButton toolStripButton_MainMenu2;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip cSkinToolStrip_MainHome;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileOne;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileTow;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileThree;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileFour;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileFive;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip cSkinToolStrip_FileSelect;
        private CCWin.SkinControl.SkinButton skinButton_Closed;
        private CCWin.SkinControl.SkinButton skinButton_Minimized;
        /// <summary>
        /// Has no Tag, so no page is built for it. The device check selects it while mounting runs.
        /// </summary>
        private CCWin.SkinControl.SkinTabPage skinTabPageLoad;
        private CCWin.SkinControl.SkinLabel skinLabelBratenex_Version;

        /// <summary>
        ///     设计器支持所需的方法 - 不要使用代码编辑器修改
        ///     此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_BrateNex));
            this.skinTabControlMain = new DepandCSkin.SkinTabCtrl.SkinTabControlFlash();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage2 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage3 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage4 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage5 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPageLoad = new CCWin.SkinControl.SkinTabPage();
            this.skinTabControlMenu = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPageFirst = new CCWin.SkinControl.SkinTabPage();
            this.skinToolStripMain = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButtonMouse__0 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonKeyBoard__1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMousePad__2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMonitor__3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSyncTmp__1000 = new System.Windows.Forms.ToolStripButton();
            this.skinTabPageSecond = new CCWin.SkinControl.SkinTabPage();
            this.skinToolStripChild = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButtonSync__5 = new System.Windows.Forms.ToolStripButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.skinButton_Closed = new CCWin.SkinControl.SkinButton();
            this.cSkinToolStrip_MainHome = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton_MainMenu1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_MainMenu2 = new System.Windows.Forms.ToolStripButton();
            this.miniToolStrip = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton_FileOne = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileTow = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileThree = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFour = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFive = new System.Windows.Forms.ToolStripButton();
            this.cSkinToolStrip_FileSelect = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.skinButton_Minimized = new CCWin.SkinControl.SkinButton();
            this.skinLabelBratenex_Version = new CCWin.SkinControl.SkinLabel();
            this.skinTabControlMain.SuspendLayout();
            this.skinTabControlMenu.SuspendLayout();
            this.skinTabPageFirst.SuspendLayout();
            this.skinToolStripMain.SuspendLayout();
            this.skinTabPageSecond.SuspendLayout();
            this.skinToolStripChild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.cSkinToolStrip_MainHome.SuspendLayout();
            this.cSkinToolStrip_FileSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinTabControlMain
            // 
            this.skinTabControlMain.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.skinTabControlMain.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControlMain.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControlMain.Controls.Add(this.skinTabPage1);
            this.skinTabControlMain.Controls.Add(this.skinTabPage2);
            this.skinTabControlMain.Controls.Add(this.skinTabPage3);
            this.skinTabControlMain.Controls.Add(this.skinTabPage4);
            this.skinTabControlMain.Controls.Add(this.skinTabPage5);
            this.skinTabControlMain.Controls.Add(this.skinTabPageLoad);
            this.skinTabControlMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.skinTabControlMain.HeadBack = null;
            this.skinTabControlMain.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControlMain.ItemSize = new System.Drawing.Size(70, 36);
            this.skinTabControlMain.Location = new System.Drawing.Point(253, 143);
            this.skinTabControlMain.Multiline = true;
            this.skinTabControlMain.Name = "skinTabControlMain";
            this.skinTabControlMain.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageArrowDown")));
            this.skinTabControlMain.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageArrowHover")));
            this.skinTabControlMain.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageCloseHover")));
            this.skinTabControlMain.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageCloseNormal")));
            this.skinTabControlMain.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageDown")));
            this.skinTabControlMain.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageHover")));
            this.skinTabControlMain.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControlMain.PageNorml = null;
            this.skinTabControlMain.SelectedIndex = 0;
            this.skinTabControlMain.Size = new System.Drawing.Size(898, 508);
            this.skinTabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControlMain.TabIndex = 2;
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(862, 508);
            this.skinTabPage1.TabIndex = 0;
            this.skinTabPage1.TabItemImage = null;
            this.skinTabPage1.Tag = "WF_Mouse";
            this.skinTabPage1.Text = "skinTabPage1";
            // 
            // skinTabPage2
            // 
            this.skinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage2.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage2.Name = "skinTabPage2";
            this.skinTabPage2.Size = new System.Drawing.Size(862, 508);
            this.skinTabPage2.TabIndex = 1;
            this.skinTabPage2.TabItemImage = null;
            this.skinTabPage2.Tag = "WF_KeyBoard";
            this.skinTabPage2.Text = "skinTabPage2";
            // 
            // skinTabPage3
            // 
            this.skinTabPage3.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage3.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage3.Name = "skinTabPage3";
            this.skinTabPage3.Size = new System.Drawing.Size(862, 508);
            this.skinTabPage3.TabIndex = 2;
            this.skinTabPage3.TabItemImage = null;
            this.skinTabPage3.Tag = "WF_MousePad";
            this.skinTabPage3.Text = "skinTabPage3";
            // 
            // skinTabPage4
            // 
            this.skinTabPage4.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage4.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage4.Name = "skinTabPage4";
            this.skinTabPage4.Size = new System.Drawing.Size(862, 508);
            this.skinTabPage4.TabIndex = 3;
            this.skinTabPage4.TabItemImage = null;
            this.skinTabPage4.Tag = "WF_Monitor";
            this.skinTabPage4.Text = "skinTabPage4";
            // 
            // skinTabPage5
            // 
            this.skinTabPage5.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage5.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage5.Name = "skinTabPage5";
            this.skinTabPage5.Size = new System.Drawing.Size(862, 508);
            this.skinTabPage5.TabIndex = 4;
            this.skinTabPage5.TabItemImage = null;
            this.skinTabPage5.Tag = "Sync.WF_Sync";
            this.skinTabPage5.Text = "skinTabPage5";
            // 
            // skinTabPageLoad
            // 
            this.skinTabPageLoad.BackColor = System.Drawing.Color.White;
            this.skinTabPageLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageLoad.Location = new System.Drawing.Point(36, 0);
            this.skinTabPageLoad.Name = "skinTabPageLoad";
            this.skinTabPageLoad.Size = new System.Drawing.Size(862, 508);
            this.skinTabPageLoad.TabIndex = 5;
            this.skinTabPageLoad.TabItemImage = null;
            this.skinTabPageLoad.Text = "skinTabPageLoad";
            // 
            // skinTabControlMenu
            // 
            this.skinTabControlMenu.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.skinTabControlMenu.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControlMenu.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControlMenu.Controls.Add(this.skinTabPageFirst);
            this.skinTabControlMenu.Controls.Add(this.skinTabPageSecond);
            this.skinTabControlMenu.HeadBack = null;
            this.skinTabControlMenu.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControlMenu.ItemSize = new System.Drawing.Size(40, 17);
            this.skinTabControlMenu.Location = new System.Drawing.Point(57, 134);
            this.skinTabControlMenu.Multiline = true;
            this.skinTabControlMenu.Name = "skinTabControlMenu";
            this.skinTabControlMenu.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlMenu.PageArrowDown")));
            this.skinTabControlMenu.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMenu.PageArrowHover")));
            this.skinTabControlMenu.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMenu.PageCloseHover")));
            this.skinTabControlMenu.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControlMenu.PageCloseNormal")));
            this.skinTabControlMenu.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlMenu.PageDown")));
            this.skinTabControlMenu.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMenu.PageHover")));
            this.skinTabControlMenu.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Right;
            this.skinTabControlMenu.PageNorml = null;
            this.skinTabControlMenu.RightToLeftLayout = true;
            this.skinTabControlMenu.SelectedIndex = 0;
            this.skinTabControlMenu.Size = new System.Drawing.Size(158, 541);
            this.skinTabControlMenu.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControlMenu.TabIndex = 0;
            // 
            // skinTabPageFirst
            // 
            this.skinTabPageFirst.BackColor = System.Drawing.Color.White;
            this.skinTabPageFirst.Controls.Add(this.skinToolStripMain);
            this.skinTabPageFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageFirst.Location = new System.Drawing.Point(17, 0);
            this.skinTabPageFirst.Name = "skinTabPageFirst";
            this.skinTabPageFirst.Size = new System.Drawing.Size(141, 541);
            this.skinTabPageFirst.TabIndex = 1;
            this.skinTabPageFirst.TabItemImage = null;
            // 
            // skinToolStripMain
            // 
            this.skinToolStripMain.Arrow = System.Drawing.Color.Black;
            this.skinToolStripMain.AutoSize = false;
            this.skinToolStripMain.Back = System.Drawing.Color.Black;
            this.skinToolStripMain.BackRadius = 4;
            this.skinToolStripMain.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStripMain.Base = System.Drawing.Color.Black;
            this.skinToolStripMain.BaseFore = System.Drawing.Color.Black;
            this.skinToolStripMain.BaseForeAnamorphosis = false;
            this.skinToolStripMain.BaseForeAnamorphosisBorder = 4;
            this.skinToolStripMain.BaseForeAnamorphosisColor = System.Drawing.Color.Black;
            this.skinToolStripMain.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStripMain.BaseHoverFore = System.Drawing.Color.Black;
            this.skinToolStripMain.BaseItemAnamorphosis = false;
            this.skinToolStripMain.BaseItemBorder = System.Drawing.Color.Black;
            this.skinToolStripMain.BaseItemBorderShow = false;
            this.skinToolStripMain.BaseItemDown = null;
            this.skinToolStripMain.BaseItemHover = System.Drawing.Color.Black;
            this.skinToolStripMain.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinToolStripMain.BaseItemMouse")));
            this.skinToolStripMain.BaseItemNorml = null;
            this.skinToolStripMain.BaseItemPressed = System.Drawing.Color.Black;
            this.skinToolStripMain.BaseItemRadius = 4;
            this.skinToolStripMain.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.BaseItemSplitter = System.Drawing.Color.Black;
            this.skinToolStripMain.BindTabControl = this.skinTabControlMain;
            this.skinToolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStripMain.DropDownImageSeparator = System.Drawing.Color.Black;
            this.skinToolStripMain.Fore = System.Drawing.Color.Black;
            this.skinToolStripMain.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStripMain.HoverFore = System.Drawing.Color.Black;
            this.skinToolStripMain.ItemAnamorphosis = true;
            this.skinToolStripMain.ItemBorder = System.Drawing.Color.Black;
            this.skinToolStripMain.ItemBorderShow = false;
            this.skinToolStripMain.ItemHover = System.Drawing.Color.Black;
            this.skinToolStripMain.ItemPressed = System.Drawing.Color.Black;
            this.skinToolStripMain.ItemRadius = 4;
            this.skinToolStripMain.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonMouse__0,
            this.toolStripButtonKeyBoard__1,
            this.toolStripButtonMousePad__2,
            this.toolStripButtonMonitor__3,
            this.toolStripButtonSyncTmp__1000});
            this.skinToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStripMain.Location = new System.Drawing.Point(0, 0);
            this.skinToolStripMain.Name = "skinToolStripMain";
            this.skinToolStripMain.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinToolStripMain.Size = new System.Drawing.Size(158, 703);
            this.skinToolStripMain.SkinAllColor = true;
            this.skinToolStripMain.TabIndex = 0;
            this.skinToolStripMain.Text = "skinToolStrip";
            this.skinToolStripMain.TitleAnamorphosis = false;
            this.skinToolStripMain.TitleColor = System.Drawing.Color.Black;
            this.skinToolStripMain.TitleRadius = 4;
            this.skinToolStripMain.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButtonMouse__0
            // 
            this.toolStripButtonMouse__0.AutoSize = false;
            this.toolStripButtonMouse__0.AutoToolTip = false;
            this.toolStripButtonMouse__0.Checked = true;
            this.toolStripButtonMouse__0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButtonMouse__0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMouse__0.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonMouse__0.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMouse__0.Image")));
            this.toolStripButtonMouse__0.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonMouse__0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMouse__0.Name = "toolStripButtonMouse__0";
            this.toolStripButtonMouse__0.Size = new System.Drawing.Size(160, 132);
            this.toolStripButtonMouse__0.Tag = "0";
            this.toolStripButtonMouse__0.Text = "toolStripButton1";
            // 
            // toolStripButtonKeyBoard__1
            // 
            this.toolStripButtonKeyBoard__1.AutoSize = false;
            this.toolStripButtonKeyBoard__1.AutoToolTip = false;
            this.toolStripButtonKeyBoard__1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonKeyBoard__1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonKeyBoard__1.Image")));
            this.toolStripButtonKeyBoard__1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonKeyBoard__1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonKeyBoard__1.Name = "toolStripButtonKeyBoard__1";
            this.toolStripButtonKeyBoard__1.Size = new System.Drawing.Size(160, 132);
            this.toolStripButtonKeyBoard__1.Tag = "1";
            this.toolStripButtonKeyBoard__1.Text = "toolStripButton2";
            // 
            // toolStripButtonMousePad__2
            // 
            this.toolStripButtonMousePad__2.AutoSize = false;
            this.toolStripButtonMousePad__2.AutoToolTip = false;
            this.toolStripButtonMousePad__2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMousePad__2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMousePad__2.Image")));
            this.toolStripButtonMousePad__2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonMousePad__2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMousePad__2.Name = "toolStripButtonMousePad__2";
            this.toolStripButtonMousePad__2.Size = new System.Drawing.Size(160, 132);
            this.toolStripButtonMousePad__2.Tag = "2";
            this.toolStripButtonMousePad__2.Text = "toolStripButton3";
            // 
            // toolStripButtonMonitor__3
            // 
            this.toolStripButtonMonitor__3.AutoSize = false;
            this.toolStripButtonMonitor__3.AutoToolTip = false;
            this.toolStripButtonMonitor__3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMonitor__3.Enabled = false;
            this.toolStripButtonMonitor__3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMonitor__3.Image")));
            this.toolStripButtonMonitor__3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonMonitor__3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMonitor__3.Name = "toolStripButtonMonitor__3";
            this.toolStripButtonMonitor__3.Size = new System.Drawing.Size(160, 132);
            this.toolStripButtonMonitor__3.Tag = "3";
            this.toolStripButtonMonitor__3.Text = "toolStripButton4";
            // 
            // toolStripButtonSyncTmp__1000
            // 
            this.toolStripButtonSyncTmp__1000.AutoSize = false;
            this.toolStripButtonSyncTmp__1000.AutoToolTip = false;
            this.toolStripButtonSyncTmp__1000.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSyncTmp__1000.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSyncTmp__1000.Image")));
            this.toolStripButtonSyncTmp__1000.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonSyncTmp__1000.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSyncTmp__1000.Name = "toolStripButtonSyncTmp__1000";
            this.toolStripButtonSyncTmp__1000.Size = new System.Drawing.Size(160, 132);
            this.toolStripButtonSyncTmp__1000.Text = "toolStripButton1";
            // 
            // skinTabPageSecond
            // 
            this.skinTabPageSecond.BackColor = System.Drawing.Color.White;
            this.skinTabPageSecond.Controls.Add(this.skinToolStripChild);
            this.skinTabPageSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageSecond.Location = new System.Drawing.Point(17, 0);
            this.skinTabPageSecond.Name = "skinTabPageSecond";
            this.skinTabPageSecond.Size = new System.Drawing.Size(141, 541);
            this.skinTabPageSecond.TabIndex = 2;
            this.skinTabPageSecond.TabItemImage = null;
            // 
            // skinToolStripChild
            // 
            this.skinToolStripChild.Arrow = System.Drawing.Color.Black;
            this.skinToolStripChild.AutoSize = false;
            this.skinToolStripChild.Back = System.Drawing.Color.Black;
            this.skinToolStripChild.BackRadius = 4;
            this.skinToolStripChild.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStripChild.Base = System.Drawing.Color.Black;
            this.skinToolStripChild.BaseFore = System.Drawing.Color.Black;
            this.skinToolStripChild.BaseForeAnamorphosis = false;
            this.skinToolStripChild.BaseForeAnamorphosisBorder = 4;
            this.skinToolStripChild.BaseForeAnamorphosisColor = System.Drawing.Color.Black;
            this.skinToolStripChild.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStripChild.BaseHoverFore = System.Drawing.Color.Black;
            this.skinToolStripChild.BaseItemAnamorphosis = false;
            this.skinToolStripChild.BaseItemBorder = System.Drawing.Color.Black;
            this.skinToolStripChild.BaseItemBorderShow = false;
            this.skinToolStripChild.BaseItemDown = null;
            this.skinToolStripChild.BaseItemHover = System.Drawing.Color.Black;
            this.skinToolStripChild.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinToolStripChild.BaseItemMouse")));
            this.skinToolStripChild.BaseItemNorml = null;
            this.skinToolStripChild.BaseItemPressed = System.Drawing.Color.Black;
            this.skinToolStripChild.BaseItemRadius = 4;
            this.skinToolStripChild.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripChild.BaseItemSplitter = System.Drawing.Color.Black;
            this.skinToolStripChild.BindTabControl = this.skinTabControlMain;
            this.skinToolStripChild.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStripChild.DropDownImageSeparator = System.Drawing.Color.Black;
            this.skinToolStripChild.Fore = System.Drawing.Color.Black;
            this.skinToolStripChild.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStripChild.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStripChild.HoverFore = System.Drawing.Color.Black;
            this.skinToolStripChild.ItemAnamorphosis = true;
            this.skinToolStripChild.ItemBorder = System.Drawing.Color.Black;
            this.skinToolStripChild.ItemBorderShow = false;
            this.skinToolStripChild.ItemHover = System.Drawing.Color.Black;
            this.skinToolStripChild.ItemPressed = System.Drawing.Color.Black;
            this.skinToolStripChild.ItemRadius = 4;
            this.skinToolStripChild.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripChild.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSync__5});
            this.skinToolStripChild.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStripChild.Location = new System.Drawing.Point(0, 0);
            this.skinToolStripChild.Name = "skinToolStripChild";
            this.skinToolStripChild.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinToolStripChild.Size = new System.Drawing.Size(186, 579);
            this.skinToolStripChild.SkinAllColor = true;
            this.skinToolStripChild.TabIndex = 1;
            this.skinToolStripChild.Text = "skinToolStripChild";
            this.skinToolStripChild.TitleAnamorphosis = false;
            this.skinToolStripChild.TitleColor = System.Drawing.Color.Black;
            this.skinToolStripChild.TitleRadius = 4;
            this.skinToolStripChild.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButtonSync__5
            // 
            this.toolStripButtonSync__5.AutoSize = false;
            this.toolStripButtonSync__5.AutoToolTip = false;
            this.toolStripButtonSync__5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSync__5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSync__5.Image")));
            this.toolStripButtonSync__5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonSync__5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSync__5.Name = "toolStripButtonSync__5";
            this.toolStripButtonSync__5.Size = new System.Drawing.Size(160, 132);
            this.toolStripButtonSync__5.Tag = "4";
            this.toolStripButtonSync__5.Text = "toolStripButtonSync";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(231, 137);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(13, 542);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // skinButton_Closed
            // 
            this.skinButton_Closed.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Closed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Closed.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Closed.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Closed.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Closed.DownBack = null;
            this.skinButton_Closed.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Closed.FadeGlow = false;
            this.skinButton_Closed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton_Closed.ForeColor = System.Drawing.Color.White;
            this.skinButton_Closed.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Closed.IsDrawGlass = false;
            this.skinButton_Closed.Location = new System.Drawing.Point(1153, 18);
            this.skinButton_Closed.MouseBack = null;
            this.skinButton_Closed.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Closed.Name = "skinButton_Closed";
            this.skinButton_Closed.NormlBack = null;
            this.skinButton_Closed.Size = new System.Drawing.Size(22, 28);
            this.skinButton_Closed.TabIndex = 192;
            this.skinButton_Closed.Text = "X";
            this.skinButton_Closed.UseVisualStyleBackColor = false;
            // 
            // cSkinToolStrip_MainHome
            // 
            this.cSkinToolStrip_MainHome.Arrow = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.AutoSize = false;
            this.cSkinToolStrip_MainHome.Back = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_MainHome.BackRadius = 4;
            this.cSkinToolStrip_MainHome.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.cSkinToolStrip_MainHome.Base = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.BaseFore = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.BaseForeAnamorphosis = false;
            this.cSkinToolStrip_MainHome.BaseForeAnamorphosisBorder = 4;
            this.cSkinToolStrip_MainHome.BaseForeAnamorphosisColor = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.cSkinToolStrip_MainHome.BaseHoverFore = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.BaseItemAnamorphosis = false;
            this.cSkinToolStrip_MainHome.BaseItemBorder = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.BaseItemBorderShow = false;
            this.cSkinToolStrip_MainHome.BaseItemDown = null;
            this.cSkinToolStrip_MainHome.BaseItemHover = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("cSkinToolStrip_MainHome.BaseItemMouse")));
            this.cSkinToolStrip_MainHome.BaseItemNorml = null;
            this.cSkinToolStrip_MainHome.BaseItemPressed = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.BaseItemRadius = 4;
            this.cSkinToolStrip_MainHome.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cSkinToolStrip_MainHome.BaseItemSplitter = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.BindTabControl = this.skinTabControlMenu;
            this.cSkinToolStrip_MainHome.Dock = System.Windows.Forms.DockStyle.None;
            this.cSkinToolStrip_MainHome.DropDownImageSeparator = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.Fore = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.cSkinToolStrip_MainHome.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.cSkinToolStrip_MainHome.HoverFore = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.ItemAnamorphosis = true;
            this.cSkinToolStrip_MainHome.ItemBorder = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.ItemBorderShow = false;
            this.cSkinToolStrip_MainHome.ItemHover = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.ItemPressed = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.ItemRadius = 4;
            this.cSkinToolStrip_MainHome.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cSkinToolStrip_MainHome.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_MainMenu1,
            this.toolStripButton_MainMenu2});
            this.cSkinToolStrip_MainHome.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cSkinToolStrip_MainHome.Location = new System.Drawing.Point(29, 368);
            this.cSkinToolStrip_MainHome.Name = "cSkinToolStrip_MainHome";
            this.cSkinToolStrip_MainHome.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cSkinToolStrip_MainHome.Size = new System.Drawing.Size(32, 88);
            this.cSkinToolStrip_MainHome.SkinAllColor = true;
            this.cSkinToolStrip_MainHome.TabIndex = 1;
            this.cSkinToolStrip_MainHome.Text = "skinToolStrip1";
            this.cSkinToolStrip_MainHome.TitleAnamorphosis = false;
            this.cSkinToolStrip_MainHome.TitleColor = System.Drawing.Color.Black;
            this.cSkinToolStrip_MainHome.TitleRadius = 4;
            this.cSkinToolStrip_MainHome.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButton_MainMenu1
            // 
            this.toolStripButton_MainMenu1.AutoSize = false;
            this.toolStripButton_MainMenu1.AutoToolTip = false;
            this.toolStripButton_MainMenu1.Checked = true;
            this.toolStripButton_MainMenu1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButton_MainMenu1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_MainMenu1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton_MainMenu1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_MainMenu1.Image")));
            this.toolStripButton_MainMenu1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_MainMenu1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_MainMenu1.Name = "toolStripButton_MainMenu1";
            this.toolStripButton_MainMenu1.Size = new System.Drawing.Size(33, 33);
            this.toolStripButton_MainMenu1.Tag = "0";
            this.toolStripButton_MainMenu1.Text = "toolStripButton1";
            // 
            // toolStripButton_MainMenu2
            // 
            this.toolStripButton_MainMenu2.AutoSize = false;
            this.toolStripButton_MainMenu2.AutoToolTip = false;
            this.toolStripButton_MainMenu2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_MainMenu2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_MainMenu2.Image")));
            this.toolStripButton_MainMenu2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_MainMenu2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_MainMenu2.Name = "toolStripButton_MainMenu2";
            this.toolStripButton_MainMenu2.Size = new System.Drawing.Size(33, 33);
            this.toolStripButton_MainMenu2.Tag = "1";
            this.toolStripButton_MainMenu2.Text = "toolStripButton2";
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "新项选择";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.Arrow = System.Drawing.Color.Black;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.Back = System.Drawing.Color.Black;
            this.miniToolStrip.BackRadius = 4;
            this.miniToolStrip.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.miniToolStrip.Base = System.Drawing.Color.Black;
            this.miniToolStrip.BaseFore = System.Drawing.Color.Black;
            this.miniToolStrip.BaseForeAnamorphosis = false;
            this.miniToolStrip.BaseForeAnamorphosisBorder = 4;
            this.miniToolStrip.BaseForeAnamorphosisColor = System.Drawing.Color.Black;
            this.miniToolStrip.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.miniToolStrip.BaseHoverFore = System.Drawing.Color.Black;
            this.miniToolStrip.BaseItemAnamorphosis = false;
            this.miniToolStrip.BaseItemBorder = System.Drawing.Color.Black;
            this.miniToolStrip.BaseItemBorderShow = false;
            this.miniToolStrip.BaseItemDown = null;
            this.miniToolStrip.BaseItemHover = System.Drawing.Color.Black;
            this.miniToolStrip.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("miniToolStrip.BaseItemMouse")));
            this.miniToolStrip.BaseItemNorml = null;
            this.miniToolStrip.BaseItemPressed = System.Drawing.Color.Black;
            this.miniToolStrip.BaseItemRadius = 4;
            this.miniToolStrip.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.miniToolStrip.BaseItemSplitter = System.Drawing.Color.Black;
            this.miniToolStrip.BindTabControl = this.skinTabControlMain;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.DropDownImageSeparator = System.Drawing.Color.Black;
            this.miniToolStrip.Fore = System.Drawing.Color.Black;
            this.miniToolStrip.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.HoverFore = System.Drawing.Color.Black;
            this.miniToolStrip.ItemAnamorphosis = true;
            this.miniToolStrip.ItemBorder = System.Drawing.Color.Black;
            this.miniToolStrip.ItemBorderShow = false;
            this.miniToolStrip.ItemHover = System.Drawing.Color.Black;
            this.miniToolStrip.ItemPressed = System.Drawing.Color.Black;
            this.miniToolStrip.ItemRadius = 4;
            this.miniToolStrip.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.miniToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.miniToolStrip.Location = new System.Drawing.Point(0, 45);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.miniToolStrip.Size = new System.Drawing.Size(212, 53);
            this.miniToolStrip.SkinAllColor = true;
            this.miniToolStrip.TabIndex = 6;
            this.miniToolStrip.TitleAnamorphosis = false;
            this.miniToolStrip.TitleColor = System.Drawing.Color.Black;
            this.miniToolStrip.TitleRadius = 4;
            this.miniToolStrip.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButton_FileOne
            // 
            this.toolStripButton_FileOne.AutoToolTip = false;
            this.toolStripButton_FileOne.Checked = true;
            this.toolStripButton_FileOne.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButton_FileOne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileOne.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton_FileOne.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FileOne.Image")));
            this.toolStripButton_FileOne.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FileOne.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FileOne.Name = "toolStripButton_FileOne";
            this.toolStripButton_FileOne.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_FileOne.Tag = "";
            this.toolStripButton_FileOne.Text = "toolStripButton1";
            // 
            // toolStripButton_FileTow
            // 
            this.toolStripButton_FileTow.AutoToolTip = false;
            this.toolStripButton_FileTow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileTow.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FileTow.Image")));
            this.toolStripButton_FileTow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FileTow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FileTow.Name = "toolStripButton_FileTow";
            this.toolStripButton_FileTow.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_FileTow.Tag = "";
            this.toolStripButton_FileTow.Text = "toolStripButton2";
            // 
            // toolStripButton_FileThree
            // 
            this.toolStripButton_FileThree.AutoToolTip = false;
            this.toolStripButton_FileThree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileThree.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FileThree.Image")));
            this.toolStripButton_FileThree.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FileThree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FileThree.Name = "toolStripButton_FileThree";
            this.toolStripButton_FileThree.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_FileThree.Tag = "";
            this.toolStripButton_FileThree.Text = "toolStripButton3";
            // 
            // toolStripButton_FileFour
            // 
            this.toolStripButton_FileFour.AutoToolTip = false;
            this.toolStripButton_FileFour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileFour.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FileFour.Image")));
            this.toolStripButton_FileFour.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FileFour.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FileFour.Name = "toolStripButton_FileFour";
            this.toolStripButton_FileFour.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_FileFour.Tag = "";
            this.toolStripButton_FileFour.Text = "toolStripButton4";
            // 
            // toolStripButton_FileFive
            // 
            this.toolStripButton_FileFive.AutoToolTip = false;
            this.toolStripButton_FileFive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileFive.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FileFive.Image")));
            this.toolStripButton_FileFive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FileFive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FileFive.Name = "toolStripButton_FileFive";
            this.toolStripButton_FileFive.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_FileFive.Text = "toolStripButton1";
            // 
            // cSkinToolStrip_FileSelect
            // 
            this.cSkinToolStrip_FileSelect.Arrow = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.AutoSize = false;
            this.cSkinToolStrip_FileSelect.Back = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.BackRadius = 4;
            this.cSkinToolStrip_FileSelect.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.cSkinToolStrip_FileSelect.Base = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.BaseFore = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.BaseForeAnamorphosis = false;
            this.cSkinToolStrip_FileSelect.BaseForeAnamorphosisBorder = 4;
            this.cSkinToolStrip_FileSelect.BaseForeAnamorphosisColor = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.cSkinToolStrip_FileSelect.BaseHoverFore = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.BaseItemAnamorphosis = false;
            this.cSkinToolStrip_FileSelect.BaseItemBorder = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.BaseItemBorderShow = false;
            this.cSkinToolStrip_FileSelect.BaseItemDown = null;
            this.cSkinToolStrip_FileSelect.BaseItemHover = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("cSkinToolStrip_FileSelect.BaseItemMouse")));
            this.cSkinToolStrip_FileSelect.BaseItemNorml = null;
            this.cSkinToolStrip_FileSelect.BaseItemPressed = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.BaseItemRadius = 4;
            this.cSkinToolStrip_FileSelect.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cSkinToolStrip_FileSelect.BaseItemSplitter = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.BindTabControl = this.skinTabControlMain;
            this.cSkinToolStrip_FileSelect.Dock = System.Windows.Forms.DockStyle.None;
            this.cSkinToolStrip_FileSelect.DropDownImageSeparator = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.Fore = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.cSkinToolStrip_FileSelect.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.cSkinToolStrip_FileSelect.HoverFore = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.ItemAnamorphosis = true;
            this.cSkinToolStrip_FileSelect.ItemBorder = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.ItemBorderShow = false;
            this.cSkinToolStrip_FileSelect.ItemHover = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.ItemPressed = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.ItemRadius = 4;
            this.cSkinToolStrip_FileSelect.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cSkinToolStrip_FileSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_FileOne,
            this.toolStripButton_FileTow,
            this.toolStripButton_FileThree,
            this.toolStripButton_FileFour,
            this.toolStripButton_FileFive});
            this.cSkinToolStrip_FileSelect.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cSkinToolStrip_FileSelect.Location = new System.Drawing.Point(4, 166);
            this.cSkinToolStrip_FileSelect.Name = "cSkinToolStrip_FileSelect";
            this.cSkinToolStrip_FileSelect.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cSkinToolStrip_FileSelect.Size = new System.Drawing.Size(212, 53);
            this.cSkinToolStrip_FileSelect.SkinAllColor = true;
            this.cSkinToolStrip_FileSelect.TabIndex = 6;
            this.cSkinToolStrip_FileSelect.Text = "skinToolStrip1";
            this.cSkinToolStrip_FileSelect.TitleAnamorphosis = false;
            this.cSkinToolStrip_FileSelect.TitleColor = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.TitleRadius = 4;
            this.cSkinToolStrip_FileSelect.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // skinButton_Minimized
            // 
            this.skinButton_Minimized.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Minimized.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Minimized.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Minimized.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Minimized.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Minimized.DownBack = null;
            this.skinButton_Minimized.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Minimized.FadeGlow = false;
            this.skinButton_Minimized.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.skinButton_Minimized.ForeColor = System.Drawing.Color.White;
            this.skinButton_Minimized.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinButton_Minimized.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Minimized.IsDrawGlass = false;
            this.skinButton_Minimized.Location = new System.Drawing.Point(1129, 18);
            this.skinButton_Minimized.MouseBack = null;
            this.skinButton_Minimized.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Minimized.Name = "skinButton_Minimized";
            this.skinButton_Minimized.NormlBack = null;
            this.skinButton_Minimized.Size = new System.Drawing.Size(22, 28);
            this.skinButton_Minimized.TabIndex = 193;
            this.skinButton_Minimized.Text = "-";
            this.skinButton_Minimized.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.skinButton_Minimized.UseVisualStyleBackColor = false;
            // 
            // skinLabelBratenex_Version
            // 
            this.skinLabelBratenex_Version.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelBratenex_Version.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelBratenex_Version.BorderColor = System.Drawing.Color.White;
            this.skinLabelBratenex_Version.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelBratenex_Version.ForeColor = System.Drawing.Color.White;
            this.skinLabelBratenex_Version.Location = new System.Drawing.Point(91, 693);
            this.skinLabelBratenex_Version.Name = "skinLabelBratenex_Version";
            this.skinLabelBratenex_Version.Size = new System.Drawing.Size(153, 20);
            this.skinLabelBratenex_Version.TabIndex = 276;
            this.skinLabelBratenex_Version.Text = "SW:1.0.06";
            // 
            // WF_BrateNex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1207, 727);
            this.Controls.Add(this.skinLabelBratenex_Version);
            this.Controls.Add(this.skinButton_Minimized);
            this.Controls.Add(this.skinButton_Closed);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cSkinToolStrip_MainHome);
            this.Controls.Add(this.skinTabControlMenu);
            this.Controls.Add(this.skinTabControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WF_BrateNex";
            this.ShowIcon = false;
            this.ShowInTaskbar = true;
            this.SkinBack = ((System.Drawing.Image)(resources.GetObject("$this.SkinBack")));
            this.SkinShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrateNex";
            this.skinTabControlMain.ResumeLayout(false);
            this.skinTabControlMenu.ResumeLayout(false);
            this.skinTabPageFirst.ResumeLayout(false);
            this.skinToolStripMain.ResumeLayout(false);
            this.skinToolStripMain.PerformLayout();
            this.skinTabPageSecond.ResumeLayout(false);
            this.skinToolStripChild.ResumeLayout(false);
            this.skinToolStripChild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.cSkinToolStrip_MainHome.ResumeLayout(false);
            this.cSkinToolStrip_MainHome.PerformLayout();
            this.cSkinToolStrip_FileSelect.ResumeLayout(false);
            this.cSkinToolStrip_FileSelect.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
