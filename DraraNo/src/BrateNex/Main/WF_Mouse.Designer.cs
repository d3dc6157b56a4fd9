using System.ComponentModel;
using System.Windows.Forms;
using CCWin.SkinClass;
using CCWin.SkinControl;
using DepandCSkin.SkinToolStripDeal;

namespace DraraNo.BrateNex.Main
{
    public partial class WF_Mouse : WF_Base, IWinformUIIni
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DraraNo.BrateNex.Main.WF_Mouse));
            this.timer_GetDev = new System.Windows.Forms.Timer(this.components);
            this.MenuId = new CCWin.SkinControl.SkinContextMenuStrip();
            this.keyboard = new System.Windows.Forms.ToolStripMenuItem();
            this.mouse = new System.Windows.Forms.ToolStripMenuItem();
            this.headset = new System.Windows.Forms.ToolStripMenuItem();
            this.skinContextMenuStrip_MouseDown = new CCWin.SkinControl.SkinContextMenuStrip();
            this.toolStripMenuItem_MacroManage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMediaSeting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15_SelectMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_MediaPreviousTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_MediaNextTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_MediaPlayPause = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_mediaStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_mediaMute = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_mediaVolInc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_mediaVolDec = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDPI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_userBtnDpiCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_userBtnDpiInc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_userBtnDpiDec = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_userBtnDpiShift = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowFavorites = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowWebForward = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowWebBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowWebStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowMyComputer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowWebRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowHome = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowWebSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_windowDesktop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditorKey = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_editorCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_editorCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_editorPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_editorRepeat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_editorSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_editorFind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_editorNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_editorSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_editorOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_msBtnL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_msBtnR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_msBtnM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_msBtnBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_msBtnForward = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_msBtnLDbClick = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_fireBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_NewForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_winKey = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_userBtnSmartKey = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_userBtnMacroGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_userBtnKeyDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DefaultKey = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMonitor = new System.Windows.Forms.Panel();
            this.panel_ButtonBackPic = new System.Windows.Forms.Panel();
            this.skinToolStripMain = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.skinTabControlSecond = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinComboBox_userBtnDpiShift__7 = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox_userBtnMacroGroup__6 = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox_userBtnDpiCycle__5 = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox_msBtn4__4 = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox_msBtn5__3 = new CCWin.SkinControl.SkinComboBox();
            this.skinButton_FactoryReset = new CCWin.SkinControl.SkinButton();
            this.skinComboBox_msBtnM__2 = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox_msBtnR__1 = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox_msBtnL__0 = new CCWin.SkinControl.SkinComboBox();
            this.skinButton_MacroManage = new CCWin.SkinControl.SkinButton();
            this.skinTabPage2 = new CCWin.SkinControl.SkinTabPage();
            this.skinToolStripSensitivity = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.skinTabControl1 = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage6 = new CCWin.SkinControl.SkinTabPage();
            this.skinCheckBoxSensitivityDPI__5 = new CCWin.SkinControl.SkinCheckBox();
            this.skinCheckBoxSensitivityDPI__4 = new CCWin.SkinControl.SkinCheckBox();
            this.skinCheckBoxSensitivityDPI__3 = new CCWin.SkinControl.SkinCheckBox();
            this.skinCheckBoxSensitivityDPI__2 = new CCWin.SkinControl.SkinCheckBox();
            this.skinCheckBoxSensitivityDPI__1 = new CCWin.SkinControl.SkinCheckBox();
            this.skinCheckBoxSensitivityDPI__0 = new CCWin.SkinControl.SkinCheckBox();
            this.radioButtonSensitivityDPI__5 = new System.Windows.Forms.RadioButton();
            this.radioButtonSensitivityDPI__4 = new System.Windows.Forms.RadioButton();
            this.radioButtonSensitivityDPI__3 = new System.Windows.Forms.RadioButton();
            this.radioButtonSensitivityDPI__2 = new System.Windows.Forms.RadioButton();
            this.radioButtonSensitivityDPI__1 = new System.Windows.Forms.RadioButton();
            this.radioButtonSensitivityDPI__0 = new System.Windows.Forms.RadioButton();
            this.skinProgressBarSensitivityDPI__5 = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBarSensitivityDPI__4 = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBarSensitivityDPI__3 = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBarSensitivityDPI__2 = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBarSensitivityDPI__1 = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBarSensitivityDPI__0 = new CCWin.SkinControl.SkinProgressBar();
            this.skinTextBoxSensitivityDPI__4 = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBoxSensitivityDPI__3 = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBoxSensitivityDPI__2 = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBoxSensitivityDPI__1 = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBoxSensitivityDPI__0 = new CCWin.SkinControl.SkinTextBox();
            this.labelSensitivity_DPISetting_Range = new System.Windows.Forms.Label();
            this.skinTabPage7 = new CCWin.SkinControl.SkinTabPage();
            this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
            this.tableLayoutPanelPolling = new System.Windows.Forms.TableLayoutPanel();
            this.skinRadioButtonPolling125__8 = new CCWin.SkinControl.SkinRadioButton();
            this.skinRadioButtonPolling1000__1 = new CCWin.SkinControl.SkinRadioButton();
            this.skinRadioButtonPolling250__4 = new CCWin.SkinControl.SkinRadioButton();
            this.skinRadioButtonPolling500__2 = new CCWin.SkinControl.SkinRadioButton();
            this.skinTabPage8 = new CCWin.SkinControl.SkinTabPage();
            this.skinProgressBarSensitivity_DoubleClick = new CCWin.SkinControl.SkinProgressBar();
            this.skinLabelSensitivity_DoubleClick_Inc = new CCWin.SkinControl.SkinLabel();
            this.skinLabelSensitivity_DoubleClick_Dec = new CCWin.SkinControl.SkinLabel();
            this.skinTabPage9 = new CCWin.SkinControl.SkinTabPage();
            this.skinProgressBarSensitivity_PointSpeed = new CCWin.SkinControl.SkinProgressBar();
            this.skinCheckBoxSensitivity_PointEnhance = new CCWin.SkinControl.SkinCheckBox();
            this.skinLabelSensitivity_PointSpeed_Inc = new CCWin.SkinControl.SkinLabel();
            this.skinLabelSensitivity_PointSpeed_Dec = new CCWin.SkinControl.SkinLabel();
            this.skinTabPage10 = new CCWin.SkinControl.SkinTabPage();
            this.panelSensitivity_ScrollOnePage = new System.Windows.Forms.Panel();
            this.skinProgressBarSensitivity_ScrollSpeed = new CCWin.SkinControl.SkinProgressBar();
            this.skinLabelSensitivity_ScrollSpeed_Dec = new CCWin.SkinControl.SkinLabel();
            this.skinLabelSensitivity_ScrollSpeed_Inc = new CCWin.SkinControl.SkinLabel();
            this.skinCheckBoxSensitivity_ScrollOnePage = new CCWin.SkinControl.SkinCheckBox();
            this.skinTabPage11 = new CCWin.SkinControl.SkinTabPage();
            this.cSkinToolStripSensitivity_Step = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton_Sensitivity_step1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Sensitivity_step2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Sensitivity_step3 = new System.Windows.Forms.ToolStripButton();
            this.skinProgressBarSensitivity_Check = new CCWin.SkinControl.SkinProgressBar();
            this.skinButtonSensitivity_Calibration_Calibration = new CCWin.SkinControl.SkinButton();
            this.skinButtonSensitivity_Calibration_Reset = new CCWin.SkinControl.SkinButton();
            this.skinLabel_Sensitivity_Result = new CCWin.SkinControl.SkinLabel();
            this.skinLabelSensitivity_Calibration_Begin = new CCWin.SkinControl.SkinLabel();
            this.toolStripButton_DPI = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Return = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_MouseSpeed = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_PointerSpeed = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_WheelSpeed = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Check = new System.Windows.Forms.ToolStripButton();
            this.skinButton4 = new CCWin.SkinControl.SkinButton();
            this.skinButton16 = new CCWin.SkinControl.SkinButton();
            this.skinButton17 = new CCWin.SkinControl.SkinButton();
            this.skinButton18 = new CCWin.SkinControl.SkinButton();
            this.label1 = new System.Windows.Forms.Label();
            this.skinTabPage3 = new CCWin.SkinControl.SkinTabPage();
            this.skinProgressBarLightEffect_Brightness = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBarLightEffect_Speed = new CCWin.SkinControl.SkinProgressBar();
            this.skinLabelLightEffect_Bright = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightEffect_Off = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightEffect_Fast = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightEffect_Slow = new CCWin.SkinControl.SkinLabel();
            this.skinLabel__Num__Brightness = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_Num__Speed = new CCWin.SkinControl.SkinLabel();
            this.panel__LedSetting = new System.Windows.Forms.Panel();
            this.skinRadioButtonLightEffect_MainLight = new CCWin.SkinControl.SkinRadioButton();
            this.skinRadioButtonLightEffect_SideLight = new CCWin.SkinControl.SkinRadioButton();
            this.panel_Bar = new System.Windows.Forms.Panel();
            this.skinProgressBar_B = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBar_G = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBar_R = new CCWin.SkinControl.SkinProgressBar();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.skinTextBox_B = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBox_G = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBox_R = new CCWin.SkinControl.SkinTextBox();
            this.skinColorSelectPanelLightEffect = new CCWin.SkinControl.SkinColorSelectPanel();
            this.skinbutton_black = new CCWin.SkinControl.SkinButton();
            this.skinbutton_cyan = new CCWin.SkinControl.SkinButton();
            this.skinbutton_yellow = new CCWin.SkinControl.SkinButton();
            this.skinbutton_red = new CCWin.SkinControl.SkinButton();
            this.skinbutton_white = new CCWin.SkinControl.SkinButton();
            this.skinbutton_org = new CCWin.SkinControl.SkinButton();
            this.skinbutton_pink = new CCWin.SkinControl.SkinButton();
            this.skinbutton_lime = new CCWin.SkinControl.SkinButton();
            this.skinbutton_blue = new CCWin.SkinControl.SkinButton();
            this.skinComboBox_effect = new CCWin.SkinControl.SkinComboBox();
            this.skinLabelLightEffect_Speed = new CCWin.SkinControl.SkinLabel();
            this.tableLayoutPanel_LedSetting = new System.Windows.Forms.TableLayoutPanel();
            this.skinRadioButtonLightEffect_Random = new CCWin.SkinControl.SkinRadioButton();
            this.skinRadioButtonLightEffect_Single = new CCWin.SkinControl.SkinRadioButton();
            this.skinLabelLightEffect_Brightness = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightEffect_LEDSetting = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_LightEffect = new CCWin.SkinControl.SkinLabel();
            this.toolStripButton_Button = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Sensitivity = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_LightEffect = new System.Windows.Forms.ToolStripButton();
            this.cSkinToolStrip_MouseMode = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButtonMouseMode__0 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMouseMode__1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMouseMode__2 = new System.Windows.Forms.ToolStripButton();
            this.skinButton_FileSelectSetting = new CCWin.SkinControl.SkinButton();
            this.cSkinToolStrip_FileSelect = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton_FileOne__0 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileTow__1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileThree__2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFour__3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFive__4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.MenuId.SuspendLayout();
            this.skinContextMenuStrip_MouseDown.SuspendLayout();
            this.panelMonitor.SuspendLayout();
            this.panel_ButtonBackPic.SuspendLayout();
            this.skinToolStripMain.SuspendLayout();
            this.skinTabControlSecond.SuspendLayout();
            this.skinTabPage1.SuspendLayout();
            this.skinTabPage2.SuspendLayout();
            this.skinToolStripSensitivity.SuspendLayout();
            this.skinTabControl1.SuspendLayout();
            this.skinTabPage6.SuspendLayout();
            this.skinTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            this.tableLayoutPanelPolling.SuspendLayout();
            this.skinTabPage8.SuspendLayout();
            this.skinTabPage9.SuspendLayout();
            this.skinTabPage10.SuspendLayout();
            this.panelSensitivity_ScrollOnePage.SuspendLayout();
            this.skinTabPage11.SuspendLayout();
            this.cSkinToolStripSensitivity_Step.SuspendLayout();
            this.skinTabPage3.SuspendLayout();
            this.panel__LedSetting.SuspendLayout();
            this.panel_Bar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel_LedSetting.SuspendLayout();
            this.cSkinToolStrip_MouseMode.SuspendLayout();
            this.cSkinToolStrip_FileSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuId
            // 
            this.MenuId.Arrow = System.Drawing.Color.Transparent;
            this.MenuId.AutoSize = false;
            this.MenuId.Back = System.Drawing.Color.Transparent;
            this.MenuId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.MenuId.BackRadius = 4;
            this.MenuId.Base = System.Drawing.Color.Transparent;
            this.MenuId.DropDownImageSeparator = System.Drawing.Color.Transparent;
            this.MenuId.Fore = System.Drawing.Color.White;
            this.MenuId.HoverFore = System.Drawing.Color.White;
            this.MenuId.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.MenuId.ItemAnamorphosis = false;
            this.MenuId.ItemBorder = System.Drawing.Color.Transparent;
            this.MenuId.ItemBorderShow = false;
            this.MenuId.ItemHover = System.Drawing.Color.Transparent;
            this.MenuId.ItemPressed = System.Drawing.Color.Transparent;
            this.MenuId.ItemRadius = 4;
            this.MenuId.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.MenuId.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.keyboard, this.mouse, this.headset });
            this.MenuId.ItemSplitter = System.Drawing.Color.Transparent;
            this.MenuId.Name = "MenuId";
            this.MenuId.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.MenuId.Size = new System.Drawing.Size(215, 70);
            this.MenuId.SkinAllColor = true;
            this.MenuId.TitleAnamorphosis = false;
            this.MenuId.TitleColor = System.Drawing.Color.Transparent;
            this.MenuId.TitleRadius = 2;
            this.MenuId.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // keyboard
            // 
            this.keyboard.BackColor = System.Drawing.Color.Red;
            this.keyboard.Name = "keyboard";
            this.keyboard.Size = new System.Drawing.Size(100, 22);
            this.keyboard.Text = "键盘";
            // 
            // mouse
            // 
            this.mouse.Name = "mouse";
            this.mouse.Padding = new System.Windows.Forms.Padding(20, 1, 0, 1);
            this.mouse.Size = new System.Drawing.Size(120, 22);
            this.mouse.Text = "耳机";
            // 
            // headset
            // 
            this.headset.Name = "headset";
            this.headset.Padding = new System.Windows.Forms.Padding(20, 1, 0, 1);
            this.headset.Size = new System.Drawing.Size(120, 22);
            this.headset.Text = "鼠标";
            // 
            // skinContextMenuStrip_MouseDown
            // 
            this.skinContextMenuStrip_MouseDown.Arrow = System.Drawing.Color.Black;
            this.skinContextMenuStrip_MouseDown.Back = System.Drawing.Color.White;
            this.skinContextMenuStrip_MouseDown.BackRadius = 4;
            this.skinContextMenuStrip_MouseDown.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.skinContextMenuStrip_MouseDown.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinContextMenuStrip_MouseDown.Fore = System.Drawing.Color.Black;
            this.skinContextMenuStrip_MouseDown.HoverFore = System.Drawing.Color.White;
            this.skinContextMenuStrip_MouseDown.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.skinContextMenuStrip_MouseDown.ItemAnamorphosis = true;
            this.skinContextMenuStrip_MouseDown.ItemBorder = System.Drawing.Color.Red;
            this.skinContextMenuStrip_MouseDown.ItemBorderShow = true;
            this.skinContextMenuStrip_MouseDown.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinContextMenuStrip_MouseDown.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinContextMenuStrip_MouseDown.ItemRadius = 4;
            this.skinContextMenuStrip_MouseDown.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinContextMenuStrip_MouseDown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem_MacroManage, this.toolStripMenuItemMediaSeting, this.toolStripMenuItemDPI, this.toolStripMenuItemWindows, this.toolStripMenuItemEditorKey, this.toolStripMenuItem_msBtnL, this.toolStripMenuItem_msBtnR, this.toolStripMenuItem_msBtnM, this.toolStripMenuItem_msBtnBack, this.toolStripMenuItem_msBtnForward, this.toolStripMenuItem_msBtnLDbClick, this.toolStripMenuItem_fireBtn, this.toolStripMenuItem_NewForm, this.toolStripMenuItem_winKey, this.toolStripMenuItem_userBtnSmartKey, this.toolStripMenuItem_userBtnMacroGroup, this.toolStripMenuItem_userBtnKeyDisable, this.toolStripMenuItem_DefaultKey });
            this.skinContextMenuStrip_MouseDown.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinContextMenuStrip_MouseDown.Name = "skinContextMenuStrip1";
            this.skinContextMenuStrip_MouseDown.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinContextMenuStrip_MouseDown.Size = new System.Drawing.Size(142, 400);
            this.skinContextMenuStrip_MouseDown.SkinAllColor = true;
            this.skinContextMenuStrip_MouseDown.TitleAnamorphosis = true;
            this.skinContextMenuStrip_MouseDown.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinContextMenuStrip_MouseDown.TitleRadius = 4;
            this.skinContextMenuStrip_MouseDown.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // toolStripMenuItem_MacroManage
            // 
            this.toolStripMenuItem_MacroManage.Name = "toolStripMenuItem_MacroManage";
            this.toolStripMenuItem_MacroManage.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_MacroManage.Text = "宏管理";
            // 
            // toolStripMenuItemMediaSeting
            // 
            this.toolStripMenuItemMediaSeting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem15_SelectMedia, this.toolStripMenuItem_MediaPreviousTrack, this.toolStripMenuItem_MediaNextTrack, this.toolStripMenuItem_MediaPlayPause, this.toolStripMenuItem_mediaStop, this.toolStripMenuItem_mediaMute, this.toolStripMenuItem_mediaVolInc, this.toolStripMenuItem_mediaVolDec });
            this.toolStripMenuItemMediaSeting.Name = "toolStripMenuItemMediaSeting";
            this.toolStripMenuItemMediaSeting.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItemMediaSeting.Text = "多媒体设置";
            // 
            // toolStripMenuItem15_SelectMedia
            // 
            this.toolStripMenuItem15_SelectMedia.Name = "toolStripMenuItem15_SelectMedia";
            this.toolStripMenuItem15_SelectMedia.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem15_SelectMedia.Text = "打开播放器";
            // 
            // toolStripMenuItem_MediaPreviousTrack
            // 
            this.toolStripMenuItem_MediaPreviousTrack.Name = "toolStripMenuItem_MediaPreviousTrack";
            this.toolStripMenuItem_MediaPreviousTrack.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_MediaPreviousTrack.Text = "上一首";
            // 
            // toolStripMenuItem_MediaNextTrack
            // 
            this.toolStripMenuItem_MediaNextTrack.Name = "toolStripMenuItem_MediaNextTrack";
            this.toolStripMenuItem_MediaNextTrack.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_MediaNextTrack.Text = "下一首";
            // 
            // toolStripMenuItem_MediaPlayPause
            // 
            this.toolStripMenuItem_MediaPlayPause.Name = "toolStripMenuItem_MediaPlayPause";
            this.toolStripMenuItem_MediaPlayPause.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_MediaPlayPause.Text = "播放/暂停";
            // 
            // toolStripMenuItem_mediaStop
            // 
            this.toolStripMenuItem_mediaStop.Name = "toolStripMenuItem_mediaStop";
            this.toolStripMenuItem_mediaStop.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_mediaStop.Text = "停止";
            // 
            // toolStripMenuItem_mediaMute
            // 
            this.toolStripMenuItem_mediaMute.Name = "toolStripMenuItem_mediaMute";
            this.toolStripMenuItem_mediaMute.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_mediaMute.Text = "静音";
            // 
            // toolStripMenuItem_mediaVolInc
            // 
            this.toolStripMenuItem_mediaVolInc.Name = "toolStripMenuItem_mediaVolInc";
            this.toolStripMenuItem_mediaVolInc.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_mediaVolInc.Text = "音量+";
            // 
            // toolStripMenuItem_mediaVolDec
            // 
            this.toolStripMenuItem_mediaVolDec.Name = "toolStripMenuItem_mediaVolDec";
            this.toolStripMenuItem_mediaVolDec.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_mediaVolDec.Text = "音量-";
            // 
            // toolStripMenuItemDPI
            // 
            this.toolStripMenuItemDPI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem_userBtnDpiCycle, this.toolStripMenuItem_userBtnDpiInc, this.toolStripMenuItem_userBtnDpiDec, this.toolStripMenuItem_userBtnDpiShift });
            this.toolStripMenuItemDPI.Name = "toolStripMenuItemDPI";
            this.toolStripMenuItemDPI.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItemDPI.Text = "DPI切换";
            // 
            // toolStripMenuItem_userBtnDpiCycle
            // 
            this.toolStripMenuItem_userBtnDpiCycle.Name = "toolStripMenuItem_userBtnDpiCycle";
            this.toolStripMenuItem_userBtnDpiCycle.Size = new System.Drawing.Size(120, 22);
            this.toolStripMenuItem_userBtnDpiCycle.Text = "DPI循环";
            // 
            // toolStripMenuItem_userBtnDpiInc
            // 
            this.toolStripMenuItem_userBtnDpiInc.Name = "toolStripMenuItem_userBtnDpiInc";
            this.toolStripMenuItem_userBtnDpiInc.Size = new System.Drawing.Size(120, 22);
            this.toolStripMenuItem_userBtnDpiInc.Text = "DPI +";
            // 
            // toolStripMenuItem_userBtnDpiDec
            // 
            this.toolStripMenuItem_userBtnDpiDec.Name = "toolStripMenuItem_userBtnDpiDec";
            this.toolStripMenuItem_userBtnDpiDec.Size = new System.Drawing.Size(120, 22);
            this.toolStripMenuItem_userBtnDpiDec.Text = "DPI -";
            // 
            // toolStripMenuItem_userBtnDpiShift
            // 
            this.toolStripMenuItem_userBtnDpiShift.Name = "toolStripMenuItem_userBtnDpiShift";
            this.toolStripMenuItem_userBtnDpiShift.Size = new System.Drawing.Size(120, 22);
            this.toolStripMenuItem_userBtnDpiShift.Text = "特定DPI";
            // 
            // toolStripMenuItemWindows
            // 
            this.toolStripMenuItemWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem_windowCalculator, this.toolStripMenuItem_windowEmail, this.toolStripMenuItem_windowFavorites, this.toolStripMenuItem_windowWebForward, this.toolStripMenuItem_windowWebBack, this.toolStripMenuItem_windowWebStop, this.toolStripMenuItem_windowMyComputer, this.toolStripMenuItem_windowWebRefresh, this.toolStripMenuItem_windowHome, this.toolStripMenuItem_windowWebSearch, this.toolStripMenuItem_windowDesktop });
            this.toolStripMenuItemWindows.Name = "toolStripMenuItemWindows";
            this.toolStripMenuItemWindows.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItemWindows.Text = "视图管理";
            // 
            // toolStripMenuItem_windowCalculator
            // 
            this.toolStripMenuItem_windowCalculator.Name = "toolStripMenuItem_windowCalculator";
            this.toolStripMenuItem_windowCalculator.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowCalculator.Text = "计算机";
            // 
            // toolStripMenuItem_windowEmail
            // 
            this.toolStripMenuItem_windowEmail.Name = "toolStripMenuItem_windowEmail";
            this.toolStripMenuItem_windowEmail.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowEmail.Text = "邮件";
            // 
            // toolStripMenuItem_windowFavorites
            // 
            this.toolStripMenuItem_windowFavorites.Name = "toolStripMenuItem_windowFavorites";
            this.toolStripMenuItem_windowFavorites.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowFavorites.Text = "我的最爱";
            // 
            // toolStripMenuItem_windowWebForward
            // 
            this.toolStripMenuItem_windowWebForward.Name = "toolStripMenuItem_windowWebForward";
            this.toolStripMenuItem_windowWebForward.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowWebForward.Text = "浏览下一页";
            // 
            // toolStripMenuItem_windowWebBack
            // 
            this.toolStripMenuItem_windowWebBack.Name = "toolStripMenuItem_windowWebBack";
            this.toolStripMenuItem_windowWebBack.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowWebBack.Text = "浏览上一页";
            // 
            // toolStripMenuItem_windowWebStop
            // 
            this.toolStripMenuItem_windowWebStop.Name = "toolStripMenuItem_windowWebStop";
            this.toolStripMenuItem_windowWebStop.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowWebStop.Text = "浏览器停止";
            // 
            // toolStripMenuItem_windowMyComputer
            // 
            this.toolStripMenuItem_windowMyComputer.Name = "toolStripMenuItem_windowMyComputer";
            this.toolStripMenuItem_windowMyComputer.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowMyComputer.Text = "我的电脑";
            // 
            // toolStripMenuItem_windowWebRefresh
            // 
            this.toolStripMenuItem_windowWebRefresh.Name = "toolStripMenuItem_windowWebRefresh";
            this.toolStripMenuItem_windowWebRefresh.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowWebRefresh.Text = "浏览器重新整理";
            // 
            // toolStripMenuItem_windowHome
            // 
            this.toolStripMenuItem_windowHome.Name = "toolStripMenuItem_windowHome";
            this.toolStripMenuItem_windowHome.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowHome.Text = "浏览器主画面";
            // 
            // toolStripMenuItem_windowWebSearch
            // 
            this.toolStripMenuItem_windowWebSearch.Name = "toolStripMenuItem_windowWebSearch";
            this.toolStripMenuItem_windowWebSearch.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowWebSearch.Text = "浏览器搜索";
            // 
            // toolStripMenuItem_windowDesktop
            // 
            this.toolStripMenuItem_windowDesktop.Name = "toolStripMenuItem_windowDesktop";
            this.toolStripMenuItem_windowDesktop.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_windowDesktop.Text = "显示桌面";
            // 
            // toolStripMenuItemEditorKey
            // 
            this.toolStripMenuItemEditorKey.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem_editorCut, this.toolStripMenuItem_editorCopy, this.toolStripMenuItem_editorPaste, this.toolStripMenuItem_editorRepeat, this.toolStripMenuItem_editorSelectAll, this.toolStripMenuItem_editorFind, this.toolStripMenuItem_editorNew, this.toolStripMenuItem_editorSave, this.toolStripMenuItem_editorOpen });
            this.toolStripMenuItemEditorKey.Name = "toolStripMenuItemEditorKey";
            this.toolStripMenuItemEditorKey.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItemEditorKey.Text = "文字管理";
            // 
            // toolStripMenuItem_editorCut
            // 
            this.toolStripMenuItem_editorCut.Name = "toolStripMenuItem_editorCut";
            this.toolStripMenuItem_editorCut.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_editorCut.Text = "剪切";
            // 
            // toolStripMenuItem_editorCopy
            // 
            this.toolStripMenuItem_editorCopy.Name = "toolStripMenuItem_editorCopy";
            this.toolStripMenuItem_editorCopy.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_editorCopy.Text = "复制";
            // 
            // toolStripMenuItem_editorPaste
            // 
            this.toolStripMenuItem_editorPaste.Name = "toolStripMenuItem_editorPaste";
            this.toolStripMenuItem_editorPaste.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_editorPaste.Text = "粘贴";
            // 
            // toolStripMenuItem_editorRepeat
            // 
            this.toolStripMenuItem_editorRepeat.Name = "toolStripMenuItem_editorRepeat";
            this.toolStripMenuItem_editorRepeat.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_editorRepeat.Text = "还原";
            // 
            // toolStripMenuItem_editorSelectAll
            // 
            this.toolStripMenuItem_editorSelectAll.Name = "toolStripMenuItem_editorSelectAll";
            this.toolStripMenuItem_editorSelectAll.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_editorSelectAll.Text = "全选";
            // 
            // toolStripMenuItem_editorFind
            // 
            this.toolStripMenuItem_editorFind.Name = "toolStripMenuItem_editorFind";
            this.toolStripMenuItem_editorFind.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_editorFind.Text = "寻找";
            // 
            // toolStripMenuItem_editorNew
            // 
            this.toolStripMenuItem_editorNew.Name = "toolStripMenuItem_editorNew";
            this.toolStripMenuItem_editorNew.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_editorNew.Text = "新增";
            // 
            // toolStripMenuItem_editorSave
            // 
            this.toolStripMenuItem_editorSave.Name = "toolStripMenuItem_editorSave";
            this.toolStripMenuItem_editorSave.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_editorSave.Text = "保存";
            // 
            // toolStripMenuItem_editorOpen
            // 
            this.toolStripMenuItem_editorOpen.Name = "toolStripMenuItem_editorOpen";
            this.toolStripMenuItem_editorOpen.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_editorOpen.Text = "开启";
            // 
            // toolStripMenuItem_msBtnL
            // 
            this.toolStripMenuItem_msBtnL.Name = "toolStripMenuItem_msBtnL";
            this.toolStripMenuItem_msBtnL.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_msBtnL.Text = "左键";
            // 
            // toolStripMenuItem_msBtnR
            // 
            this.toolStripMenuItem_msBtnR.Name = "toolStripMenuItem_msBtnR";
            this.toolStripMenuItem_msBtnR.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_msBtnR.Text = "右键";
            // 
            // toolStripMenuItem_msBtnM
            // 
            this.toolStripMenuItem_msBtnM.Name = "toolStripMenuItem_msBtnM";
            this.toolStripMenuItem_msBtnM.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_msBtnM.Text = "中键";
            // 
            // toolStripMenuItem_msBtnBack
            // 
            this.toolStripMenuItem_msBtnBack.Name = "toolStripMenuItem_msBtnBack";
            this.toolStripMenuItem_msBtnBack.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_msBtnBack.Text = "后退";
            // 
            // toolStripMenuItem_msBtnForward
            // 
            this.toolStripMenuItem_msBtnForward.Name = "toolStripMenuItem_msBtnForward";
            this.toolStripMenuItem_msBtnForward.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_msBtnForward.Text = "前进";
            // 
            // toolStripMenuItem_msBtnLDbClick
            // 
            this.toolStripMenuItem_msBtnLDbClick.Name = "toolStripMenuItem_msBtnLDbClick";
            this.toolStripMenuItem_msBtnLDbClick.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_msBtnLDbClick.Text = "双击";
            // 
            // toolStripMenuItem_fireBtn
            // 
            this.toolStripMenuItem_fireBtn.Name = "toolStripMenuItem_fireBtn";
            this.toolStripMenuItem_fireBtn.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_fireBtn.Text = "火力键";
            // 
            // toolStripMenuItem_NewForm
            // 
            this.toolStripMenuItem_NewForm.Name = "toolStripMenuItem_NewForm";
            this.toolStripMenuItem_NewForm.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_NewForm.Text = "指派快捷键";
            // 
            // toolStripMenuItem_winKey
            // 
            this.toolStripMenuItem_winKey.Name = "toolStripMenuItem_winKey";
            this.toolStripMenuItem_winKey.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_winKey.Text = "Windows键";
            // 
            // toolStripMenuItem_userBtnSmartKey
            // 
            this.toolStripMenuItem_userBtnSmartKey.Name = "toolStripMenuItem_userBtnSmartKey";
            this.toolStripMenuItem_userBtnSmartKey.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_userBtnSmartKey.Text = "智能按键";
            // 
            // toolStripMenuItem_userBtnMacroGroup
            // 
            this.toolStripMenuItem_userBtnMacroGroup.Name = "toolStripMenuItem_userBtnMacroGroup";
            this.toolStripMenuItem_userBtnMacroGroup.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_userBtnMacroGroup.Text = "模式切换";
            // 
            // toolStripMenuItem_userBtnKeyDisable
            // 
            this.toolStripMenuItem_userBtnKeyDisable.Name = "toolStripMenuItem_userBtnKeyDisable";
            this.toolStripMenuItem_userBtnKeyDisable.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_userBtnKeyDisable.Text = "禁用按键";
            // 
            // toolStripMenuItem_DefaultKey
            // 
            this.toolStripMenuItem_DefaultKey.Name = "toolStripMenuItem_DefaultKey";
            this.toolStripMenuItem_DefaultKey.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_DefaultKey.Text = "预设按键";
            this.toolStripMenuItem_DefaultKey.Visible = false;
            // 
            // panelMonitor
            // 
            this.panelMonitor.AutoScroll = true;
            this.panelMonitor.AutoSize = true;
            this.panelMonitor.BackColor = System.Drawing.Color.Transparent;
            this.panelMonitor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelMonitor.BackgroundImage")));
            this.panelMonitor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMonitor.Controls.Add(this.panel_ButtonBackPic);
            this.panelMonitor.Controls.Add(this.cSkinToolStrip_MouseMode);
            this.panelMonitor.Controls.Add(this.skinButton_FileSelectSetting);
            this.panelMonitor.Controls.Add(this.cSkinToolStrip_FileSelect);
            this.panelMonitor.Location = new System.Drawing.Point(1, 42);
            this.panelMonitor.Margin = new System.Windows.Forms.Padding(4);
            this.panelMonitor.Name = "panelMonitor";
            this.panelMonitor.Size = new System.Drawing.Size(297, 661);
            this.panelMonitor.TabIndex = 7;
            // 
            // panel_ButtonBackPic
            // 
            this.panel_ButtonBackPic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_ButtonBackPic.BackgroundImage")));
            this.panel_ButtonBackPic.Controls.Add(this.skinToolStripMain);
            this.panel_ButtonBackPic.ForeColor = System.Drawing.Color.Transparent;
            this.panel_ButtonBackPic.Location = new System.Drawing.Point(7, 306);
            this.panel_ButtonBackPic.Margin = new System.Windows.Forms.Padding(4);
            this.panel_ButtonBackPic.Name = "panel_ButtonBackPic";
            this.panel_ButtonBackPic.Size = new System.Drawing.Size(272, 284);
            this.panel_ButtonBackPic.TabIndex = 9;
            // 
            // skinToolStripMain
            // 
            this.skinToolStripMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.skinToolStripMain.Arrow = System.Drawing.Color.Black;
            this.skinToolStripMain.AutoSize = false;
            this.skinToolStripMain.Back = System.Drawing.Color.Transparent;
            this.skinToolStripMain.BackColor = System.Drawing.Color.Transparent;
            this.skinToolStripMain.BackRadius = 4;
            this.skinToolStripMain.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStripMain.Base = System.Drawing.Color.Transparent;
            this.skinToolStripMain.BaseFore = System.Drawing.Color.White;
            this.skinToolStripMain.BaseForeAnamorphosis = false;
            this.skinToolStripMain.BaseForeAnamorphosisBorder = 4;
            this.skinToolStripMain.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStripMain.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStripMain.BaseHoverFore = System.Drawing.Color.White;
            this.skinToolStripMain.BaseItemAnamorphosis = false;
            this.skinToolStripMain.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStripMain.BaseItemBorderShow = true;
            this.skinToolStripMain.BaseItemDown = null;
            this.skinToolStripMain.BaseItemHover = System.Drawing.Color.Transparent;
            this.skinToolStripMain.BaseItemMouse = null;
            this.skinToolStripMain.BaseItemNorml = null;
            this.skinToolStripMain.BaseItemPressed = System.Drawing.Color.Transparent;
            this.skinToolStripMain.BaseItemRadius = 4;
            this.skinToolStripMain.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.BindTabControl = this.skinTabControlSecond;
            this.skinToolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStripMain.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStripMain.Fore = System.Drawing.Color.White;
            this.skinToolStripMain.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStripMain.HoverFore = System.Drawing.Color.Red;
            this.skinToolStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.skinToolStripMain.ItemAnamorphosis = false;
            this.skinToolStripMain.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.ItemBorderShow = true;
            this.skinToolStripMain.ItemHover = System.Drawing.Color.DarkRed;
            this.skinToolStripMain.ItemPressed = System.Drawing.Color.Red;
            this.skinToolStripMain.ItemRadius = 4;
            this.skinToolStripMain.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton_Button, this.toolStripButton_Sensitivity, this.toolStripButton_LightEffect });
            this.skinToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.skinToolStripMain.Location = new System.Drawing.Point(7, 6);
            this.skinToolStripMain.Name = "skinToolStripMain";
            this.skinToolStripMain.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.Size = new System.Drawing.Size(265, 252);
            this.skinToolStripMain.SkinAllColor = true;
            this.skinToolStripMain.TabIndex = 5;
            this.skinToolStripMain.Text = "skinToolStrip1";
            this.skinToolStripMain.TitleAnamorphosis = true;
            this.skinToolStripMain.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStripMain.TitleRadius = 4;
            this.skinToolStripMain.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // skinTabControlSecond
            // 
            this.skinTabControlSecond.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.skinTabControlSecond.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControlSecond.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControlSecond.Controls.Add(this.skinTabPage1);
            this.skinTabControlSecond.Controls.Add(this.skinTabPage2);
            this.skinTabControlSecond.Controls.Add(this.skinTabPage3);
            this.skinTabControlSecond.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.skinTabControlSecond.HeadBack = null;
            this.skinTabControlSecond.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControlSecond.ItemSize = new System.Drawing.Size(70, 36);
            this.skinTabControlSecond.Location = new System.Drawing.Point(292, 40);
            this.skinTabControlSecond.Margin = new System.Windows.Forms.Padding(4);
            this.skinTabControlSecond.Multiline = true;
            this.skinTabControlSecond.Name = "skinTabControlSecond";
            this.skinTabControlSecond.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlSecond.PageArrowDown")));
            this.skinTabControlSecond.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlSecond.PageArrowHover")));
            this.skinTabControlSecond.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlSecond.PageCloseHover")));
            this.skinTabControlSecond.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControlSecond.PageCloseNormal")));
            this.skinTabControlSecond.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlSecond.PageDown")));
            this.skinTabControlSecond.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlSecond.PageHover")));
            this.skinTabControlSecond.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControlSecond.PageNorml = null;
            this.skinTabControlSecond.SelectedIndex = 2;
            this.skinTabControlSecond.Size = new System.Drawing.Size(997, 589);
            this.skinTabControlSecond.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControlSecond.TabIndex = 8;
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage1.Controls.Add(this.skinPanel1);
            this.skinTabPage1.Controls.Add(this.skinComboBox_userBtnDpiShift__7);
            this.skinTabPage1.Controls.Add(this.skinComboBox_userBtnMacroGroup__6);
            this.skinTabPage1.Controls.Add(this.skinComboBox_userBtnDpiCycle__5);
            this.skinTabPage1.Controls.Add(this.skinComboBox_msBtn4__4);
            this.skinTabPage1.Controls.Add(this.skinComboBox_msBtn5__3);
            this.skinTabPage1.Controls.Add(this.skinButton_FactoryReset);
            this.skinTabPage1.Controls.Add(this.skinComboBox_msBtnM__2);
            this.skinTabPage1.Controls.Add(this.skinComboBox_msBtnR__1);
            this.skinTabPage1.Controls.Add(this.skinComboBox_msBtnL__0);
            this.skinTabPage1.Controls.Add(this.skinButton_MacroManage);
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(961, 589);
            this.skinTabPage1.TabIndex = 0;
            this.skinTabPage1.TabItemImage = null;
            this.skinTabPage1.Tag = "";
            this.skinTabPage1.Text = "skinTabPage1";
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPanel1.BackgroundImage")));
            this.skinPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Enabled = false;
            this.skinPanel1.Location = new System.Drawing.Point(21, 106);
            this.skinPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(493, 408);
            this.skinPanel1.TabIndex = 216;
            // 
            // skinComboBox_userBtnDpiShift__7
            // 
            this.skinComboBox_userBtnDpiShift__7.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnDpiShift__7.BackColor = System.Drawing.SystemColors.WindowText;
            this.skinComboBox_userBtnDpiShift__7.BaseColor = System.Drawing.Color.DarkRed;
            this.skinComboBox_userBtnDpiShift__7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnDpiShift__7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox_userBtnDpiShift__7.DropBackColor = System.Drawing.Color.Black;
            this.skinComboBox_userBtnDpiShift__7.ForeColor = System.Drawing.Color.White;
            this.skinComboBox_userBtnDpiShift__7.FormattingEnabled = true;
            this.skinComboBox_userBtnDpiShift__7.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnDpiShift__7.Location = new System.Drawing.Point(523, 484);
            this.skinComboBox_userBtnDpiShift__7.Margin = new System.Windows.Forms.Padding(4);
            this.skinComboBox_userBtnDpiShift__7.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnDpiShift__7.MouseGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnDpiShift__7.Name = "skinComboBox_userBtnDpiShift__7";
            this.skinComboBox_userBtnDpiShift__7.Size = new System.Drawing.Size(308, 26);
            this.skinComboBox_userBtnDpiShift__7.TabIndex = 196;
            this.skinComboBox_userBtnDpiShift__7.WaterText = "";
            // 
            // skinComboBox_userBtnMacroGroup__6
            // 
            this.skinComboBox_userBtnMacroGroup__6.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnMacroGroup__6.BackColor = System.Drawing.SystemColors.WindowText;
            this.skinComboBox_userBtnMacroGroup__6.BaseColor = System.Drawing.Color.DarkRed;
            this.skinComboBox_userBtnMacroGroup__6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnMacroGroup__6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox_userBtnMacroGroup__6.DropBackColor = System.Drawing.Color.Black;
            this.skinComboBox_userBtnMacroGroup__6.ForeColor = System.Drawing.Color.White;
            this.skinComboBox_userBtnMacroGroup__6.FormattingEnabled = true;
            this.skinComboBox_userBtnMacroGroup__6.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnMacroGroup__6.Location = new System.Drawing.Point(523, 430);
            this.skinComboBox_userBtnMacroGroup__6.Margin = new System.Windows.Forms.Padding(4);
            this.skinComboBox_userBtnMacroGroup__6.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnMacroGroup__6.MouseGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnMacroGroup__6.Name = "skinComboBox_userBtnMacroGroup__6";
            this.skinComboBox_userBtnMacroGroup__6.Size = new System.Drawing.Size(308, 26);
            this.skinComboBox_userBtnMacroGroup__6.TabIndex = 195;
            this.skinComboBox_userBtnMacroGroup__6.WaterText = "";
            // 
            // skinComboBox_userBtnDpiCycle__5
            // 
            this.skinComboBox_userBtnDpiCycle__5.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnDpiCycle__5.BackColor = System.Drawing.SystemColors.WindowText;
            this.skinComboBox_userBtnDpiCycle__5.BaseColor = System.Drawing.Color.DarkRed;
            this.skinComboBox_userBtnDpiCycle__5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnDpiCycle__5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox_userBtnDpiCycle__5.DropBackColor = System.Drawing.Color.Black;
            this.skinComboBox_userBtnDpiCycle__5.ForeColor = System.Drawing.Color.White;
            this.skinComboBox_userBtnDpiCycle__5.FormattingEnabled = true;
            this.skinComboBox_userBtnDpiCycle__5.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnDpiCycle__5.Location = new System.Drawing.Point(523, 376);
            this.skinComboBox_userBtnDpiCycle__5.Margin = new System.Windows.Forms.Padding(4);
            this.skinComboBox_userBtnDpiCycle__5.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnDpiCycle__5.MouseGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_userBtnDpiCycle__5.Name = "skinComboBox_userBtnDpiCycle__5";
            this.skinComboBox_userBtnDpiCycle__5.Size = new System.Drawing.Size(308, 26);
            this.skinComboBox_userBtnDpiCycle__5.TabIndex = 194;
            this.skinComboBox_userBtnDpiCycle__5.WaterText = "";
            // 
            // skinComboBox_msBtn4__4
            // 
            this.skinComboBox_msBtn4__4.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtn4__4.BackColor = System.Drawing.SystemColors.WindowText;
            this.skinComboBox_msBtn4__4.BaseColor = System.Drawing.Color.DarkRed;
            this.skinComboBox_msBtn4__4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtn4__4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox_msBtn4__4.DropBackColor = System.Drawing.Color.Black;
            this.skinComboBox_msBtn4__4.ForeColor = System.Drawing.Color.White;
            this.skinComboBox_msBtn4__4.FormattingEnabled = true;
            this.skinComboBox_msBtn4__4.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtn4__4.Location = new System.Drawing.Point(523, 322);
            this.skinComboBox_msBtn4__4.Margin = new System.Windows.Forms.Padding(4);
            this.skinComboBox_msBtn4__4.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtn4__4.MouseGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtn4__4.Name = "skinComboBox_msBtn4__4";
            this.skinComboBox_msBtn4__4.Size = new System.Drawing.Size(308, 26);
            this.skinComboBox_msBtn4__4.TabIndex = 193;
            this.skinComboBox_msBtn4__4.WaterText = "";
            // 
            // skinComboBox_msBtn5__3
            // 
            this.skinComboBox_msBtn5__3.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtn5__3.BackColor = System.Drawing.SystemColors.WindowText;
            this.skinComboBox_msBtn5__3.BaseColor = System.Drawing.Color.DarkRed;
            this.skinComboBox_msBtn5__3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtn5__3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox_msBtn5__3.DropBackColor = System.Drawing.Color.Black;
            this.skinComboBox_msBtn5__3.ForeColor = System.Drawing.Color.White;
            this.skinComboBox_msBtn5__3.FormattingEnabled = true;
            this.skinComboBox_msBtn5__3.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtn5__3.Location = new System.Drawing.Point(523, 269);
            this.skinComboBox_msBtn5__3.Margin = new System.Windows.Forms.Padding(4);
            this.skinComboBox_msBtn5__3.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtn5__3.MouseGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtn5__3.Name = "skinComboBox_msBtn5__3";
            this.skinComboBox_msBtn5__3.Size = new System.Drawing.Size(308, 26);
            this.skinComboBox_msBtn5__3.TabIndex = 192;
            this.skinComboBox_msBtn5__3.WaterText = "";
            // 
            // skinButton_FactoryReset
            // 
            this.skinButton_FactoryReset.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_FactoryReset.BackgroundImage")));
            this.skinButton_FactoryReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_FactoryReset.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_FactoryReset.DownBack = null;
            this.skinButton_FactoryReset.DownBaseColor = System.Drawing.Color.Transparent;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
