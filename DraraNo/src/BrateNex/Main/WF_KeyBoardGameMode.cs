/*
 * Shows five keyboard options as check boxes and keeps them in step with the settings file of the
 * device at position 1 of the connection list. On Load, CheckBoxUIIni(false) queues one read per
 * box from the current file through BeginInvoke, plus an exclusivity pass for the two mode boxes
 * in tableLayoutPanel1, and nothing is sent. A user click goes through CheckBox_Click, which
 * writes that box into the same file and queues a send of the whole file. Every file access goes
 * through iCurFileIndex, so each acts on whichever file is current when it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;

using DraraNo.MutiLanguage;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.Main.KeyBoardKMB;


namespace DraraNo.BrateNex.Main
{
    /// <summary>
    /// Dialog that mirrors five keyboard options between its check boxes and the current device
    /// file. Reading from the file sends nothing; a user click writes the file and sends it.
    /// </summary>
    public class WF_KeyBoardGameMode : CCWin.SkinMain, IWinformUIIni, App.ITDevFile
    {
        private System.ComponentModel.IContainer components = null;
        private SkinLabel skinLabel_RepeatSpeed;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox checkBox_DisableAltTabKey;
        private System.Windows.Forms.CheckBox checkBox_DisableAltF4Key;
        private System.Windows.Forms.CheckBox checkBox_DisableWINKey;
        private System.Windows.Forms.CheckBox checkBox_SwitchWASDAndArrowKeys;
        private System.Windows.Forms.CheckBox checkBox_StandardKeyMode;
        private System.Windows.Forms.CheckBox checkBox_AllKeyKeyMode;
        private SkinButton skinButton_Close;

        public WF_KeyBoardGameMode()
        {
            // InitializeComponent must run first, because the hook-up passes walk Controls and use
            // skinButton_Close, which are empty or null before it.
            InitializeComponent();
            WF_UIIni();
            WF_UIEventIni();
        }

        public void WF_UIIni()
        {

            this.StartPosition = FormStartPosition.CenterParent;
        }
        //委托
        public void WF_UIEventIni()
        {
            // Reading waits for Load because BeginInvoke needs the form's window handle, and that
            // handle does not exist yet in the constructor.
            this.Load += new EventHandler(WF_KeyBoardGameMode_Load);
            // Click is hooked rather than CheckedChanged, so the queued reads that set Checked
            // from the file neither write back nor send. The type match is exact, so a CheckBox
            // subclass would not be hooked.
            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.CheckBox))
                {
                    c.Click += new EventHandler(this.CheckBox_Click);
                }
            }
            // The mode boxes sit inside tableLayoutPanel1, not in this.Controls, so they need
            // their own pass.
            foreach (Control c in this.tableLayoutPanel1.Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.CheckBox))
                {
                    c.Click += new EventHandler(this.CheckBox_Click);
                }
            }
            //退出
            skinButton_Close.Click += new EventHandler(SkinButton_Close_Click);
        }

        public void WF_EventHandleIni()
        {
        }
        private void WF_KeyBoardGameMode_Load(object sender, EventArgs e)
        {
            //--多语言加载
            MultiLanguage.LoadLanguage(this, this.GetType(), WF_Base.G_sFontFamily);

            // This is queued before the reads in WF_KeyBoardGameMode_Ini, so once both have run,
            // the Alt+Tab value from the file replaces it.
            this.BeginInvoke(new Action(() => { checkBox_DisableAltTabKey.Checked = true; }));

            // This only queues work. The boxes change once the message loop reaches the posted
            // reads, after Load returns.
            WF_KeyBoardGameMode_Ini();

        }

        private void SkinButton_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void WF_KeyBoardGameMode_Ini()
        {
            // Passing false keeps loading free of side effects: boxes are only queued for reading,
            // and no file write or send happens.
            CheckBoxUIIni(false);
        }
        private void WF_KeyBoardGameMode_LoadXML()
        {
            // Writes all boxes into the current file, then sends that file once.
            CheckBoxUIIni(true);
        }
        /// <summary>
        /// It is read on every access, so the queued lambdas below use the index current when they
        /// run, not when they were queued.
        /// </summary>
        public byte iCurFileIndex
        {
            get
            {
                // Each get walks from the device at position 1 of the connection list to its
                // current file index, which also picks the CTApp_KMBFile entry used in
                // CheckBoxIni.
                return CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.getCUSBDeviceLANRALIN_c().getCurDevInFile();
            }
            set
            {
                // Changing it moves all later reads, writes and sends to another file.
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.getCUSBDeviceLANRALIN_c().setCurDevInFile(value);
            }
        }
        /// <summary>
        /// With false, each box is queued to be read from the file. With true, each box is written
        /// into the file and the whole file is then sent once.
        /// </summary>
        private void CheckBoxUIIni(bool bSendCommand)
        {
            // The order of the designer's Controls.Add calls sets the visit order here: Switch
            // WASD, WIN, Alt+F4, then Alt+Tab. tableLayoutPanel1 itself is not a CheckBox and is
            // skipped.
            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.CheckBox))
                {
                    CheckBoxIni((System.Windows.Forms.CheckBox)c, bSendCommand);
                }
            }
            // The mode pass runs last, with Standard before All Keys, so their queued reads and
            // exclusivity passes interleave in that order.
            foreach (Control c in this.tableLayoutPanel1.Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.CheckBox))
                {
                    CheckBoxIni((System.Windows.Forms.CheckBox)c, bSendCommand);
                }
            }

            // Sending only after both loops lets one transfer carry all five values.
            if (bSendCommand)
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
        }
        //键盘模式的选择是互斥的选择
        public void tableLayoutPanelCheckDeal(System.Windows.Forms.CheckBox checkBoxTmp)
        {
            // This only acts on a checked box. Clearing one leaves the other as it is, so both can
            // show unchecked. Every panel child is cast to CheckBox, so another control type in
            // the panel throws.
            if (checkBoxTmp.Checked)
            {
                foreach (Control c in this.tableLayoutPanel1.Controls)
                {
                    // Boxes are compared by Name, so with the two designer boxes, checking one
                    // clears the other. Setting Checked in code raises no Click, so the cleared
                    // box writes nothing; the clicked box has already set the shared flag.
                    if (!((System.Windows.Forms.CheckBox)c).Name.Equals(checkBoxTmp.Name))
                        ((System.Windows.Forms.CheckBox)c).Checked = false;
                }
            }
        }
        //加载
        private void CheckBoxIni(System.Windows.Forms.CheckBox checkBox, bool bSendCommand)
        {      
            // Boxes are matched by Name, so each designer Name must stay unique.
            if (checkBox.Name.Equals(this.checkBox_DisableAltTabKey.Name))
            {
                if (bSendCommand)
                    CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.setEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB(checkBox.Checked);
                else
                {
                    // The lambda captures checkBox and reads the file only when it runs on the UI
                    // thread.
                    this.BeginInvoke(new Action(() => checkBox.Checked = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.getEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_TAB()));
                }
            }
            else if (checkBox.Name.Equals(this.checkBox_DisableAltF4Key.Name))
            {
                if (bSendCommand) CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.setEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4(checkBox.Checked);
                else
                {
                    this.BeginInvoke(new Action(() => checkBox.Checked = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.getEEPROM_WIN_LOCK_OPTION_DISABLE_ALT_F4()));
                }
            }
            else if (checkBox.Name.Equals(this.checkBox_DisableWINKey.Name))
            {
                if (bSendCommand) CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.set_bool_winLock(checkBox.Checked);
                else
                {
                    this.BeginInvoke(new Action(() => checkBox.Checked = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.get_bool_winLock()));
                }
            }
            else if (checkBox.Name.Equals(this.checkBox_SwitchWASDAndArrowKeys.Name))
            {
                if (bSendCommand)
                    CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.setEEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD(checkBox.Checked);
                else
                {
                    this.BeginInvoke(new Action(() => checkBox.Checked = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.getEEPROM_WIN_LOCK_OPTION_EXCHANGE_DPAD()));
                }
            }
            //standard Mode
            if (checkBox.Name.Equals(this.checkBox_StandardKeyMode.Name))
            {
                // Standard and All Keys share one flag. Standard stores Checked and All Keys
                // stores its inverse, so checking All Keys writes false, and a false flag loads as
                // All Keys checked and Standard clear.
                if (bSendCommand)
                {
                    CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.set_bool_bmpKeyboardMode(checkBox.Checked);
                }
                else
                {
                    // Load trace with the flag true: Standard reads true and its pass clears All
                    // Keys, then All Keys reads false and its pass does nothing. With the flag
                    // false, Standard reads false, All Keys reads true, and its pass clears
                    // Standard.
                    this.BeginInvoke(new Action(() => checkBox.Checked = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.get_bool_bmpKeyboardMode()));
                }
                // This is queued after the read above, so exclusivity applies to the value loaded
                // from the file.
                this.BeginInvoke(new Action(() => tableLayoutPanelCheckDeal(checkBox)));
            }
            //All Key
            else if (checkBox.Name.Equals(this.checkBox_AllKeyKeyMode.Name))
            {
                if (bSendCommand)
                {
                    // Unchecking All Keys writes true, the same value that checking Standard
                    // writes, while Standard stays clear on screen.
                    CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.set_bool_bmpKeyboardMode(!checkBox.Checked);
                }
                else
                {
                    this.BeginInvoke(new Action(() => checkBox.Checked = !CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.get_bool_bmpKeyboardMode()));
                }
                this.BeginInvoke(new Action(() => tableLayoutPanelCheckDeal(checkBox)));
            }


        }
        private void CheckBox_Click(object sender, EventArgs e)
        {
            // Only boxes hooked in WF_UIEventIni reach this handler, so the cast holds.
            System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
            // Click fires after Checked has toggled, so the new state is written. The send is
            // queued behind the exclusivity pass queued here, and it sends the whole file.
            CheckBoxIni(checkBox, true);
            //指令下发
            this.BeginInvoke(new Action(() => CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false)));

        }

        protected override void Dispose(bool disposing)
        {
            // components holds only designer components. base.Dispose releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Name strings set here are what CheckBoxIni matches on, and the
        /// order of the Controls.Add calls near the end fixes the order in which the check boxes
        /// are visited.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_KeyBoardGameMode));
            this.skinLabel_RepeatSpeed = new SkinLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox_StandardKeyMode = new System.Windows.Forms.CheckBox();
            this.checkBox_AllKeyKeyMode = new System.Windows.Forms.CheckBox();
            this.checkBox_DisableAltTabKey = new System.Windows.Forms.CheckBox();
            this.checkBox_DisableAltF4Key = new System.Windows.Forms.CheckBox();
            this.checkBox_DisableWINKey = new System.Windows.Forms.CheckBox();
            this.checkBox_SwitchWASDAndArrowKeys = new System.Windows.Forms.CheckBox();
            this.skinButton_Close = new SkinButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinLabel_RepeatSpeed
            // 
            this.skinLabel_RepeatSpeed.ArtTextStyle = ArtTextStyle.None;
            this.skinLabel_RepeatSpeed.AutoSize = true;
            this.skinLabel_RepeatSpeed.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_RepeatSpeed.BorderColor = System.Drawing.Color.White;
            this.skinLabel_RepeatSpeed.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_RepeatSpeed.ForeColor = System.Drawing.Color.White;
            this.skinLabel_RepeatSpeed.Location = new System.Drawing.Point(57, 220);
            this.skinLabel_RepeatSpeed.Name = "skinLabel_RepeatSpeed";
            this.skinLabel_RepeatSpeed.Size = new System.Drawing.Size(97, 20);
            this.skinLabel_RepeatSpeed.TabIndex = 6;
            this.skinLabel_RepeatSpeed.Text = "Key Mode";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.checkBox_StandardKeyMode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_AllKeyKeyMode, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(61, 257);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // checkBox_StandardKeyMode
            // 
            this.checkBox_StandardKeyMode.AutoSize = true;
            this.checkBox_StandardKeyMode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_StandardKeyMode.ForeColor = System.Drawing.Color.White;
            this.checkBox_StandardKeyMode.Location = new System.Drawing.Point(3, 3);
            this.checkBox_StandardKeyMode.Name = "checkBox_StandardKeyMode";
            this.checkBox_StandardKeyMode.Size = new System.Drawing.Size(99, 20);
            this.checkBox_StandardKeyMode.TabIndex = 17;
            this.checkBox_StandardKeyMode.Text = "Standard";
            this.checkBox_StandardKeyMode.UseVisualStyleBackColor = true;
            // 
            // checkBox_AllKeyKeyMode
            // 
            this.checkBox_AllKeyKeyMode.AutoSize = true;
            this.checkBox_AllKeyKeyMode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_AllKeyKeyMode.ForeColor = System.Drawing.Color.White;
            this.checkBox_AllKeyKeyMode.Location = new System.Drawing.Point(3, 53);
            this.checkBox_AllKeyKeyMode.Name = "checkBox_AllKeyKeyMode";
            this.checkBox_AllKeyKeyMode.Size = new System.Drawing.Size(99, 20);
            this.checkBox_AllKeyKeyMode.TabIndex = 18;
            this.checkBox_AllKeyKeyMode.Text = "All Keys";
            this.checkBox_AllKeyKeyMode.UseVisualStyleBackColor = true;
            // 
            // checkBox_DisableAltTabKey
            // 
            this.checkBox_DisableAltTabKey.AutoSize = true;
            this.checkBox_DisableAltTabKey.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_DisableAltTabKey.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_DisableAltTabKey.ForeColor = System.Drawing.Color.White;
            this.checkBox_DisableAltTabKey.Location = new System.Drawing.Point(61, 68);
            this.checkBox_DisableAltTabKey.Name = "checkBox_DisableAltTabKey";
            this.checkBox_DisableAltTabKey.Size = new System.Drawing.Size(216, 20);
            this.checkBox_DisableAltTabKey.TabIndex = 13;
            this.checkBox_DisableAltTabKey.Text = "Disable Alt + Tab Key";
            this.checkBox_DisableAltTabKey.UseVisualStyleBackColor = false;
            // 
            // checkBox_DisableAltF4Key
            // 
            this.checkBox_DisableAltF4Key.AutoSize = true;
            this.checkBox_DisableAltF4Key.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_DisableAltF4Key.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_DisableAltF4Key.ForeColor = System.Drawing.Color.White;
            this.checkBox_DisableAltF4Key.Location = new System.Drawing.Point(61, 100);
            this.checkBox_DisableAltF4Key.Name = "checkBox_DisableAltF4Key";
            this.checkBox_DisableAltF4Key.Size = new System.Drawing.Size(207, 20);
            this.checkBox_DisableAltF4Key.TabIndex = 14;
            this.checkBox_DisableAltF4Key.Text = "Disable Alt + F4 Key";
            this.checkBox_DisableAltF4Key.UseVisualStyleBackColor = false;
            // 
            // checkBox_DisableWINKey
            // 
            this.checkBox_DisableWINKey.AutoSize = true;
            this.checkBox_DisableWINKey.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_DisableWINKey.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_DisableWINKey.ForeColor = System.Drawing.Color.White;
            this.checkBox_DisableWINKey.Location = new System.Drawing.Point(61, 135);
            this.checkBox_DisableWINKey.Name = "checkBox_DisableWINKey";
            this.checkBox_DisableWINKey.Size = new System.Drawing.Size(162, 20);
            this.checkBox_DisableWINKey.TabIndex = 15;
            this.checkBox_DisableWINKey.Text = "Disable WIN Key";
            this.checkBox_DisableWINKey.UseVisualStyleBackColor = false;
            // 
            // checkBox_SwitchWASDAndArrowKeys
            // 
            this.checkBox_SwitchWASDAndArrowKeys.AutoSize = true;
            this.checkBox_SwitchWASDAndArrowKeys.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_SwitchWASDAndArrowKeys.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_SwitchWASDAndArrowKeys.ForeColor = System.Drawing.Color.White;
            this.checkBox_SwitchWASDAndArrowKeys.Location = new System.Drawing.Point(61, 176);
            this.checkBox_SwitchWASDAndArrowKeys.Name = "checkBox_SwitchWASDAndArrowKeys";
            this.checkBox_SwitchWASDAndArrowKeys.Size = new System.Drawing.Size(261, 20);
            this.checkBox_SwitchWASDAndArrowKeys.TabIndex = 16;
            this.checkBox_SwitchWASDAndArrowKeys.Text = "Switch WASD And Arrow Keys";
            this.checkBox_SwitchWASDAndArrowKeys.UseVisualStyleBackColor = false;
            // 
            // skinButton_Close
            // 
            this.skinButton_Close.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_Close.BackgroundImage")));
            this.skinButton_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Close.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Close.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Close.DownBack = null;
            this.skinButton_Close.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Close.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton_Close.ForeColor = System.Drawing.Color.White;
            this.skinButton_Close.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Close.IsDrawGlass = false;
            this.skinButton_Close.Location = new System.Drawing.Point(439, 297);
            this.skinButton_Close.MouseBack = null;
            this.skinButton_Close.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Close.Name = "skinButton_Close";
            this.skinButton_Close.NormlBack = null;
            this.skinButton_Close.Size = new System.Drawing.Size(101, 47);
            this.skinButton_Close.TabIndex = 50;
            this.skinButton_Close.Text = "Close";
            this.skinButton_Close.UseVisualStyleBackColor = false;
            // 
            // WF_KeyBoardGameMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(587, 397);
            this.Controls.Add(this.skinButton_Close);
            this.Controls.Add(this.checkBox_SwitchWASDAndArrowKeys);
            this.Controls.Add(this.checkBox_DisableWINKey);
            this.Controls.Add(this.checkBox_DisableAltF4Key);
            this.Controls.Add(this.checkBox_DisableAltTabKey);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.skinLabel_RepeatSpeed);
            this.Name = "WF_KeyBoardGameMode";
            this.SkinBack = ((System.Drawing.Image)(resources.GetObject("$this.SkinBack")));
            this.Text = "WF_KeyBoardKeySet";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
