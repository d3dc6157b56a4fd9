namespace DraraNo.BrateNex.Main
{
    partial class WF_MousePad
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_MousePad));
            this.panelMonitor = new System.Windows.Forms.Panel();
            this.skinButton_FileSelectSetting = new CCWin.SkinControl.SkinButton();
            this.skinToolStripMain = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolSButton_Line1 = new System.Windows.Forms.ToolStripButton();
            this.MaintoolSButton_LightEffect = new System.Windows.Forms.ToolStripButton();
            this.toolSButton_Line2 = new System.Windows.Forms.ToolStripButton();
            this.MaintoolSButton_Sensitivity = new System.Windows.Forms.ToolStripButton();
            this.toolSButton_Line3 = new System.Windows.Forms.ToolStripButton();
            this.cSkinToolStrip_FileSelect = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton_FileOne__0 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileTow__1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileThree__2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFour__3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFive__4 = new System.Windows.Forms.ToolStripButton();
            this.skinLabelLightEffect_Off = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightEffect_Slow = new CCWin.SkinControl.SkinLabel();
            this.panel__LedSetting = new System.Windows.Forms.Panel();
            this.skinProgressBar_B = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBar_G = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBar_R = new CCWin.SkinControl.SkinProgressBar();
            this.skinColorSelectPanelLightFx = new CCWin.SkinControl.SkinColorSelectPanel();
            this.skinLabelLightEffect_Direction = new CCWin.SkinControl.SkinLabel();
            this.skinTextBox_G = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBox_R = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBox_B = new CCWin.SkinControl.SkinTextBox();
            this.skinbutton_red = new CCWin.SkinControl.SkinButton();
            this.skinButtonLightEffect_Clockwise = new CCWin.SkinControl.SkinButton();
            this.skinbutton_org = new CCWin.SkinControl.SkinButton();
            this.skinButtonLightEffect_Counterclockwise = new CCWin.SkinControl.SkinButton();
            this.skinbutton_lime = new CCWin.SkinControl.SkinButton();
            this.skinbutton_blue = new CCWin.SkinControl.SkinButton();
            this.skinbutton_black = new CCWin.SkinControl.SkinButton();
            this.skinbutton_pink = new CCWin.SkinControl.SkinButton();
            this.skinbutton_cyan = new CCWin.SkinControl.SkinButton();
            this.skinbutton_white = new CCWin.SkinControl.SkinButton();
            this.skinbutton_yellow = new CCWin.SkinControl.SkinButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_LedSetting = new System.Windows.Forms.Panel();
            this.skinRadioButtonLightEffect_Random = new CCWin.SkinControl.SkinRadioButton();
            this.skinRadioButtonLightEffect_Single = new CCWin.SkinControl.SkinRadioButton();
            this.skinLabelLightEffect_LEDSetting = new CCWin.SkinControl.SkinLabel();
            this.skinComboBox_effect = new CCWin.SkinControl.SkinComboBox();
            this.skinButton_FactoryReset = new CCWin.SkinControl.SkinButton();
            this.skinLabelLightEffect_Fast = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightEffect_Bright = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_LightEffect = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox_LightFx__Mousepad = new CCWin.SkinControl.SkinPictureBox();
            this.timerExit = new System.Windows.Forms.Timer(this.components);
            this.panel_MousePadBack = new System.Windows.Forms.Panel();
            this.skinProgressBarLightEffect_Brightness = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBarLightEffect_Speed = new CCWin.SkinControl.SkinProgressBar();
            this.skinLabelLightEffect_Brightness = new CCWin.SkinControl.SkinLabel();
            this.skinLabelLightEffect_Speed = new CCWin.SkinControl.SkinLabel();
            this.panelMonitor.SuspendLayout();
            this.skinToolStripMain.SuspendLayout();
            this.cSkinToolStrip_FileSelect.SuspendLayout();
            this.panel__LedSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel_LedSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox_LightFx__Mousepad)).BeginInit();
            this.panel_MousePadBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMonitor
            // 
            this.panelMonitor.AutoScroll = true;
            this.panelMonitor.AutoSize = true;
            this.panelMonitor.BackColor = System.Drawing.Color.Transparent;
            this.panelMonitor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelMonitor.BackgroundImage")));
            this.panelMonitor.Controls.Add(this.skinButton_FileSelectSetting);
            this.panelMonitor.Controls.Add(this.skinToolStripMain);
            this.panelMonitor.Controls.Add(this.cSkinToolStrip_FileSelect);
            this.panelMonitor.Location = new System.Drawing.Point(1, 42);
            this.panelMonitor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelMonitor.Name = "panelMonitor";
            this.panelMonitor.Size = new System.Drawing.Size(293, 589);
            this.panelMonitor.TabIndex = 8;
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
            this.skinButton_FileSelectSetting.Location = new System.Drawing.Point(7, 91);
            this.skinButton_FileSelectSetting.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinButton_FileSelectSetting.MouseBack = null;
            this.skinButton_FileSelectSetting.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FileSelectSetting.Name = "skinButton_FileSelectSetting";
            this.skinButton_FileSelectSetting.NormlBack = null;
            this.skinButton_FileSelectSetting.Size = new System.Drawing.Size(277, 86);
            this.skinButton_FileSelectSetting.TabIndex = 49;
            this.skinButton_FileSelectSetting.Text = "FileConfig";
            this.skinButton_FileSelectSetting.UseVisualStyleBackColor = false;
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
            this.skinToolStripMain.BindTabControl = null;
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
            this.toolSButton_Line1,
            this.MaintoolSButton_LightEffect,
            this.toolSButton_Line2,
            this.MaintoolSButton_Sensitivity,
            this.toolSButton_Line3});
            this.skinToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStripMain.Location = new System.Drawing.Point(11, 255);
            this.skinToolStripMain.Name = "skinToolStripMain";
            this.skinToolStripMain.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.Size = new System.Drawing.Size(272, 304);
            this.skinToolStripMain.SkinAllColor = true;
            this.skinToolStripMain.TabIndex = 5;
            this.skinToolStripMain.Text = "skinToolStrip1";
            this.skinToolStripMain.TitleAnamorphosis = true;
            this.skinToolStripMain.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStripMain.TitleRadius = 4;
            this.skinToolStripMain.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // toolSButton_Line1
            // 
            this.toolSButton_Line1.AutoSize = false;
            this.toolSButton_Line1.AutoToolTip = false;
            this.toolSButton_Line1.BackColor = System.Drawing.SystemColors.ControlText;
            this.toolSButton_Line1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSButton_Line1.Enabled = false;
            this.toolSButton_Line1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.toolSButton_Line1.Image = ((System.Drawing.Image)(resources.GetObject("toolSButton_Line1.Image")));
            this.toolSButton_Line1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSButton_Line1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSButton_Line1.Name = "toolSButton_Line1";
            this.toolSButton_Line1.Size = new System.Drawing.Size(205, 30);
            this.toolSButton_Line1.Tag = "1";
            this.toolSButton_Line1.Text = "Color";
            // 
            // MaintoolSButton_LightEffect
            // 
            this.MaintoolSButton_LightEffect.AutoSize = false;
            this.MaintoolSButton_LightEffect.AutoToolTip = false;
            this.MaintoolSButton_LightEffect.Checked = true;
            this.MaintoolSButton_LightEffect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MaintoolSButton_LightEffect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MaintoolSButton_LightEffect.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaintoolSButton_LightEffect.ForeColor = System.Drawing.Color.White;
            this.MaintoolSButton_LightEffect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MaintoolSButton_LightEffect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintoolSButton_LightEffect.Margin = new System.Windows.Forms.Padding(7, 1, 0, 0);
            this.MaintoolSButton_LightEffect.Name = "MaintoolSButton_LightEffect";
            this.MaintoolSButton_LightEffect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MaintoolSButton_LightEffect.Size = new System.Drawing.Size(187, 35);
            this.MaintoolSButton_LightEffect.Tag = "0";
            this.MaintoolSButton_LightEffect.Text = "Light Effect";
            this.MaintoolSButton_LightEffect.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolSButton_Line2
            // 
            this.toolSButton_Line2.AutoSize = false;
            this.toolSButton_Line2.AutoToolTip = false;
            this.toolSButton_Line2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSButton_Line2.Enabled = false;
            this.toolSButton_Line2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolSButton_Line2.Image = ((System.Drawing.Image)(resources.GetObject("toolSButton_Line2.Image")));
            this.toolSButton_Line2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSButton_Line2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSButton_Line2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolSButton_Line2.Name = "toolSButton_Line2";
            this.toolSButton_Line2.Size = new System.Drawing.Size(205, 30);
            this.toolSButton_Line2.Tag = "";
            this.toolSButton_Line2.Text = "Language";
            this.toolSButton_Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaintoolSButton_Sensitivity
            // 
            this.MaintoolSButton_Sensitivity.AutoSize = false;
            this.MaintoolSButton_Sensitivity.AutoToolTip = false;
            this.MaintoolSButton_Sensitivity.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MaintoolSButton_Sensitivity.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaintoolSButton_Sensitivity.ForeColor = System.Drawing.Color.White;
            this.MaintoolSButton_Sensitivity.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MaintoolSButton_Sensitivity.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintoolSButton_Sensitivity.Margin = new System.Windows.Forms.Padding(7, 1, 0, 0);
            this.MaintoolSButton_Sensitivity.Name = "MaintoolSButton_Sensitivity";
            this.MaintoolSButton_Sensitivity.Size = new System.Drawing.Size(187, 35);
            this.MaintoolSButton_Sensitivity.Tag = "1";
            this.MaintoolSButton_Sensitivity.Text = "Sensitivity";
            this.MaintoolSButton_Sensitivity.Visible = false;
            // 
            // toolSButton_Line3
            // 
            this.toolSButton_Line3.AutoSize = false;
            this.toolSButton_Line3.AutoToolTip = false;
            this.toolSButton_Line3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSButton_Line3.Enabled = false;
            this.toolSButton_Line3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolSButton_Line3.Image = ((System.Drawing.Image)(resources.GetObject("toolSButton_Line3.Image")));
            this.toolSButton_Line3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSButton_Line3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSButton_Line3.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolSButton_Line3.Name = "toolSButton_Line3";
            this.toolSButton_Line3.Size = new System.Drawing.Size(205, 30);
            this.toolSButton_Line3.Tag = "";
            this.toolSButton_Line3.Text = "Setup";
            this.toolSButton_Line3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolSButton_Line3.Visible = false;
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
            this.cSkinToolStrip_FileSelect.Location = new System.Drawing.Point(5, 181);
            this.cSkinToolStrip_FileSelect.Name = "cSkinToolStrip_FileSelect";
            this.cSkinToolStrip_FileSelect.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cSkinToolStrip_FileSelect.Size = new System.Drawing.Size(281, 62);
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
            // skinLabelLightEffect_Off
            // 
            this.skinLabelLightEffect_Off.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightEffect_Off.AutoSize = true;
            this.skinLabelLightEffect_Off.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightEffect_Off.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Off.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelLightEffect_Off.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Off.Location = new System.Drawing.Point(495, 200);
            this.skinLabelLightEffect_Off.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelLightEffect_Off.Name = "skinLabelLightEffect_Off";
            this.skinLabelLightEffect_Off.Size = new System.Drawing.Size(23, 12);
            this.skinLabelLightEffect_Off.TabIndex = 212;
            this.skinLabelLightEffect_Off.Text = "Off";
            this.skinLabelLightEffect_Off.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // skinLabelLightEffect_Slow
            // 
            this.skinLabelLightEffect_Slow.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightEffect_Slow.AutoSize = true;
            this.skinLabelLightEffect_Slow.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightEffect_Slow.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Slow.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelLightEffect_Slow.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Slow.Location = new System.Drawing.Point(495, 95);
            this.skinLabelLightEffect_Slow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelLightEffect_Slow.Name = "skinLabelLightEffect_Slow";
            this.skinLabelLightEffect_Slow.Size = new System.Drawing.Size(29, 12);
            this.skinLabelLightEffect_Slow.TabIndex = 211;
            this.skinLabelLightEffect_Slow.Text = "Slow";
            this.skinLabelLightEffect_Slow.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // panel__LedSetting
            // 
            this.panel__LedSetting.BackColor = System.Drawing.Color.Transparent;
            this.panel__LedSetting.Controls.Add(this.skinProgressBar_B);
            this.panel__LedSetting.Controls.Add(this.skinProgressBar_G);
            this.panel__LedSetting.Controls.Add(this.skinProgressBar_R);
            this.panel__LedSetting.Controls.Add(this.skinColorSelectPanelLightFx);
            this.panel__LedSetting.Controls.Add(this.skinLabelLightEffect_Direction);
            this.panel__LedSetting.Controls.Add(this.skinTextBox_G);
            this.panel__LedSetting.Controls.Add(this.skinTextBox_R);
            this.panel__LedSetting.Controls.Add(this.skinTextBox_B);
            this.panel__LedSetting.Controls.Add(this.skinbutton_red);
            this.panel__LedSetting.Controls.Add(this.skinButtonLightEffect_Clockwise);
            this.panel__LedSetting.Controls.Add(this.skinbutton_org);
            this.panel__LedSetting.Controls.Add(this.skinButtonLightEffect_Counterclockwise);
            this.panel__LedSetting.Controls.Add(this.skinbutton_lime);
            this.panel__LedSetting.Controls.Add(this.skinbutton_blue);
            this.panel__LedSetting.Controls.Add(this.skinbutton_black);
            this.panel__LedSetting.Controls.Add(this.skinbutton_pink);
            this.panel__LedSetting.Controls.Add(this.skinbutton_cyan);
            this.panel__LedSetting.Controls.Add(this.skinbutton_white);
            this.panel__LedSetting.Controls.Add(this.skinbutton_yellow);
            this.panel__LedSetting.Controls.Add(this.pictureBox3);
            this.panel__LedSetting.Controls.Add(this.pictureBox2);
            this.panel__LedSetting.Controls.Add(this.pictureBox1);
            this.panel__LedSetting.Location = new System.Drawing.Point(23, 250);
            this.panel__LedSetting.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel__LedSetting.Name = "panel__LedSetting";
            this.panel__LedSetting.Size = new System.Drawing.Size(497, 288);
            this.panel__LedSetting.TabIndex = 189;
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
            this.skinProgressBar_B.Location = new System.Drawing.Point(203, 251);
            this.skinProgressBar_B.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBar_B.Maximum = 255;
            this.skinProgressBar_B.Name = "skinProgressBar_B";
            this.skinProgressBar_B.Radius = 8;
            this.skinProgressBar_B.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_B.Size = new System.Drawing.Size(219, 16);
            this.skinProgressBar_B.TabIndex = 221;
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
            this.skinProgressBar_G.Location = new System.Drawing.Point(205, 200);
            this.skinProgressBar_G.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBar_G.Maximum = 255;
            this.skinProgressBar_G.Name = "skinProgressBar_G";
            this.skinProgressBar_G.Radius = 8;
            this.skinProgressBar_G.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_G.Size = new System.Drawing.Size(219, 16);
            this.skinProgressBar_G.TabIndex = 220;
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
            this.skinProgressBar_R.Location = new System.Drawing.Point(205, 150);
            this.skinProgressBar_R.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBar_R.Maximum = 255;
            this.skinProgressBar_R.Name = "skinProgressBar_R";
            this.skinProgressBar_R.Radius = 8;
            this.skinProgressBar_R.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_R.Size = new System.Drawing.Size(219, 16);
            this.skinProgressBar_R.TabIndex = 219;
            this.skinProgressBar_R.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBar_R.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBar_R.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBar_R.Value = 2;
            // 
            // skinColorSelectPanelLightFx
            // 
            this.skinColorSelectPanelLightFx.BackColor = System.Drawing.Color.Black;
            this.skinColorSelectPanelLightFx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinColorSelectPanelLightFx.ForeColor = System.Drawing.Color.Transparent;
            this.skinColorSelectPanelLightFx.Location = new System.Drawing.Point(4, 5);
            this.skinColorSelectPanelLightFx.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinColorSelectPanelLightFx.Name = "skinColorSelectPanelLightFx";
            this.skinColorSelectPanelLightFx.Size = new System.Drawing.Size(108, 101);
            this.skinColorSelectPanelLightFx.TabIndex = 135;
            // 
            // skinLabelLightEffect_Direction
            // 
            this.skinLabelLightEffect_Direction.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightEffect_Direction.AutoSize = true;
            this.skinLabelLightEffect_Direction.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightEffect_Direction.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Direction.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightEffect_Direction.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Direction.Location = new System.Drawing.Point(11, 155);
            this.skinLabelLightEffect_Direction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelLightEffect_Direction.Name = "skinLabelLightEffect_Direction";
            this.skinLabelLightEffect_Direction.Size = new System.Drawing.Size(51, 20);
            this.skinLabelLightEffect_Direction.TabIndex = 185;
            this.skinLabelLightEffect_Direction.Text = "方向";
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
            this.skinTextBox_G.Location = new System.Drawing.Point(428, 190);
            this.skinTextBox_G.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_G.MaxLength = 32767;
            this.skinTextBox_G.MinimumSize = new System.Drawing.Size(37, 35);
            this.skinTextBox_G.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_G.MouseBack")));
            this.skinTextBox_G.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_G.Multiline = true;
            this.skinTextBox_G.Name = "skinTextBox_G";
            this.skinTextBox_G.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_G.NormlBack")));
            this.skinTextBox_G.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.skinTextBox_G.ReadOnly = false;
            this.skinTextBox_G.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_G.Size = new System.Drawing.Size(51, 35);
            // 
            // 
            // 
            this.skinTextBox_G.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBox_G.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_G.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox_G.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBox_G.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBox_G.SkinTxt.Location = new System.Drawing.Point(7, 6);
            this.skinTextBox_G.SkinTxt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinTextBox_G.SkinTxt.Multiline = true;
            this.skinTextBox_G.SkinTxt.Name = "BaseText";
            this.skinTextBox_G.SkinTxt.Size = new System.Drawing.Size(37, 23);
            this.skinTextBox_G.SkinTxt.TabIndex = 0;
            this.skinTextBox_G.SkinTxt.Text = "0";
            this.skinTextBox_G.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_G.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_G.SkinTxt.WaterText = "";
            this.skinTextBox_G.TabIndex = 125;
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
            this.skinTextBox_R.Location = new System.Drawing.Point(428, 140);
            this.skinTextBox_R.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_R.MaxLength = 32767;
            this.skinTextBox_R.MinimumSize = new System.Drawing.Size(37, 35);
            this.skinTextBox_R.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_R.MouseBack")));
            this.skinTextBox_R.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_R.Multiline = true;
            this.skinTextBox_R.Name = "skinTextBox_R";
            this.skinTextBox_R.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_R.NormlBack")));
            this.skinTextBox_R.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.skinTextBox_R.ReadOnly = false;
            this.skinTextBox_R.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_R.Size = new System.Drawing.Size(51, 35);
            // 
            // 
            // 
            this.skinTextBox_R.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBox_R.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_R.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox_R.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBox_R.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBox_R.SkinTxt.Location = new System.Drawing.Point(7, 6);
            this.skinTextBox_R.SkinTxt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinTextBox_R.SkinTxt.Multiline = true;
            this.skinTextBox_R.SkinTxt.Name = "BaseText";
            this.skinTextBox_R.SkinTxt.Size = new System.Drawing.Size(37, 23);
            this.skinTextBox_R.SkinTxt.TabIndex = 0;
            this.skinTextBox_R.SkinTxt.Text = "0";
            this.skinTextBox_R.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_R.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_R.SkinTxt.WaterText = "";
            this.skinTextBox_R.TabIndex = 124;
            this.skinTextBox_R.Text = "0";
            this.skinTextBox_R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_R.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_R.WaterText = "";
            this.skinTextBox_R.WordWrap = true;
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
            this.skinTextBox_B.Location = new System.Drawing.Point(428, 240);
            this.skinTextBox_B.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_B.MaxLength = 32767;
            this.skinTextBox_B.MinimumSize = new System.Drawing.Size(37, 35);
            this.skinTextBox_B.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_B.MouseBack")));
            this.skinTextBox_B.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_B.Multiline = true;
            this.skinTextBox_B.Name = "skinTextBox_B";
            this.skinTextBox_B.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_B.NormlBack")));
            this.skinTextBox_B.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.skinTextBox_B.ReadOnly = false;
            this.skinTextBox_B.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_B.Size = new System.Drawing.Size(51, 35);
            // 
            // 
            // 
            this.skinTextBox_B.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBox_B.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_B.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox_B.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBox_B.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBox_B.SkinTxt.Location = new System.Drawing.Point(7, 6);
            this.skinTextBox_B.SkinTxt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinTextBox_B.SkinTxt.Multiline = true;
            this.skinTextBox_B.SkinTxt.Name = "BaseText";
            this.skinTextBox_B.SkinTxt.Size = new System.Drawing.Size(37, 23);
            this.skinTextBox_B.SkinTxt.TabIndex = 0;
            this.skinTextBox_B.SkinTxt.Text = "0";
            this.skinTextBox_B.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_B.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_B.SkinTxt.WaterText = "";
            this.skinTextBox_B.TabIndex = 123;
            this.skinTextBox_B.Text = "0";
            this.skinTextBox_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBox_B.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_B.WaterText = "";
            this.skinTextBox_B.WordWrap = true;
            // 
            // skinbutton_red
            // 
            this.skinbutton_red.BackColor = System.Drawing.Color.Red;
            this.skinbutton_red.BaseColor = System.Drawing.Color.Red;
            this.skinbutton_red.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_red.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_red.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbutton_red.DownBack = null;
            this.skinbutton_red.DownBaseColor = System.Drawing.Color.Red;
            this.skinbutton_red.FadeGlow = false;
            this.skinbutton_red.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_red.GlowColor = System.Drawing.Color.Red;
            this.skinbutton_red.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_red.IsDrawGlass = false;
            this.skinbutton_red.Location = new System.Drawing.Point(120, 5);
            this.skinbutton_red.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinbutton_red.MouseBack = null;
            this.skinbutton_red.MouseBaseColor = System.Drawing.Color.Red;
            this.skinbutton_red.Name = "skinbutton_red";
            this.skinbutton_red.NormlBack = null;
            this.skinbutton_red.Size = new System.Drawing.Size(29, 26);
            this.skinbutton_red.TabIndex = 126;
            this.skinbutton_red.UseVisualStyleBackColor = false;
            // 
            // skinButtonLightEffect_Clockwise
            // 
            this.skinButtonLightEffect_Clockwise.BackColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Clockwise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButtonLightEffect_Clockwise.BackgroundImage")));
            this.skinButtonLightEffect_Clockwise.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButtonLightEffect_Clockwise.BaseColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Clockwise.BorderColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Clockwise.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButtonLightEffect_Clockwise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButtonLightEffect_Clockwise.DownBack = null;
            this.skinButtonLightEffect_Clockwise.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Clockwise.GlowColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Clockwise.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Clockwise.IsDrawGlass = false;
            this.skinButtonLightEffect_Clockwise.Location = new System.Drawing.Point(15, 190);
            this.skinButtonLightEffect_Clockwise.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinButtonLightEffect_Clockwise.MouseBack = null;
            this.skinButtonLightEffect_Clockwise.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Clockwise.Name = "skinButtonLightEffect_Clockwise";
            this.skinButtonLightEffect_Clockwise.NormlBack = null;
            this.skinButtonLightEffect_Clockwise.Size = new System.Drawing.Size(92, 35);
            this.skinButtonLightEffect_Clockwise.TabIndex = 137;
            this.skinButtonLightEffect_Clockwise.UseVisualStyleBackColor = false;
            // 
            // skinbutton_org
            // 
            this.skinbutton_org.BackColor = System.Drawing.Color.Orange;
            this.skinbutton_org.BaseColor = System.Drawing.Color.Orange;
            this.skinbutton_org.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_org.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_org.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbutton_org.DownBack = null;
            this.skinbutton_org.DownBaseColor = System.Drawing.Color.Orange;
            this.skinbutton_org.FadeGlow = false;
            this.skinbutton_org.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_org.GlowColor = System.Drawing.Color.Orange;
            this.skinbutton_org.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_org.IsDrawGlass = false;
            this.skinbutton_org.Location = new System.Drawing.Point(153, 5);
            this.skinbutton_org.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinbutton_org.MouseBack = null;
            this.skinbutton_org.MouseBaseColor = System.Drawing.Color.Orange;
            this.skinbutton_org.Name = "skinbutton_org";
            this.skinbutton_org.NormlBack = null;
            this.skinbutton_org.Size = new System.Drawing.Size(29, 26);
            this.skinbutton_org.TabIndex = 127;
            this.skinbutton_org.UseVisualStyleBackColor = false;
            // 
            // skinButtonLightEffect_Counterclockwise
            // 
            this.skinButtonLightEffect_Counterclockwise.BackColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Counterclockwise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButtonLightEffect_Counterclockwise.BackgroundImage")));
            this.skinButtonLightEffect_Counterclockwise.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButtonLightEffect_Counterclockwise.BaseColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Counterclockwise.BorderColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Counterclockwise.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButtonLightEffect_Counterclockwise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButtonLightEffect_Counterclockwise.DownBack = null;
            this.skinButtonLightEffect_Counterclockwise.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Counterclockwise.GlowColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Counterclockwise.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Counterclockwise.IsDrawGlass = false;
            this.skinButtonLightEffect_Counterclockwise.Location = new System.Drawing.Point(15, 232);
            this.skinButtonLightEffect_Counterclockwise.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinButtonLightEffect_Counterclockwise.MouseBack = null;
            this.skinButtonLightEffect_Counterclockwise.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButtonLightEffect_Counterclockwise.Name = "skinButtonLightEffect_Counterclockwise";
            this.skinButtonLightEffect_Counterclockwise.NormlBack = null;
            this.skinButtonLightEffect_Counterclockwise.Size = new System.Drawing.Size(92, 35);
            this.skinButtonLightEffect_Counterclockwise.TabIndex = 138;
            this.skinButtonLightEffect_Counterclockwise.UseVisualStyleBackColor = false;
            // 
            // skinbutton_lime
            // 
            this.skinbutton_lime.BackColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.BaseColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_lime.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_lime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbutton_lime.DownBack = null;
            this.skinbutton_lime.DownBaseColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.FadeGlow = false;
            this.skinbutton_lime.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_lime.GlowColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_lime.IsDrawGlass = false;
            this.skinbutton_lime.Location = new System.Drawing.Point(120, 38);
            this.skinbutton_lime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinbutton_lime.MouseBack = null;
            this.skinbutton_lime.MouseBaseColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.Name = "skinbutton_lime";
            this.skinbutton_lime.NormlBack = null;
            this.skinbutton_lime.Size = new System.Drawing.Size(29, 26);
            this.skinbutton_lime.TabIndex = 128;
            this.skinbutton_lime.UseVisualStyleBackColor = false;
            // 
            // skinbutton_blue
            // 
            this.skinbutton_blue.BackColor = System.Drawing.Color.Blue;
            this.skinbutton_blue.BaseColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_blue.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_blue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbutton_blue.DownBack = null;
            this.skinbutton_blue.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.FadeGlow = false;
            this.skinbutton_blue.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.GlowColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.IsDrawGlass = false;
            this.skinbutton_blue.Location = new System.Drawing.Point(153, 38);
            this.skinbutton_blue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinbutton_blue.MouseBack = null;
            this.skinbutton_blue.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.Name = "skinbutton_blue";
            this.skinbutton_blue.NormlBack = null;
            this.skinbutton_blue.Size = new System.Drawing.Size(29, 26);
            this.skinbutton_blue.TabIndex = 129;
            this.skinbutton_blue.UseVisualStyleBackColor = false;
            // 
            // skinbutton_black
            // 
            this.skinbutton_black.BackColor = System.Drawing.Color.Black;
            this.skinbutton_black.BaseColor = System.Drawing.Color.Black;
            this.skinbutton_black.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_black.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_black.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbutton_black.DownBack = null;
            this.skinbutton_black.DownBaseColor = System.Drawing.Color.Black;
            this.skinbutton_black.FadeGlow = false;
            this.skinbutton_black.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_black.GlowColor = System.Drawing.Color.Black;
            this.skinbutton_black.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_black.IsDrawGlass = false;
            this.skinbutton_black.Location = new System.Drawing.Point(187, 69);
            this.skinbutton_black.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinbutton_black.MouseBack = null;
            this.skinbutton_black.MouseBaseColor = System.Drawing.Color.Black;
            this.skinbutton_black.Name = "skinbutton_black";
            this.skinbutton_black.NormlBack = null;
            this.skinbutton_black.Size = new System.Drawing.Size(29, 26);
            this.skinbutton_black.TabIndex = 134;
            this.skinbutton_black.UseVisualStyleBackColor = false;
            // 
            // skinbutton_pink
            // 
            this.skinbutton_pink.BackColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.BaseColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_pink.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_pink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbutton_pink.DownBack = null;
            this.skinbutton_pink.DownBaseColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.FadeGlow = false;
            this.skinbutton_pink.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_pink.GlowColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_pink.IsDrawGlass = false;
            this.skinbutton_pink.Location = new System.Drawing.Point(120, 69);
            this.skinbutton_pink.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinbutton_pink.MouseBack = null;
            this.skinbutton_pink.MouseBaseColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.Name = "skinbutton_pink";
            this.skinbutton_pink.NormlBack = null;
            this.skinbutton_pink.Size = new System.Drawing.Size(29, 26);
            this.skinbutton_pink.TabIndex = 130;
            this.skinbutton_pink.UseVisualStyleBackColor = false;
            // 
            // skinbutton_cyan
            // 
            this.skinbutton_cyan.BackColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.BaseColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_cyan.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_cyan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbutton_cyan.DownBack = null;
            this.skinbutton_cyan.DownBaseColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.FadeGlow = false;
            this.skinbutton_cyan.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_cyan.GlowColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_cyan.IsDrawGlass = false;
            this.skinbutton_cyan.Location = new System.Drawing.Point(187, 38);
            this.skinbutton_cyan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinbutton_cyan.MouseBack = null;
            this.skinbutton_cyan.MouseBaseColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.Name = "skinbutton_cyan";
            this.skinbutton_cyan.NormlBack = null;
            this.skinbutton_cyan.Size = new System.Drawing.Size(29, 26);
            this.skinbutton_cyan.TabIndex = 133;
            this.skinbutton_cyan.UseVisualStyleBackColor = false;
            // 
            // skinbutton_white
            // 
            this.skinbutton_white.BackColor = System.Drawing.Color.White;
            this.skinbutton_white.BaseColor = System.Drawing.Color.White;
            this.skinbutton_white.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_white.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_white.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbutton_white.DownBack = null;
            this.skinbutton_white.DownBaseColor = System.Drawing.Color.White;
            this.skinbutton_white.FadeGlow = false;
            this.skinbutton_white.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_white.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_white.IsDrawGlass = false;
            this.skinbutton_white.Location = new System.Drawing.Point(153, 69);
            this.skinbutton_white.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinbutton_white.MouseBack = null;
            this.skinbutton_white.MouseBaseColor = System.Drawing.Color.White;
            this.skinbutton_white.Name = "skinbutton_white";
            this.skinbutton_white.NormlBack = null;
            this.skinbutton_white.Size = new System.Drawing.Size(29, 26);
            this.skinbutton_white.TabIndex = 131;
            this.skinbutton_white.UseVisualStyleBackColor = false;
            // 
            // skinbutton_yellow
            // 
            this.skinbutton_yellow.BackColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.BaseColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_yellow.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_yellow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbutton_yellow.DownBack = null;
            this.skinbutton_yellow.DownBaseColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.FadeGlow = false;
            this.skinbutton_yellow.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_yellow.GlowColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_yellow.IsDrawGlass = false;
            this.skinbutton_yellow.Location = new System.Drawing.Point(187, 5);
            this.skinbutton_yellow.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinbutton_yellow.MouseBack = null;
            this.skinbutton_yellow.MouseBaseColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.Name = "skinbutton_yellow";
            this.skinbutton_yellow.NormlBack = null;
            this.skinbutton_yellow.Size = new System.Drawing.Size(29, 26);
            this.skinbutton_yellow.TabIndex = 132;
            this.skinbutton_yellow.UseVisualStyleBackColor = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(168, 244);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(31, 29);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 188;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(168, 194);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(31, 29);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 187;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(168, 144);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 186;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel_LedSetting
            // 
            this.tableLayoutPanel_LedSetting.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_LedSetting.Controls.Add(this.skinRadioButtonLightEffect_Random);
            this.tableLayoutPanel_LedSetting.Controls.Add(this.skinRadioButtonLightEffect_Single);
            this.tableLayoutPanel_LedSetting.Controls.Add(this.skinLabelLightEffect_LEDSetting);
            this.tableLayoutPanel_LedSetting.Location = new System.Drawing.Point(23, 105);
            this.tableLayoutPanel_LedSetting.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel_LedSetting.Name = "tableLayoutPanel_LedSetting";
            this.tableLayoutPanel_LedSetting.Size = new System.Drawing.Size(377, 132);
            this.tableLayoutPanel_LedSetting.TabIndex = 188;
            // 
            // skinRadioButtonLightEffect_Random
            // 
            this.skinRadioButtonLightEffect_Random.BackColor = System.Drawing.Color.Transparent;
            this.skinRadioButtonLightEffect_Random.BaseColor = System.Drawing.Color.Red;
            this.skinRadioButtonLightEffect_Random.Checked = true;
            this.skinRadioButtonLightEffect_Random.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinRadioButtonLightEffect_Random.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinRadioButtonLightEffect_Random.DefaultRadioButtonWidth = 15;
            this.skinRadioButtonLightEffect_Random.DownBack = null;
            this.skinRadioButtonLightEffect_Random.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinRadioButtonLightEffect_Random.ForeColor = System.Drawing.Color.White;
            this.skinRadioButtonLightEffect_Random.LightEffect = false;
            this.skinRadioButtonLightEffect_Random.LightEffectBack = System.Drawing.Color.Transparent;
            this.skinRadioButtonLightEffect_Random.Location = new System.Drawing.Point(4, 49);
            this.skinRadioButtonLightEffect_Random.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinRadioButtonLightEffect_Random.MouseBack = null;
            this.skinRadioButtonLightEffect_Random.Name = "skinRadioButtonLightEffect_Random";
            this.skinRadioButtonLightEffect_Random.NormlBack = null;
            this.skinRadioButtonLightEffect_Random.SelectedDownBack = null;
            this.skinRadioButtonLightEffect_Random.SelectedMouseBack = null;
            this.skinRadioButtonLightEffect_Random.SelectedNormlBack = null;
            this.skinRadioButtonLightEffect_Random.Size = new System.Drawing.Size(344, 30);
            this.skinRadioButtonLightEffect_Random.TabIndex = 100;
            this.skinRadioButtonLightEffect_Random.TabStop = true;
            this.skinRadioButtonLightEffect_Random.Text = "全区颜色变化";
            this.skinRadioButtonLightEffect_Random.UseVisualStyleBackColor = false;
            // 
            // skinRadioButtonLightEffect_Single
            // 
            this.skinRadioButtonLightEffect_Single.BackColor = System.Drawing.Color.Transparent;
            this.skinRadioButtonLightEffect_Single.BaseColor = System.Drawing.Color.Red;
            this.skinRadioButtonLightEffect_Single.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinRadioButtonLightEffect_Single.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinRadioButtonLightEffect_Single.DefaultRadioButtonWidth = 15;
            this.skinRadioButtonLightEffect_Single.DownBack = null;
            this.skinRadioButtonLightEffect_Single.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinRadioButtonLightEffect_Single.ForeColor = System.Drawing.Color.White;
            this.skinRadioButtonLightEffect_Single.LightEffect = false;
            this.skinRadioButtonLightEffect_Single.LightEffectBack = System.Drawing.Color.Transparent;
            this.skinRadioButtonLightEffect_Single.Location = new System.Drawing.Point(4, 99);
            this.skinRadioButtonLightEffect_Single.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinRadioButtonLightEffect_Single.MouseBack = null;
            this.skinRadioButtonLightEffect_Single.Name = "skinRadioButtonLightEffect_Single";
            this.skinRadioButtonLightEffect_Single.NormlBack = null;
            this.skinRadioButtonLightEffect_Single.SelectedDownBack = null;
            this.skinRadioButtonLightEffect_Single.SelectedMouseBack = null;
            this.skinRadioButtonLightEffect_Single.SelectedNormlBack = null;
            this.skinRadioButtonLightEffect_Single.Size = new System.Drawing.Size(344, 30);
            this.skinRadioButtonLightEffect_Single.TabIndex = 101;
            this.skinRadioButtonLightEffect_Single.Text = "分区LED设定";
            this.skinRadioButtonLightEffect_Single.UseVisualStyleBackColor = false;
            // 
            // skinLabelLightEffect_LEDSetting
            // 
            this.skinLabelLightEffect_LEDSetting.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightEffect_LEDSetting.AutoSize = true;
            this.skinLabelLightEffect_LEDSetting.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightEffect_LEDSetting.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_LEDSetting.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightEffect_LEDSetting.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_LEDSetting.Location = new System.Drawing.Point(3, 4);
            this.skinLabelLightEffect_LEDSetting.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelLightEffect_LEDSetting.Name = "skinLabelLightEffect_LEDSetting";
            this.skinLabelLightEffect_LEDSetting.Size = new System.Drawing.Size(84, 20);
            this.skinLabelLightEffect_LEDSetting.TabIndex = 182;
            this.skinLabelLightEffect_LEDSetting.Text = "LED设定";
            // 
            // skinComboBox_effect
            // 
            this.skinComboBox_effect.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_effect.BackColor = System.Drawing.SystemColors.WindowText;
            this.skinComboBox_effect.BaseColor = System.Drawing.Color.DarkRed;
            this.skinComboBox_effect.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_effect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox_effect.DropBackColor = System.Drawing.Color.Black;
            this.skinComboBox_effect.ForeColor = System.Drawing.Color.White;
            this.skinComboBox_effect.FormattingEnabled = true;
            this.skinComboBox_effect.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_effect.Location = new System.Drawing.Point(23, 65);
            this.skinComboBox_effect.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinComboBox_effect.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_effect.MouseGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_effect.Name = "skinComboBox_effect";
            this.skinComboBox_effect.Size = new System.Drawing.Size(308, 26);
            this.skinComboBox_effect.TabIndex = 187;
            this.skinComboBox_effect.WaterText = "";
            this.skinComboBox_effect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.skinComboBox_effect_KeyPress);
            // 
            // skinButton_FactoryReset
            // 
            this.skinButton_FactoryReset.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_FactoryReset.BackgroundImage")));
            this.skinButton_FactoryReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_FactoryReset.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_FactoryReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton_FactoryReset.DownBack = null;
            this.skinButton_FactoryReset.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton_FactoryReset.ForeColor = System.Drawing.Color.White;
            this.skinButton_FactoryReset.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.IsDrawGlass = false;
            this.skinButton_FactoryReset.Location = new System.Drawing.Point(704, 516);
            this.skinButton_FactoryReset.Margin = new System.Windows.Forms.Padding(0);
            this.skinButton_FactoryReset.MouseBack = null;
            this.skinButton_FactoryReset.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.Name = "skinButton_FactoryReset";
            this.skinButton_FactoryReset.NormlBack = null;
            this.skinButton_FactoryReset.Size = new System.Drawing.Size(184, 48);
            this.skinButton_FactoryReset.TabIndex = 186;
            this.skinButton_FactoryReset.Text = "Reset";
            this.skinButton_FactoryReset.UseVisualStyleBackColor = false;
            // 
            // skinLabelLightEffect_Fast
            // 
            this.skinLabelLightEffect_Fast.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightEffect_Fast.AutoSize = true;
            this.skinLabelLightEffect_Fast.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightEffect_Fast.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Fast.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelLightEffect_Fast.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Fast.Location = new System.Drawing.Point(827, 95);
            this.skinLabelLightEffect_Fast.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelLightEffect_Fast.Name = "skinLabelLightEffect_Fast";
            this.skinLabelLightEffect_Fast.Size = new System.Drawing.Size(29, 12);
            this.skinLabelLightEffect_Fast.TabIndex = 184;
            this.skinLabelLightEffect_Fast.Text = "Fast";
            // 
            // skinLabelLightEffect_Bright
            // 
            this.skinLabelLightEffect_Bright.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightEffect_Bright.AutoSize = true;
            this.skinLabelLightEffect_Bright.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightEffect_Bright.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Bright.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelLightEffect_Bright.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Bright.Location = new System.Drawing.Point(827, 204);
            this.skinLabelLightEffect_Bright.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelLightEffect_Bright.Name = "skinLabelLightEffect_Bright";
            this.skinLabelLightEffect_Bright.Size = new System.Drawing.Size(41, 12);
            this.skinLabelLightEffect_Bright.TabIndex = 183;
            this.skinLabelLightEffect_Bright.Text = "Bright";
            // 
            // skinLabel_LightEffect
            // 
            this.skinLabel_LightEffect.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_LightEffect.AutoSize = true;
            this.skinLabel_LightEffect.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_LightEffect.BorderColor = System.Drawing.Color.White;
            this.skinLabel_LightEffect.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_LightEffect.ForeColor = System.Drawing.Color.White;
            this.skinLabel_LightEffect.Location = new System.Drawing.Point(17, 19);
            this.skinLabel_LightEffect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabel_LightEffect.Name = "skinLabel_LightEffect";
            this.skinLabel_LightEffect.Size = new System.Drawing.Size(51, 20);
            this.skinLabel_LightEffect.TabIndex = 181;
            this.skinLabel_LightEffect.Text = "灯效";
            // 
            // skinPictureBox_LightFx__Mousepad
            // 
            this.skinPictureBox_LightFx__Mousepad.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox_LightFx__Mousepad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox_LightFx__Mousepad.BackgroundImage")));
            this.skinPictureBox_LightFx__Mousepad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinPictureBox_LightFx__Mousepad.Location = new System.Drawing.Point(533, 255);
            this.skinPictureBox_LightFx__Mousepad.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.skinPictureBox_LightFx__Mousepad.Name = "skinPictureBox_LightFx__Mousepad";
            this.skinPictureBox_LightFx__Mousepad.Size = new System.Drawing.Size(355, 252);
            this.skinPictureBox_LightFx__Mousepad.TabIndex = 113;
            this.skinPictureBox_LightFx__Mousepad.TabStop = false;
            // 
            // panel_MousePadBack
            // 
            this.panel_MousePadBack.BackColor = System.Drawing.Color.Transparent;
            this.panel_MousePadBack.Controls.Add(this.skinProgressBarLightEffect_Brightness);
            this.panel_MousePadBack.Controls.Add(this.skinProgressBarLightEffect_Speed);
            this.panel_MousePadBack.Controls.Add(this.skinLabelLightEffect_Brightness);
            this.panel_MousePadBack.Controls.Add(this.skinLabelLightEffect_Speed);
            this.panel_MousePadBack.Controls.Add(this.skinLabelLightEffect_Off);
            this.panel_MousePadBack.Controls.Add(this.skinLabel_LightEffect);
            this.panel_MousePadBack.Controls.Add(this.skinLabelLightEffect_Slow);
            this.panel_MousePadBack.Controls.Add(this.panel__LedSetting);
            this.panel_MousePadBack.Controls.Add(this.tableLayoutPanel_LedSetting);
            this.panel_MousePadBack.Controls.Add(this.skinPictureBox_LightFx__Mousepad);
            this.panel_MousePadBack.Controls.Add(this.skinComboBox_effect);
            this.panel_MousePadBack.Controls.Add(this.skinLabelLightEffect_Bright);
            this.panel_MousePadBack.Controls.Add(this.skinButton_FactoryReset);
            this.panel_MousePadBack.Controls.Add(this.skinLabelLightEffect_Fast);
            this.panel_MousePadBack.Location = new System.Drawing.Point(303, 42);
            this.panel_MousePadBack.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel_MousePadBack.Name = "panel_MousePadBack";
            this.panel_MousePadBack.Size = new System.Drawing.Size(971, 589);
            this.panel_MousePadBack.TabIndex = 9;
            // 
            // skinProgressBarLightEffect_Brightness
            // 
            this.skinProgressBarLightEffect_Brightness.Back = null;
            this.skinProgressBarLightEffect_Brightness.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarLightEffect_Brightness.BarBack = null;
            this.skinProgressBarLightEffect_Brightness.BarGlass = false;
            this.skinProgressBarLightEffect_Brightness.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarLightEffect_Brightness.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarLightEffect_Brightness.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarLightEffect_Brightness.Glass = false;
            this.skinProgressBarLightEffect_Brightness.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarLightEffect_Brightness.Location = new System.Drawing.Point(496, 181);
            this.skinProgressBarLightEffect_Brightness.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarLightEffect_Brightness.Maximum = 4;
            this.skinProgressBarLightEffect_Brightness.Name = "skinProgressBarLightEffect_Brightness";
            this.skinProgressBarLightEffect_Brightness.Radius = 8;
            this.skinProgressBarLightEffect_Brightness.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarLightEffect_Brightness.Size = new System.Drawing.Size(371, 16);
            this.skinProgressBarLightEffect_Brightness.TabIndex = 218;
            this.skinProgressBarLightEffect_Brightness.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBarLightEffect_Brightness.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarLightEffect_Brightness.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarLightEffect_Brightness.Value = 2;
            // 
            // skinProgressBarLightEffect_Speed
            // 
            this.skinProgressBarLightEffect_Speed.Back = null;
            this.skinProgressBarLightEffect_Speed.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarLightEffect_Speed.BarBack = null;
            this.skinProgressBarLightEffect_Speed.BarGlass = false;
            this.skinProgressBarLightEffect_Speed.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarLightEffect_Speed.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarLightEffect_Speed.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarLightEffect_Speed.Glass = false;
            this.skinProgressBarLightEffect_Speed.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarLightEffect_Speed.Location = new System.Drawing.Point(496, 76);
            this.skinProgressBarLightEffect_Speed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarLightEffect_Speed.Maximum = 2;
            this.skinProgressBarLightEffect_Speed.Name = "skinProgressBarLightEffect_Speed";
            this.skinProgressBarLightEffect_Speed.Radius = 8;
            this.skinProgressBarLightEffect_Speed.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarLightEffect_Speed.Size = new System.Drawing.Size(371, 16);
            this.skinProgressBarLightEffect_Speed.TabIndex = 217;
            this.skinProgressBarLightEffect_Speed.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBarLightEffect_Speed.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarLightEffect_Speed.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarLightEffect_Speed.Value = 2;
            // 
            // skinLabelLightEffect_Brightness
            // 
            this.skinLabelLightEffect_Brightness.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightEffect_Brightness.AutoSize = true;
            this.skinLabelLightEffect_Brightness.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightEffect_Brightness.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Brightness.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightEffect_Brightness.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Brightness.Location = new System.Drawing.Point(492, 139);
            this.skinLabelLightEffect_Brightness.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelLightEffect_Brightness.Name = "skinLabelLightEffect_Brightness";
            this.skinLabelLightEffect_Brightness.Size = new System.Drawing.Size(119, 20);
            this.skinLabelLightEffect_Brightness.TabIndex = 214;
            this.skinLabelLightEffect_Brightness.Text = "Brightness";
            // 
            // skinLabelLightEffect_Speed
            // 
            this.skinLabelLightEffect_Speed.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelLightEffect_Speed.AutoSize = true;
            this.skinLabelLightEffect_Speed.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightEffect_Speed.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Speed.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightEffect_Speed.ForeColor = System.Drawing.Color.White;
            this.skinLabelLightEffect_Speed.Location = new System.Drawing.Point(491, 22);
            this.skinLabelLightEffect_Speed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelLightEffect_Speed.Name = "skinLabelLightEffect_Speed";
            this.skinLabelLightEffect_Speed.Size = new System.Drawing.Size(64, 20);
            this.skinLabelLightEffect_Speed.TabIndex = 213;
            this.skinLabelLightEffect_Speed.Text = "Speed";
            // 
            // WF_MousePad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1329, 670);
            this.Controls.Add(this.panel_MousePadBack);
            this.Controls.Add(this.panelMonitor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "WF_MousePad";
            this.Text = "WF_Mouse";
            this.panelMonitor.ResumeLayout(false);
            this.skinToolStripMain.ResumeLayout(false);
            this.skinToolStripMain.PerformLayout();
            this.cSkinToolStrip_FileSelect.ResumeLayout(false);
            this.cSkinToolStrip_FileSelect.PerformLayout();
            this.panel__LedSetting.ResumeLayout(false);
            this.panel__LedSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel_LedSetting.ResumeLayout(false);
            this.tableLayoutPanel_LedSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox_LightFx__Mousepad)).EndInit();
            this.panel_MousePadBack.ResumeLayout(false);
            this.panel_MousePadBack.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinButton skinButtonLightEffect_Counterclockwise;
        private CCWin.SkinControl.SkinButton skinButtonLightEffect_Clockwise;
        private CCWin.SkinControl.SkinColorSelectPanel skinColorSelectPanelLightFx;
        private CCWin.SkinControl.SkinButton skinbutton_black;
        private CCWin.SkinControl.SkinButton skinbutton_cyan;
        private CCWin.SkinControl.SkinButton skinbutton_yellow;
        private CCWin.SkinControl.SkinButton skinbutton_white;
        private CCWin.SkinControl.SkinButton skinbutton_pink;
        private CCWin.SkinControl.SkinButton skinbutton_blue;
        private CCWin.SkinControl.SkinButton skinbutton_lime;
        private CCWin.SkinControl.SkinButton skinbutton_org;
        private CCWin.SkinControl.SkinButton skinbutton_red;
        private CCWin.SkinControl.SkinTextBox skinTextBox_G;
        private CCWin.SkinControl.SkinTextBox skinTextBox_R;
        private CCWin.SkinControl.SkinTextBox skinTextBox_B;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox_LightFx__Mousepad;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonLightEffect_Single;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonLightEffect_Random;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Fast;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Bright;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_LEDSetting;
        private CCWin.SkinControl.SkinLabel skinLabel_LightEffect;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Direction;
        private CCWin.SkinControl.SkinButton skinButton_FactoryReset;
        private System.Windows.Forms.Panel panelMonitor;
        private CCWin.SkinControl.SkinButton skinButton_FileSelectSetting;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripMain;
        private System.Windows.Forms.ToolStripButton toolSButton_Line1;
        private System.Windows.Forms.ToolStripButton MaintoolSButton_LightEffect;
        private System.Windows.Forms.ToolStripButton toolSButton_Line2;
        private System.Windows.Forms.ToolStripButton MaintoolSButton_Sensitivity;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip cSkinToolStrip_FileSelect;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileOne__0;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileTow__1;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileThree__2;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileFour__3;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileFive__4;
        private CCWin.SkinControl.SkinComboBox skinComboBox_effect;
        private System.Windows.Forms.ToolStripButton toolSButton_Line3;
        private System.Windows.Forms.Panel tableLayoutPanel_LedSetting;
        private System.Windows.Forms.Panel panel__LedSetting;
        private System.Windows.Forms.Timer timerExit;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Off;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Slow;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel_MousePadBack;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Speed;
        private CCWin.SkinControl.SkinLabel skinLabelLightEffect_Brightness;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarLightEffect_Speed;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarLightEffect_Brightness;
        private CCWin.SkinControl.SkinProgressBar skinProgressBar_R;
        private CCWin.SkinControl.SkinProgressBar skinProgressBar_B;
        private CCWin.SkinControl.SkinProgressBar skinProgressBar_G;
    }
}
