/*
 * Edits the lighting of the device kept at slot Device_E.A2_CDeviceOA6, and selects which of five
 * profile files it uses. The lighting settings are effect mode, whole-area or per-zone colour, RGB
 * colour, direction, brightness and speed. Each control handler writes into cTApp_Profile, the
 * profile at iCurFileIndex, and then calls ParameterToDevice to send that file to the device. The
 * refresh methods named ...UIIni read the profile back and set the controls, mostly through
 * BeginInvoke. Hot-plug and sync-light events from cUSBHotPlugHandleUI reload, overwrite or save
 * the current profile and then run WF_MousePad_Ini to redraw the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CCWin.SkinControl;

using CToolClassLib.StrDeal;
using CToolClassLib.ClassDeal;
using CToolClassLib.UIControl;
using CToolClassLib.Sys;


using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Main.MousePadOA6.File;
using DraraNo.BrateNex.DevUSBEvent;
using static DraraNo.BrateNex.DevUSBEvent.CUSBHotPlugHIDDeal;
using cTApp_OA6Setting = DraraNo.BrateNex.Main.MousePadOA6.File.CTApp_OA6Setting;
using DraraNo.BrateNex.Dev;
using DraraNo.BrateNex.File.Sync;
using DraraNo.MutiLanguage;
using DraraNo.Properties;

namespace DraraNo.BrateNex.Main
{
    public partial class WF_MousePad : WF_Base,IWinformUIIni,ITDevFile
    {
        #region 内部值

        /// <summary>
        /// Passed to the file dialog's settings object as its action; given a file index, it sends
        /// that profile file to the device with the same false flag that every other push in this
        /// form uses.
        /// </summary>
        private Action<int> actionLoadXML = (int iCurIndex) =>
        {
            // Every device call in the form goes through the static connection list, indexed by
            // the Device_E.A2_CDeviceOA6 value cast to int.
            CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(
                                                                                            iCurIndex,
                                                                                            false);
        };
        /// <summary>
        /// Effect内容
        /// </summary>
        List<string> listEffectValue = new List<string> { };
        #endregion

        /// <summary>
        /// Only builds the designer controls; handlers are attached later in WF_UIEventIni, so no
        /// control reacts to clicks before that runs.
        /// </summary>
        public WF_MousePad()
        {
            InitializeComponent();
        }

        #region 参数设定
        /// <summary>
        /// UIIni
        /// </summary>
        public override void WF_UIIni()
        {
            SetStyles();

            // TimerExit_Tick checks idle input once every 1000 ms; the timer is not started here
            // but on the first hot-plug-in event.
            timerExit.Interval = 1000;
        }

        /// <summary>
        /// 事件
        /// </summary>
        public override void WF_UIEventIni()
        {
            // timerDetectProcess is a static on WF_Base, so each call of WF_UIEventIni adds one
            // more TimerDetectProcess_Tick handler to that shared timer; calling it twice makes
            // each tick run the check twice.
            WF_ExtendIni();

            Load += WF_MousePad_Load;
            skinButton_FileSelectSetting.Click += SkinButton_FileSelectSetting_Click;
            // The foreach casts every strip item to ToolStripButton. All five designer items are
            // buttons; an item of any other type would throw InvalidCastException here.
            foreach (ToolStripButton fileSelect in cSkinToolStrip_FileSelect.Items)
            {
                fileSelect.Click += cskinToolStripButtionFileSelect_Click;
            }
            skinButton_FactoryReset.Click += SkinButtonLightEffect_Reset_Click;
            skinComboBox_effect.SelectedIndexChanged += SkinComboBox_effect_SelectedIndexChanged;

            // All three children of the panel get the handler, including the label;
            // SkinRadioButtonLedSetting_Click ignores any sender that is not a SkinRadioButton.
            foreach (Control control in tableLayoutPanel_LedSetting.Controls)
            {
                control.Click += SkinRadioButtonLedSetting_Click;
            }
            // The eight colour swatches share one handler, which takes the colour from the clicked
            // button's BackColor; black is wired to its own handler instead.
            skinbutton_red.Click += skinbutton_color_Click;
            skinbutton_white.Click += skinbutton_color_Click;
            skinbutton_pink.Click += skinbutton_color_Click;
            skinbutton_org.Click += skinbutton_color_Click;
            skinbutton_lime.Click += skinbutton_color_Click;
            skinbutton_blue.Click += skinbutton_color_Click;
            skinbutton_cyan.Click += skinbutton_color_Click;
            skinbutton_yellow.Click += skinbutton_color_Click;
            skinbutton_black.Click += skinbutton_black_Click;
            // The picker's Click event, not a colour-change event, runs the handler, so the
            // sliders update when the panel is clicked.
            skinColorSelectPanelLightFx.Click += skinColorSelectPanelLightFx_SelectedColorChanged;
            // The progress bars act as sliders: each Click handler turns the cursor's X position
            // into a value.
            skinProgressBar_R.Click += skinProgressBar_R_Click;
            skinProgressBar_G.Click += skinProgressBar_G_Click;
            skinProgressBar_B.Click += skinProgressBar_B_Click;
            skinButtonLightEffect_Clockwise.Click += SkinButtonLightEffect_Clockwise_Click;
            skinButtonLightEffect_Counterclockwise.Click += SkinButtonLightEffect_Counterclockwise_Click;
            skinProgressBarLightEffect_Speed.Click += skinProgressBarLightEffect_Speed_Click;
            skinProgressBarLightEffect_Brightness.Click += skinProgressBarLightEffect_Brightness_Click;
            timerExit.Tick += TimerExit_Tick;
        }
        public void WF_ExtendIni()
        {
            WF_Base.timerDetectProcess.Tick += TimerDetectProcess_Tick;
        }

        /// <summary>
        /// Runs on every tick of the shared detect timer, but does work only while the device is
        /// connected and WF_Base.bDeviceUIIniSuccess is set.
        /// </summary>
        private void TimerDetectProcess_Tick(object sender, EventArgs e)
        {
            if (CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].bCurConnectState &&
                        (WF_Base.bDeviceUIIniSuccess))
            {
                // Hands over the whole profile array, the five file buttons and the current index,
                // so the shared routine can work on any file slot.
                WF_Base.fnDetectProcessOpen(cTApp_OA6Setting.getInstance().CTApp_OA6Profile,
                                                    cSkinToolStrip_FileSelect.Items, iCurFileIndex);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerExit_Tick(object sender, EventArgs e)
        {
            // Because the timer ticks every 1000 ms, fnExistSweeping is called on every tick while
            // GetLastInputTime stays above 5000, not just once.
            if (CWinSysWithoutOperate.GetLastInputTime() > 5000L)
            {
                cDeviceOA6.fnExistSweeping();
            }
        }

        /// <summary>
        /// 语言变换
        /// </summary>
        public override void eventLanguageChange()
        {
            // The effect names come from language strings, so the combo list has to be rebuilt
            // after the language changes.
            this.LoadLanguage(this.GetType(), G_sFontFamily);
           
            listEffectValueUIIni();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void fnExistSweeping()
        {
            cDeviceOA6.fnExistSweeping();
        }
        #endregion

        #region 功能
        public override void WF_EventHandleIni()
        {
            cUSBHotPlugHandleUI.eHUSBHotPlug += CUSBHotPlugHandleUI_eHUSBHotPlug;
        }
        /// <summary>
        /// USB设备热插拔事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CUSBHotPlugHandleUI_eHUSBHotPlug(object sender, CUSBMainEvent e)
        {
            // Only plug-in and the three sync-light events do any work; plug-out, data-transfer
            // and reset events fall through with no effect here.
            switch (e.eUSBEvent)
            {
                case CUSBMainEvent.EUSBEvent.A0_HotPlugIn:

                    // On plug-in, every control is redrawn from the profile of the file the device
                    // currently reports.
                    WF_MousePad_Ini();

                    // The timer is started through BeginInvoke so the form's own thread sets it;
                    // the Enabled check keeps a second plug-in from restarting it.
                    this.BeginInvoke(new Action(() =>
                    {
                        if (!timerExit.Enabled)
                        {
                            timerExit.Enabled = true;//进入使能
                            timerExit.Start();
                        }
                    }));
                    break;
                case CUSBMainEvent.EUSBEvent.A1_HotPlugOut:
                    break;
                case CUSBMainEvent.EUSBEvent.A2_USBDevToUIData:
                    break;
                case CUSBMainEvent.EUSBEvent.A3_UIDataToUSBDev:
                    break;
                case CUSBMainEvent.EUSBEvent.A4_ResetDevice:
                    break;
                case CUSBMainEvent.EUSBEvent.A5_SyncLight:
                    // A sync-light event overwrites the current OA6 profile in memory with the
                    // synced file's values. A6 later reloads the file from XML to undo this, and
                    // A7 saves it to keep it.
                    byte bDataF = CTApp_SyncfileSetting.getInstance().iCurFileIndex;

                    cTApp_Profile.device.parameterNvr.set.tlight.mode = CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[bDataF].mode;
                    cTApp_Profile.device.parameterNvr.set.brightness = CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[bDataF].brightness;
                    // Sync speed is stored one higher than the synced value, so 0 becomes 1. The
                    // sum is an int cast back to byte, so a synced 255 wraps to 0 in the default
                    // unchecked context.
                    cTApp_Profile.device.parameterNvr.set.speed = (byte)(CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[bDataF].speed + 1);
                    cTApp_Profile.device.parameterNvr.set.tlight.rgb = CClassCopy.DeepCopyWithXmlSerializer(CTApp_SyncfileSetting.getInstance().CTAPP_SyncDevFile[bDataF].rgb);

                    CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                        false);
                    CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.SysTickCountToDevice();
                    break;
                case CUSBMainEvent.EUSBEvent.A6_SyncLightCancel:
                    // Cancelling the sync rereads the current file from its XML path, which
                    // discards the values copied in by A5. WF_MousePad_LoadXML then redraws the
                    // form and sends the restored file.
                    cTApp_OA6Setting.getInstance().ProfileLoadXML(iCurFileIndex,
                                    cTApp_OA6Setting.getInstance().cProfileDefSetting.getPathByFileIndex(iCurFileIndex));

                    WF_MousePad_LoadXML();
                    break;
                case CUSBMainEvent.EUSBEvent.A7_SyncLightSet:
                    // Saving first writes the synced values to disk; the UI is redrawn only after
                    // fnExistSweeping has been called on the device.
                    cTApp_OA6Setting.getInstance().ProfileSaveXML(iCurFileIndex,
                                            cTApp_OA6Setting.getInstance().cProfileDefSetting.getPathByFileIndex(iCurFileIndex));

                    CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.fnExistSweeping();

                    WF_MousePad_Ini();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Redraws the file label, the file buttons, the effect combo, the LED-mode radios, the
        /// colour sliders, brightness and speed, all from cTApp_Profile. Most steps post through
        /// BeginInvoke, which throws InvalidOperationException if the form's handle does not exist
        /// yet.
        /// </summary>
        public void WF_MousePad_Ini()
        {
            SkinButton_FileSelectSettingIni();

            toolStripButtonFileSelectUIIni();

            SkinComboBox_effectUIIni();
            SkinRadioButtonLedSettingUIIni();
            SkinTrackBarColorUIIni();
            SkinTrackBarLightEffect_BrightnessUIIni();
            SkinTrackBarLightEffect_SpeedUIIni();
        }

        /// <summary>
        /// The same as WF_MousePad_Ini, followed by a synchronous push of the current file to the
        /// device.
        /// </summary>
        public void WF_MousePad_LoadXML()
        {
            WF_MousePad_Ini();

            CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                false);
        }
        #endregion


        #region 参数区
        /// <summary>
        /// The same language load and list rebuild as eventLanguageChange, run once when the form
        /// first loads.
        /// </summary>
        private void WF_MousePad_Load(object sender, EventArgs e)
        {
            this.LoadLanguage(this.GetType(), G_sFontFamily);

            listEffectValueUIIni();
        }

        /// <summary>
        /// 当前数据文件序号
        /// </summary>
        public byte iCurFileIndex
        {
            // The index is stored on the device object, not on the form. Setting it changes which
            // profile cTApp_Profile returns and which file every later ParameterToDevice call
            // sends.
            get
            {
                return CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.getCUSBDeviceLANRALIN_c().getCurDevInFile();
            }
            set
            {
                CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.getCUSBDeviceLANRALIN_c().setCurDevInFile(value);
            }
        }

        /// <summary>
        /// 工程文件
        /// </summary>
        CTApp_OA6Profile cTApp_Profile
        {
            // Re-evaluates iCurFileIndex on each access, so reads and writes always go to the file
            // that is current at that moment.
            get
            {
                return cTApp_OA6Setting.getInstance().CTApp_OA6Profile[iCurFileIndex];
            }
            set
            {
                cTApp_OA6Setting.getInstance().CTApp_OA6Profile[iCurFileIndex] = value;
            }
        }
        #endregion

        #region 灯效

        #region 灯效-文件切换
        /// <summary>
        /// The name is looked up before the BeginInvoke, so the label shows the file that was
        /// current when this method was called.
        /// </summary>
        private void SkinButton_FileSelectSettingIni()
        {
            string sFileName = cTApp_OA6Setting.getInstance().cProfileDefSetting.lsFileName[iCurFileIndex];
            this.BeginInvoke(new Action(() =>
            {
                skinButton_FileSelectSetting.Text = sFileName;
            }));
        }

        /// <summary>
        /// Saves every profile before the file dialog opens. It then passes the dialog the strip's
        /// Tag as the button name, the load action and the file-name table, and reads the outcome
        /// from the same settings object.
        /// </summary>
        private void SkinButton_FileSelectSetting_Click(object sender, EventArgs e)
        {
            cTApp_OA6Setting.getInstance().ProfileSaveAllXML();

            cTApp_OA6Setting.getInstance().cProfileDefSetting.sToolStripButtonName = (string)cSkinToolStrip_FileSelect.Tag;
            cTApp_OA6Setting.getInstance().cProfileDefSetting.action = actionLoadXML;
            cTApp_OA6Setting.getInstance().cProfileDefSetting.fnSetdicExEFileNameNormal(cTApp_OA6Setting.getInstance().CTApp_OA6Profile);

            WF_File wF_File = new WF_File(cTApp_OA6Setting.getInstance().cProfileDefSetting);
            wF_File.ShowDialog();

            // The result is read from the settings object that WF_File was given, not from the
            // return value of ShowDialog.
            if (cTApp_OA6Setting.getInstance().cProfileDefSetting.dialogResult == DialogResult.OK)
            {
                // A full redraw happens only if the dialog recorded at least one import; a plain
                // file switch relies on the button selection below.
                if (cTApp_OA6Setting.getInstance().cProfileDefSetting.dicImportRecord_DialogPath.Count > 0)
                {
                    WF_MousePad_Ini();
                }

                // Switches to whichever file button name the dialog left in sToolStripButtonName.
                // This sends and redraws only when that button is not already the active one.
                cskinToolStripButtionFileSelect(cTApp_OA6Setting.getInstance().cProfileDefSetting.sToolStripButtonName);

                cTApp_OA6Setting.getInstance().cProfileDefSetting.fnGetdicExEFileNameNormal(cTApp_OA6Setting.getInstance().CTApp_OA6Profile);
            }
        }

        /// <summary>
        /// Finds the file button for the current index and marks it. If the index matches no
        /// button, for example an index above 4, nothing is marked.
        /// </summary>
        private void toolStripButtonFileSelectUIIni()
        {
            foreach (ToolStripButton stripButton in cSkinToolStrip_FileSelect.Items)
            {
                // Button names end in __0 to __4. The text that ControlValueAfterStrDiv returns
                // for "__" is converted to an int, so toolStripButton_FileThree__2 matches index
                // 2.
                if (Convert.ToInt32(StringDeal.ControlValueAfterStrDiv(stripButton.Name, "__")) == iCurFileIndex)
                {
                    toolStripButtonFileSelectIni(stripButton.Name);
                    break;
                }
            }
        }

        /// <summary>
        /// The file label is refreshed before the sameness check, so it updates even when the
        /// clicked button is already active.
        /// </summary>
        private bool toolStripButtonFileSelectIni(string toolStripButtonName)
        {
            SkinButton_FileSelectSettingIni();

            // When judgeControlSameOperate reports this button as already set, false is returned;
            // cskinToolStripButtionFileSelect then neither changes the index nor sends anything.
            if (CControlDeal.judgeControlSameOperate(cSkinToolStrip_FileSelect, toolStripButtonName))
            {
                return false;
            }

            // Each of the five buttons gets its "_Normal" or "_Fouse" image from
            // ResourcesBrateNex, depending on whether it is the named button.
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileOne__0, "One_Normal", "One_Fouse",
                                                                                ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileTow__1, "Tow_Normal", "Tow_Fouse",
                                                                                ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileThree__2, "Three_Normal", "Three_Fouse",
                                                                                ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFour__3, "Four_Normal", "Four_Fouse",
                                                                                ResourcesBrateNex.ResourceManager);
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFive__4, "Five_Normal", "Five_Fouse",
                                                                                ResourcesBrateNex.ResourceManager);
            return true;
        }

        private void cskinToolStripButtionFileSelect(string toolStripButtonName)
        {
            if (toolStripButtonFileSelectIni(toolStripButtonName))
            {
                // The index must be changed before the push below, or ParameterToDevice would send
                // the previous file; Convert.ToByte throws on a name suffix that is not a number
                // from 0 to 255.
                iCurFileIndex = Convert.ToByte(StringDeal.ControlValueAfterStrDiv(toolStripButtonName, "__"));
                CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                    false);
                // The redraw is posted to the message loop, so it runs after the push and reads
                // the newly selected profile.
                this.BeginInvoke(new Action(() =>
                {
                    WF_MousePad_Ini();
                }));
            }
        }
        private void cskinToolStripButtionFileSelect_Click(object sender, EventArgs e)
        {
            cskinToolStripButtionFileSelect(((ToolStripButton)sender).Name);
        }
        #endregion

        #region 灯效-恢复出厂设置
        /// <summary>
        /// Resets the files through FileSettingResetFile, then redraws the form and sends the
        /// current file.
        /// </summary>
        private void LoadAllXML_FactoryReset()
        {
            cTApp_OA6Setting.getInstance().FileSettingResetFile();
            WF_MousePad_LoadXML();
        }
        private void SkinButtonLightEffect_Reset_Click(object sender, EventArgs e)
        {
            WF_Reset wF_Reset = new WF_Reset();
            wF_Reset.ShowDialog();
            // The result is read from a static field on WF_Reset, not from the return value of
            // ShowDialog.
            if (WF_Reset.dialogResult == DialogResult.OK)
            {
                LoadAllXML_FactoryReset();
            }
        }
        #endregion

        #region 灯效-选择方式
        /// <summary>
        /// The position of each entry in listEffectValue is the mode value it stands for.
        /// SkinComboBox_effectIni uses the mode as a list index, and SelectedIndexChanged turns the
        /// list index back into a mode.
        /// </summary>
        private void listEffectValueUIIni()
        {
            listEffectValue.Clear();
            // Exactly four modes, 0 to 3, are listed, using the names of ElightEffectStrIdxTab. A
            // missing translation falls back to the enum name.
            for (int i = 0; i < 4; i++)
            {
                string key = Enum.GetName(typeof(CDeviceOA6.ElightEffectStrIdxTab), i);
                string value = MultiLanguage.getStringMultiLanguage<WF_MousePad>(key);
                if (value != null)
                {
                    listEffectValue.Add(value);
                }
                else
                {
                    listEffectValue.Add(key);//默认为定义字符串
                }
            }

            // The combo items are replaced on the message loop; the list itself was already filled
            // synchronously above, so the text update queued next can read it.
            this.BeginInvoke(new Action(() =>
            {
                skinComboBox_effect.Items.Clear();
                skinComboBox_effect.Items.AddRange(listEffectValue.ToArray());
            }));
            // Clearing the list clears the box's text too: the effect is shown again.
            SkinComboBox_effectUIIni();
        }


        private void SkinComboBox_effectUIIni()
        {
            SkinComboBox_effectIni(false);
        }

        /// <summary>
        /// The mode is read now, but both the push and the text update are posted, so they run
        /// later in the order they were queued. A stored mode above 3 throws
        /// ArgumentOutOfRangeException when the text lambda runs.
        /// </summary>
        private void SkinComboBox_effectIni(bool bSendCommand)
        {
            byte bValue = cTApp_Profile.device.parameterNvr.set.tlight.fnGet_mode();

            //灯效气氛可变化值
            if (bSendCommand)
            {
                this.BeginInvoke(new Action(() =>
                {
                    DraraNo.BrateNex.DevUSBEvent.CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                            false);
                }));
            }

            //Effect值改变文本
            this.BeginInvoke(new Action(() =>
            {
                skinComboBox_effect.Text = listEffectValue[bValue];
            }));
        }
        /// <summary>
        /// Typing is blocked by the KeyPress handler, so the text normally equals one of the list
        /// entries. If two translated names are equal, IndexOf returns the first one.
        /// </summary>
        private void SkinComboBox_effect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listEffectValue.Contains(skinComboBox_effect.Text))
            {
                int index = listEffectValue.IndexOf(skinComboBox_effect.Text);
                //判断缓冲区值是否变化
                if (cTApp_Profile.device.parameterNvr.set.tlight.fnGet_mode().Equals((byte)index))
                {
                    // Setting the combo's Text in SkinComboBox_effectIni can raise this event
                    // again; when the mode already matches, the event returns before sending a
                    // second time.
                    return;
                }

                cTApp_Profile.device.parameterNvr.set.tlight.fnSet_mode((byte)index);

                SkinComboBox_effectIni(true);
            }
        }

        #endregion

        #region 灯效-隐藏方向
        /// <summary>
        /// Direction is written and sent right away; nothing on the form shows or reads back the
        /// direction afterwards.
        /// </summary>
        private void SkinButtonLightEffect_Clockwise_Click(object sender, EventArgs e)
        {
            cTApp_Profile.device.parameterNvr.set.set_bool_direction(true);

            CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                                false);
        }

        private void SkinButtonLightEffect_Counterclockwise_Click(object sender, EventArgs e)
        {
            cTApp_Profile.device.parameterNvr.set.set_bool_direction(false);

            CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                                false);
        }
        #endregion

        #region 灯效-设置

        /// <summary>
        /// A redraw only: rgbMode true selects the Random radio and false selects Single, without
        /// sending anything.
        /// </summary>
        private void SkinRadioButtonLedSettingUIIni()
        {
            if (cTApp_Profile.device.parameterNvr.set.tlight.fnGet_rgbMode())
            {
                SkinRadioButtonLedSettingIni(skinRadioButtonLightEffect_Random, false);
            }
            else
            {
                SkinRadioButtonLedSettingIni(skinRadioButtonLightEffect_Single, false);
            }
        }

        private void SkinRadioButtonLedSettingIni(SkinRadioButton skinRadioButton, bool bSendCommand)
        {
            // A click on the radio that judgeControlSameOperate reports as already set returns
            // here without sending. A redraw (bSendCommand false) goes on to refresh the controls.
            if (CControlDeal.judgeControlSameOperate(tableLayoutPanel_LedSetting, skinRadioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }

            // The choice is stored by comparing control names: the Random radio sets rgbMode true,
            // and any other radio sets it false.
            if (bSendCommand)
            {
                if (skinRadioButton.Name.Equals(skinRadioButtonLightEffect_Random.Name))
                {
                    cTApp_Profile.device.parameterNvr.set.tlight.fnSet_rgbMode(true);
                }
                else
                {
                    cTApp_Profile.device.parameterNvr.set.tlight.fnSet_rgbMode(false);
                }

                CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(
                                                                                                            iCurFileIndex,
                                                                                                            false);
            }

            // Random hides the per-zone colour panel. Single shows it and reloads the sliders from
            // the profile, because they may have been left stale while the panel was hidden.
            this.BeginInvoke(new Action(() =>
            {
                if (skinRadioButton.Name.Equals(skinRadioButtonLightEffect_Random.Name))
                {
                    skinRadioButtonLightEffect_Random.Checked = true;
                    skinRadioButtonLightEffect_Single.Checked = false;
                    panel__LedSetting.Visible = false;
                }
                else
                {
                    skinRadioButtonLightEffect_Random.Checked = false;
                    skinRadioButtonLightEffect_Single.Checked = true;
                    panel__LedSetting.Visible = true;
                    SkinTrackBarColorUIIni();
                }
            }));
        }

        /// <summary>
        /// The panel's label receives this handler too; it is skipped here.
        /// </summary>
        private void SkinRadioButtonLedSetting_Click(object sender, EventArgs e)
        {
            if (!(sender is SkinRadioButton))
            {
                return;
            }
            SkinRadioButtonLedSettingIni((SkinRadioButton)sender, true);
        }

        /// <summary>
        /// Of its three arguments, only bSendCommand is read in this body; when it is true, a push
        /// of the current file is posted to the message loop.
        /// </summary>
        private void panel_BarEnable(bool bPanelEnable, bool bEnable, bool bSendCommand)
        {
            this.BeginInvoke(new Action(() =>
            {
                if (bSendCommand)
                {
                    CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                                false);
                }
            }));
        }

        #region 灯效-设置-颜色按钮

        /// <summary>
        /// A push is posted first, and then ChangeRGB runs; ChangeRGB posts a second push only if
        /// the colour actually changed.
        /// </summary>
        private void skinbutton_color_Click(object sender, EventArgs e)
        {
            if (!(sender is SkinButton))
            {
                return;
            }
            SkinButton skinButton = (SkinButton)sender;

            panel_BarEnable(true, false, true);

            // The swatch's own colour supplies the channels; for Color.Orange this gives R=255,
            // G=165, B=0.
            ChangeRGB(skinButton.BackColor.R, skinButton.BackColor.G, skinButton.BackColor.B);
        }
        /// <summary>
        /// Sets the three sliders and text boxes, then matches the picker and the profile to them.
        /// Each of the last two steps is done only when some channel differs, which avoids needless
        /// picker updates and sends.
        /// </summary>
        private void ChangeRGB(int R, int G, int B)
        {
            skinProgressBar_R.Value = R;
            skinTextBox_R.SkinTxt.Text = R.ToString();
            skinProgressBar_G.Value = G;
            skinTextBox_G.SkinTxt.Text = G.ToString();
            skinProgressBar_B.Value = B;
            skinTextBox_B.SkinTxt.Text = B.ToString();

            byte rR = skinColorSelectPanelLightFx.SelectedColor.R;
            int rG = skinColorSelectPanelLightFx.SelectedColor.G;
            int rB = skinColorSelectPanelLightFx.SelectedColor.B;
            if ((rR != skinProgressBar_R.Value) || (rG != skinProgressBar_G.Value) || (rB != skinProgressBar_B.Value))
            {
                skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
            }

            // The profile and the device are changed only when the colour is new; clicking the
            // same swatch twice sends nothing from this method.
            if ((skinProgressBar_R.Value != cTApp_Profile.device.parameterNvr.set.tlight.get_rgb(0))
                                    || (skinProgressBar_G.Value != cTApp_Profile.device.parameterNvr.set.tlight.get_rgb(1))
                                    || (skinProgressBar_B.Value != cTApp_Profile.device.parameterNvr.set.tlight.get_rgb(2)))
            {
                cTApp_Profile.device.parameterNvr.set.tlight.set_rgb(0, (byte)skinProgressBar_R.Value);
                cTApp_Profile.device.parameterNvr.set.tlight.set_rgb(1, (byte)skinProgressBar_G.Value);
                cTApp_Profile.device.parameterNvr.set.tlight.set_rgb(2, (byte)skinProgressBar_B.Value);

                //ChangeRGB
                this.BeginInvoke(new Action(() =>
                {
                    CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                                false);
                }));
            }
        }
        #endregion

        #region 灯效-设置-黑色按钮

        /// <summary>
        /// Posts a push of the current file; no colour or slider is changed.
        /// </summary>
        private void skinbutton_black_Click(object sender, EventArgs e)
        {
            panel_BarEnable(false, true, true);
        }
        #endregion

        #region 灯效-设置-拾色器

        /// <summary>
        /// Copies each picker channel into its slider and text box when the text differs. ChangeRGB
        /// then stores the colour and sends it if it differs from the profile.
        /// </summary>
        private void skinColorSelectPanelLightFx_SelectedColorChanged(object sender, EventArgs e)
        {
            panel_BarEnable(true, false, true);
            if (skinTextBox_R.SkinTxt.Text != skinColorSelectPanelLightFx.SelectedColor.R.ToString())
            {
                skinProgressBar_R.Value = Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.R);
                skinTextBox_R.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.R.ToString();
            }



            if (skinTextBox_G.SkinTxt.Text != skinColorSelectPanelLightFx.SelectedColor.G.ToString())
            {
                skinProgressBar_G.Value = Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.G);
                skinTextBox_G.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.G.ToString();
            }


            if (skinTextBox_B.SkinTxt.Text != skinColorSelectPanelLightFx.SelectedColor.B.ToString())
            {
                skinProgressBar_B.Value = Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.B);
                skinTextBox_B.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.B.ToString();
            }

            ChangeRGB(Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.R),
                      Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.G),
                      Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.B));

        }
        #endregion

        #region 灯效-设置-绘制控件
        /// <summary>
        /// Reloads the sliders, text boxes and picker from the stored RGB. All of it runs in one
        /// posted block, so the picker gets the values the sliders were just given.
        /// </summary>
        private void SkinTrackBarColorUIIni()
        {
            this.BeginInvoke(new Action(() =>
            {
                skinProgressBar_R.Value = (int)cTApp_Profile.device.parameterNvr.set.tlight.get_rgb(0);
                skinTextBox_R.SkinTxt.Text = skinProgressBar_R.Value.ToString();

                skinProgressBar_G.Value = (int)cTApp_Profile.device.parameterNvr.set.tlight.get_rgb(1);
                skinTextBox_G.SkinTxt.Text = skinProgressBar_G.Value.ToString();

                skinProgressBar_B.Value = (int)cTApp_Profile.device.parameterNvr.set.tlight.get_rgb(2);
                skinTextBox_B.SkinTxt.Text = skinProgressBar_B.Value.ToString();
                skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(
                                                                    skinProgressBar_R.Value,
                                                                    skinProgressBar_G.Value,
                                                                    skinProgressBar_B.Value);
            }));
        }

        private void skinProgressBar_R_Click(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            // The click position is scaled to 0..Maximum as X*Maximum/Width and passed through
            // Math.Round, which rounds halves to even. With width 219 and maximum 255, a click at
            // X=110 gives 128.08, so the value is 128.
            int iValue = (int)Math.Round((skinProgressBar.PointToClient(System.Windows.Forms.Cursor.Position).X * ((double)skinProgressBar.Maximum) / (double)skinProgressBar.Size.Width));

            skinProgressBar_R.Value = iValue;

            if (skinProgressBar_R.Value != Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.R))
            {
                skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(
                                                                    skinProgressBar_R.Value,
                                                                    skinProgressBar_G.Value,
                                                                    skinProgressBar_B.Value);
                skinTextBox_R.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.R.ToString();
            }

            // The red channel is written to the profile, and sent, only when the new value differs
            // from the stored one.
            if (skinProgressBar_R.Value != cTApp_Profile.device.parameterNvr.set.tlight.get_rgb(0))
            {
                cTApp_Profile.device.parameterNvr.set.tlight.set_rgb(0, (byte)skinProgressBar_R.Value);

                this.BeginInvoke(new Action(() =>
                {
                    CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                                false);
                }));
            }
        }
        /// <summary>
        /// Same as the red slider, applied to channel index 1.
        /// </summary>
        private void skinProgressBar_G_Click(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            int iValue = (int)Math.Round((skinProgressBar.PointToClient(System.Windows.Forms.Cursor.Position).X * ((double)skinProgressBar.Maximum) / (double)skinProgressBar.Size.Width));

            skinProgressBar_G.Value = iValue;

            if (skinProgressBar_G.Value != Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.G))
            {
                skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(
                                                                    skinProgressBar_R.Value,
                                                                    skinProgressBar_G.Value,
                                                                    skinProgressBar_B.Value);
                skinTextBox_G.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.G.ToString();
            }
            if (skinProgressBar_G.Value != cTApp_Profile.device.parameterNvr.set.tlight.get_rgb(1))
            {
                cTApp_Profile.device.parameterNvr.set.tlight.set_rgb(1, (byte)skinProgressBar_G.Value);

                this.BeginInvoke(new Action(() =>
                {
                    CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                                false);
                }));
            }
        }
        /// <summary>
        /// Same as the red slider, applied to channel index 2.
        /// </summary>
        private void skinProgressBar_B_Click(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            int iValue = (int)Math.Round((skinProgressBar.PointToClient(System.Windows.Forms.Cursor.Position).X * ((double)skinProgressBar.Maximum) / (double)skinProgressBar.Size.Width));

            skinProgressBar_B.Value = iValue;

            if (skinProgressBar_B.Value != Convert.ToInt32(skinColorSelectPanelLightFx.SelectedColor.B))
            {
                skinColorSelectPanelLightFx.SelectedColor = Color.FromArgb(
                                                                    skinProgressBar_R.Value,
                                                                    skinProgressBar_G.Value,
                                                                    skinProgressBar_B.Value);
                skinTextBox_B.SkinTxt.Text = skinColorSelectPanelLightFx.SelectedColor.B.ToString();
            }
            if (skinProgressBar_B.Value != cTApp_Profile.device.parameterNvr.set.tlight.get_rgb(2))
            {
                cTApp_Profile.device.parameterNvr.set.tlight.set_rgb(2, (byte)skinProgressBar_B.Value);

                this.BeginInvoke(new Action(() =>
                {
                    CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                                false);
                }));
            }
        }
        #endregion

        #endregion

        #region 灯效-亮度
        private void SkinTrackBarLightEffect_BrightnessUIIni()
        {
            SkinTrackBarLightEffect_BrightnessIni(false);
        }
        /// <summary>
        /// The brightness bar has Maximum 4 and is 371 wide, so a click at X=200 gives
        /// 200*4/371=2.16, which rounds to 2.
        /// </summary>
        private void skinProgressBarLightEffect_Brightness_Click(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            int iX = skinProgressBar.PointToClient(System.Windows.Forms.Cursor.Position).X;
            // A negative X means the point is left of the bar; it is ignored, so no negative value
            // reaches the profile.
            if (iX < 0)
            {
                return;
            }
            int iValue = (int)Math.Round((iX * ((double)skinProgressBar.Maximum) / (double)skinProgressBar.Size.Width));

            skinProgressBarLightEffect_Brightness.Value = iValue;
            cTApp_Profile.device.parameterNvr.set.fnSet_brightness(iValue);

            // The bar has already been set, but the redraw below replaces it with whatever
            // fnGet_brightness returns, so the stored value is what the bar finally shows.
            SkinTrackBarLightEffect_BrightnessIni(true);
        }

        private void SkinTrackBarLightEffect_BrightnessIni(bool bCommand)
        {
            if (bCommand)
            {
                // Unlike most sends in this form, this one runs synchronously before the bar is
                // reread.
                CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                        false);
            }

            //隐藏revalue值
            this.BeginInvoke(new Action(() =>
            {
                int iValue = cTApp_Profile.device.parameterNvr.set.fnGet_brightness();
                // A negative stored brightness is shown as 0, the bar's minimum.
                if (iValue < 0)
                {
                    iValue = 0;
                }
                skinProgressBarLightEffect_Brightness.Value = iValue;
            }));

        }

        /// <summary>
        /// Changes the stored brightness and sends it only when the bar's value differs from the
        /// stored one.
        /// </summary>
        private void SkinTrackBarLightEffect_Brightness_ValueChanged(object sender, EventArgs e)
        {
            //判断缓冲区值是否变化
            if (skinProgressBarLightEffect_Brightness.Value == cTApp_Profile.device.parameterNvr.set.fnGet_brightness())
            {
                return;
            }

            cTApp_Profile.device.parameterNvr.set.fnSet_brightness(skinProgressBarLightEffect_Brightness.Value);

            SkinTrackBarLightEffect_BrightnessIni(true);
        }
        #endregion

        #region 灯效-速度

        private void skinProgressBarLightEffect_Speed_Click(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            int iX = skinProgressBar.PointToClient(System.Windows.Forms.Cursor.Position).X;
            if (iX < 0)
            {
                return;
            }
            // The speed bar has Maximum 2 and is 371 wide: X=90 gives 0.49, which rounds to 0, and
            // X=280 gives 1.51, which rounds to 2.
            int iValue = (int)Math.Round((iX * ((double)skinProgressBar.Maximum) / (double)skinProgressBar.Size.Width));

            skinProgressBarLightEffect_Speed.Value = iValue;
            cTApp_Profile.device.parameterNvr.set.fnSet_speed(iValue);

            SkinTrackBarLightEffect_SpeedIni(true);
        }

        private void SkinTrackBarLightEffect_SpeedUIIni()
        {
            SkinTrackBarLightEffect_SpeedIni(false);
        }

        /// <summary>
        /// Works the same way as the brightness version: a synchronous send when bCommand is true,
        /// then a posted reread that shows negative values as 0.
        /// </summary>
        private void SkinTrackBarLightEffect_SpeedIni(bool bCommand)
        {
            if (bCommand)
            {
                CUSBDeviceConnectState_cList[(int)Device_E.A2_CDeviceOA6].CUSBDevice_c.ParameterToDevice(iCurFileIndex,
                                                                                                    false);
            }

            //隐藏revalue值
            this.BeginInvoke(new Action(() =>
            {
                int iValue = cTApp_Profile.device.parameterNvr.set.fnGet_speed();
                if (iValue < 0)
                {
                    iValue = 0;
                }
                skinProgressBarLightEffect_Speed.Value = iValue;
            }));

        }
        #endregion

        #endregion

        #region 辅助设置
        /// <summary>
        /// Every key press is swallowed, so the effect can be changed only by picking from the
        /// list, and SelectedIndexChanged sees only listed names.
        /// </summary>
        private void skinComboBox_effect_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 输入任何字符都不显示！
            e.Handled = true;
        }
        #endregion
    }
}
