namespace DraraNo.BrateNex.Main
{
    partial class WF_KeyBoard
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_KeyBoard));
            this.skinContextMenuStripKeyBoardDown = new CCWin.SkinControl.SkinContextMenuStrip();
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
            this.toolStripMenuItem_DefaultKey = new System.Windows.Forms.ToolStripMenuItem();
            this.skinToolTip1 = new CCWin.SkinToolTip(this.components);
            this.timer_GetDev = new System.Windows.Forms.Timer(this.components);
            this.panelMonitor = new System.Windows.Forms.Panel();
            this.panel_ButtonBackPic = new System.Windows.Forms.Panel();
            this.skinToolStripMain = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.skinTabControlSecond = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.skinButton_FactoryReset = new CCWin.SkinControl.SkinButton();
            this.skinButton__GameMode = new CCWin.SkinControl.SkinButton();
            this.skinButton__MarcoManager = new CCWin.SkinControl.SkinButton();
            this.skinPanel_PictureKeyBoard = new CCWin.SkinControl.SkinPanel();
            this.skinTabPage2 = new CCWin.SkinControl.SkinTabPage();
            this.skinTextBoxSensitivity_HoldingKey = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel_HZ = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_Num__RepeatSpeed = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_Num__RepeatDelayTime = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_Num__ReportingRate = new CCWin.SkinControl.SkinLabel();
            this.skinLabelSensitivity_HoldKey = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel_RepeatSpeed = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_RepeatDelayTime = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_ReportingRate = new CCWin.SkinControl.SkinLabel();
            this.skinTabPage3 = new CCWin.SkinControl.SkinTabPage();
            this.skinProgressBar_Brightness = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBar_Speed = new CCWin.SkinControl.SkinProgressBar();
            this.skinLabelLightFx_Brightness = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightFx_Speed = new CCWin.SkinControl.SkinLabel();
            this.skinButton_Counterclockwise = new CCWin.SkinControl.SkinButton();
            this.skinButton_Clockwise = new CCWin.SkinControl.SkinButton();
            this.skinLabelLightFx_LightEffect = new CCWin.SkinControl.SkinLabel();
            this.panel_Bar = new System.Windows.Forms.Panel();
            this.skinProgressBar_B = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBar_G = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBar_R = new CCWin.SkinControl.SkinProgressBar();
            this.skinTextBox_B = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBox_G = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBox_R = new CCWin.SkinControl.SkinTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.skinColorSelectPanelLightFx = new CCWin.SkinControl.SkinColorSelectPanel();
            this.skinbutton_black = new CCWin.SkinControl.SkinButton();
            this.skinbutton_cyan = new CCWin.SkinControl.SkinButton();
            this.skinbutton_yellow = new CCWin.SkinControl.SkinButton();
            this.skinbutton_white = new CCWin.SkinControl.SkinButton();
            this.skinbutton_pink = new CCWin.SkinControl.SkinButton();
            this.skinbutton_blue = new CCWin.SkinControl.SkinButton();
            this.skinbutton_lime = new CCWin.SkinControl.SkinButton();
            this.skinbutton_org = new CCWin.SkinControl.SkinButton();
            this.skinbutton_red = new CCWin.SkinControl.SkinButton();
            this.skinLabelLightFx_Slow = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightFx_Off = new CCWin.SkinControl.SkinLabel();
            this.skinNumericUpDown_StopTime = new CCWin.SkinControl.SkinNumericUpDown();
            this.skinLabelLightFx_StopTime = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightFx_RepoartingRate = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightFx_Bright = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightFx_Fast = new CCWin.SkinControl.SkinLabel();
            this.skinComboBox_effect = new CCWin.SkinControl.SkinComboBox();
            this.MaintoolSButton_Picture = new System.Windows.Forms.ToolStripButton();
            this.MaintoolSButton_Sensitivity = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_LightFX = new System.Windows.Forms.ToolStripButton();
            this.skinButton_FileSelectSetting = new CCWin.SkinControl.SkinButton();
            this.cSkinToolStrip_FileSelect = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton_FileOne__0 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileTow__1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileThree__2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFour__3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFive__4 = new System.Windows.Forms.ToolStripButton();
            this.skinProgressBar_RepeatDelayTime = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBar_RepeatSpeed = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBar_ReportingRate = new CCWin.SkinControl.SkinProgressBar();
            this.skinContextMenuStripKeyBoardDown.SuspendLayout();
            this.panelMonitor.SuspendLayout();
            this.panel_ButtonBackPic.SuspendLayout();
            this.skinToolStripMain.SuspendLayout();
            this.skinTabControlSecond.SuspendLayout();
            this.skinTabPage1.SuspendLayout();
            this.skinTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            this.skinTabPage3.SuspendLayout();
            this.panel_Bar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinNumericUpDown_StopTime)).BeginInit();
            this.cSkinToolStrip_FileSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinContextMenuStripKeyBoardDown
            // 
            this.skinContextMenuStripKeyBoardDown.Arrow = System.Drawing.Color.Black;
            this.skinContextMenuStripKeyBoardDown.Back = System.Drawing.Color.White;
            this.skinContextMenuStripKeyBoardDown.BackRadius = 4;
            this.skinContextMenuStripKeyBoardDown.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.skinContextMenuStripKeyBoardDown.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinContextMenuStripKeyBoardDown.Fore = System.Drawing.Color.Black;
            this.skinContextMenuStripKeyBoardDown.HoverFore = System.Drawing.Color.White;
            this.skinContextMenuStripKeyBoardDown.ItemAnamorphosis = true;
            this.skinContextMenuStripKeyBoardDown.ItemBorder = System.Drawing.Color.Red;
            this.skinContextMenuStripKeyBoardDown.ItemBorderShow = true;
            this.skinContextMenuStripKeyBoardDown.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinContextMenuStripKeyBoardDown.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinContextMenuStripKeyBoardDown.ItemRadius = 4;
            this.skinContextMenuStripKeyBoardDown.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinContextMenuStripKeyBoardDown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_MacroManage,
            this.toolStripMenuItemMediaSeting,
            this.toolStripMenuItemWindows,
            this.toolStripMenuItemEditorKey,
            this.toolStripMenuItem_msBtnL,
            this.toolStripMenuItem_msBtnR,
            this.toolStripMenuItem_msBtnM,
            this.toolStripMenuItem_msBtnBack,
            this.toolStripMenuItem_msBtnForward,
            this.toolStripMenuItem_msBtnLDbClick,
            this.toolStripMenuItem_fireBtn,
            this.toolStripMenuItem_NewForm,
            this.toolStripMenuItem_winKey,
            this.toolStripMenuItem_DefaultKey});
            this.skinContextMenuStripKeyBoardDown.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinContextMenuStripKeyBoardDown.Name = "skinContextMenuStrip1";
            this.skinContextMenuStripKeyBoardDown.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinContextMenuStripKeyBoardDown.Size = new System.Drawing.Size(142, 312);
            this.skinContextMenuStripKeyBoardDown.SkinAllColor = true;
            this.skinContextMenuStripKeyBoardDown.TitleAnamorphosis = true;
            this.skinContextMenuStripKeyBoardDown.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinContextMenuStripKeyBoardDown.TitleRadius = 4;
            this.skinContextMenuStripKeyBoardDown.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // toolStripMenuItem_MacroManage
            // 
            this.toolStripMenuItem_MacroManage.Name = "toolStripMenuItem_MacroManage";
            this.toolStripMenuItem_MacroManage.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_MacroManage.Text = "宏管理";
            // 
            // toolStripMenuItemMediaSeting
            // 
            this.toolStripMenuItemMediaSeting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem15_SelectMedia,
            this.toolStripMenuItem_MediaPreviousTrack,
            this.toolStripMenuItem_MediaNextTrack,
            this.toolStripMenuItem_MediaPlayPause,
            this.toolStripMenuItem_mediaStop,
            this.toolStripMenuItem_mediaMute,
            this.toolStripMenuItem_mediaVolInc,
            this.toolStripMenuItem_mediaVolDec});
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
            // toolStripMenuItemWindows
            // 
            this.toolStripMenuItemWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_windowCalculator,
            this.toolStripMenuItem_windowEmail,
            this.toolStripMenuItem_windowFavorites,
            this.toolStripMenuItem_windowWebForward,
            this.toolStripMenuItem_windowWebBack,
            this.toolStripMenuItem_windowWebStop,
            this.toolStripMenuItem_windowMyComputer,
            this.toolStripMenuItem_windowWebRefresh,
            this.toolStripMenuItem_windowHome,
            this.toolStripMenuItem_windowWebSearch,
            this.toolStripMenuItem_windowDesktop});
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
            this.toolStripMenuItemEditorKey.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_editorCut,
            this.toolStripMenuItem_editorCopy,
            this.toolStripMenuItem_editorPaste,
            this.toolStripMenuItem_editorRepeat,
            this.toolStripMenuItem_editorSelectAll,
            this.toolStripMenuItem_editorFind,
            this.toolStripMenuItem_editorNew,
            this.toolStripMenuItem_editorSave,
            this.toolStripMenuItem_editorOpen});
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
            // toolStripMenuItem_DefaultKey
            // 
            this.toolStripMenuItem_DefaultKey.Name = "toolStripMenuItem_DefaultKey";
            this.toolStripMenuItem_DefaultKey.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem_DefaultKey.Text = "预设按键";
            // 
            // skinToolTip1
            // 
            this.skinToolTip1.AutoPopDelay = 5000;
            this.skinToolTip1.InitialDelay = 500;
            this.skinToolTip1.OwnerDraw = true;
            this.skinToolTip1.ReshowDelay = 800;
            // 
            // panelMonitor
            // 
            this.panelMonitor.AutoScroll = true;
            this.panelMonitor.AutoSize = true;
            this.panelMonitor.BackColor = System.Drawing.Color.Transparent;
            this.panelMonitor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelMonitor.BackgroundImage")));
            this.panelMonitor.Controls.Add(this.panel_ButtonBackPic);
            this.panelMonitor.Controls.Add(this.skinButton_FileSelectSetting);
            this.panelMonitor.Controls.Add(this.cSkinToolStrip_FileSelect);
            this.panelMonitor.Location = new System.Drawing.Point(1, 34);
            this.panelMonitor.Name = "panelMonitor";
            this.panelMonitor.Size = new System.Drawing.Size(220, 471);
            this.panelMonitor.TabIndex = 4;
            // 
            // panel_ButtonBackPic
            // 
            this.panel_ButtonBackPic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_ButtonBackPic.BackgroundImage")));
            this.panel_ButtonBackPic.Controls.Add(this.skinToolStripMain);
            this.panel_ButtonBackPic.Location = new System.Drawing.Point(8, 208);
            this.panel_ButtonBackPic.Name = "panel_ButtonBackPic";
            this.panel_ButtonBackPic.Size = new System.Drawing.Size(204, 227);
            this.panel_ButtonBackPic.TabIndex = 7;
            // 
            // skinToolStripMain
            // 
            this.skinToolStripMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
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
            this.skinToolStripMain.BaseItemHover = System.Drawing.Color.Red;
            this.skinToolStripMain.BaseItemMouse = null;
            this.skinToolStripMain.BaseItemNorml = null;
            this.skinToolStripMain.BaseItemPressed = System.Drawing.Color.Red;
            this.skinToolStripMain.BaseItemRadius = 4;
            this.skinToolStripMain.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.BindTabControl = this.skinTabControlSecond;
            this.skinToolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStripMain.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStripMain.Fore = System.Drawing.Color.White;
            this.skinToolStripMain.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStripMain.HoverFore = System.Drawing.Color.Red;
            this.skinToolStripMain.ItemAnamorphosis = false;
            this.skinToolStripMain.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.ItemBorderShow = true;
            this.skinToolStripMain.ItemHover = System.Drawing.Color.DarkRed;
            this.skinToolStripMain.ItemPressed = System.Drawing.Color.Red;
            this.skinToolStripMain.ItemRadius = 4;
            this.skinToolStripMain.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MaintoolSButton_Picture,
            this.MaintoolSButton_Sensitivity,
            this.toolStripButton_LightFX});
            this.skinToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStripMain.Location = new System.Drawing.Point(0, 5);
            this.skinToolStripMain.Name = "skinToolStripMain";
            this.skinToolStripMain.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.Size = new System.Drawing.Size(204, 243);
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
            this.skinTabControlSecond.Location = new System.Drawing.Point(219, 34);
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
            this.skinTabControlSecond.SelectedIndex = 1;
            this.skinTabControlSecond.Size = new System.Drawing.Size(749, 471);
            this.skinTabControlSecond.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControlSecond.TabIndex = 6;
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage1.Controls.Add(this.skinButton_FactoryReset);
            this.skinTabPage1.Controls.Add(this.skinButton__GameMode);
            this.skinTabPage1.Controls.Add(this.skinButton__MarcoManager);
            this.skinTabPage1.Controls.Add(this.skinPanel_PictureKeyBoard);
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(713, 471);
            this.skinTabPage1.TabIndex = 0;
            this.skinTabPage1.TabItemImage = ((System.Drawing.Image)(resources.GetObject("skinTabPage1.TabItemImage")));
            this.skinTabPage1.Tag = "";
            this.skinTabPage1.Text = "skinTabPage1";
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
            this.skinButton_FactoryReset.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton_FactoryReset.ForeColor = System.Drawing.Color.White;
            this.skinButton_FactoryReset.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.IsDrawGlass = false;
            this.skinButton_FactoryReset.Location = new System.Drawing.Point(255, 392);
            this.skinButton_FactoryReset.MouseBack = null;
            this.skinButton_FactoryReset.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.Name = "skinButton_FactoryReset";
            this.skinButton_FactoryReset.NormlBack = null;
            this.skinButton_FactoryReset.Size = new System.Drawing.Size(150, 46);
            this.skinButton_FactoryReset.TabIndex = 50;
            this.skinButton_FactoryReset.Text = "Reset";
            this.skinButton_FactoryReset.UseVisualStyleBackColor = false;
            // 
            // skinButton__GameMode
            // 
            this.skinButton__GameMode.BackColor = System.Drawing.Color.Transparent;
            this.skinButton__GameMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton__GameMode.BackgroundImage")));
            this.skinButton__GameMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton__GameMode.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton__GameMode.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton__GameMode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton__GameMode.DownBack = null;
            this.skinButton__GameMode.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton__GameMode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton__GameMode.ForeColor = System.Drawing.Color.White;
            this.skinButton__GameMode.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton__GameMode.IsDrawGlass = false;
            this.skinButton__GameMode.Location = new System.Drawing.Point(451, 43);
            this.skinButton__GameMode.MouseBack = null;
            this.skinButton__GameMode.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton__GameMode.Name = "skinButton__GameMode";
            this.skinButton__GameMode.NormlBack = null;
            this.skinButton__GameMode.Size = new System.Drawing.Size(161, 47);
            this.skinButton__GameMode.TabIndex = 49;
            this.skinButton__GameMode.Text = "Game Mode";
            this.skinButton__GameMode.UseVisualStyleBackColor = false;
            // 
            // skinButton__MarcoManager
            // 
            this.skinButton__MarcoManager.BackColor = System.Drawing.Color.Transparent;
            this.skinButton__MarcoManager.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton__MarcoManager.BackgroundImage")));
            this.skinButton__MarcoManager.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton__MarcoManager.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton__MarcoManager.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton__MarcoManager.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton__MarcoManager.DownBack = null;
            this.skinButton__MarcoManager.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton__MarcoManager.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton__MarcoManager.ForeColor = System.Drawing.Color.White;
            this.skinButton__MarcoManager.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton__MarcoManager.IsDrawGlass = false;
            this.skinButton__MarcoManager.Location = new System.Drawing.Point(45, 43);
            this.skinButton__MarcoManager.MouseBack = null;
            this.skinButton__MarcoManager.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton__MarcoManager.Name = "skinButton__MarcoManager";
            this.skinButton__MarcoManager.NormlBack = null;
            this.skinButton__MarcoManager.Size = new System.Drawing.Size(161, 47);
            this.skinButton__MarcoManager.TabIndex = 48;
            this.skinButton__MarcoManager.Text = "Marco Manager";
            this.skinButton__MarcoManager.UseVisualStyleBackColor = false;
            // 
            // skinPanel_PictureKeyBoard
            // 
            this.skinPanel_PictureKeyBoard.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_PictureKeyBoard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPanel_PictureKeyBoard.BackgroundImage")));
            this.skinPanel_PictureKeyBoard.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_PictureKeyBoard.DownBack = null;
            this.skinPanel_PictureKeyBoard.Location = new System.Drawing.Point(5, 115);
            this.skinPanel_PictureKeyBoard.MouseBack = null;
            this.skinPanel_PictureKeyBoard.Name = "skinPanel_PictureKeyBoard";
            this.skinPanel_PictureKeyBoard.NormlBack = null;
            this.skinPanel_PictureKeyBoard.Size = new System.Drawing.Size(675, 271);
            this.skinPanel_PictureKeyBoard.TabIndex = 5;
            // 
            // skinTabPage2
            // 
            this.skinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage2.Controls.Add(this.skinProgressBar_RepeatSpeed);
            this.skinTabPage2.Controls.Add(this.skinProgressBar_RepeatDelayTime);
            this.skinTabPage2.Controls.Add(this.skinProgressBar_ReportingRate);
            this.skinTabPage2.Controls.Add(this.skinTextBoxSensitivity_HoldingKey);
            this.skinTabPage2.Controls.Add(this.skinLabel_HZ);
            this.skinTabPage2.Controls.Add(this.skinLabel_Num__RepeatSpeed);
            this.skinTabPage2.Controls.Add(this.skinLabel_Num__RepeatDelayTime);
            this.skinTabPage2.Controls.Add(this.skinLabel_Num__ReportingRate);
            this.skinTabPage2.Controls.Add(this.skinLabelSensitivity_HoldKey);
            this.skinTabPage2.Controls.Add(this.skinPictureBox1);
            this.skinTabPage2.Controls.Add(this.skinLabel_RepeatSpeed);
            this.skinTabPage2.Controls.Add(this.skinLabel_RepeatDelayTime);
            this.skinTabPage2.Controls.Add(this.skinLabel_ReportingRate);
            this.skinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage2.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage2.Name = "skinTabPage2";
            this.skinTabPage2.Size = new System.Drawing.Size(713, 471);
            this.skinTabPage2.TabIndex = 1;
            this.skinTabPage2.TabItemImage = null;
            this.skinTabPage2.Tag = "";
            this.skinTabPage2.Text = "skinTabPage2";
            // 
            // skinTextBoxSensitivity_HoldingKey
            // 
            this.skinTextBoxSensitivity_HoldingKey.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBoxSensitivity_HoldingKey.DownBack = null;
            this.skinTextBoxSensitivity_HoldingKey.Icon = null;
            this.skinTextBoxSensitivity_HoldingKey.IconIsButton = false;
            this.skinTextBoxSensitivity_HoldingKey.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivity_HoldingKey.IsPasswordChat = '\0';
            this.skinTextBoxSensitivity_HoldingKey.IsSystemPasswordChar = false;
            this.skinTextBoxSensitivity_HoldingKey.Lines = new string[0];
            this.skinTextBoxSensitivity_HoldingKey.Location = new System.Drawing.Point(44, 360);
            this.skinTextBoxSensitivity_HoldingKey.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBoxSensitivity_HoldingKey.MaxLength = 32767;
            this.skinTextBoxSensitivity_HoldingKey.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBoxSensitivity_HoldingKey.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivity_HoldingKey.MouseBack")));
            this.skinTextBoxSensitivity_HoldingKey.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivity_HoldingKey.Multiline = false;
            this.skinTextBoxSensitivity_HoldingKey.Name = "skinTextBoxSensitivity_HoldingKey";
            this.skinTextBoxSensitivity_HoldingKey.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivity_HoldingKey.NormlBack")));
            this.skinTextBoxSensitivity_HoldingKey.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBoxSensitivity_HoldingKey.ReadOnly = false;
            this.skinTextBoxSensitivity_HoldingKey.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBoxSensitivity_HoldingKey.Size = new System.Drawing.Size(318, 28);
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.Name = "BaseText";
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.Size = new System.Drawing.Size(308, 18);
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.TabIndex = 0;
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxSensitivity_HoldingKey.SkinTxt.WaterText = "";
            this.skinTextBoxSensitivity_HoldingKey.TabIndex = 56;
            this.skinTextBoxSensitivity_HoldingKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTextBoxSensitivity_HoldingKey.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxSensitivity_HoldingKey.WaterText = "";
            this.skinTextBoxSensitivity_HoldingKey.WordWrap = true;
            // 
            // skinLabel_HZ
            // 
            this.skinLabel_HZ.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_HZ.AutoSize = true;
            this.skinLabel_HZ.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_HZ.BorderColor = System.Drawing.Color.White;
            this.skinLabel_HZ.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_HZ.ForeColor = System.Drawing.Color.White;
            this.skinLabel_HZ.Location = new System.Drawing.Point(358, 40);
            this.skinLabel_HZ.Name = "skinLabel_HZ";
            this.skinLabel_HZ.Size = new System.Drawing.Size(31, 20);
            this.skinLabel_HZ.TabIndex = 14;
            this.skinLabel_HZ.Text = "Hz";
            // 
            // skinLabel_Num__RepeatSpeed
            // 
            this.skinLabel_Num__RepeatSpeed.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_Num__RepeatSpeed.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_Num__RepeatSpeed.BorderColor = System.Drawing.Color.White;
            this.skinLabel_Num__RepeatSpeed.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_Num__RepeatSpeed.ForeColor = System.Drawing.Color.White;
            this.skinLabel_Num__RepeatSpeed.Location = new System.Drawing.Point(309, 227);
            this.skinLabel_Num__RepeatSpeed.Name = "skinLabel_Num__RepeatSpeed";
            this.skinLabel_Num__RepeatSpeed.Size = new System.Drawing.Size(53, 20);
            this.skinLabel_Num__RepeatSpeed.TabIndex = 13;
            this.skinLabel_Num__RepeatSpeed.Text = "31";
            this.skinLabel_Num__RepeatSpeed.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // skinLabel_Num__RepeatDelayTime
            // 
            this.skinLabel_Num__RepeatDelayTime.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_Num__RepeatDelayTime.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_Num__RepeatDelayTime.BorderColor = System.Drawing.Color.White;
            this.skinLabel_Num__RepeatDelayTime.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_Num__RepeatDelayTime.ForeColor = System.Drawing.Color.White;
            this.skinLabel_Num__RepeatDelayTime.Location = new System.Drawing.Point(313, 129);
            this.skinLabel_Num__RepeatDelayTime.Name = "skinLabel_Num__RepeatDelayTime";
            this.skinLabel_Num__RepeatDelayTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinLabel_Num__RepeatDelayTime.Size = new System.Drawing.Size(53, 20);
            this.skinLabel_Num__RepeatDelayTime.TabIndex = 12;
            this.skinLabel_Num__RepeatDelayTime.Text = "3";
            this.skinLabel_Num__RepeatDelayTime.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // skinLabel_Num__ReportingRate
            // 
            this.skinLabel_Num__ReportingRate.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_Num__ReportingRate.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_Num__ReportingRate.BorderColor = System.Drawing.Color.White;
            this.skinLabel_Num__ReportingRate.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_Num__ReportingRate.ForeColor = System.Drawing.Color.White;
            this.skinLabel_Num__ReportingRate.Location = new System.Drawing.Point(270, 40);
            this.skinLabel_Num__ReportingRate.Name = "skinLabel_Num__ReportingRate";
            this.skinLabel_Num__ReportingRate.Size = new System.Drawing.Size(89, 20);
            this.skinLabel_Num__ReportingRate.TabIndex = 11;
            this.skinLabel_Num__ReportingRate.Text = "1000";
            this.skinLabel_Num__ReportingRate.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // skinLabelSensitivity_HoldKey
            // 
            this.skinLabelSensitivity_HoldKey.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.Anamorphosis;
            this.skinLabelSensitivity_HoldKey.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSensitivity_HoldKey.BorderColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_HoldKey.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelSensitivity_HoldKey.ForeColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_HoldKey.Location = new System.Drawing.Point(40, 321);
            this.skinLabelSensitivity_HoldKey.Name = "skinLabelSensitivity_HoldKey";
            this.skinLabelSensitivity_HoldKey.Size = new System.Drawing.Size(319, 25);
            this.skinLabelSensitivity_HoldKey.TabIndex = 9;
            this.skinLabelSensitivity_HoldKey.Text = "Test speed by holding a key";
            // 
            // skinPictureBox1
            // 
            this.skinPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox1.BackgroundImage")));
            this.skinPictureBox1.Location = new System.Drawing.Point(401, 74);
            this.skinPictureBox1.Name = "skinPictureBox1";
            this.skinPictureBox1.Size = new System.Drawing.Size(312, 314);
            this.skinPictureBox1.TabIndex = 10;
            this.skinPictureBox1.TabStop = false;
            // 
            // skinLabel_RepeatSpeed
            // 
            this.skinLabel_RepeatSpeed.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_RepeatSpeed.AutoSize = true;
            this.skinLabel_RepeatSpeed.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_RepeatSpeed.BorderColor = System.Drawing.Color.White;
            this.skinLabel_RepeatSpeed.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_RepeatSpeed.ForeColor = System.Drawing.Color.White;
            this.skinLabel_RepeatSpeed.Location = new System.Drawing.Point(44, 227);
            this.skinLabel_RepeatSpeed.Name = "skinLabel_RepeatSpeed";
            this.skinLabel_RepeatSpeed.Size = new System.Drawing.Size(130, 20);
            this.skinLabel_RepeatSpeed.TabIndex = 5;
            this.skinLabel_RepeatSpeed.Text = "RepeatSpeed";
            // 
            // skinLabel_RepeatDelayTime
            // 
            this.skinLabel_RepeatDelayTime.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_RepeatDelayTime.AutoSize = true;
            this.skinLabel_RepeatDelayTime.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_RepeatDelayTime.BorderColor = System.Drawing.Color.White;
            this.skinLabel_RepeatDelayTime.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_RepeatDelayTime.ForeColor = System.Drawing.Color.White;
            this.skinLabel_RepeatDelayTime.Location = new System.Drawing.Point(44, 129);
            this.skinLabel_RepeatDelayTime.Name = "skinLabel_RepeatDelayTime";
            this.skinLabel_RepeatDelayTime.Size = new System.Drawing.Size(174, 20);
            this.skinLabel_RepeatDelayTime.TabIndex = 3;
            this.skinLabel_RepeatDelayTime.Text = "RepeatDelayTime";
            // 
            // skinLabel_ReportingRate
            // 
            this.skinLabel_ReportingRate.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_ReportingRate.AutoSize = true;
            this.skinLabel_ReportingRate.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_ReportingRate.BorderColor = System.Drawing.Color.White;
            this.skinLabel_ReportingRate.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_ReportingRate.ForeColor = System.Drawing.Color.White;
            this.skinLabel_ReportingRate.Location = new System.Drawing.Point(44, 30);
            this.skinLabel_ReportingRate.Name = "skinLabel_ReportingRate";
            this.skinLabel_ReportingRate.Size = new System.Drawing.Size(152, 20);
            this.skinLabel_ReportingRate.TabIndex = 2;
            this.skinLabel_ReportingRate.Text = "ReportingRate";
            // 
            // skinTabPage3
            // 
            this.skinTabPage3.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage3.Controls.Add(this.skinProgressBar_Brightness);
            this.skinTabPage3.Controls.Add(this.skinProgressBar_Speed);
            this.skinTabPage3.Controls.Add(this.skinLabelLightFx_Brightness);
            this.skinTabPage3.Controls.Add(this.skinLabelLightFx_Speed);
            this.skinTabPage3.Controls.Add(this.skinButton_Counterclockwise);
            this.skinTabPage3.Controls.Add(this.skinButton_Clockwise);
            this.skinTabPage3.Controls.Add(this.skinLabelLightFx_LightEffect);
            this.skinTabPage3.Controls.Add(this.panel_Bar);
            this.skinTabPage3.Controls.Add(this.skinColorSelectPanelLightFx);
            this.skinTabPage3.Controls.Add(this.skinbutton_black);
            this.skinTabPage3.Controls.Add(this.skinbutton_cyan);
            this.skinTabPage3.Controls.Add(this.skinbutton_yellow);
            this.skinTabPage3.Controls.Add(this.skinbutton_white);
            this.skinTabPage3.Controls.Add(this.skinbutton_pink);
            this.skinTabPage3.Controls.Add(this.skinbutton_blue);
            this.skinTabPage3.Controls.Add(this.skinbutton_lime);
            this.skinTabPage3.Controls.Add(this.skinbutton_org);
            this.skinTabPage3.Controls.Add(this.skinbutton_red);
            this.skinTabPage3.Controls.Add(this.skinLabelLightFx_Slow);
            this.skinTabPage3.Controls.Add(this.skinLabelLightFx_Off);
            this.skinTabPage3.Controls.Add(this.skinNumericUpDown_StopTime);
            this.skinTabPage3.Controls.Add(this.skinLabelLightFx_StopTime);
            this.skinTabPage3.Controls.Add(this.skinLabelLightFx_RepoartingRate);
            this.skinTabPage3.Controls.Add(this.skinLabelLightFx_Bright);
            this.skinTabPage3.Controls.Add(this.skinLabelLightFx_Fast);
            this.skinTabPage3.Controls.Add(this.skinComboBox_effect);
            this.skinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage3.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage3.Name = "skinTabPage3";
            this.skinTabPage3.Size = new System.Drawing.Size(713, 471);
            this.skinTabPage3.TabIndex = 2;
            this.skinTabPage3.TabItemImage = null;
            this.skinTabPage3.Tag = "";
            this.skinTabPage3.Text = "skinTabPage3";
            // 
            // skinProgressBar_Brightness
            // 
            this.skinProgressBar_Brightness.Back = null;
            this.skinProgressBar_Brightness.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBar_Brightness.BarBack = null;
            this.skinProgressBar_Brightness.BarGlass = false;
            this.skinProgressBar_Brightness.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_Brightness.Border = System.Drawing.Color.Transparent;
            this.skinProgressBar_Brightness.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBar_Brightness.Glass = false;
            this.skinProgressBar_Brightness.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBar_Brightness.Location = new System.Drawing.Point(371, 171);
            this.skinProgressBar_Brightness.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_Brightness.Maximum = 3;
            this.skinProgressBar_Brightness.Name = "skinProgressBar_Brightness";
            this.skinProgressBar_Brightness.Radius = 8;
            this.skinProgressBar_Brightness.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_Brightness.Size = new System.Drawing.Size(268, 13);
            this.skinProgressBar_Brightness.TabIndex = 219;
            this.skinProgressBar_Brightness.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBar_Brightness.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBar_Brightness.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBar_Brightness.Value = 2;
            // 
            // skinProgressBar_Speed
            // 
            this.skinProgressBar_Speed.Back = null;
            this.skinProgressBar_Speed.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBar_Speed.BarBack = null;
            this.skinProgressBar_Speed.BarGlass = false;
            this.skinProgressBar_Speed.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_Speed.Border = System.Drawing.Color.Transparent;
            this.skinProgressBar_Speed.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBar_Speed.Glass = false;
            this.skinProgressBar_Speed.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBar_Speed.Location = new System.Drawing.Point(371, 69);
            this.skinProgressBar_Speed.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_Speed.Maximum = 2;
            this.skinProgressBar_Speed.Name = "skinProgressBar_Speed";
            this.skinProgressBar_Speed.Radius = 8;
            this.skinProgressBar_Speed.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_Speed.Size = new System.Drawing.Size(268, 13);
            this.skinProgressBar_Speed.TabIndex = 218;
            this.skinProgressBar_Speed.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBar_Speed.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBar_Speed.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBar_Speed.Value = 2;
            // 
            // skinLabelLightFx_Brightness
            // 
            this.skinLabelLightFx_Brightness.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightFx_Brightness.AutoSize = true;
            this.skinLabelLightFx_Brightness.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFx_Brightness.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Brightness.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFx_Brightness.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Brightness.Location = new System.Drawing.Point(367, 133);
            this.skinLabelLightFx_Brightness.Name = "skinLabelLightFx_Brightness";
            this.skinLabelLightFx_Brightness.Size = new System.Drawing.Size(119, 20);
            this.skinLabelLightFx_Brightness.TabIndex = 141;
            this.skinLabelLightFx_Brightness.Text = "Brightness";
            // 
            // skinLabelLightFx_Speed
            // 
            this.skinLabelLightFx_Speed.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightFx_Speed.AutoSize = true;
            this.skinLabelLightFx_Speed.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFx_Speed.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Speed.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFx_Speed.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Speed.Location = new System.Drawing.Point(367, 37);
            this.skinLabelLightFx_Speed.Name = "skinLabelLightFx_Speed";
            this.skinLabelLightFx_Speed.Size = new System.Drawing.Size(64, 20);
            this.skinLabelLightFx_Speed.TabIndex = 140;
            this.skinLabelLightFx_Speed.Text = "Speed";
            // 
            // skinButton_Counterclockwise
            // 
            this.skinButton_Counterclockwise.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Counterclockwise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_Counterclockwise.BackgroundImage")));
            this.skinButton_Counterclockwise.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Counterclockwise.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Counterclockwise.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Counterclockwise.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Counterclockwise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton_Counterclockwise.DownBack = null;
            this.skinButton_Counterclockwise.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Counterclockwise.GlowColor = System.Drawing.Color.Transparent;
            this.skinButton_Counterclockwise.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Counterclockwise.IsDrawGlass = false;
            this.skinButton_Counterclockwise.Location = new System.Drawing.Point(450, 288);
            this.skinButton_Counterclockwise.MouseBack = null;
            this.skinButton_Counterclockwise.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Counterclockwise.Name = "skinButton_Counterclockwise";
            this.skinButton_Counterclockwise.NormlBack = null;
            this.skinButton_Counterclockwise.Size = new System.Drawing.Size(69, 28);
            this.skinButton_Counterclockwise.TabIndex = 139;
            this.skinButton_Counterclockwise.UseVisualStyleBackColor = false;
            // 
            // skinButton_Clockwise
            // 
            this.skinButton_Clockwise.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Clockwise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_Clockwise.BackgroundImage")));
            this.skinButton_Clockwise.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Clockwise.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Clockwise.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Clockwise.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Clockwise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton_Clockwise.DownBack = null;
            this.skinButton_Clockwise.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Clockwise.GlowColor = System.Drawing.Color.Transparent;
            this.skinButton_Clockwise.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Clockwise.IsDrawGlass = false;
            this.skinButton_Clockwise.Location = new System.Drawing.Point(372, 288);
            this.skinButton_Clockwise.MouseBack = null;
            this.skinButton_Clockwise.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Clockwise.Name = "skinButton_Clockwise";
            this.skinButton_Clockwise.NormlBack = null;
            this.skinButton_Clockwise.Size = new System.Drawing.Size(69, 28);
            this.skinButton_Clockwise.TabIndex = 138;
            this.skinButton_Clockwise.UseVisualStyleBackColor = false;
            // 
            // skinLabelLightFx_LightEffect
            // 
            this.skinLabelLightFx_LightEffect.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightFx_LightEffect.AutoSize = true;
            this.skinLabelLightFx_LightEffect.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFx_LightEffect.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFx_LightEffect.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFx_LightEffect.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightFx_LightEffect.Location = new System.Drawing.Point(27, 37);
            this.skinLabelLightFx_LightEffect.Name = "skinLabelLightFx_LightEffect";
            this.skinLabelLightFx_LightEffect.Size = new System.Drawing.Size(141, 20);
            this.skinLabelLightFx_LightEffect.TabIndex = 68;
            this.skinLabelLightFx_LightEffect.Text = "Light Effect";
            // 
            // panel_Bar
            // 
            this.panel_Bar.Controls.Add(this.skinProgressBar_B);
            this.panel_Bar.Controls.Add(this.skinProgressBar_G);
            this.panel_Bar.Controls.Add(this.skinProgressBar_R);
            this.panel_Bar.Controls.Add(this.skinTextBox_B);
            this.panel_Bar.Controls.Add(this.skinTextBox_G);
            this.panel_Bar.Controls.Add(this.skinTextBox_R);
            this.panel_Bar.Controls.Add(this.pictureBox1);
            this.panel_Bar.Controls.Add(this.pictureBox2);
            this.panel_Bar.Controls.Add(this.pictureBox3);
            this.panel_Bar.Location = new System.Drawing.Point(5, 267);
            this.panel_Bar.Name = "panel_Bar";
            this.panel_Bar.Size = new System.Drawing.Size(283, 141);
            this.panel_Bar.TabIndex = 67;
            // 
            // skinProgressBar_B
            // 
            this.skinProgressBar_B.Back = null;
            this.skinProgressBar_B.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBar_B.BarBack = null;
            this.skinProgressBar_B.BarGlass = false;
            this.skinProgressBar_B.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_B.Border = System.Drawing.Color.Transparent;
            this.skinProgressBar_B.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBar_B.Glass = false;
            this.skinProgressBar_B.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBar_B.Location = new System.Drawing.Point(37, 109);
            this.skinProgressBar_B.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_B.Maximum = 255;
            this.skinProgressBar_B.Name = "skinProgressBar_B";
            this.skinProgressBar_B.Radius = 8;
            this.skinProgressBar_B.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_B.Size = new System.Drawing.Size(183, 13);
            this.skinProgressBar_B.TabIndex = 222;
            this.skinProgressBar_B.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBar_B.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBar_B.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBar_B.Value = 2;
            // 
            // skinProgressBar_G
            // 
            this.skinProgressBar_G.Back = null;
            this.skinProgressBar_G.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBar_G.BarBack = null;
            this.skinProgressBar_G.BarGlass = false;
            this.skinProgressBar_G.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_G.Border = System.Drawing.Color.Transparent;
            this.skinProgressBar_G.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBar_G.Glass = false;
            this.skinProgressBar_G.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBar_G.Location = new System.Drawing.Point(37, 69);
            this.skinProgressBar_G.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_G.Maximum = 255;
            this.skinProgressBar_G.Name = "skinProgressBar_G";
            this.skinProgressBar_G.Radius = 8;
            this.skinProgressBar_G.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_G.Size = new System.Drawing.Size(183, 13);
            this.skinProgressBar_G.TabIndex = 221;
            this.skinProgressBar_G.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBar_G.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBar_G.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBar_G.Value = 2;
            // 
            // skinProgressBar_R
            // 
            this.skinProgressBar_R.Back = null;
            this.skinProgressBar_R.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBar_R.BarBack = null;
            this.skinProgressBar_R.BarGlass = false;
            this.skinProgressBar_R.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_R.Border = System.Drawing.Color.Transparent;
            this.skinProgressBar_R.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBar_R.Glass = false;
            this.skinProgressBar_R.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBar_R.Location = new System.Drawing.Point(37, 27);
            this.skinProgressBar_R.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_R.Maximum = 255;
            this.skinProgressBar_R.Name = "skinProgressBar_R";
            this.skinProgressBar_R.Radius = 8;
            this.skinProgressBar_R.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_R.Size = new System.Drawing.Size(184, 13);
            this.skinProgressBar_R.TabIndex = 220;
            this.skinProgressBar_R.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBar_R.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBar_R.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBar_R.Value = 2;
            // 
            // skinTextBox_B
            // 
            this.skinTextBox_B.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBox_B.DownBack = null;
            this.skinTextBox_B.Icon = null;
            this.skinTextBox_B.IconIsButton = false;
            this.skinTextBox_B.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_B.IsPasswordChat = '\0';
            this.skinTextBox_B.IsSystemPasswordChar = false;
            this.skinTextBox_B.Lines = new string[] {
        "0"};
            this.skinTextBox_B.Location = new System.Drawing.Point(223, 99);
            this.skinTextBox_B.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_B.MaxLength = 32767;
            this.skinTextBox_B.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox_B.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_B.MouseBack")));
            this.skinTextBox_B.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_B.Multiline = false;
            this.skinTextBox_B.Name = "skinTextBox_B";
            this.skinTextBox_B.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_B.NormlBack")));
            this.skinTextBox_B.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox_B.ReadOnly = false;
            this.skinTextBox_B.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_B.Size = new System.Drawing.Size(38, 28);
            this.skinTextBox_B.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBox_B.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_B.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox_B.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBox_B.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBox_B.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox_B.SkinTxt.Name = "BaseText";
            this.skinTextBox_B.SkinTxt.Size = new System.Drawing.Size(28, 18);
            this.skinTextBox_B.SkinTxt.TabIndex = 0;
            this.skinTextBox_B.SkinTxt.Text = "0";
            this.skinTextBox_B.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_B.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_B.SkinTxt.WaterText = "";
            this.skinTextBox_B.TabIndex = 54;
            this.skinTextBox_B.Text = "0";
            this.skinTextBox_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_B.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_B.WaterText = "";
            this.skinTextBox_B.WordWrap = true;
            // 
            // skinTextBox_G
            // 
            this.skinTextBox_G.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBox_G.DownBack = null;
            this.skinTextBox_G.Icon = null;
            this.skinTextBox_G.IconIsButton = false;
            this.skinTextBox_G.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_G.IsPasswordChat = '\0';
            this.skinTextBox_G.IsSystemPasswordChar = false;
            this.skinTextBox_G.Lines = new string[] {
        "0"};
            this.skinTextBox_G.Location = new System.Drawing.Point(223, 58);
            this.skinTextBox_G.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_G.MaxLength = 32767;
            this.skinTextBox_G.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox_G.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_G.MouseBack")));
            this.skinTextBox_G.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_G.Multiline = false;
            this.skinTextBox_G.Name = "skinTextBox_G";
            this.skinTextBox_G.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_G.NormlBack")));
            this.skinTextBox_G.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox_G.ReadOnly = false;
            this.skinTextBox_G.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_G.Size = new System.Drawing.Size(38, 28);
            this.skinTextBox_G.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBox_G.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_G.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox_G.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBox_G.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBox_G.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox_G.SkinTxt.Name = "BaseText";
            this.skinTextBox_G.SkinTxt.Size = new System.Drawing.Size(28, 18);
            this.skinTextBox_G.SkinTxt.TabIndex = 0;
            this.skinTextBox_G.SkinTxt.Text = "0";
            this.skinTextBox_G.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_G.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_G.SkinTxt.WaterText = "";
            this.skinTextBox_G.TabIndex = 56;
            this.skinTextBox_G.Text = "0";
            this.skinTextBox_G.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_G.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_G.WaterText = "";
            this.skinTextBox_G.WordWrap = true;
            // 
            // skinTextBox_R
            // 
            this.skinTextBox_R.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBox_R.DownBack = null;
            this.skinTextBox_R.Icon = null;
            this.skinTextBox_R.IconIsButton = false;
            this.skinTextBox_R.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_R.IsPasswordChat = '\0';
            this.skinTextBox_R.IsSystemPasswordChar = false;
            this.skinTextBox_R.Lines = new string[] {
        "0"};
            this.skinTextBox_R.Location = new System.Drawing.Point(223, 17);
            this.skinTextBox_R.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_R.MaxLength = 32767;
            this.skinTextBox_R.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox_R.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_R.MouseBack")));
            this.skinTextBox_R.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_R.Multiline = false;
            this.skinTextBox_R.Name = "skinTextBox_R";
            this.skinTextBox_R.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_R.NormlBack")));
            this.skinTextBox_R.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox_R.ReadOnly = false;
            this.skinTextBox_R.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_R.Size = new System.Drawing.Size(38, 28);
            this.skinTextBox_R.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBox_R.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_R.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox_R.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBox_R.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBox_R.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox_R.SkinTxt.Name = "BaseText";
            this.skinTextBox_R.SkinTxt.Size = new System.Drawing.Size(28, 18);
            this.skinTextBox_R.SkinTxt.TabIndex = 0;
            this.skinTextBox_R.SkinTxt.Text = "0";
            this.skinTextBox_R.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_R.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_R.SkinTxt.WaterText = "";
            this.skinTextBox_R.TabIndex = 55;
            this.skinTextBox_R.Text = "0";
            this.skinTextBox_R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_R.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_R.WaterText = "";
            this.skinTextBox_R.WordWrap = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(13, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 57;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(13, 62);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 58;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(13, 102);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(23, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 59;
            this.pictureBox3.TabStop = false;
            // 
            // skinColorSelectPanelLightFx
            // 
            this.skinColorSelectPanelLightFx.BackColor = System.Drawing.Color.Black;
            this.skinColorSelectPanelLightFx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinColorSelectPanelLightFx.ForeColor = System.Drawing.Color.Transparent;
            this.skinColorSelectPanelLightFx.Location = new System.Drawing.Point(31, 180);
            this.skinColorSelectPanelLightFx.Name = "skinColorSelectPanelLightFx";
            this.skinColorSelectPanelLightFx.Size = new System.Drawing.Size(81, 81);
            this.skinColorSelectPanelLightFx.TabIndex = 66;
            // 
            // skinbutton_black
            // 
            this.skinbutton_black.BackColor = System.Drawing.Color.Transparent;
            this.skinbutton_black.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinbutton_black.BackgroundImage")));
            this.skinbutton_black.BaseColor = System.Drawing.Color.Transparent;
            this.skinbutton_black.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_black.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_black.DownBack = null;
            this.skinbutton_black.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinbutton_black.FadeGlow = false;
            this.skinbutton_black.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_black.GlowColor = System.Drawing.Color.Black;
            this.skinbutton_black.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_black.IsDrawGlass = false;
            this.skinbutton_black.Location = new System.Drawing.Point(173, 233);
            this.skinbutton_black.MouseBack = null;
            this.skinbutton_black.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinbutton_black.Name = "skinbutton_black";
            this.skinbutton_black.NormlBack = null;
            this.skinbutton_black.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_black.TabIndex = 65;
            this.skinbutton_black.UseVisualStyleBackColor = false;
            // 
            // skinbutton_cyan
            // 
            this.skinbutton_cyan.BackColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.BaseColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_cyan.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_cyan.DownBack = null;
            this.skinbutton_cyan.DownBaseColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.FadeGlow = false;
            this.skinbutton_cyan.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_cyan.GlowColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_cyan.IsDrawGlass = false;
            this.skinbutton_cyan.Location = new System.Drawing.Point(173, 207);
            this.skinbutton_cyan.MouseBack = null;
            this.skinbutton_cyan.MouseBaseColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.Name = "skinbutton_cyan";
            this.skinbutton_cyan.NormlBack = null;
            this.skinbutton_cyan.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_cyan.TabIndex = 64;
            this.skinbutton_cyan.UseVisualStyleBackColor = false;
            // 
            // skinbutton_yellow
            // 
            this.skinbutton_yellow.BackColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.BaseColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_yellow.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_yellow.DownBack = null;
            this.skinbutton_yellow.DownBaseColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.FadeGlow = false;
            this.skinbutton_yellow.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_yellow.GlowColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_yellow.IsDrawGlass = false;
            this.skinbutton_yellow.Location = new System.Drawing.Point(173, 181);
            this.skinbutton_yellow.MouseBack = null;
            this.skinbutton_yellow.MouseBaseColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.Name = "skinbutton_yellow";
            this.skinbutton_yellow.NormlBack = null;
            this.skinbutton_yellow.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_yellow.TabIndex = 63;
            this.skinbutton_yellow.UseVisualStyleBackColor = false;
            // 
            // skinbutton_white
            // 
            this.skinbutton_white.BackColor = System.Drawing.Color.White;
            this.skinbutton_white.BaseColor = System.Drawing.Color.White;
            this.skinbutton_white.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_white.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_white.DownBack = null;
            this.skinbutton_white.DownBaseColor = System.Drawing.Color.White;
            this.skinbutton_white.FadeGlow = false;
            this.skinbutton_white.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_white.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_white.IsDrawGlass = false;
            this.skinbutton_white.Location = new System.Drawing.Point(146, 233);
            this.skinbutton_white.MouseBack = null;
            this.skinbutton_white.MouseBaseColor = System.Drawing.Color.White;
            this.skinbutton_white.Name = "skinbutton_white";
            this.skinbutton_white.NormlBack = null;
            this.skinbutton_white.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_white.TabIndex = 62;
            this.skinbutton_white.UseVisualStyleBackColor = false;
            // 
            // skinbutton_pink
            // 
            this.skinbutton_pink.BackColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.BaseColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_pink.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_pink.DownBack = null;
            this.skinbutton_pink.DownBaseColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.FadeGlow = false;
            this.skinbutton_pink.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_pink.GlowColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_pink.IsDrawGlass = false;
            this.skinbutton_pink.Location = new System.Drawing.Point(119, 232);
            this.skinbutton_pink.MouseBack = null;
            this.skinbutton_pink.MouseBaseColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.Name = "skinbutton_pink";
            this.skinbutton_pink.NormlBack = null;
            this.skinbutton_pink.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_pink.TabIndex = 61;
            this.skinbutton_pink.UseVisualStyleBackColor = false;
            // 
            // skinbutton_blue
            // 
            this.skinbutton_blue.BackColor = System.Drawing.Color.Blue;
            this.skinbutton_blue.BaseColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_blue.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_blue.DownBack = null;
            this.skinbutton_blue.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.FadeGlow = false;
            this.skinbutton_blue.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.GlowColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.IsDrawGlass = false;
            this.skinbutton_blue.Location = new System.Drawing.Point(146, 207);
            this.skinbutton_blue.MouseBack = null;
            this.skinbutton_blue.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.Name = "skinbutton_blue";
            this.skinbutton_blue.NormlBack = null;
            this.skinbutton_blue.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_blue.TabIndex = 60;
            this.skinbutton_blue.UseVisualStyleBackColor = false;
            // 
            // skinbutton_lime
            // 
            this.skinbutton_lime.BackColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.BaseColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_lime.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_lime.DownBack = null;
            this.skinbutton_lime.DownBaseColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.FadeGlow = false;
            this.skinbutton_lime.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_lime.GlowColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_lime.IsDrawGlass = false;
            this.skinbutton_lime.Location = new System.Drawing.Point(119, 206);
            this.skinbutton_lime.MouseBack = null;
            this.skinbutton_lime.MouseBaseColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.Name = "skinbutton_lime";
            this.skinbutton_lime.NormlBack = null;
            this.skinbutton_lime.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_lime.TabIndex = 59;
            this.skinbutton_lime.UseVisualStyleBackColor = false;
            // 
            // skinbutton_org
            // 
            this.skinbutton_org.BackColor = System.Drawing.Color.Orange;
            this.skinbutton_org.BaseColor = System.Drawing.Color.Orange;
            this.skinbutton_org.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_org.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_org.DownBack = null;
            this.skinbutton_org.DownBaseColor = System.Drawing.Color.Orange;
            this.skinbutton_org.FadeGlow = false;
            this.skinbutton_org.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_org.GlowColor = System.Drawing.Color.Orange;
            this.skinbutton_org.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_org.IsDrawGlass = false;
            this.skinbutton_org.Location = new System.Drawing.Point(146, 181);
            this.skinbutton_org.MouseBack = null;
            this.skinbutton_org.MouseBaseColor = System.Drawing.Color.Orange;
            this.skinbutton_org.Name = "skinbutton_org";
            this.skinbutton_org.NormlBack = null;
            this.skinbutton_org.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_org.TabIndex = 58;
            this.skinbutton_org.UseVisualStyleBackColor = false;
            // 
            // skinbutton_red
            // 
            this.skinbutton_red.BackColor = System.Drawing.Color.Red;
            this.skinbutton_red.BaseColor = System.Drawing.Color.Red;
            this.skinbutton_red.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_red.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_red.DownBack = null;
            this.skinbutton_red.DownBaseColor = System.Drawing.Color.Red;
            this.skinbutton_red.FadeGlow = false;
            this.skinbutton_red.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_red.GlowColor = System.Drawing.Color.Red;
            this.skinbutton_red.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_red.IsDrawGlass = false;
            this.skinbutton_red.Location = new System.Drawing.Point(119, 180);
            this.skinbutton_red.MouseBack = null;
            this.skinbutton_red.MouseBaseColor = System.Drawing.Color.Red;
            this.skinbutton_red.Name = "skinbutton_red";
            this.skinbutton_red.NormlBack = null;
            this.skinbutton_red.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_red.TabIndex = 57;
            this.skinbutton_red.UseVisualStyleBackColor = false;
            // 
            // skinLabelLightFx_Slow
            // 
            this.skinLabelLightFx_Slow.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightFx_Slow.AutoSize = true;
            this.skinLabelLightFx_Slow.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFx_Slow.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Slow.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelLightFx_Slow.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Slow.Location = new System.Drawing.Point(370, 86);
            this.skinLabelLightFx_Slow.Name = "skinLabelLightFx_Slow";
            this.skinLabelLightFx_Slow.Size = new System.Drawing.Size(29, 12);
            this.skinLabelLightFx_Slow.TabIndex = 22;
            this.skinLabelLightFx_Slow.Text = "Slow";
            this.skinLabelLightFx_Slow.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // skinLabelLightFx_Off
            // 
            this.skinLabelLightFx_Off.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightFx_Off.AutoSize = true;
            this.skinLabelLightFx_Off.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFx_Off.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Off.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelLightFx_Off.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Off.Location = new System.Drawing.Point(370, 195);
            this.skinLabelLightFx_Off.Name = "skinLabelLightFx_Off";
            this.skinLabelLightFx_Off.Size = new System.Drawing.Size(23, 12);
            this.skinLabelLightFx_Off.TabIndex = 21;
            this.skinLabelLightFx_Off.Text = "Off";
            this.skinLabelLightFx_Off.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // skinNumericUpDown_StopTime
            // 
            this.skinNumericUpDown_StopTime.ArrowColor = System.Drawing.Color.Maroon;
            this.skinNumericUpDown_StopTime.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinNumericUpDown_StopTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinNumericUpDown_StopTime.Location = new System.Drawing.Point(372, 378);
            this.skinNumericUpDown_StopTime.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.skinNumericUpDown_StopTime.Name = "skinNumericUpDown_StopTime";
            this.skinNumericUpDown_StopTime.Size = new System.Drawing.Size(171, 21);
            this.skinNumericUpDown_StopTime.TabIndex = 9;
            // 
            // skinLabelLightFx_StopTime
            // 
            this.skinLabelLightFx_StopTime.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightFx_StopTime.AutoSize = true;
            this.skinLabelLightFx_StopTime.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFx_StopTime.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFx_StopTime.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFx_StopTime.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightFx_StopTime.Location = new System.Drawing.Point(373, 342);
            this.skinLabelLightFx_StopTime.Name = "skinLabelLightFx_StopTime";
            this.skinLabelLightFx_StopTime.Size = new System.Drawing.Size(97, 20);
            this.skinLabelLightFx_StopTime.TabIndex = 8;
            this.skinLabelLightFx_StopTime.Text = "StopTime";
            // 
            // skinLabelLightFx_RepoartingRate
            // 
            this.skinLabelLightFx_RepoartingRate.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightFx_RepoartingRate.AutoSize = true;
            this.skinLabelLightFx_RepoartingRate.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFx_RepoartingRate.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFx_RepoartingRate.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFx_RepoartingRate.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightFx_RepoartingRate.Location = new System.Drawing.Point(368, 254);
            this.skinLabelLightFx_RepoartingRate.Name = "skinLabelLightFx_RepoartingRate";
            this.skinLabelLightFx_RepoartingRate.Size = new System.Drawing.Size(152, 20);
            this.skinLabelLightFx_RepoartingRate.TabIndex = 7;
            this.skinLabelLightFx_RepoartingRate.Text = "ReportingRate";
            // 
            // skinLabelLightFx_Bright
            // 
            this.skinLabelLightFx_Bright.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightFx_Bright.AutoSize = true;
            this.skinLabelLightFx_Bright.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFx_Bright.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Bright.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelLightFx_Bright.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Bright.Location = new System.Drawing.Point(622, 186);
            this.skinLabelLightFx_Bright.Name = "skinLabelLightFx_Bright";
            this.skinLabelLightFx_Bright.Size = new System.Drawing.Size(41, 12);
            this.skinLabelLightFx_Bright.TabIndex = 6;
            this.skinLabelLightFx_Bright.Text = "Bright";
            // 
            // skinLabelLightFx_Fast
            // 
            this.skinLabelLightFx_Fast.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightFx_Fast.AutoSize = true;
            this.skinLabelLightFx_Fast.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFx_Fast.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Fast.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelLightFx_Fast.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightFx_Fast.Location = new System.Drawing.Point(622, 84);
            this.skinLabelLightFx_Fast.Name = "skinLabelLightFx_Fast";
            this.skinLabelLightFx_Fast.Size = new System.Drawing.Size(29, 12);
            this.skinLabelLightFx_Fast.TabIndex = 5;
            this.skinLabelLightFx_Fast.Text = "Fast";
            // 
            // skinComboBox_effect
            // 
            this.skinComboBox_effect.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_effect.BackColor = System.Drawing.SystemColors.WindowText;
            this.skinComboBox_effect.BaseColor = System.Drawing.Color.DarkRed;
            this.skinComboBox_effect.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_effect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinComboBox_effect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox_effect.DropBackColor = System.Drawing.Color.Black;
            this.skinComboBox_effect.ForeColor = System.Drawing.Color.White;
            this.skinComboBox_effect.FormattingEnabled = true;
            this.skinComboBox_effect.ItemBorderColor = System.Drawing.Color.Black;
            this.skinComboBox_effect.Location = new System.Drawing.Point(31, 73);
            this.skinComboBox_effect.MouseColor = System.Drawing.Color.Black;
            this.skinComboBox_effect.MouseGradientColor = System.Drawing.Color.Maroon;
            this.skinComboBox_effect.Name = "skinComboBox_effect";
            this.skinComboBox_effect.Size = new System.Drawing.Size(232, 22);
            this.skinComboBox_effect.TabIndex = 4;
            this.skinComboBox_effect.WaterText = "";
            this.skinComboBox_effect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.skinComboBox_effect_KeyPress);
            // 
            // MaintoolSButton_Picture
            // 
            this.MaintoolSButton_Picture.AutoSize = false;
            this.MaintoolSButton_Picture.AutoToolTip = false;
            this.MaintoolSButton_Picture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MaintoolSButton_Picture.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaintoolSButton_Picture.ForeColor = System.Drawing.Color.White;
            this.MaintoolSButton_Picture.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MaintoolSButton_Picture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintoolSButton_Picture.Margin = new System.Windows.Forms.Padding(7, 18, 0, 18);
            this.MaintoolSButton_Picture.Name = "MaintoolSButton_Picture";
            this.MaintoolSButton_Picture.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MaintoolSButton_Picture.Size = new System.Drawing.Size(187, 35);
            this.MaintoolSButton_Picture.Tag = "0";
            this.MaintoolSButton_Picture.Text = "Button";
            this.MaintoolSButton_Picture.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // MaintoolSButton_Sensitivity
            // 
            this.MaintoolSButton_Sensitivity.AutoSize = false;
            this.MaintoolSButton_Sensitivity.AutoToolTip = false;
            this.MaintoolSButton_Sensitivity.Checked = true;
            this.MaintoolSButton_Sensitivity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MaintoolSButton_Sensitivity.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MaintoolSButton_Sensitivity.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaintoolSButton_Sensitivity.ForeColor = System.Drawing.Color.White;
            this.MaintoolSButton_Sensitivity.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MaintoolSButton_Sensitivity.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintoolSButton_Sensitivity.Margin = new System.Windows.Forms.Padding(7, 18, 0, 18);
            this.MaintoolSButton_Sensitivity.Name = "MaintoolSButton_Sensitivity";
            this.MaintoolSButton_Sensitivity.Size = new System.Drawing.Size(187, 35);
            this.MaintoolSButton_Sensitivity.Tag = "1";
            this.MaintoolSButton_Sensitivity.Text = "Sensitivity";
            // 
            // toolStripButton_LightFX
            // 
            this.toolStripButton_LightFX.AutoSize = false;
            this.toolStripButton_LightFX.AutoToolTip = false;
            this.toolStripButton_LightFX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_LightFX.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.toolStripButton_LightFX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_LightFX.Margin = new System.Windows.Forms.Padding(7, 18, 0, 18);
            this.toolStripButton_LightFX.Name = "toolStripButton_LightFX";
            this.toolStripButton_LightFX.Size = new System.Drawing.Size(187, 35);
            this.toolStripButton_LightFX.Tag = "2";
            this.toolStripButton_LightFX.Text = "Light FX";
            // 
            // skinButton_FileSelectSetting
            // 
            this.skinButton_FileSelectSetting.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_FileSelectSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_FileSelectSetting.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FileSelectSetting.BorderColor = System.Drawing.Color.Red;
            this.skinButton_FileSelectSetting.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_FileSelectSetting.DownBack = null;
            this.skinButton_FileSelectSetting.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FileSelectSetting.FadeGlow = false;
            this.skinButton_FileSelectSetting.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton_FileSelectSetting.ForeColor = System.Drawing.Color.White;
            this.skinButton_FileSelectSetting.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_FileSelectSetting.IsDrawGlass = false;
            this.skinButton_FileSelectSetting.Location = new System.Drawing.Point(5, 73);
            this.skinButton_FileSelectSetting.MouseBack = null;
            this.skinButton_FileSelectSetting.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FileSelectSetting.Name = "skinButton_FileSelectSetting";
            this.skinButton_FileSelectSetting.NormlBack = null;
            this.skinButton_FileSelectSetting.Size = new System.Drawing.Size(208, 69);
            this.skinButton_FileSelectSetting.TabIndex = 49;
            this.skinButton_FileSelectSetting.Text = "FileConfig";
            this.skinButton_FileSelectSetting.UseVisualStyleBackColor = false;
            // 
            // cSkinToolStrip_FileSelect
            // 
            this.cSkinToolStrip_FileSelect.Arrow = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.AutoSize = false;
            this.cSkinToolStrip_FileSelect.Back = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_FileSelect.BackRadius = 4;
            this.cSkinToolStrip_FileSelect.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.cSkinToolStrip_FileSelect.Base = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_FileSelect.BaseFore = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_FileSelect.BaseForeAnamorphosis = false;
            this.cSkinToolStrip_FileSelect.BaseForeAnamorphosisBorder = 4;
            this.cSkinToolStrip_FileSelect.BaseForeAnamorphosisColor = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_FileSelect.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.cSkinToolStrip_FileSelect.BaseHoverFore = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.BaseItemAnamorphosis = false;
            this.cSkinToolStrip_FileSelect.BaseItemBorder = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_FileSelect.BaseItemBorderShow = false;
            this.cSkinToolStrip_FileSelect.BaseItemDown = null;
            this.cSkinToolStrip_FileSelect.BaseItemHover = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_FileSelect.BaseItemMouse = null;
            this.cSkinToolStrip_FileSelect.BaseItemNorml = null;
            this.cSkinToolStrip_FileSelect.BaseItemPressed = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_FileSelect.BaseItemRadius = 4;
            this.cSkinToolStrip_FileSelect.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cSkinToolStrip_FileSelect.BaseItemSplitter = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_FileSelect.BindTabControl = null;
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
            this.toolStripButton_FileOne__0,
            this.toolStripButton_FileTow__1,
            this.toolStripButton_FileThree__2,
            this.toolStripButton_FileFour__3,
            this.toolStripButton_FileFive__4});
            this.cSkinToolStrip_FileSelect.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cSkinToolStrip_FileSelect.Location = new System.Drawing.Point(4, 145);
            this.cSkinToolStrip_FileSelect.Name = "cSkinToolStrip_FileSelect";
            this.cSkinToolStrip_FileSelect.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cSkinToolStrip_FileSelect.Size = new System.Drawing.Size(211, 50);
            this.cSkinToolStrip_FileSelect.SkinAllColor = true;
            this.cSkinToolStrip_FileSelect.TabIndex = 7;
            this.cSkinToolStrip_FileSelect.Text = "skinToolStrip1";
            this.cSkinToolStrip_FileSelect.TitleAnamorphosis = false;
            this.cSkinToolStrip_FileSelect.TitleColor = System.Drawing.Color.Black;
            this.cSkinToolStrip_FileSelect.TitleRadius = 4;
            this.cSkinToolStrip_FileSelect.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButton_FileOne__0
            // 
            this.toolStripButton_FileOne__0.AutoToolTip = false;
            this.toolStripButton_FileOne__0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileOne__0.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripButton_FileOne__0.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FileOne__0.Image")));
            this.toolStripButton_FileOne__0.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FileOne__0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FileOne__0.Name = "toolStripButton_FileOne__0";
            this.toolStripButton_FileOne__0.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_FileOne__0.Tag = "";
            this.toolStripButton_FileOne__0.Text = "toolStripButton1";
            // 
            // toolStripButton_FileTow__1
            // 
            this.toolStripButton_FileTow__1.AutoToolTip = false;
            this.toolStripButton_FileTow__1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileTow__1.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripButton_FileTow__1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FileTow__1.Image")));
            this.toolStripButton_FileTow__1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FileTow__1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FileTow__1.Name = "toolStripButton_FileTow__1";
            this.toolStripButton_FileTow__1.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_FileTow__1.Tag = "";
            this.toolStripButton_FileTow__1.Text = "toolStripButton2";
            // 
            // toolStripButton_FileThree__2
            // 
            this.toolStripButton_FileThree__2.AutoToolTip = false;
            this.toolStripButton_FileThree__2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileThree__2.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripButton_FileThree__2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FileThree__2.Image")));
            this.toolStripButton_FileThree__2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FileThree__2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FileThree__2.Name = "toolStripButton_FileThree__2";
            this.toolStripButton_FileThree__2.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_FileThree__2.Tag = "";
            this.toolStripButton_FileThree__2.Text = "toolStripButton3";
            // 
            // toolStripButton_FileFour__3
            // 
            this.toolStripButton_FileFour__3.AutoToolTip = false;
            this.toolStripButton_FileFour__3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileFour__3.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripButton_FileFour__3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FileFour__3.Image")));
            this.toolStripButton_FileFour__3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FileFour__3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FileFour__3.Name = "toolStripButton_FileFour__3";
            this.toolStripButton_FileFour__3.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_FileFour__3.Tag = "";
            this.toolStripButton_FileFour__3.Text = "toolStripButton4";
            // 
            // toolStripButton_FileFive__4
            // 
            this.toolStripButton_FileFive__4.AutoToolTip = false;
            this.toolStripButton_FileFive__4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileFive__4.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripButton_FileFive__4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FileFive__4.Image")));
            this.toolStripButton_FileFive__4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FileFive__4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FileFive__4.Name = "toolStripButton_FileFive__4";
            this.toolStripButton_FileFive__4.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_FileFive__4.Text = "toolStripButton1";
            // 
            // skinProgressBar_RepeatDelayTime
            // 
            this.skinProgressBar_RepeatDelayTime.Back = null;
            this.skinProgressBar_RepeatDelayTime.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBar_RepeatDelayTime.BarBack = null;
            this.skinProgressBar_RepeatDelayTime.BarGlass = false;
            this.skinProgressBar_RepeatDelayTime.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_RepeatDelayTime.Border = System.Drawing.Color.Transparent;
            this.skinProgressBar_RepeatDelayTime.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBar_RepeatDelayTime.Glass = false;
            this.skinProgressBar_RepeatDelayTime.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBar_RepeatDelayTime.Location = new System.Drawing.Point(48, 161);
            this.skinProgressBar_RepeatDelayTime.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_RepeatDelayTime.Maximum = 9;
            this.skinProgressBar_RepeatDelayTime.Name = "skinProgressBar_RepeatDelayTime";
            this.skinProgressBar_RepeatDelayTime.Radius = 8;
            this.skinProgressBar_RepeatDelayTime.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_RepeatDelayTime.Size = new System.Drawing.Size(314, 13);
            this.skinProgressBar_RepeatDelayTime.TabIndex = 220;
            this.skinProgressBar_RepeatDelayTime.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBar_RepeatDelayTime.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBar_RepeatDelayTime.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBar_RepeatDelayTime.Value = 2;
            // 
            // skinProgressBar_RepeatSpeed
            // 
            this.skinProgressBar_RepeatSpeed.Back = null;
            this.skinProgressBar_RepeatSpeed.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBar_RepeatSpeed.BarBack = null;
            this.skinProgressBar_RepeatSpeed.BarGlass = false;
            this.skinProgressBar_RepeatSpeed.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_RepeatSpeed.Border = System.Drawing.Color.Transparent;
            this.skinProgressBar_RepeatSpeed.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBar_RepeatSpeed.Glass = false;
            this.skinProgressBar_RepeatSpeed.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBar_RepeatSpeed.Location = new System.Drawing.Point(45, 260);
            this.skinProgressBar_RepeatSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_RepeatSpeed.Maximum = 31;
            this.skinProgressBar_RepeatSpeed.Name = "skinProgressBar_RepeatSpeed";
            this.skinProgressBar_RepeatSpeed.Radius = 8;
            this.skinProgressBar_RepeatSpeed.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_RepeatSpeed.Size = new System.Drawing.Size(314, 13);
            this.skinProgressBar_RepeatSpeed.TabIndex = 221;
            this.skinProgressBar_RepeatSpeed.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBar_RepeatSpeed.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBar_RepeatSpeed.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBar_RepeatSpeed.Value = 2;
            // 
            // skinProgressBar_ReportingRate
            // 
            this.skinProgressBar_ReportingRate.Back = null;
            this.skinProgressBar_ReportingRate.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBar_ReportingRate.BarBack = null;
            this.skinProgressBar_ReportingRate.BarGlass = false;
            this.skinProgressBar_ReportingRate.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_ReportingRate.Border = System.Drawing.Color.Transparent;
            this.skinProgressBar_ReportingRate.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBar_ReportingRate.Glass = false;
            this.skinProgressBar_ReportingRate.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBar_ReportingRate.Location = new System.Drawing.Point(48, 73);
            this.skinProgressBar_ReportingRate.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_ReportingRate.Maximum = 1000;
            this.skinProgressBar_ReportingRate.Name = "skinProgressBar_ReportingRate";
            this.skinProgressBar_ReportingRate.Radius = 8;
            this.skinProgressBar_ReportingRate.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_ReportingRate.Size = new System.Drawing.Size(314, 13);
            this.skinProgressBar_ReportingRate.TabIndex = 219;
            this.skinProgressBar_ReportingRate.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBar_ReportingRate.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBar_ReportingRate.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBar_ReportingRate.Value = 2;
            // 
            // WF_KeyBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(997, 536);
            this.Controls.Add(this.panelMonitor);
            this.Controls.Add(this.skinTabControlSecond);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WF_KeyBoard";
            this.Text = "WF_KeyBoard";
            this.skinContextMenuStripKeyBoardDown.ResumeLayout(false);
            this.panelMonitor.ResumeLayout(false);
            this.panel_ButtonBackPic.ResumeLayout(false);
            this.skinToolStripMain.ResumeLayout(false);
            this.skinToolStripMain.PerformLayout();
            this.skinTabControlSecond.ResumeLayout(false);
            this.skinTabPage1.ResumeLayout(false);
            this.skinTabPage2.ResumeLayout(false);
            this.skinTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            this.skinTabPage3.ResumeLayout(false);
            this.skinTabPage3.PerformLayout();
            this.panel_Bar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinNumericUpDown_StopTime)).EndInit();
            this.cSkinToolStrip_FileSelect.ResumeLayout(false);
            this.cSkinToolStrip_FileSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
