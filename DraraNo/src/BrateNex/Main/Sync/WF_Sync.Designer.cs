namespace DraraNo.BrateNex.Main.Sync
{
    partial class WF_Sync
    {
         /// <summary>
         /// Required designer variable.
         /// </summary>
         private System.ComponentModel.IContainer components = null;

         /// <summary>
         /// Clean up any resources being used.
         /// </summary>
         /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
         protected override void Dispose(bool disposing)
         {
             if (disposing && (components != null))
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }

         #region Windows Form Designer generated code

         /// <summary>
         /// Required method for Designer support - do not modify
         /// the contents of this method with the code editor.
         /// </summary>
         private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_Sync));
            this.skinLabelSync_Bright = new CCWin.SkinControl.SkinLabel();
            this.skinLabelSync_LEDSetting = new CCWin.SkinControl.SkinLabel();
            this.skinRadioButtonLightEffect_Single = new CCWin.SkinControl.SkinRadioButton();
            this.skinRadioButtonLightEffect_Random = new CCWin.SkinControl.SkinRadioButton();
            this.skinLabelSync_LightEffect = new CCWin.SkinControl.SkinLabel();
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
            this.skinComboBox_effect = new CCWin.SkinControl.SkinComboBox();
            this.skinLabelSync_Fast = new CCWin.SkinControl.SkinLabel();
            this.panelMonitor = new System.Windows.Forms.Panel();
            this.skinButton_FileSelectSetting = new CCWin.SkinControl.SkinButton();
            this.skinToolStripMain = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolSButton_Line1 = new System.Windows.Forms.ToolStripButton();
            this.MaintoolSButton_Picture = new System.Windows.Forms.ToolStripButton();
            this.toolSButton_Line2 = new System.Windows.Forms.ToolStripButton();
            this.cSkinToolStrip_FileSelect = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton_FileOne__0 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileTow__1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileThree__2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFour__3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFive__4 = new System.Windows.Forms.ToolStripButton();
            this.skinButtonSync_Apply = new CCWin.SkinControl.SkinButton();
            this.skinButtonSync_Cancel = new CCWin.SkinControl.SkinButton();
            this.skinButton_FactoryReset = new CCWin.SkinControl.SkinButton();
            this.cSkinToolStrip_SyncDev = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton_Mouse = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Keyboard = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_MousePad = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_EarPhone = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Monitor = new System.Windows.Forms.ToolStripButton();
            this.panel__LedSetting = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_LedSetting = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.skinProgressBarSync_Brightness = new CCWin.SkinControl.SkinProgressBar();
            this.skinProgressBarSync_Speed = new CCWin.SkinControl.SkinProgressBar();
            this.skinLabel_Num__Brightness = new CCWin.SkinControl.SkinLabel();
            this.skinLabelSync_Brightness = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_Num__Speed = new CCWin.SkinControl.SkinLabel();
            this.skinLabelSync_Speed = new CCWin.SkinControl.SkinLabel();
            this.skinLabelSync_Off = new CCWin.SkinControl.SkinLabel();
            this.skinLabelSync_Slow = new CCWin.SkinControl.SkinLabel();
            this.panel_Bar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelMonitor.SuspendLayout();
            this.skinToolStripMain.SuspendLayout();
            this.cSkinToolStrip_FileSelect.SuspendLayout();
            this.cSkinToolStrip_SyncDev.SuspendLayout();
            this.panel__LedSetting.SuspendLayout();
            this.tableLayoutPanel_LedSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinLabelSync_Bright
            // 
            this.skinLabelSync_Bright.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSync_Bright.AutoSize = true;
            this.skinLabelSync_Bright.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSync_Bright.BorderColor = System.Drawing.Color.White;
            this.skinLabelSync_Bright.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelSync_Bright.ForeColor = System.Drawing.Color.White;
            this.skinLabelSync_Bright.Location = new System.Drawing.Point(614, 204);
            this.skinLabelSync_Bright.Name = "skinLabelSync_Bright";
            this.skinLabelSync_Bright.Size = new System.Drawing.Size(41, 12);
            this.skinLabelSync_Bright.TabIndex = 256;
            this.skinLabelSync_Bright.Text = "Bright";
            this.skinLabelSync_Bright.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // skinLabelSync_LEDSetting
            // 
            this.skinLabelSync_LEDSetting.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSync_LEDSetting.AutoSize = true;
            this.skinLabelSync_LEDSetting.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSync_LEDSetting.BorderColor = System.Drawing.Color.White;
            this.skinLabelSync_LEDSetting.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelSync_LEDSetting.ForeColor = System.Drawing.Color.White;
            this.skinLabelSync_LEDSetting.Location = new System.Drawing.Point(8, 99);
            this.skinLabelSync_LEDSetting.Name = "skinLabelSync_LEDSetting";
            this.skinLabelSync_LEDSetting.Size = new System.Drawing.Size(84, 20);
            this.skinLabelSync_LEDSetting.TabIndex = 245;
            this.skinLabelSync_LEDSetting.Text = "LED设定";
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
            this.skinRadioButtonLightEffect_Single.Location = new System.Drawing.Point(3, 45);
            this.skinRadioButtonLightEffect_Single.MouseBack = null;
            this.skinRadioButtonLightEffect_Single.Name = "skinRadioButtonLightEffect_Single";
            this.skinRadioButtonLightEffect_Single.NormlBack = null;
            this.skinRadioButtonLightEffect_Single.SelectedDownBack = null;
            this.skinRadioButtonLightEffect_Single.SelectedMouseBack = null;
            this.skinRadioButtonLightEffect_Single.SelectedNormlBack = null;
            this.skinRadioButtonLightEffect_Single.Size = new System.Drawing.Size(266, 24);
            this.skinRadioButtonLightEffect_Single.TabIndex = 238;
            this.skinRadioButtonLightEffect_Single.Text = "分区LED设定";
            this.skinRadioButtonLightEffect_Single.UseVisualStyleBackColor = false;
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
            this.skinRadioButtonLightEffect_Random.Location = new System.Drawing.Point(3, 5);
            this.skinRadioButtonLightEffect_Random.MouseBack = null;
            this.skinRadioButtonLightEffect_Random.Name = "skinRadioButtonLightEffect_Random";
            this.skinRadioButtonLightEffect_Random.NormlBack = null;
            this.skinRadioButtonLightEffect_Random.SelectedDownBack = null;
            this.skinRadioButtonLightEffect_Random.SelectedMouseBack = null;
            this.skinRadioButtonLightEffect_Random.SelectedNormlBack = null;
            this.skinRadioButtonLightEffect_Random.Size = new System.Drawing.Size(262, 24);
            this.skinRadioButtonLightEffect_Random.TabIndex = 237;
            this.skinRadioButtonLightEffect_Random.TabStop = true;
            this.skinRadioButtonLightEffect_Random.Text = "全区颜色变化";
            this.skinRadioButtonLightEffect_Random.UseVisualStyleBackColor = false;
            // 
            // skinLabelSync_LightEffect
            // 
            this.skinLabelSync_LightEffect.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSync_LightEffect.AutoSize = true;
            this.skinLabelSync_LightEffect.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSync_LightEffect.BorderColor = System.Drawing.Color.White;
            this.skinLabelSync_LightEffect.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelSync_LightEffect.ForeColor = System.Drawing.Color.White;
            this.skinLabelSync_LightEffect.Location = new System.Drawing.Point(15, 8);
            this.skinLabelSync_LightEffect.Name = "skinLabelSync_LightEffect";
            this.skinLabelSync_LightEffect.Size = new System.Drawing.Size(51, 20);
            this.skinLabelSync_LightEffect.TabIndex = 235;
            this.skinLabelSync_LightEffect.Text = "灯效";
            // 
            // panel_Bar
            // 
            this.panel_Bar.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bar.Controls.Add(this.skinProgressBar_B);
            this.panel_Bar.Controls.Add(this.skinProgressBar_G);
            this.panel_Bar.Controls.Add(this.skinProgressBar_R);
            this.panel_Bar.Controls.Add(this.pictureBox3);
            this.panel_Bar.Controls.Add(this.pictureBox2);
            this.panel_Bar.Controls.Add(this.pictureBox1);
            this.panel_Bar.Controls.Add(this.skinTextBox_B);
            this.panel_Bar.Controls.Add(this.skinTextBox_G);
            this.panel_Bar.Controls.Add(this.skinTextBox_R);
            this.panel_Bar.Location = new System.Drawing.Point(3, 106);
            this.panel_Bar.Name = "panel_Bar";
            this.panel_Bar.Size = new System.Drawing.Size(262, 157);
            this.panel_Bar.TabIndex = 270;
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
            this.skinProgressBar_B.Location = new System.Drawing.Point(37, 103);
            this.skinProgressBar_B.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_B.Maximum = 255;
            this.skinProgressBar_B.Name = "skinProgressBar_B";
            this.skinProgressBar_B.Radius = 8;
            this.skinProgressBar_B.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_B.Size = new System.Drawing.Size(177, 10);
            this.skinProgressBar_B.TabIndex = 289;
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
            this.skinProgressBar_G.Location = new System.Drawing.Point(37, 63);
            this.skinProgressBar_G.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_G.Maximum = 255;
            this.skinProgressBar_G.Name = "skinProgressBar_G";
            this.skinProgressBar_G.Radius = 8;
            this.skinProgressBar_G.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_G.Size = new System.Drawing.Size(177, 10);
            this.skinProgressBar_G.TabIndex = 288;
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
            this.skinProgressBar_R.Location = new System.Drawing.Point(38, 22);
            this.skinProgressBar_R.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBar_R.Maximum = 255;
            this.skinProgressBar_R.Name = "skinProgressBar_R";
            this.skinProgressBar_R.Radius = 8;
            this.skinProgressBar_R.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar_R.Size = new System.Drawing.Size(177, 10);
            this.skinProgressBar_R.TabIndex = 287;
            this.skinProgressBar_R.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBar_R.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBar_R.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBar_R.Value = 2;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(11, 95);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(23, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 59;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(11, 55);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 58;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(11, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 57;
            this.pictureBox1.TabStop = false;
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
            this.skinTextBox_B.Location = new System.Drawing.Point(217, 95);
            this.skinTextBox_B.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_B.MaxLength = 32767;
            this.skinTextBox_B.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox_B.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinTextBox_B.MouseBack")));
            this.skinTextBox_B.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_B.Multiline = false;
            this.skinTextBox_B.Name = "skinTextBox_B";
            this.skinTextBox_B.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinTextBox_B.NormlBack")));
            this.skinTextBox_B.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox_B.ReadOnly = false;
            this.skinTextBox_B.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_B.Size = new System.Drawing.Size(38, 28);
            // 
            // 
            // 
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
            this.skinTextBox_G.Location = new System.Drawing.Point(217, 55);
            this.skinTextBox_G.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_G.MaxLength = 32767;
            this.skinTextBox_G.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox_G.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinTextBox_G.MouseBack")));
            this.skinTextBox_G.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_G.Multiline = false;
            this.skinTextBox_G.Name = "skinTextBox_G";
            this.skinTextBox_G.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinTextBox_G.NormlBack")));
            this.skinTextBox_G.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox_G.ReadOnly = false;
            this.skinTextBox_G.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_G.Size = new System.Drawing.Size(38, 28);
            // 
            // 
            // 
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
            this.skinTextBox_R.Location = new System.Drawing.Point(217, 15);
            this.skinTextBox_R.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_R.MaxLength = 32767;
            this.skinTextBox_R.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox_R.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinTextBox_R.MouseBack")));
            this.skinTextBox_R.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_R.Multiline = false;
            this.skinTextBox_R.Name = "skinTextBox_R";
            this.skinTextBox_R.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinTextBox_R.NormlBack")));
            this.skinTextBox_R.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox_R.ReadOnly = false;
            this.skinTextBox_R.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_R.Size = new System.Drawing.Size(38, 28);
            // 
            // 
            // 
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
            // skinColorSelectPanelLightFx
            // 
            this.skinColorSelectPanelLightFx.BackColor = System.Drawing.Color.Black;
            this.skinColorSelectPanelLightFx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinColorSelectPanelLightFx.ForeColor = System.Drawing.Color.Transparent;
            this.skinColorSelectPanelLightFx.Location = new System.Drawing.Point(3, 19);
            this.skinColorSelectPanelLightFx.Name = "skinColorSelectPanelLightFx";
            this.skinColorSelectPanelLightFx.Size = new System.Drawing.Size(81, 81);
            this.skinColorSelectPanelLightFx.TabIndex = 269;
            // 
            // skinbutton_black
            // 
            this.skinbutton_black.BackColor = System.Drawing.Color.Black;
            this.skinbutton_black.BaseColor = System.Drawing.Color.Black;
            this.skinbutton_black.BorderColor = System.Drawing.Color.Red;
            this.skinbutton_black.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbutton_black.DownBack = null;
            this.skinbutton_black.DownBaseColor = System.Drawing.Color.Black;
            this.skinbutton_black.FadeGlow = false;
            this.skinbutton_black.ForeColor = System.Drawing.Color.Transparent;
            this.skinbutton_black.GlowColor = System.Drawing.Color.Black;
            this.skinbutton_black.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbutton_black.IsDrawGlass = false;
            this.skinbutton_black.Location = new System.Drawing.Point(148, 71);
            this.skinbutton_black.MouseBack = null;
            this.skinbutton_black.MouseBaseColor = System.Drawing.Color.Black;
            this.skinbutton_black.Name = "skinbutton_black";
            this.skinbutton_black.NormlBack = null;
            this.skinbutton_black.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_black.TabIndex = 268;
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
            this.skinbutton_cyan.Location = new System.Drawing.Point(148, 45);
            this.skinbutton_cyan.MouseBack = null;
            this.skinbutton_cyan.MouseBaseColor = System.Drawing.Color.Cyan;
            this.skinbutton_cyan.Name = "skinbutton_cyan";
            this.skinbutton_cyan.NormlBack = null;
            this.skinbutton_cyan.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_cyan.TabIndex = 267;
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
            this.skinbutton_yellow.Location = new System.Drawing.Point(148, 19);
            this.skinbutton_yellow.MouseBack = null;
            this.skinbutton_yellow.MouseBaseColor = System.Drawing.Color.Yellow;
            this.skinbutton_yellow.Name = "skinbutton_yellow";
            this.skinbutton_yellow.NormlBack = null;
            this.skinbutton_yellow.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_yellow.TabIndex = 266;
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
            this.skinbutton_white.Location = new System.Drawing.Point(121, 71);
            this.skinbutton_white.MouseBack = null;
            this.skinbutton_white.MouseBaseColor = System.Drawing.Color.White;
            this.skinbutton_white.Name = "skinbutton_white";
            this.skinbutton_white.NormlBack = null;
            this.skinbutton_white.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_white.TabIndex = 265;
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
            this.skinbutton_pink.Location = new System.Drawing.Point(94, 70);
            this.skinbutton_pink.MouseBack = null;
            this.skinbutton_pink.MouseBaseColor = System.Drawing.Color.Fuchsia;
            this.skinbutton_pink.Name = "skinbutton_pink";
            this.skinbutton_pink.NormlBack = null;
            this.skinbutton_pink.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_pink.TabIndex = 264;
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
            this.skinbutton_blue.Location = new System.Drawing.Point(121, 45);
            this.skinbutton_blue.MouseBack = null;
            this.skinbutton_blue.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinbutton_blue.Name = "skinbutton_blue";
            this.skinbutton_blue.NormlBack = null;
            this.skinbutton_blue.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_blue.TabIndex = 263;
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
            this.skinbutton_lime.Location = new System.Drawing.Point(94, 44);
            this.skinbutton_lime.MouseBack = null;
            this.skinbutton_lime.MouseBaseColor = System.Drawing.Color.Lime;
            this.skinbutton_lime.Name = "skinbutton_lime";
            this.skinbutton_lime.NormlBack = null;
            this.skinbutton_lime.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_lime.TabIndex = 262;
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
            this.skinbutton_org.Location = new System.Drawing.Point(121, 19);
            this.skinbutton_org.MouseBack = null;
            this.skinbutton_org.MouseBaseColor = System.Drawing.Color.Orange;
            this.skinbutton_org.Name = "skinbutton_org";
            this.skinbutton_org.NormlBack = null;
            this.skinbutton_org.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_org.TabIndex = 261;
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
            this.skinbutton_red.Location = new System.Drawing.Point(94, 18);
            this.skinbutton_red.MouseBack = null;
            this.skinbutton_red.MouseBaseColor = System.Drawing.Color.Red;
            this.skinbutton_red.Name = "skinbutton_red";
            this.skinbutton_red.NormlBack = null;
            this.skinbutton_red.Size = new System.Drawing.Size(22, 21);
            this.skinbutton_red.TabIndex = 260;
            this.skinbutton_red.UseVisualStyleBackColor = false;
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
            this.skinComboBox_effect.Location = new System.Drawing.Point(19, 42);
            this.skinComboBox_effect.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_effect.MouseGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_effect.Name = "skinComboBox_effect";
            this.skinComboBox_effect.Size = new System.Drawing.Size(232, 22);
            this.skinComboBox_effect.TabIndex = 271;
            this.skinComboBox_effect.WaterText = "";
            this.skinComboBox_effect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.skinComboBox_effect_KeyPress);
            // 
            // skinLabelSync_Fast
            // 
            this.skinLabelSync_Fast.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSync_Fast.AutoSize = true;
            this.skinLabelSync_Fast.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSync_Fast.BorderColor = System.Drawing.Color.White;
            this.skinLabelSync_Fast.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelSync_Fast.ForeColor = System.Drawing.Color.White;
            this.skinLabelSync_Fast.Location = new System.Drawing.Point(614, 112);
            this.skinLabelSync_Fast.Name = "skinLabelSync_Fast";
            this.skinLabelSync_Fast.Size = new System.Drawing.Size(29, 12);
            this.skinLabelSync_Fast.TabIndex = 275;
            this.skinLabelSync_Fast.Text = "Fast";
            this.skinLabelSync_Fast.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.panelMonitor.Location = new System.Drawing.Point(1, 34);
            this.panelMonitor.Name = "panelMonitor";
            this.panelMonitor.Size = new System.Drawing.Size(220, 471);
            this.panelMonitor.TabIndex = 276;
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
            this.MaintoolSButton_Picture,
            this.toolSButton_Line2});
            this.skinToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStripMain.Location = new System.Drawing.Point(8, 204);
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
            // MaintoolSButton_Picture
            // 
            this.MaintoolSButton_Picture.AutoSize = false;
            this.MaintoolSButton_Picture.AutoToolTip = false;
            this.MaintoolSButton_Picture.Checked = true;
            this.MaintoolSButton_Picture.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MaintoolSButton_Picture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MaintoolSButton_Picture.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaintoolSButton_Picture.ForeColor = System.Drawing.Color.White;
            this.MaintoolSButton_Picture.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MaintoolSButton_Picture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintoolSButton_Picture.Margin = new System.Windows.Forms.Padding(7, 1, 0, 0);
            this.MaintoolSButton_Picture.Name = "MaintoolSButton_Picture";
            this.MaintoolSButton_Picture.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MaintoolSButton_Picture.Size = new System.Drawing.Size(187, 35);
            this.MaintoolSButton_Picture.Tag = "0";
            this.MaintoolSButton_Picture.Text = "Sync";
            this.MaintoolSButton_Picture.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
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
            // skinButtonSync_Apply
            // 
            this.skinButtonSync_Apply.BackColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Apply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButtonSync_Apply.BackgroundImage")));
            this.skinButtonSync_Apply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButtonSync_Apply.BaseColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Apply.BorderColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Apply.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButtonSync_Apply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButtonSync_Apply.DownBack = null;
            this.skinButtonSync_Apply.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Apply.ForeColor = System.Drawing.Color.White;
            this.skinButtonSync_Apply.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Apply.IsDrawGlass = false;
            this.skinButtonSync_Apply.Location = new System.Drawing.Point(391, 400);
            this.skinButtonSync_Apply.Margin = new System.Windows.Forms.Padding(0);
            this.skinButtonSync_Apply.MouseBack = null;
            this.skinButtonSync_Apply.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Apply.Name = "skinButtonSync_Apply";
            this.skinButtonSync_Apply.NormlBack = null;
            this.skinButtonSync_Apply.Size = new System.Drawing.Size(107, 46);
            this.skinButtonSync_Apply.TabIndex = 258;
            this.skinButtonSync_Apply.Text = "套用";
            this.skinButtonSync_Apply.UseVisualStyleBackColor = false;
            // 
            // skinButtonSync_Cancel
            // 
            this.skinButtonSync_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButtonSync_Cancel.BackgroundImage")));
            this.skinButtonSync_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButtonSync_Cancel.BaseColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Cancel.BorderColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButtonSync_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButtonSync_Cancel.DownBack = null;
            this.skinButtonSync_Cancel.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Cancel.ForeColor = System.Drawing.Color.White;
            this.skinButtonSync_Cancel.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Cancel.IsDrawGlass = false;
            this.skinButtonSync_Cancel.Location = new System.Drawing.Point(284, 400);
            this.skinButtonSync_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.skinButtonSync_Cancel.MouseBack = null;
            this.skinButtonSync_Cancel.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButtonSync_Cancel.Name = "skinButtonSync_Cancel";
            this.skinButtonSync_Cancel.NormlBack = null;
            this.skinButtonSync_Cancel.Size = new System.Drawing.Size(107, 46);
            this.skinButtonSync_Cancel.TabIndex = 257;
            this.skinButtonSync_Cancel.Text = "取消";
            this.skinButtonSync_Cancel.UseVisualStyleBackColor = false;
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
            this.skinButton_FactoryReset.ForeColor = System.Drawing.Color.White;
            this.skinButton_FactoryReset.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.IsDrawGlass = false;
            this.skinButton_FactoryReset.Location = new System.Drawing.Point(499, 400);
            this.skinButton_FactoryReset.Margin = new System.Windows.Forms.Padding(0);
            this.skinButton_FactoryReset.MouseBack = null;
            this.skinButton_FactoryReset.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.Name = "skinButton_FactoryReset";
            this.skinButton_FactoryReset.NormlBack = null;
            this.skinButton_FactoryReset.Size = new System.Drawing.Size(149, 46);
            this.skinButton_FactoryReset.TabIndex = 246;
            this.skinButton_FactoryReset.Text = "Reset";
            this.skinButton_FactoryReset.UseVisualStyleBackColor = false;
            // 
            // cSkinToolStrip_SyncDev
            // 
            this.cSkinToolStrip_SyncDev.Arrow = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.AutoSize = false;
            this.cSkinToolStrip_SyncDev.Back = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.BackColor = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.BackRadius = 4;
            this.cSkinToolStrip_SyncDev.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.cSkinToolStrip_SyncDev.Base = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.BaseFore = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.BaseForeAnamorphosis = false;
            this.cSkinToolStrip_SyncDev.BaseForeAnamorphosisBorder = 4;
            this.cSkinToolStrip_SyncDev.BaseForeAnamorphosisColor = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.cSkinToolStrip_SyncDev.BaseHoverFore = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.BaseItemAnamorphosis = false;
            this.cSkinToolStrip_SyncDev.BaseItemBorder = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.BaseItemBorderShow = false;
            this.cSkinToolStrip_SyncDev.BaseItemDown = null;
            this.cSkinToolStrip_SyncDev.BaseItemHover = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.BaseItemMouse = null;
            this.cSkinToolStrip_SyncDev.BaseItemNorml = null;
            this.cSkinToolStrip_SyncDev.BaseItemPressed = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.BaseItemRadius = 4;
            this.cSkinToolStrip_SyncDev.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cSkinToolStrip_SyncDev.BaseItemSplitter = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.BindTabControl = null;
            this.cSkinToolStrip_SyncDev.Dock = System.Windows.Forms.DockStyle.None;
            this.cSkinToolStrip_SyncDev.DropDownImageSeparator = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.Fore = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.cSkinToolStrip_SyncDev.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.cSkinToolStrip_SyncDev.HoverFore = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.ItemAnamorphosis = true;
            this.cSkinToolStrip_SyncDev.ItemBorder = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.ItemBorderShow = false;
            this.cSkinToolStrip_SyncDev.ItemHover = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.ItemPressed = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.ItemRadius = 4;
            this.cSkinToolStrip_SyncDev.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cSkinToolStrip_SyncDev.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Mouse,
            this.toolStripButton_Keyboard,
            this.toolStripButton_MousePad,
            this.toolStripButton_EarPhone,
            this.toolStripButton_Monitor});
            this.cSkinToolStrip_SyncDev.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cSkinToolStrip_SyncDev.Location = new System.Drawing.Point(349, 277);
            this.cSkinToolStrip_SyncDev.Name = "cSkinToolStrip_SyncDev";
            this.cSkinToolStrip_SyncDev.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cSkinToolStrip_SyncDev.Size = new System.Drawing.Size(303, 58);
            this.cSkinToolStrip_SyncDev.SkinAllColor = true;
            this.cSkinToolStrip_SyncDev.TabIndex = 7;
            this.cSkinToolStrip_SyncDev.Text = "skinToolStrip1";
            this.cSkinToolStrip_SyncDev.TitleAnamorphosis = false;
            this.cSkinToolStrip_SyncDev.TitleColor = System.Drawing.Color.Transparent;
            this.cSkinToolStrip_SyncDev.TitleRadius = 4;
            this.cSkinToolStrip_SyncDev.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButton_Mouse
            // 
            this.toolStripButton_Mouse.AutoToolTip = false;
            this.toolStripButton_Mouse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Mouse.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripButton_Mouse.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Mouse.Image")));
            this.toolStripButton_Mouse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Mouse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Mouse.Name = "toolStripButton_Mouse";
            this.toolStripButton_Mouse.Size = new System.Drawing.Size(59, 59);
            this.toolStripButton_Mouse.Tag = "";
            this.toolStripButton_Mouse.Text = "toolStripButton1";
            // 
            // toolStripButton_Keyboard
            // 
            this.toolStripButton_Keyboard.AutoToolTip = false;
            this.toolStripButton_Keyboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Keyboard.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripButton_Keyboard.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Keyboard.Image")));
            this.toolStripButton_Keyboard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Keyboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Keyboard.Name = "toolStripButton_Keyboard";
            this.toolStripButton_Keyboard.Size = new System.Drawing.Size(59, 59);
            this.toolStripButton_Keyboard.Tag = "";
            this.toolStripButton_Keyboard.Text = "toolStripButton2";
            // 
            // toolStripButton_MousePad
            // 
            this.toolStripButton_MousePad.AutoToolTip = false;
            this.toolStripButton_MousePad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_MousePad.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripButton_MousePad.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_MousePad.Image")));
            this.toolStripButton_MousePad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_MousePad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_MousePad.Name = "toolStripButton_MousePad";
            this.toolStripButton_MousePad.Size = new System.Drawing.Size(59, 59);
            this.toolStripButton_MousePad.Tag = "";
            this.toolStripButton_MousePad.Text = "toolStripButton3";
            // 
            // toolStripButton_EarPhone
            // 
            this.toolStripButton_EarPhone.AutoToolTip = false;
            this.toolStripButton_EarPhone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_EarPhone.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripButton_EarPhone.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_EarPhone.Image")));
            this.toolStripButton_EarPhone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_EarPhone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_EarPhone.Name = "toolStripButton_EarPhone";
            this.toolStripButton_EarPhone.Size = new System.Drawing.Size(59, 59);
            this.toolStripButton_EarPhone.Tag = "";
            this.toolStripButton_EarPhone.Text = "toolStripButton4";
            // 
            // toolStripButton_Monitor
            // 
            this.toolStripButton_Monitor.AutoToolTip = false;
            this.toolStripButton_Monitor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Monitor.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripButton_Monitor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Monitor.Image")));
            this.toolStripButton_Monitor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Monitor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Monitor.Name = "toolStripButton_Monitor";
            this.toolStripButton_Monitor.Size = new System.Drawing.Size(59, 59);
            this.toolStripButton_Monitor.Text = "toolStripButton1";
            // 
            // panel__LedSetting
            // 
            this.panel__LedSetting.BackColor = System.Drawing.Color.Transparent;
            this.panel__LedSetting.Controls.Add(this.panel_Bar);
            this.panel__LedSetting.Controls.Add(this.skinbutton_red);
            this.panel__LedSetting.Controls.Add(this.skinbutton_org);
            this.panel__LedSetting.Controls.Add(this.skinbutton_lime);
            this.panel__LedSetting.Controls.Add(this.skinbutton_blue);
            this.panel__LedSetting.Controls.Add(this.skinbutton_pink);
            this.panel__LedSetting.Controls.Add(this.skinbutton_white);
            this.panel__LedSetting.Controls.Add(this.skinbutton_yellow);
            this.panel__LedSetting.Controls.Add(this.skinbutton_cyan);
            this.panel__LedSetting.Controls.Add(this.skinColorSelectPanelLightFx);
            this.panel__LedSetting.Controls.Add(this.skinbutton_black);
            this.panel__LedSetting.Location = new System.Drawing.Point(12, 219);
            this.panel__LedSetting.Name = "panel__LedSetting";
            this.panel__LedSetting.Size = new System.Drawing.Size(269, 252);
            this.panel__LedSetting.TabIndex = 277;
            // 
            // tableLayoutPanel_LedSetting
            // 
            this.tableLayoutPanel_LedSetting.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_LedSetting.Controls.Add(this.skinRadioButtonLightEffect_Single);
            this.tableLayoutPanel_LedSetting.Controls.Add(this.skinRadioButtonLightEffect_Random);
            this.tableLayoutPanel_LedSetting.Location = new System.Drawing.Point(12, 122);
            this.tableLayoutPanel_LedSetting.Name = "tableLayoutPanel_LedSetting";
            this.tableLayoutPanel_LedSetting.Size = new System.Drawing.Size(300, 78);
            this.tableLayoutPanel_LedSetting.TabIndex = 278;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.skinProgressBarSync_Brightness);
            this.panel1.Controls.Add(this.skinProgressBarSync_Speed);
            this.panel1.Controls.Add(this.skinLabel_Num__Brightness);
            this.panel1.Controls.Add(this.skinLabelSync_Brightness);
            this.panel1.Controls.Add(this.skinLabel_Num__Speed);
            this.panel1.Controls.Add(this.skinLabelSync_Speed);
            this.panel1.Controls.Add(this.skinLabelSync_Off);
            this.panel1.Controls.Add(this.skinLabelSync_Slow);
            this.panel1.Controls.Add(this.skinComboBox_effect);
            this.panel1.Controls.Add(this.cSkinToolStrip_SyncDev);
            this.panel1.Controls.Add(this.skinLabelSync_LightEffect);
            this.panel1.Controls.Add(this.tableLayoutPanel_LedSetting);
            this.panel1.Controls.Add(this.skinLabelSync_LEDSetting);
            this.panel1.Controls.Add(this.panel__LedSetting);
            this.panel1.Controls.Add(this.skinButton_FactoryReset);
            this.panel1.Controls.Add(this.skinLabelSync_Fast);
            this.panel1.Controls.Add(this.skinLabelSync_Bright);
            this.panel1.Controls.Add(this.skinButtonSync_Cancel);
            this.panel1.Controls.Add(this.skinButtonSync_Apply);
            this.panel1.Location = new System.Drawing.Point(227, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(710, 471);
            this.panel1.TabIndex = 279;
            // 
            // skinProgressBarSync_Brightness
            // 
            this.skinProgressBarSync_Brightness.Back = null;
            this.skinProgressBarSync_Brightness.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSync_Brightness.BarBack = null;
            this.skinProgressBarSync_Brightness.BarGlass = false;
            this.skinProgressBarSync_Brightness.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSync_Brightness.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSync_Brightness.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSync_Brightness.Glass = false;
            this.skinProgressBarSync_Brightness.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSync_Brightness.Location = new System.Drawing.Point(375, 178);
            this.skinProgressBarSync_Brightness.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBarSync_Brightness.Maximum = 3;
            this.skinProgressBarSync_Brightness.Name = "skinProgressBarSync_Brightness";
            this.skinProgressBarSync_Brightness.Radius = 8;
            this.skinProgressBarSync_Brightness.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSync_Brightness.Size = new System.Drawing.Size(268, 13);
            this.skinProgressBarSync_Brightness.TabIndex = 286;
            this.skinProgressBarSync_Brightness.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBarSync_Brightness.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSync_Brightness.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarSync_Brightness.Value = 2;
            // 
            // skinProgressBarSync_Speed
            // 
            this.skinProgressBarSync_Speed.Back = null;
            this.skinProgressBarSync_Speed.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSync_Speed.BarBack = null;
            this.skinProgressBarSync_Speed.BarGlass = false;
            this.skinProgressBarSync_Speed.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSync_Speed.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSync_Speed.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSync_Speed.Glass = false;
            this.skinProgressBarSync_Speed.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSync_Speed.Location = new System.Drawing.Point(375, 88);
            this.skinProgressBarSync_Speed.Margin = new System.Windows.Forms.Padding(2);
            this.skinProgressBarSync_Speed.Maximum = 2;
            this.skinProgressBarSync_Speed.Name = "skinProgressBarSync_Speed";
            this.skinProgressBarSync_Speed.Radius = 8;
            this.skinProgressBarSync_Speed.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSync_Speed.Size = new System.Drawing.Size(268, 13);
            this.skinProgressBarSync_Speed.TabIndex = 285;
            this.skinProgressBarSync_Speed.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.None;
            this.skinProgressBarSync_Speed.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSync_Speed.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarSync_Speed.Value = 2;
            // 
            // skinLabel_Num__Brightness
            // 
            this.skinLabel_Num__Brightness.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_Num__Brightness.AutoSize = true;
            this.skinLabel_Num__Brightness.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_Num__Brightness.BorderColor = System.Drawing.Color.White;
            this.skinLabel_Num__Brightness.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_Num__Brightness.ForeColor = System.Drawing.Color.White;
            this.skinLabel_Num__Brightness.Location = new System.Drawing.Point(623, 136);
            this.skinLabel_Num__Brightness.Name = "skinLabel_Num__Brightness";
            this.skinLabel_Num__Brightness.Size = new System.Drawing.Size(20, 20);
            this.skinLabel_Num__Brightness.TabIndex = 284;
            this.skinLabel_Num__Brightness.Text = "3";
            this.skinLabel_Num__Brightness.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.skinLabel_Num__Brightness.Visible = false;
            // 
            // skinLabelSync_Brightness
            // 
            this.skinLabelSync_Brightness.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSync_Brightness.AutoSize = true;
            this.skinLabelSync_Brightness.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSync_Brightness.BorderColor = System.Drawing.Color.White;
            this.skinLabelSync_Brightness.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelSync_Brightness.ForeColor = System.Drawing.Color.White;
            this.skinLabelSync_Brightness.Location = new System.Drawing.Point(372, 145);
            this.skinLabelSync_Brightness.Name = "skinLabelSync_Brightness";
            this.skinLabelSync_Brightness.Size = new System.Drawing.Size(119, 20);
            this.skinLabelSync_Brightness.TabIndex = 283;
            this.skinLabelSync_Brightness.Text = "Brightness";
            // 
            // skinLabel_Num__Speed
            // 
            this.skinLabel_Num__Speed.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_Num__Speed.AutoSize = true;
            this.skinLabel_Num__Speed.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_Num__Speed.BorderColor = System.Drawing.Color.White;
            this.skinLabel_Num__Speed.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_Num__Speed.ForeColor = System.Drawing.Color.White;
            this.skinLabel_Num__Speed.Location = new System.Drawing.Point(623, 53);
            this.skinLabel_Num__Speed.Name = "skinLabel_Num__Speed";
            this.skinLabel_Num__Speed.Size = new System.Drawing.Size(20, 20);
            this.skinLabel_Num__Speed.TabIndex = 282;
            this.skinLabel_Num__Speed.Text = "3";
            this.skinLabel_Num__Speed.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.skinLabel_Num__Speed.Visible = false;
            // 
            // skinLabelSync_Speed
            // 
            this.skinLabelSync_Speed.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSync_Speed.AutoSize = true;
            this.skinLabelSync_Speed.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSync_Speed.BorderColor = System.Drawing.Color.White;
            this.skinLabelSync_Speed.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelSync_Speed.ForeColor = System.Drawing.Color.White;
            this.skinLabelSync_Speed.Location = new System.Drawing.Point(372, 53);
            this.skinLabelSync_Speed.Name = "skinLabelSync_Speed";
            this.skinLabelSync_Speed.Size = new System.Drawing.Size(64, 20);
            this.skinLabelSync_Speed.TabIndex = 281;
            this.skinLabelSync_Speed.Text = "Speed";
            // 
            // skinLabelSync_Off
            // 
            this.skinLabelSync_Off.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSync_Off.AutoSize = true;
            this.skinLabelSync_Off.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSync_Off.BorderColor = System.Drawing.Color.White;
            this.skinLabelSync_Off.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelSync_Off.ForeColor = System.Drawing.Color.White;
            this.skinLabelSync_Off.Location = new System.Drawing.Point(374, 204);
            this.skinLabelSync_Off.Name = "skinLabelSync_Off";
            this.skinLabelSync_Off.Size = new System.Drawing.Size(23, 12);
            this.skinLabelSync_Off.TabIndex = 280;
            this.skinLabelSync_Off.Text = "Off";
            this.skinLabelSync_Off.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // skinLabelSync_Slow
            // 
            this.skinLabelSync_Slow.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSync_Slow.AutoSize = true;
            this.skinLabelSync_Slow.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSync_Slow.BorderColor = System.Drawing.Color.White;
            this.skinLabelSync_Slow.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelSync_Slow.ForeColor = System.Drawing.Color.White;
            this.skinLabelSync_Slow.Location = new System.Drawing.Point(374, 112);
            this.skinLabelSync_Slow.Name = "skinLabelSync_Slow";
            this.skinLabelSync_Slow.Size = new System.Drawing.Size(29, 12);
            this.skinLabelSync_Slow.TabIndex = 279;
            this.skinLabelSync_Slow.Text = "Slow";
            this.skinLabelSync_Slow.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // WF_Sync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(997, 536);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelMonitor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WF_Sync";
            this.Text = "WF_Sync";
            this.panel_Bar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelMonitor.ResumeLayout(false);
            this.skinToolStripMain.ResumeLayout(false);
            this.skinToolStripMain.PerformLayout();
            this.cSkinToolStrip_FileSelect.ResumeLayout(false);
            this.cSkinToolStrip_FileSelect.PerformLayout();
            this.cSkinToolStrip_SyncDev.ResumeLayout(false);
            this.cSkinToolStrip_SyncDev.PerformLayout();
            this.panel__LedSetting.ResumeLayout(false);
            this.tableLayoutPanel_LedSetting.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private CCWin.SkinControl.SkinButton skinButtonSync_Apply;
        private CCWin.SkinControl.SkinButton skinButtonSync_Cancel;
        private CCWin.SkinControl.SkinLabel skinLabelSync_Bright;
        private CCWin.SkinControl.SkinButton skinButton_FactoryReset;
        private CCWin.SkinControl.SkinLabel skinLabelSync_LEDSetting;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonLightEffect_Single;
        private CCWin.SkinControl.SkinRadioButton skinRadioButtonLightEffect_Random;
        private CCWin.SkinControl.SkinLabel skinLabelSync_LightEffect;
        private System.Windows.Forms.Panel panel_Bar;
        private CCWin.SkinControl.SkinTextBox skinTextBox_B;
        private CCWin.SkinControl.SkinTextBox skinTextBox_G;
        private CCWin.SkinControl.SkinTextBox skinTextBox_R;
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
        private CCWin.SkinControl.SkinComboBox skinComboBox_effect;
        private CCWin.SkinControl.SkinLabel skinLabelSync_Fast;
        private System.Windows.Forms.Panel panelMonitor;
        private CCWin.SkinControl.SkinButton skinButton_FileSelectSetting;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripMain;
        private System.Windows.Forms.ToolStripButton toolSButton_Line1;
        private System.Windows.Forms.ToolStripButton MaintoolSButton_Picture;
        private System.Windows.Forms.ToolStripButton toolSButton_Line2;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip cSkinToolStrip_FileSelect;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileOne__0;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileTow__1;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileThree__2;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileFour__3;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileFive__4;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip cSkinToolStrip_SyncDev;
        private System.Windows.Forms.ToolStripButton toolStripButton_Mouse;
        private System.Windows.Forms.ToolStripButton toolStripButton_Keyboard;
        private System.Windows.Forms.ToolStripButton toolStripButton_MousePad;
        private System.Windows.Forms.ToolStripButton toolStripButton_EarPhone;
        private System.Windows.Forms.ToolStripButton toolStripButton_Monitor;
        private System.Windows.Forms.Panel panel__LedSetting;
        private System.Windows.Forms.Panel tableLayoutPanel_LedSetting;
        private System.Windows.Forms.Panel panel1;
        private CCWin.SkinControl.SkinLabel skinLabelSync_Off;
        private CCWin.SkinControl.SkinLabel skinLabelSync_Slow;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CCWin.SkinControl.SkinLabel skinLabelSync_Speed;
        private CCWin.SkinControl.SkinLabel skinLabel_Num__Speed;
        private CCWin.SkinControl.SkinLabel skinLabelSync_Brightness;
        private CCWin.SkinControl.SkinLabel skinLabel_Num__Brightness;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSync_Speed;
        private CCWin.SkinControl.SkinProgressBar skinProgressBarSync_Brightness;
        private CCWin.SkinControl.SkinProgressBar skinProgressBar_R;
        private CCWin.SkinControl.SkinProgressBar skinProgressBar_B;
        private CCWin.SkinControl.SkinProgressBar skinProgressBar_G;
    }
}
