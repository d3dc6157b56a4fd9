namespace DraraNo
{
    public partial class GMenu : CCWin.CCSkinMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GMenu));
            this.imageListGameMode = new System.Windows.Forms.ImageList(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rescanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.en_US_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zh_CN_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zh_TW_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ja_JP_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fr_FR_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.es_ES_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pt_BR_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pt_PT_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.de_DE_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.it_IT_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nl_NL_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sv_SE_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fi_FI_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pl_PL_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cs_CZ_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ru_RU_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ko_KR_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tr_TR_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.screenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.display1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneGridD1ToolStripMenuItem__0 = new System.Windows.Forms.ToolStripMenuItem();
            this.singleGridD1ToolStripMenuItem__1 = new System.Windows.Forms.ToolStripMenuItem();
            this.verDoubleGridD1ToolStripMenuItem__2 = new System.Windows.Forms.ToolStripMenuItem();
            this.horDoubleGridD1ToolStripMenuItem__3 = new System.Windows.Forms.ToolStripMenuItem();
            this.horTripleGridD1ToolStripMenuItem__4 = new System.Windows.Forms.ToolStripMenuItem();
            this.majorLeftGridD1ToolStripMenuItem__5 = new System.Windows.Forms.ToolStripMenuItem();
            this.majorRightGridD1ToolStripMenuItem__6 = new System.Windows.Forms.ToolStripMenuItem();
            this.quadGridD1ToolStripMenuItem__7 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftThreeGridD1ToolStripMenuItem__8 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightThreeGridD1ToolStripMenuItem__9 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineFourGridD1ToolStripMenuItem__10 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftFiveGridD1ToolStripMenuItem__11 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightFiveGridD1ToolStripMenuItem__12 = new System.Windows.Forms.ToolStripMenuItem();
            this.topFiveGridD1ToolStripMenuItem__13 = new System.Windows.Forms.ToolStripMenuItem();
            this.underFiveGridD1ToolStripMenuItem__14 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftSevenGridD1ToolStripMenuItem__15 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightSevenGridD1ToolStripMenuItem__16 = new System.Windows.Forms.ToolStripMenuItem();
            this.eightGridD1ToolStripMenuItem__17 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPleftdownGridD1ToolStripMenuItem__18 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPlefttopGridD1ToolStripMenuItem__19 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPrightdownGridD1ToolStripMenuItem__20 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPrighttopGridD1ToolStripMenuItem__21 = new System.Windows.Forms.ToolStripMenuItem();
            this.display2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneGridD2ToolStripMenuItem__0 = new System.Windows.Forms.ToolStripMenuItem();
            this.singleGridD2ToolStripMenuItem__1 = new System.Windows.Forms.ToolStripMenuItem();
            this.verDoubleGridD2ToolStripMenuItem__2 = new System.Windows.Forms.ToolStripMenuItem();
            this.horDoubleGridD2ToolStripMenuItem__3 = new System.Windows.Forms.ToolStripMenuItem();
            this.horTripleGridD2ToolStripMenuItem__4 = new System.Windows.Forms.ToolStripMenuItem();
            this.majorLeftGridD2ToolStripMenuItem__5 = new System.Windows.Forms.ToolStripMenuItem();
            this.majorRightGridD2ToolStripMenuItem__6 = new System.Windows.Forms.ToolStripMenuItem();
            this.quadGridD2ToolStripMenuItem__7 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftThreeGridD2ToolStripMenuItem__8 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightThreeGridD2ToolStripMenuItem__9 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineFourGridD2ToolStripMenuItem__10 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftFiveGridD2ToolStripMenuItem__11 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightFiveGridD2ToolStripMenuItem__12 = new System.Windows.Forms.ToolStripMenuItem();
            this.topFiveGridD2ToolStripMenuItem__13 = new System.Windows.Forms.ToolStripMenuItem();
            this.underFiveGridD2ToolStripMenuItem__14 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftSevenGridD2ToolStripMenuItem__15 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightSevenGridD2ToolStripMenuItem__16 = new System.Windows.Forms.ToolStripMenuItem();
            this.eightGridD2ToolStripMenuItem__17 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPleftdownGridD2ToolStripMenuItem__18 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPlefttopGridD2ToolStripMenuItem__19 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPrightdownGridD2ToolStripMenuItem__20 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPrighttopGridD2ToolStripMenuItem__21 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AOCGTooltoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogImport = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            this.skinContextMenuStripQuestion = new CCWin.SkinControl.SkinContextMenuStrip();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.timerUpgradeCheck = new System.Windows.Forms.Timer(this.components);
            this.timerGameSyncChgMode = new System.Windows.Forms.Timer(this.components);
            this.timerECOModeExtend__PowerSaving = new System.Windows.Forms.Timer(this.components);
            this.timerECOModeExtend__Power = new System.Windows.Forms.Timer(this.components);
            this.skinLineHead = new CCWin.SkinControl.SkinLine();
            this.skinTabControlParent = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPageMain = new CCWin.SkinControl.SkinTabPage();
            this.skinTabControlChild = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPageGameMode = new CCWin.SkinControl.SkinTabPage();
            this.buttonGModeAdvancedSetting = new System.Windows.Forms.Button();
            this.skinLineGameMode = new CCWin.SkinControl.SkinLine();
            this.labelGameMode_Tip1 = new System.Windows.Forms.Label();
            this.labelGameMode_Tip2 = new System.Windows.Forms.Label();
            this.skinToolStrip_GameMode = new CCWin.SkinControl.SkinToolStrip();
            this.toolStripButtonGMode__FPS = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGMode__RTS = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGMode__Racing = new System.Windows.Forms.ToolStripButton();
            this.skinToolStripGameMode_GameSetting = new CCWin.SkinControl.SkinToolStrip();
            this.toolStripButtonGMode__Gamer1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGMode__Gamer2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGMode__Gamer3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGMode__Off = new System.Windows.Forms.ToolStripButton();
            this.skinLine3 = new CCWin.SkinControl.SkinLine();
            this.skinTabPageGameSync = new CCWin.SkinControl.SkinTabPage();
            this.buttonGameSyncRefresh = new System.Windows.Forms.Button();
            this.dataGridViewAppList = new System.Windows.Forms.DataGridView();
            this.GameSyncApplicationOpen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GameSyncApplicationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GameSyncApplicationGameMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.checkBoxGameSyncEnable = new System.Windows.Forms.CheckBox();
            this.skinLine6 = new CCWin.SkinControl.SkinLine();
            this.skinTabPageLowBlueModes = new CCWin.SkinControl.SkinTabPage();
            this.skinToolStrip_LowBuleModeDown = new CCWin.SkinControl.SkinToolStrip();
            this.toolStripButtonLowBlueMultiMedia = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLowBlueIntent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLowBlueOffice = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLowBlueReading = new System.Windows.Forms.ToolStripButton();
            this.skinToolStrip_LowBuleModeUp = new CCWin.SkinControl.SkinToolStrip();
            this.toolStripButtonLowBlueOff = new System.Windows.Forms.ToolStripButton();
            this.skinLine8 = new CCWin.SkinControl.SkinLine();
            this.skinTabPageLightFX = new CCWin.SkinControl.SkinTabPage();
            this.tableLayoutPanelLEDIntensity = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabel__LEDIntensity = new System.Windows.Forms.Label();
            this.radioButton__LEDIntensity_Off = new System.Windows.Forms.RadioButton();
            this.radioButton__LEDIntensity_Strong = new System.Windows.Forms.RadioButton();
            this.radioButton__LEDIntensity_Low = new System.Windows.Forms.RadioButton();
            this.radioButton__LEDIntensity_Medium = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelLightFXPatternUserDef = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabelLightFX___ForegroundR = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightFX__BackgroundB = new System.Windows.Forms.Label();
            this.skinTrackBarLightFX__ForegroundR = new CCWin.SkinControl.SkinTrackBar();
            this.skinLabelLightFX__BackgroundG = new System.Windows.Forms.Label();
            this.skinLabelLightFX__BackgroundR = new System.Windows.Forms.Label();
            this.skinLabelLightFX__ForegroundB = new System.Windows.Forms.Label();
            this.skinLabelLightFX__ForegroundG = new System.Windows.Forms.Label();
            this.skinLabelLightFX__ForegroundR = new System.Windows.Forms.Label();
            this.skinTrackBarLightFX__ForegroundG = new CCWin.SkinControl.SkinTrackBar();
            this.skinTrackBarLightFX__BackgroundB = new CCWin.SkinControl.SkinTrackBar();
            this.skinTrackBarLightFX__ForegroundB = new CCWin.SkinControl.SkinTrackBar();
            this.skinTrackBarLightFX__BackgroundG = new CCWin.SkinControl.SkinTrackBar();
            this.skinTrackBarLightFX__BackgroundR = new CCWin.SkinControl.SkinTrackBar();
            this.skinLabelLightFX___ForegroundG = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightFX___ForegroundB = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightFX___BackgroundR = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightFX___BackgroundG = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightFX___BackgroundB = new CCWin.SkinControl.SkinLabel();
            this.tableLayoutPanelLightFXPattern = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabelLightFX__Pattern = new System.Windows.Forms.Label();
            this.radioButtonLightFX__Pattern_Red = new System.Windows.Forms.RadioButton();
            this.radioButtonLightFX__Pattern_Green = new System.Windows.Forms.RadioButton();
            this.radioButtonLightFX__Pattern_Blue = new System.Windows.Forms.RadioButton();
            this.radioButtonLightFX__Pattern_RainBow = new System.Windows.Forms.RadioButton();
            this.radioButtonLightFX__Pattern_UserDefine = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelLightFXMode = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabel__LightFXMode = new System.Windows.Forms.Label();
            this.radioButton__LightFXMode_Audio = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_Static = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_SimpleShift = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_GradientShift = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_SimpleFilling = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_1WayFilling = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_2WayFilling = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_Breathing = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_MotionPoint = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_Zoom = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_Discolor = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_WaterWave = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_Flashing = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFXMode_Demo = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelLightFX = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton__LightFX_Off = new System.Windows.Forms.RadioButton();
            this.skinLabel__LightFX = new System.Windows.Forms.Label();
            this.radioButton__LightFX_Strong = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFX_Low = new System.Windows.Forms.RadioButton();
            this.radioButton__LightFX_Medium = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelLEDColor = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonLightFX__LEDColor_Red = new System.Windows.Forms.RadioButton();
            this.skinLabelLightFX__LEDColor = new System.Windows.Forms.Label();
            this.radioButtonLightFX__LEDColor_Green = new System.Windows.Forms.RadioButton();
            this.radioButtonLightFX__LEDColor_Blue = new System.Windows.Forms.RadioButton();
            this.skinLine5 = new CCWin.SkinControl.SkinLine();
            this.skinTabPageEcoMode = new CCWin.SkinControl.SkinTabPage();
            this.buttonECOMode__ExtendedECO = new System.Windows.Forms.Button();
            this.skinToolStrip_ECOModeUp = new CCWin.SkinControl.SkinToolStrip();
            this.toolStripButtonECOMStandard = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonECOMText = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonECOMInternet = new System.Windows.Forms.ToolStripButton();
            this.skinToolStrip_ECOModeDown = new CCWin.SkinControl.SkinToolStrip();
            this.toolStripButtonECOMGame = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonECOMMovie = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonECOMSports = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton__ECOMReading = new System.Windows.Forms.ToolStripButton();
            this.skinLine7 = new CCWin.SkinControl.SkinLine();
            this.skinTabPageDisPlay = new CCWin.SkinControl.SkinTabPage();
            this.buttonDisplay_HDR = new System.Windows.Forms.Button();
            this.skinLabelDisplay_MonitorName = new System.Windows.Forms.Label();
            this.skinLabelDisplay__Resolution = new System.Windows.Forms.Label();
            this.skinLabelDisplay__Orientation = new System.Windows.Forms.Label();
            this.skinLabelDisplay_Version = new System.Windows.Forms.Label();
            this.skinLabelDisplay_ModelName = new System.Windows.Forms.Label();
            this.skinLabelDisplay_Manufacturer = new System.Windows.Forms.Label();
            this.skinLabelDisplay_SerialNumber = new System.Windows.Forms.Label();
            this.skinLabelDisplay_Transparence = new System.Windows.Forms.Label();
            this.skinLabelDisplay_DDCCI = new CCWin.SkinControl.SkinLabel();
            this.tableLayoutPanel_ImageRatio = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabelDisplay__ImageRatio = new System.Windows.Forms.Label();
            this.skinComboBoxDisplay__ImageRatio = new CCWin.SkinControl.SkinComboBox();
            this.tableLayoutPanelDisplay_Midle = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabelDisplay__Volume = new CCWin.SkinControl.SkinLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDiaplay_Volume = new System.Windows.Forms.Label();
            this.checkBoxDisplay__Mute = new System.Windows.Forms.CheckBox();
            this.skinTrackBarDisplay__Volume = new CCWin.SkinControl.SkinTrackBar();
            this.tableLayoutPanelDisplay__Source = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelDisplay_Button = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDisplay__VGAAdjust = new System.Windows.Forms.Button();
            this.buttonDisplay_EditHotKey = new System.Windows.Forms.Button();
            this.radioButtonDisplaySource__HDMI3 = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplaySource__VGA_analog = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplaySource__USB_C_DP3 = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplaySource__HDMI2 = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplaySource__DVI1 = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplaySource__HDMI1 = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplaySource__DP1 = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplaySource__DP2 = new System.Windows.Forms.RadioButton();
            this.skinLabelDisplay__Source = new CCWin.SkinControl.SkinLabel();
            this.buttonDisplay_TechSupport = new System.Windows.Forms.Button();
            this.buttonDisplay_Upgrade = new System.Windows.Forms.Button();
            this.buttonDisplay_Reset = new System.Windows.Forms.Button();
            this.skinComboBoxDispaly__Orientation = new CCWin.SkinControl.SkinComboBox();
            this.checkBoxDisplay__SyncMessage = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplay__USBCharging = new System.Windows.Forms.CheckBox();
            this.checkBoxTashTrayMenu = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplay__RightClickMenu = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplay__AlwaysOnTop = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplay__RunAtStartup = new System.Windows.Forms.CheckBox();
            this.skinLine9 = new CCWin.SkinControl.SkinLine();
            this.skinTrackBarDisplay__Transparence = new CCWin.SkinControl.SkinTrackBar();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.skinComboBoxDisplay__Resolution = new CCWin.SkinControl.SkinComboBox();
            this.skinTabPageGameZone = new CCWin.SkinControl.SkinTabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.skinToolStrip2 = new CCWin.SkinControl.SkinToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.skinLine2 = new CCWin.SkinControl.SkinLine();
            this.skinTabPageAdvanceSetting = new CCWin.SkinControl.SkinTabPage();
            this.LabelAdvanceSet_AdvancedSetting = new System.Windows.Forms.Label();
            this.tableLayoutPanelAsSettingNormalFun = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabelAdSetting__Contrast = new CCWin.SkinControl.SkinLabel();
            this.skinLabelAdSetContrast = new System.Windows.Forms.Label();
            this.skinLabelAdSetting__GameColor = new CCWin.SkinControl.SkinLabel();
            this.skinLabelAdSetting__Brightness = new CCWin.SkinControl.SkinLabel();
            this.skinLabelAdSetBrightness = new System.Windows.Forms.Label();
            this.skinLabelAdSetGameColor = new System.Windows.Forms.Label();
            this.skinLabelAdSetShardowCtrl = new System.Windows.Forms.Label();
            this.skinTrackBarAdSetting__ShadowControl = new CCWin.SkinControl.SkinTrackBar();
            this.skinTrackBarAdSetting__GameColor = new CCWin.SkinControl.SkinTrackBar();
            this.skinTrackBarAdSetting__Brightness = new CCWin.SkinControl.SkinTrackBar();
            this.skinTrackBarAdSetting__Contrast = new CCWin.SkinControl.SkinTrackBar();
            this.skinLabelAdSetting__ShadowControl = new CCWin.SkinControl.SkinLabel();
            this.checkBoxAdSetDCR = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelAdSet_DCBMode = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabelAdSetDCBMode = new CCWin.SkinControl.SkinLabel();
            this.radioButtonAdSetDCBMOff = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetDCBMFullEnhance = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetDCBMNativeSkin = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetDCBMGreenField = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetDCBMSkyBlue = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetDCBMAutoDetect = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelAdSet_Gamma = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonAdSet__Gamma3 = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSet__Gamma2 = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSet__Gamma1 = new System.Windows.Forms.RadioButton();
            this.skinLabelAdSetGamma = new CCWin.SkinControl.SkinLabel();
            this.tableLayoutPanelAdSet_OverDriver = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonAdSetOD__Boost = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetOD__Strong = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetOD__Medium = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetOD__Weak = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetOD__Off = new System.Windows.Forms.RadioButton();
            this.skinLabelAdSetOverDrive = new CCWin.SkinControl.SkinLabel();
            this.tableLayoutPanelAdSet_FrameCounter = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonAdSetFCountOff = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetFCountLeftU = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetFCountRightU = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetFCountLeftD = new System.Windows.Forms.RadioButton();
            this.radioButtonAdSetFCountRightD = new System.Windows.Forms.RadioButton();
            this.skinLabelAdSetFrameCounter = new CCWin.SkinControl.SkinLabel();
            this.buttonGMAdSetBack = new System.Windows.Forms.Button();
            this.tableLayoutPanelAdSettingColorTemplate = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelAdSetColorTempAadioBut = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelAdSettingUserRGB = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabelAdSetURGB__UserB = new CCWin.SkinControl.SkinLabel();
            this.skinLabelAdSetURGB__UserG = new CCWin.SkinControl.SkinLabel();
            this.skinLabelAdSetURGB__UserR = new CCWin.SkinControl.SkinLabel();
            this.skinTrackBarAdSetURGB__UserR = new CCWin.SkinControl.SkinTrackBar();
            this.skinLabelAdSetRed = new CCWin.SkinControl.SkinLabel();
            this.skinLabelAdSetGreen = new CCWin.SkinControl.SkinLabel();
            this.skinTrackBarAdSetURGB__UserG = new CCWin.SkinControl.SkinTrackBar();
            this.skinLabelAdSetBlue = new CCWin.SkinControl.SkinLabel();
            this.skinTrackBarAdSetURGB__UserB = new CCWin.SkinControl.SkinTrackBar();
            this.radioButtonAdvanceSet__AdobeRGB = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceSet__Warm = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceSet__UserRGB = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceSet__sRGB = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceSet__Normal = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceSet__Cool = new System.Windows.Forms.RadioButton();
            this.skinLabelAdSetColorTemp = new CCWin.SkinControl.SkinLabel();
            this.checkBoxAdSetDialPoint = new System.Windows.Forms.CheckBox();
            this.buttonAdSetExport = new System.Windows.Forms.Button();
            this.buttonAdSetImport = new System.Windows.Forms.Button();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.skinToolStrip_AdSet = new CCWin.SkinControl.SkinToolStrip();
            this.toolStripButtonAdSettingGame1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAdSettingGame2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAdSettingGame3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAdSettingGModeOff = new System.Windows.Forms.ToolStripButton();
            this.skinTabPageECOModeExtended = new CCWin.SkinControl.SkinTabPage();
            this.labelECOExtended_PowerManage = new System.Windows.Forms.Label();
            this.labelECOExtended_EnergySavingMode = new System.Windows.Forms.Label();
            this.LabelECOExtended__ECOExtended = new System.Windows.Forms.Label();
            this.tableLayoutPanelECOExtended__PowerSchedule = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabelECOExtended__PowerOffTime = new System.Windows.Forms.Label();
            this.checkBoxECOExtended__Sunday = new System.Windows.Forms.CheckBox();
            this.checkBoxECOExtended__Monday = new System.Windows.Forms.CheckBox();
            this.checkBoxECOExtended__Tuesday = new System.Windows.Forms.CheckBox();
            this.checkBoxECOExtended__PowerSchedule = new System.Windows.Forms.CheckBox();
            this.checkBoxExtendedECO__Saturday = new System.Windows.Forms.CheckBox();
            this.checkBoxECOExtended__Wednesday = new System.Windows.Forms.CheckBox();
            this.checkBoxECOExtended__Friday = new System.Windows.Forms.CheckBox();
            this.checkBoxECOExtended__Thursday = new System.Windows.Forms.CheckBox();
            this.skinComboBoxECOExtended__PowerOffTime = new CCWin.SkinControl.SkinComboBox();
            this.tableLayoutPanelECOExtended__PowerSaving = new System.Windows.Forms.TableLayoutPanel();
            this.skinLabelECOExtended_IdleTimerText = new System.Windows.Forms.Label();
            this.skinLabelECOExtended_PowerTimerText = new System.Windows.Forms.Label();
            this.skinTrackBarECOExtended__IdleTimer = new CCWin.SkinControl.SkinTrackBar();
            this.skinLabelECOExtended__PowerTimer = new CCWin.SkinControl.SkinLabel();
            this.skinLabelECOExtended__IdleTimer = new CCWin.SkinControl.SkinLabel();
            this.skinTrackBarECOExtended__PowerTimer = new CCWin.SkinControl.SkinTrackBar();
            this.checkBoxECOExtended__PowerSaving = new System.Windows.Forms.CheckBox();
            this.LabelECOExtended_StandbyTimer = new System.Windows.Forms.Label();
            this.LabelECOExtended_ShutdownTimer = new System.Windows.Forms.Label();
            this.buttonECOExtended__Back = new System.Windows.Forms.Button();
            this.skinTabPageSysHotKey = new CCWin.SkinControl.SkinTabPage();
            this.labelHotkey_EditHotkey = new System.Windows.Forms.Label();
            this.buttonHotKey__LineOutVolumeAdd = new System.Windows.Forms.Button();
            this.buttonHotKey__LineOutVolumeDec = new System.Windows.Forms.Button();
            this.skinLabelHotKey_LineOutVolume = new CCWin.SkinControl.SkinLabel();
            this.buttonHotKey__LightFXAdd = new System.Windows.Forms.Button();
            this.buttonHotKey__LightFXDec = new System.Windows.Forms.Button();
            this.skinLabelHotKey_LightFX = new CCWin.SkinControl.SkinLabel();
            this.buttonHotKey__LEDColorAdd = new System.Windows.Forms.Button();
            this.buttonHotKey__LEDColorDec = new System.Windows.Forms.Button();
            this.skinLabelHotKey_LEDColor = new CCWin.SkinControl.SkinLabel();
            this.buttonHotKey__ShadowControlAdd = new System.Windows.Forms.Button();
            this.buttonHotKey__ShadowControlDec = new System.Windows.Forms.Button();
            this.skinLabelHotKey_ShadowControl = new CCWin.SkinControl.SkinLabel();
            this.buttonHotKeyBack = new System.Windows.Forms.Button();
            this.buttonHotKey__GameModeAdd = new System.Windows.Forms.Button();
            this.buttonHotKey__BrightnessAdd = new System.Windows.Forms.Button();
            this.buttonHotKey__BrightnessDec = new System.Windows.Forms.Button();
            this.skinLabelHotKey_Brightness = new CCWin.SkinControl.SkinLabel();
            this.checkBoxHotKey_HotKeyOn = new System.Windows.Forms.CheckBox();
            this.buttonHotKey__GameModeDec = new System.Windows.Forms.Button();
            this.skinLabelHotKey_GameMode = new CCWin.SkinControl.SkinLabel();
            this.skinTabPageCheckUpgrade = new CCWin.SkinControl.SkinTabPage();
            this.skinLabelCheckUpgrade_Upgrade = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.progressBarCurrent = new System.Windows.Forms.ProgressBar();
            this.labelCurrentItem = new System.Windows.Forms.Label();
            this.progressBarTotal = new System.Windows.Forms.ProgressBar();
            this.checkBoxUpgrade_AutoUpgrade = new System.Windows.Forms.CheckBox();
            this.buttonUpgrage_Back = new System.Windows.Forms.Button();
            this.buttonUpgrage_Upgrage = new System.Windows.Forms.Button();
            this.skinLabelUpgrade_NewVersion = new CCWin.SkinControl.SkinLabel();
            this.skinLabelCheckUpgrade_CurVersion = new CCWin.SkinControl.SkinLabel();
            this.skinTabPageVGAAdjust = new CCWin.SkinControl.SkinTabPage();
            this.skinLabVGAAdjust_DSUBAdjust = new System.Windows.Forms.Label();
            this.skinLabelVGAAdjust__Sharpness = new CCWin.SkinControl.SkinLabel();
            this.skinLabelVGAAdjust__Phase = new CCWin.SkinControl.SkinLabel();
            this.skinLabelVGAAdjust__Clock = new CCWin.SkinControl.SkinLabel();
            this.buttonVGAAdjust__Back = new System.Windows.Forms.Button();
            this.skinLabVGAAdjust__Position = new CCWin.SkinControl.SkinLabel();
            this.buttonVGAAdjustVPosiUp = new System.Windows.Forms.Button();
            this.buttonVGAAdjustHPosiRight = new System.Windows.Forms.Button();
            this.buttonVGAAdjustVPosiDown = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonVGAAdjustHPosiLeft = new System.Windows.Forms.Button();
            this.buttonVGAAdjust__AutoAdjust = new System.Windows.Forms.Button();
            this.skinLabVGAAdjust__Sharpness = new CCWin.SkinControl.SkinLabel();
            this.skinTrackBarVGAAdjust__Sharpness = new CCWin.SkinControl.SkinTrackBar();
            this.skinLabVGAAdjust__Phase = new CCWin.SkinControl.SkinLabel();
            this.skinTrackBarVGAAdjust__Phase = new CCWin.SkinControl.SkinTrackBar();
            this.skinLabVGAAdjust__Clock = new CCWin.SkinControl.SkinLabel();
            this.skinTrackBarVGAAdjust__Clock = new CCWin.SkinControl.SkinTrackBar();
            this.skinTabPageHDR = new CCWin.SkinControl.SkinTabPage();
            this.checkBoxDisplay__HDR = new System.Windows.Forms.CheckBox();
            this.buttonHDRBack = new System.Windows.Forms.Button();
            this.labelHDR_HDRMode = new System.Windows.Forms.Label();
            this.labelHDR_HDR = new System.Windows.Forms.Label();
            this.tableLayoutPanel_HDRMode = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonHDRMode__Game = new System.Windows.Forms.RadioButton();
            this.radioButtonHDRMode__Movie = new System.Windows.Forms.RadioButton();
            this.radioButtonHDRMode__Off = new System.Windows.Forms.RadioButton();
            this.radioButtonHDRMode__Picture = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel_HDR = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonHDR__Game = new System.Windows.Forms.RadioButton();
            this.radioButtonHDR__Movie = new System.Windows.Forms.RadioButton();
            this.radioButtonHDR__Display = new System.Windows.Forms.RadioButton();
            this.radioButtonHDR__Off = new System.Windows.Forms.RadioButton();
            this.radioButtonHDR__Picture = new System.Windows.Forms.RadioButton();
            this.skinLabelAdjustDisplay = new CCWin.SkinControl.SkinLabel();
            this.skinButtonLoad = new System.Windows.Forms.Button();
            this.skinComboBoxDisplayID = new CCWin.SkinControl.SkinComboBox();
            this.skinPanelLogo = new CCWin.SkinControl.SkinPanel();
            this.skinToolTip = new CCWin.SkinToolTip(this.components);
            this.contextMenuStripTray.SuspendLayout();
            this.skinContextMenuStripQuestion.SuspendLayout();
            this.skinTabControlParent.SuspendLayout();
            this.skinTabPageMain.SuspendLayout();
            this.skinTabControlChild.SuspendLayout();
            this.skinTabPageGameMode.SuspendLayout();
            this.skinToolStrip_GameMode.SuspendLayout();
            this.skinToolStripGameMode_GameSetting.SuspendLayout();
            this.skinTabPageGameSync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAppList)).BeginInit();
            this.skinTabPageLowBlueModes.SuspendLayout();
            this.skinToolStrip_LowBuleModeDown.SuspendLayout();
            this.skinToolStrip_LowBuleModeUp.SuspendLayout();
            this.skinTabPageLightFX.SuspendLayout();
            this.tableLayoutPanelLEDIntensity.SuspendLayout();
            this.tableLayoutPanelLightFXPatternUserDef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__ForegroundR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__ForegroundG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__BackgroundB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__ForegroundB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__BackgroundG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__BackgroundR)).BeginInit();
            this.tableLayoutPanelLightFXPattern.SuspendLayout();
            this.tableLayoutPanelLightFXMode.SuspendLayout();
            this.tableLayoutPanelLightFX.SuspendLayout();
            this.tableLayoutPanelLEDColor.SuspendLayout();
            this.skinTabPageEcoMode.SuspendLayout();
            this.skinToolStrip_ECOModeUp.SuspendLayout();
            this.skinToolStrip_ECOModeDown.SuspendLayout();
            this.skinTabPageDisPlay.SuspendLayout();
            this.tableLayoutPanel_ImageRatio.SuspendLayout();
            this.tableLayoutPanelDisplay_Midle.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarDisplay__Volume)).BeginInit();
            this.tableLayoutPanelDisplay__Source.SuspendLayout();
            this.tableLayoutPanelDisplay_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarDisplay__Transparence)).BeginInit();
            this.skinTabPageGameZone.SuspendLayout();
            this.skinToolStrip2.SuspendLayout();
            this.skinToolStrip1.SuspendLayout();
            this.skinTabPageAdvanceSetting.SuspendLayout();
            this.tableLayoutPanelAsSettingNormalFun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetting__ShadowControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetting__GameColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetting__Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetting__Contrast)).BeginInit();
            this.tableLayoutPanelAdSet_DCBMode.SuspendLayout();
            this.tableLayoutPanelAdSet_Gamma.SuspendLayout();
            this.tableLayoutPanelAdSet_OverDriver.SuspendLayout();
            this.tableLayoutPanelAdSet_FrameCounter.SuspendLayout();
            this.tableLayoutPanelAdSettingColorTemplate.SuspendLayout();
            this.tableLayoutPanelAdSetColorTempAadioBut.SuspendLayout();
            this.tableLayoutPanelAdSettingUserRGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetURGB__UserR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetURGB__UserG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetURGB__UserB)).BeginInit();
            this.skinToolStrip_AdSet.SuspendLayout();
            this.skinTabPageECOModeExtended.SuspendLayout();
            this.tableLayoutPanelECOExtended__PowerSchedule.SuspendLayout();
            this.tableLayoutPanelECOExtended__PowerSaving.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarECOExtended__IdleTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarECOExtended__PowerTimer)).BeginInit();
            this.skinTabPageSysHotKey.SuspendLayout();
            this.skinTabPageCheckUpgrade.SuspendLayout();
            this.skinTabPageVGAAdjust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarVGAAdjust__Sharpness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarVGAAdjust__Phase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarVGAAdjust__Clock)).BeginInit();
            this.skinTabPageHDR.SuspendLayout();
            this.tableLayoutPanel_HDRMode.SuspendLayout();
            this.tableLayoutPanel_HDR.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListGameMode
            // 
            this.imageListGameMode.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGameMode.ImageStream")));
            this.imageListGameMode.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGameMode.Images.SetKeyName(0, "bigplay1_focus.png");
            this.imageListGameMode.Images.SetKeyName(1, "bigplay1_normal.png");
            this.imageListGameMode.Images.SetKeyName(2, "bigplay2_focus.png");
            this.imageListGameMode.Images.SetKeyName(3, "bigplay2_normal.png");
            this.imageListGameMode.Images.SetKeyName(4, "bigplay3_focus.png");
            this.imageListGameMode.Images.SetKeyName(5, "bigplay3_normal.png");
            this.imageListGameMode.Images.SetKeyName(6, "bigsetting_focus.png");
            this.imageListGameMode.Images.SetKeyName(7, "bigsetting_normal.png");
            this.imageListGameMode.Images.SetKeyName(8, "diyirenchengshhijiao_focus.png");
            this.imageListGameMode.Images.SetKeyName(9, "diyirenchengshhijiao_normal.png");
            this.imageListGameMode.Images.SetKeyName(10, "jishizhanlue_focus.png");
            this.imageListGameMode.Images.SetKeyName(11, "jishizhanlue_normal.png");
            this.imageListGameMode.Images.SetKeyName(12, "speed_focus.png");
            this.imageListGameMode.Images.SetKeyName(13, "speed_normal.png");
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStripTray;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "LANRALIN G-Menu";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStripTray
            // 
            this.contextMenuStripTray.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rescanToolStripMenuItem,
            this.LanguageToolStripMenuItem,
            this.screenToolStripMenuItem,
            this.AOCGTooltoolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStripTray.Name = "contextMenuStripTray";
            this.contextMenuStripTray.Size = new System.Drawing.Size(181, 136);
            // 
            // rescanToolStripMenuItem
            // 
            this.rescanToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rescanToolStripMenuItem.Name = "rescanToolStripMenuItem";
            this.rescanToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.rescanToolStripMenuItem.Text = "Rescan";
            // 
            // LanguageToolStripMenuItem
            // 
            this.LanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.en_US_toolStripMenuItem,
            this.zh_CN_toolStripMenuItem,
            this.zh_TW_toolStripMenuItem,
            this.ja_JP_toolStripMenuItem,
            this.fr_FR_toolStripMenuItem,
            this.es_ES_toolStripMenuItem1,
            this.pt_BR_toolStripMenuItem1,
            this.pt_PT_toolStripMenuItem1,
            this.de_DE_toolStripMenuItem1,
            this.it_IT_toolStripMenuItem1,
            this.nl_NL_toolStripMenuItem1,
            this.sv_SE_toolStripMenuItem1,
            this.fi_FI_toolStripMenuItem1,
            this.pl_PL_toolStripMenuItem1,
            this.cs_CZ_toolStripMenuItem1,
            this.ru_RU_toolStripMenuItem1,
            this.ko_KR_toolStripMenuItem1,
            this.tr_TR_toolStripMenuItem1});
            this.LanguageToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LanguageToolStripMenuItem.Name = "LanguageToolStripMenuItem";
            this.LanguageToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.LanguageToolStripMenuItem.Text = "Language";
            // 
            // en_US_toolStripMenuItem
            // 
            this.en_US_toolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.en_US_toolStripMenuItem.Name = "en_US_toolStripMenuItem";
            this.en_US_toolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.en_US_toolStripMenuItem.Text = "English";
            // 
            // zh_CN_toolStripMenuItem
            // 
            this.zh_CN_toolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zh_CN_toolStripMenuItem.Name = "zh_CN_toolStripMenuItem";
            this.zh_CN_toolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.zh_CN_toolStripMenuItem.Text = "简体中文";
            // 
            // zh_TW_toolStripMenuItem
            // 
            this.zh_TW_toolStripMenuItem.Name = "zh_TW_toolStripMenuItem";
            this.zh_TW_toolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.zh_TW_toolStripMenuItem.Text = "繁体中文";
            // 
            // ja_JP_toolStripMenuItem
            // 
            this.ja_JP_toolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ja_JP_toolStripMenuItem.Name = "ja_JP_toolStripMenuItem";
            this.ja_JP_toolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.ja_JP_toolStripMenuItem.Text = "日本語";
            // 
            // fr_FR_toolStripMenuItem
            // 
            this.fr_FR_toolStripMenuItem.Name = "fr_FR_toolStripMenuItem";
            this.fr_FR_toolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.fr_FR_toolStripMenuItem.Text = "Français";
            // 
            // es_ES_toolStripMenuItem1
            // 
            this.es_ES_toolStripMenuItem1.Name = "es_ES_toolStripMenuItem1";
            this.es_ES_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.es_ES_toolStripMenuItem1.Text = "Español";
            // 
            // pt_BR_toolStripMenuItem1
            // 
            this.pt_BR_toolStripMenuItem1.Name = "pt_BR_toolStripMenuItem1";
            this.pt_BR_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.pt_BR_toolStripMenuItem1.Text = "Português Brazil";
            // 
            // pt_PT_toolStripMenuItem1
            // 
            this.pt_PT_toolStripMenuItem1.Name = "pt_PT_toolStripMenuItem1";
            this.pt_PT_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.pt_PT_toolStripMenuItem1.Text = "Português";
            // 
            // de_DE_toolStripMenuItem1
            // 
            this.de_DE_toolStripMenuItem1.Name = "de_DE_toolStripMenuItem1";
            this.de_DE_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.de_DE_toolStripMenuItem1.Text = "Deutsch";
            // 
            // it_IT_toolStripMenuItem1
            // 
            this.it_IT_toolStripMenuItem1.Name = "it_IT_toolStripMenuItem1";
            this.it_IT_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.it_IT_toolStripMenuItem1.Text = "Italiano";
            // 
            // nl_NL_toolStripMenuItem1
            // 
            this.nl_NL_toolStripMenuItem1.Name = "nl_NL_toolStripMenuItem1";
            this.nl_NL_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.nl_NL_toolStripMenuItem1.Text = "Nederlands";
            // 
            // sv_SE_toolStripMenuItem1
            // 
            this.sv_SE_toolStripMenuItem1.Name = "sv_SE_toolStripMenuItem1";
            this.sv_SE_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.sv_SE_toolStripMenuItem1.Text = "Svenska";
            // 
            // fi_FI_toolStripMenuItem1
            // 
            this.fi_FI_toolStripMenuItem1.Name = "fi_FI_toolStripMenuItem1";
            this.fi_FI_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.fi_FI_toolStripMenuItem1.Text = "Suomi";
            // 
            // pl_PL_toolStripMenuItem1
            // 
            this.pl_PL_toolStripMenuItem1.Name = "pl_PL_toolStripMenuItem1";
            this.pl_PL_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.pl_PL_toolStripMenuItem1.Text = "Polski";
            // 
            // cs_CZ_toolStripMenuItem1
            // 
            this.cs_CZ_toolStripMenuItem1.Name = "cs_CZ_toolStripMenuItem1";
            this.cs_CZ_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.cs_CZ_toolStripMenuItem1.Text = "čeština";
            // 
            // ru_RU_toolStripMenuItem1
            // 
            this.ru_RU_toolStripMenuItem1.Name = "ru_RU_toolStripMenuItem1";
            this.ru_RU_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.ru_RU_toolStripMenuItem1.Text = "русский";
            // 
            // ko_KR_toolStripMenuItem1
            // 
            this.ko_KR_toolStripMenuItem1.Name = "ko_KR_toolStripMenuItem1";
            this.ko_KR_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.ko_KR_toolStripMenuItem1.Text = "한국어";
            // 
            // tr_TR_toolStripMenuItem1
            // 
            this.tr_TR_toolStripMenuItem1.Name = "tr_TR_toolStripMenuItem1";
            this.tr_TR_toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.tr_TR_toolStripMenuItem1.Text = "Türkçe";
            // 
            // screenToolStripMenuItem
            // 
            this.screenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.display1ToolStripMenuItem,
            this.display2ToolStripMenuItem,
            this.exitScreenToolStripMenuItem});
            this.screenToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.screenToolStripMenuItem.Name = "screenToolStripMenuItem";
            this.screenToolStripMenuItem.ShowShortcutKeys = false;
            this.screenToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.screenToolStripMenuItem.Text = "Screen";
            // 
            // display1ToolStripMenuItem
            // 
            this.display1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneGridD1ToolStripMenuItem__0,
            this.singleGridD1ToolStripMenuItem__1,
            this.verDoubleGridD1ToolStripMenuItem__2,
            this.horDoubleGridD1ToolStripMenuItem__3,
            this.horTripleGridD1ToolStripMenuItem__4,
            this.majorLeftGridD1ToolStripMenuItem__5,
            this.majorRightGridD1ToolStripMenuItem__6,
            this.quadGridD1ToolStripMenuItem__7,
            this.leftThreeGridD1ToolStripMenuItem__8,
            this.rightThreeGridD1ToolStripMenuItem__9,
            this.lineFourGridD1ToolStripMenuItem__10,
            this.leftFiveGridD1ToolStripMenuItem__11,
            this.rightFiveGridD1ToolStripMenuItem__12,
            this.topFiveGridD1ToolStripMenuItem__13,
            this.underFiveGridD1ToolStripMenuItem__14,
            this.leftSevenGridD1ToolStripMenuItem__15,
            this.rightSevenGridD1ToolStripMenuItem__16,
            this.eightGridD1ToolStripMenuItem__17,
            this.PIPleftdownGridD1ToolStripMenuItem__18,
            this.PIPlefttopGridD1ToolStripMenuItem__19,
            this.PIPrightdownGridD1ToolStripMenuItem__20,
            this.PIPrighttopGridD1ToolStripMenuItem__21});
            this.display1ToolStripMenuItem.Name = "display1ToolStripMenuItem";
            this.display1ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.display1ToolStripMenuItem.Size = new System.Drawing.Size(126, 21);
            this.display1ToolStripMenuItem.Text = "Display1";
            // 
            // noneGridD1ToolStripMenuItem__0
            // 
            this.noneGridD1ToolStripMenuItem__0.BackColor = System.Drawing.SystemColors.Control;
            this.noneGridD1ToolStripMenuItem__0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.noneGridD1ToolStripMenuItem__0.Image = ((System.Drawing.Image)(resources.GetObject("noneGridD1ToolStripMenuItem__0.Image")));
            this.noneGridD1ToolStripMenuItem__0.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.noneGridD1ToolStripMenuItem__0.Name = "noneGridD1ToolStripMenuItem__0";
            this.noneGridD1ToolStripMenuItem__0.Size = new System.Drawing.Size(77, 22);
            this.noneGridD1ToolStripMenuItem__0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // singleGridD1ToolStripMenuItem__1
            // 
            this.singleGridD1ToolStripMenuItem__1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.singleGridD1ToolStripMenuItem__1.Image = ((System.Drawing.Image)(resources.GetObject("singleGridD1ToolStripMenuItem__1.Image")));
            this.singleGridD1ToolStripMenuItem__1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.singleGridD1ToolStripMenuItem__1.Name = "singleGridD1ToolStripMenuItem__1";
            this.singleGridD1ToolStripMenuItem__1.Size = new System.Drawing.Size(77, 22);
            // 
            // verDoubleGridD1ToolStripMenuItem__2
            // 
            this.verDoubleGridD1ToolStripMenuItem__2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.verDoubleGridD1ToolStripMenuItem__2.Image = ((System.Drawing.Image)(resources.GetObject("verDoubleGridD1ToolStripMenuItem__2.Image")));
            this.verDoubleGridD1ToolStripMenuItem__2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.verDoubleGridD1ToolStripMenuItem__2.Name = "verDoubleGridD1ToolStripMenuItem__2";
            this.verDoubleGridD1ToolStripMenuItem__2.Size = new System.Drawing.Size(77, 22);
            // 
            // horDoubleGridD1ToolStripMenuItem__3
            // 
            this.horDoubleGridD1ToolStripMenuItem__3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.horDoubleGridD1ToolStripMenuItem__3.Image = ((System.Drawing.Image)(resources.GetObject("horDoubleGridD1ToolStripMenuItem__3.Image")));
            this.horDoubleGridD1ToolStripMenuItem__3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.horDoubleGridD1ToolStripMenuItem__3.Name = "horDoubleGridD1ToolStripMenuItem__3";
            this.horDoubleGridD1ToolStripMenuItem__3.Size = new System.Drawing.Size(77, 22);
            // 
            // horTripleGridD1ToolStripMenuItem__4
            // 
            this.horTripleGridD1ToolStripMenuItem__4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.horTripleGridD1ToolStripMenuItem__4.Image = ((System.Drawing.Image)(resources.GetObject("horTripleGridD1ToolStripMenuItem__4.Image")));
            this.horTripleGridD1ToolStripMenuItem__4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.horTripleGridD1ToolStripMenuItem__4.Name = "horTripleGridD1ToolStripMenuItem__4";
            this.horTripleGridD1ToolStripMenuItem__4.Size = new System.Drawing.Size(77, 22);
            // 
            // majorLeftGridD1ToolStripMenuItem__5
            // 
            this.majorLeftGridD1ToolStripMenuItem__5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.majorLeftGridD1ToolStripMenuItem__5.Image = ((System.Drawing.Image)(resources.GetObject("majorLeftGridD1ToolStripMenuItem__5.Image")));
            this.majorLeftGridD1ToolStripMenuItem__5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.majorLeftGridD1ToolStripMenuItem__5.Name = "majorLeftGridD1ToolStripMenuItem__5";
            this.majorLeftGridD1ToolStripMenuItem__5.Size = new System.Drawing.Size(77, 22);
            // 
            // majorRightGridD1ToolStripMenuItem__6
            // 
            this.majorRightGridD1ToolStripMenuItem__6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.majorRightGridD1ToolStripMenuItem__6.Image = ((System.Drawing.Image)(resources.GetObject("majorRightGridD1ToolStripMenuItem__6.Image")));
            this.majorRightGridD1ToolStripMenuItem__6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.majorRightGridD1ToolStripMenuItem__6.Name = "majorRightGridD1ToolStripMenuItem__6";
            this.majorRightGridD1ToolStripMenuItem__6.Size = new System.Drawing.Size(77, 22);
            // 
            // quadGridD1ToolStripMenuItem__7
            // 
            this.quadGridD1ToolStripMenuItem__7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.quadGridD1ToolStripMenuItem__7.Image = ((System.Drawing.Image)(resources.GetObject("quadGridD1ToolStripMenuItem__7.Image")));
            this.quadGridD1ToolStripMenuItem__7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.quadGridD1ToolStripMenuItem__7.Name = "quadGridD1ToolStripMenuItem__7";
            this.quadGridD1ToolStripMenuItem__7.Size = new System.Drawing.Size(77, 22);
            // 
            // leftThreeGridD1ToolStripMenuItem__8
            // 
            this.leftThreeGridD1ToolStripMenuItem__8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.leftThreeGridD1ToolStripMenuItem__8.Image = ((System.Drawing.Image)(resources.GetObject("leftThreeGridD1ToolStripMenuItem__8.Image")));
            this.leftThreeGridD1ToolStripMenuItem__8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftThreeGridD1ToolStripMenuItem__8.Name = "leftThreeGridD1ToolStripMenuItem__8";
            this.leftThreeGridD1ToolStripMenuItem__8.Size = new System.Drawing.Size(77, 22);
            // 
            // rightThreeGridD1ToolStripMenuItem__9
            // 
            this.rightThreeGridD1ToolStripMenuItem__9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rightThreeGridD1ToolStripMenuItem__9.Image = ((System.Drawing.Image)(resources.GetObject("rightThreeGridD1ToolStripMenuItem__9.Image")));
            this.rightThreeGridD1ToolStripMenuItem__9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightThreeGridD1ToolStripMenuItem__9.Name = "rightThreeGridD1ToolStripMenuItem__9";
            this.rightThreeGridD1ToolStripMenuItem__9.Size = new System.Drawing.Size(77, 22);
            // 
            // lineFourGridD1ToolStripMenuItem__10
            // 
            this.lineFourGridD1ToolStripMenuItem__10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lineFourGridD1ToolStripMenuItem__10.Image = ((System.Drawing.Image)(resources.GetObject("lineFourGridD1ToolStripMenuItem__10.Image")));
            this.lineFourGridD1ToolStripMenuItem__10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lineFourGridD1ToolStripMenuItem__10.Name = "lineFourGridD1ToolStripMenuItem__10";
            this.lineFourGridD1ToolStripMenuItem__10.Size = new System.Drawing.Size(77, 22);
            // 
            // leftFiveGridD1ToolStripMenuItem__11
            // 
            this.leftFiveGridD1ToolStripMenuItem__11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.leftFiveGridD1ToolStripMenuItem__11.Image = ((System.Drawing.Image)(resources.GetObject("leftFiveGridD1ToolStripMenuItem__11.Image")));
            this.leftFiveGridD1ToolStripMenuItem__11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftFiveGridD1ToolStripMenuItem__11.Name = "leftFiveGridD1ToolStripMenuItem__11";
            this.leftFiveGridD1ToolStripMenuItem__11.Size = new System.Drawing.Size(77, 22);
            // 
            // rightFiveGridD1ToolStripMenuItem__12
            // 
            this.rightFiveGridD1ToolStripMenuItem__12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rightFiveGridD1ToolStripMenuItem__12.Image = ((System.Drawing.Image)(resources.GetObject("rightFiveGridD1ToolStripMenuItem__12.Image")));
            this.rightFiveGridD1ToolStripMenuItem__12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightFiveGridD1ToolStripMenuItem__12.Name = "rightFiveGridD1ToolStripMenuItem__12";
            this.rightFiveGridD1ToolStripMenuItem__12.Size = new System.Drawing.Size(77, 22);
            // 
            // topFiveGridD1ToolStripMenuItem__13
            // 
            this.topFiveGridD1ToolStripMenuItem__13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.topFiveGridD1ToolStripMenuItem__13.Image = ((System.Drawing.Image)(resources.GetObject("topFiveGridD1ToolStripMenuItem__13.Image")));
            this.topFiveGridD1ToolStripMenuItem__13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.topFiveGridD1ToolStripMenuItem__13.Name = "topFiveGridD1ToolStripMenuItem__13";
            this.topFiveGridD1ToolStripMenuItem__13.Size = new System.Drawing.Size(77, 22);
            // 
            // underFiveGridD1ToolStripMenuItem__14
            // 
            this.underFiveGridD1ToolStripMenuItem__14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.underFiveGridD1ToolStripMenuItem__14.Image = ((System.Drawing.Image)(resources.GetObject("underFiveGridD1ToolStripMenuItem__14.Image")));
            this.underFiveGridD1ToolStripMenuItem__14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.underFiveGridD1ToolStripMenuItem__14.Name = "underFiveGridD1ToolStripMenuItem__14";
            this.underFiveGridD1ToolStripMenuItem__14.Size = new System.Drawing.Size(77, 22);
            // 
            // leftSevenGridD1ToolStripMenuItem__15
            // 
            this.leftSevenGridD1ToolStripMenuItem__15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.leftSevenGridD1ToolStripMenuItem__15.Image = ((System.Drawing.Image)(resources.GetObject("leftSevenGridD1ToolStripMenuItem__15.Image")));
            this.leftSevenGridD1ToolStripMenuItem__15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftSevenGridD1ToolStripMenuItem__15.Name = "leftSevenGridD1ToolStripMenuItem__15";
            this.leftSevenGridD1ToolStripMenuItem__15.Size = new System.Drawing.Size(77, 22);
            // 
            // rightSevenGridD1ToolStripMenuItem__16
            // 
            this.rightSevenGridD1ToolStripMenuItem__16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rightSevenGridD1ToolStripMenuItem__16.Image = ((System.Drawing.Image)(resources.GetObject("rightSevenGridD1ToolStripMenuItem__16.Image")));
            this.rightSevenGridD1ToolStripMenuItem__16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}
