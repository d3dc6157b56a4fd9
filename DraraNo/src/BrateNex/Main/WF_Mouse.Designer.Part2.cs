using CCWin.SkinControl;

namespace DraraNo.BrateNex.Main
{
    partial class WF_Mouse
    {
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_Mouse));
            this.skinButton_FactoryReset.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton_FactoryReset.ForeColor = System.Drawing.Color.White;
            this.skinButton_FactoryReset.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.IsDrawGlass = false;
            this.skinButton_FactoryReset.Location = new System.Drawing.Point(21, 521);
            this.skinButton_FactoryReset.Margin = new System.Windows.Forms.Padding(4);
            this.skinButton_FactoryReset.MouseBack = null;
            this.skinButton_FactoryReset.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_FactoryReset.Name = "skinButton_FactoryReset";
            this.skinButton_FactoryReset.NormlBack = null;
            this.skinButton_FactoryReset.Size = new System.Drawing.Size(200, 58);
            this.skinButton_FactoryReset.TabIndex = 191;
            this.skinButton_FactoryReset.Text = "Reset";
            this.skinButton_FactoryReset.UseVisualStyleBackColor = false;
            // 
            // skinComboBox_msBtnM__2
            // 
            this.skinComboBox_msBtnM__2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnM__2.BackColor = System.Drawing.SystemColors.WindowText;
            this.skinComboBox_msBtnM__2.BaseColor = System.Drawing.Color.DarkRed;
            this.skinComboBox_msBtnM__2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnM__2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox_msBtnM__2.DropBackColor = System.Drawing.Color.Black;
            this.skinComboBox_msBtnM__2.ForeColor = System.Drawing.Color.White;
            this.skinComboBox_msBtnM__2.FormattingEnabled = true;
            this.skinComboBox_msBtnM__2.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnM__2.Location = new System.Drawing.Point(523, 215);
            this.skinComboBox_msBtnM__2.Margin = new System.Windows.Forms.Padding(4);
            this.skinComboBox_msBtnM__2.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnM__2.MouseGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnM__2.Name = "skinComboBox_msBtnM__2";
            this.skinComboBox_msBtnM__2.Size = new System.Drawing.Size(308, 26);
            this.skinComboBox_msBtnM__2.TabIndex = 190;
            this.skinComboBox_msBtnM__2.WaterText = "";
            // 
            // skinComboBox_msBtnR__1
            // 
            this.skinComboBox_msBtnR__1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnR__1.BackColor = System.Drawing.SystemColors.WindowText;
            this.skinComboBox_msBtnR__1.BaseColor = System.Drawing.Color.DarkRed;
            this.skinComboBox_msBtnR__1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnR__1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox_msBtnR__1.DropBackColor = System.Drawing.Color.Black;
            this.skinComboBox_msBtnR__1.ForeColor = System.Drawing.Color.White;
            this.skinComboBox_msBtnR__1.FormattingEnabled = true;
            this.skinComboBox_msBtnR__1.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnR__1.Location = new System.Drawing.Point(523, 161);
            this.skinComboBox_msBtnR__1.Margin = new System.Windows.Forms.Padding(4);
            this.skinComboBox_msBtnR__1.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnR__1.MouseGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnR__1.Name = "skinComboBox_msBtnR__1";
            this.skinComboBox_msBtnR__1.Size = new System.Drawing.Size(308, 26);
            this.skinComboBox_msBtnR__1.TabIndex = 189;
            this.skinComboBox_msBtnR__1.WaterText = "";
            // 
            // skinComboBox_msBtnL__0
            // 
            this.skinComboBox_msBtnL__0.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnL__0.BackColor = System.Drawing.SystemColors.WindowText;
            this.skinComboBox_msBtnL__0.BaseColor = System.Drawing.Color.DarkRed;
            this.skinComboBox_msBtnL__0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnL__0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox_msBtnL__0.DropBackColor = System.Drawing.Color.Black;
            this.skinComboBox_msBtnL__0.DropDownHeight = 1;
            this.skinComboBox_msBtnL__0.ForeColor = System.Drawing.Color.White;
            this.skinComboBox_msBtnL__0.FormattingEnabled = true;
            this.skinComboBox_msBtnL__0.IntegralHeight = false;
            this.skinComboBox_msBtnL__0.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnL__0.Location = new System.Drawing.Point(523, 108);
            this.skinComboBox_msBtnL__0.Margin = new System.Windows.Forms.Padding(4);
            this.skinComboBox_msBtnL__0.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnL__0.MouseGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.skinComboBox_msBtnL__0.Name = "skinComboBox_msBtnL__0";
            this.skinComboBox_msBtnL__0.Size = new System.Drawing.Size(308, 26);
            this.skinComboBox_msBtnL__0.TabIndex = 188;
            this.skinComboBox_msBtnL__0.WaterText = "";
            // 
            // skinButton_MacroManage
            // 
            this.skinButton_MacroManage.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_MacroManage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_MacroManage.BackgroundImage")));
            this.skinButton_MacroManage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_MacroManage.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_MacroManage.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_MacroManage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_MacroManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton_MacroManage.DownBack = null;
            this.skinButton_MacroManage.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_MacroManage.ForeColor = System.Drawing.Color.White;
            this.skinButton_MacroManage.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_MacroManage.IsDrawGlass = false;
            this.skinButton_MacroManage.Location = new System.Drawing.Point(21, 35);
            this.skinButton_MacroManage.Margin = new System.Windows.Forms.Padding(0);
            this.skinButton_MacroManage.MouseBack = null;
            this.skinButton_MacroManage.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_MacroManage.Name = "skinButton_MacroManage";
            this.skinButton_MacroManage.NormlBack = null;
            this.skinButton_MacroManage.Size = new System.Drawing.Size(196, 58);
            this.skinButton_MacroManage.TabIndex = 163;
            this.skinButton_MacroManage.Text = "巨集管理";
            this.skinButton_MacroManage.UseVisualStyleBackColor = false;
            // 
            // skinTabPage2
            // 
            this.skinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage2.Controls.Add(this.skinToolStripSensitivity);
            this.skinTabPage2.Controls.Add(this.skinTabControl1);
            this.skinTabPage2.Controls.Add(this.skinButton4);
            this.skinTabPage2.Controls.Add(this.skinButton16);
            this.skinTabPage2.Controls.Add(this.skinButton17);
            this.skinTabPage2.Controls.Add(this.skinButton18);
            this.skinTabPage2.Controls.Add(this.label1);
            this.skinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage2.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.skinTabPage2.Name = "skinTabPage2";
            this.skinTabPage2.Size = new System.Drawing.Size(961, 589);
            this.skinTabPage2.TabIndex = 1;
            this.skinTabPage2.TabItemImage = null;
            this.skinTabPage2.Tag = "";
            this.skinTabPage2.Text = "skinTabPage2";
            // 
            // skinToolStripSensitivity
            // 
            this.skinToolStripSensitivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.skinToolStripSensitivity.Arrow = System.Drawing.Color.Black;
            this.skinToolStripSensitivity.AutoSize = false;
            this.skinToolStripSensitivity.Back = System.Drawing.Color.Transparent;
            this.skinToolStripSensitivity.BackColor = System.Drawing.Color.Transparent;
            this.skinToolStripSensitivity.BackRadius = 4;
            this.skinToolStripSensitivity.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStripSensitivity.Base = System.Drawing.Color.Transparent;
            this.skinToolStripSensitivity.BaseFore = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.skinToolStripSensitivity.BaseForeAnamorphosis = false;
            this.skinToolStripSensitivity.BaseForeAnamorphosisBorder = 4;
            this.skinToolStripSensitivity.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStripSensitivity.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStripSensitivity.BaseHoverFore = System.Drawing.Color.White;
            this.skinToolStripSensitivity.BaseItemAnamorphosis = false;
            this.skinToolStripSensitivity.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStripSensitivity.BaseItemBorderShow = true;
            this.skinToolStripSensitivity.BaseItemDown = null;
            this.skinToolStripSensitivity.BaseItemHover = System.Drawing.Color.Red;
            this.skinToolStripSensitivity.BaseItemMouse = null;
            this.skinToolStripSensitivity.BaseItemNorml = null;
            this.skinToolStripSensitivity.BaseItemPressed = System.Drawing.Color.Red;
            this.skinToolStripSensitivity.BaseItemRadius = 4;
            this.skinToolStripSensitivity.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripSensitivity.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripSensitivity.BindTabControl = this.skinTabControl1;
            this.skinToolStripSensitivity.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStripSensitivity.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStripSensitivity.Fore = System.Drawing.Color.White;
            this.skinToolStripSensitivity.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStripSensitivity.HoverFore = System.Drawing.Color.Red;
            this.skinToolStripSensitivity.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.skinToolStripSensitivity.ItemAnamorphosis = false;
            this.skinToolStripSensitivity.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripSensitivity.ItemBorderShow = true;
            this.skinToolStripSensitivity.ItemHover = System.Drawing.Color.DarkRed;
            this.skinToolStripSensitivity.ItemPressed = System.Drawing.Color.Red;
            this.skinToolStripSensitivity.ItemRadius = 4;
            this.skinToolStripSensitivity.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripSensitivity.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_DPI,
            this.toolStripButton_Return,
            this.toolStripButton_MouseSpeed,
            this.toolStripButton_PointerSpeed,
            this.toolStripButton_WheelSpeed,
            this.toolStripButton_Check});
            this.skinToolStripSensitivity.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStripSensitivity.Location = new System.Drawing.Point(12, 32);
            this.skinToolStripSensitivity.Name = "skinToolStripSensitivity";
            this.skinToolStripSensitivity.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripSensitivity.Size = new System.Drawing.Size(193, 556);
            this.skinToolStripSensitivity.SkinAllColor = true;
            this.skinToolStripSensitivity.TabIndex = 169;
            this.skinToolStripSensitivity.Text = "skinToolStrip1";
            this.skinToolStripSensitivity.TitleAnamorphosis = true;
            this.skinToolStripSensitivity.TitleColor = System.Drawing.Color.Transparent;
            this.skinToolStripSensitivity.TitleRadius = 4;
            this.skinToolStripSensitivity.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // skinTabControl1
            // 
            this.skinTabControl1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.skinTabControl1.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControl1.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControl1.Controls.Add(this.skinTabPage6);
            this.skinTabControl1.Controls.Add(this.skinTabPage7);
            this.skinTabControl1.Controls.Add(this.skinTabPage8);
            this.skinTabControl1.Controls.Add(this.skinTabPage9);
            this.skinTabControl1.Controls.Add(this.skinTabPage10);
            this.skinTabControl1.Controls.Add(this.skinTabPage11);
            this.skinTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.skinTabControl1.HeadBack = null;
            this.skinTabControl1.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControl1.ItemSize = new System.Drawing.Size(70, 36);
            this.skinTabControl1.Location = new System.Drawing.Point(209, 32);
            this.skinTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.skinTabControl1.Multiline = true;
            this.skinTabControl1.Name = "skinTabControl1";
            this.skinTabControl1.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageArrowDown")));
            this.skinTabControl1.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageArrowHover")));
            this.skinTabControl1.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageCloseHover")));
            this.skinTabControl1.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageCloseNormal")));
            this.skinTabControl1.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageDown")));
            this.skinTabControl1.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageHover")));
            this.skinTabControl1.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControl1.PageNorml = null;
            this.skinTabControl1.SelectedIndex = 5;
            this.skinTabControl1.Size = new System.Drawing.Size(729, 542);
            this.skinTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControl1.TabIndex = 168;
            // 
            // skinTabPage6
            // 
            this.skinTabPage6.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage6.Controls.Add(this.skinCheckBoxSensitivityDPI__5);
            this.skinTabPage6.Controls.Add(this.skinCheckBoxSensitivityDPI__4);
            this.skinTabPage6.Controls.Add(this.skinCheckBoxSensitivityDPI__3);
            this.skinTabPage6.Controls.Add(this.skinCheckBoxSensitivityDPI__2);
            this.skinTabPage6.Controls.Add(this.skinCheckBoxSensitivityDPI__1);
            this.skinTabPage6.Controls.Add(this.skinCheckBoxSensitivityDPI__0);
            this.skinTabPage6.Controls.Add(this.radioButtonSensitivityDPI__5);
            this.skinTabPage6.Controls.Add(this.radioButtonSensitivityDPI__4);
            this.skinTabPage6.Controls.Add(this.radioButtonSensitivityDPI__3);
            this.skinTabPage6.Controls.Add(this.radioButtonSensitivityDPI__2);
            this.skinTabPage6.Controls.Add(this.radioButtonSensitivityDPI__1);
            this.skinTabPage6.Controls.Add(this.radioButtonSensitivityDPI__0);
            this.skinTabPage6.Controls.Add(this.skinProgressBarSensitivityDPI__5);
            this.skinTabPage6.Controls.Add(this.skinProgressBarSensitivityDPI__4);
            this.skinTabPage6.Controls.Add(this.skinProgressBarSensitivityDPI__3);
            this.skinTabPage6.Controls.Add(this.skinProgressBarSensitivityDPI__2);
            this.skinTabPage6.Controls.Add(this.skinProgressBarSensitivityDPI__1);
            this.skinTabPage6.Controls.Add(this.skinProgressBarSensitivityDPI__0);
            this.skinTabPage6.Controls.Add(this.skinTextBoxSensitivityDPI__4);
            this.skinTabPage6.Controls.Add(this.skinTextBoxSensitivityDPI__3);
            this.skinTabPage6.Controls.Add(this.skinTextBoxSensitivityDPI__2);
            this.skinTabPage6.Controls.Add(this.skinTextBoxSensitivityDPI__1);
            this.skinTabPage6.Controls.Add(this.skinTextBoxSensitivityDPI__0);
            this.skinTabPage6.Controls.Add(this.labelSensitivity_DPISetting_Range);
            this.skinTabPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage6.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage6.Margin = new System.Windows.Forms.Padding(4);
            this.skinTabPage6.Name = "skinTabPage6";
            this.skinTabPage6.Size = new System.Drawing.Size(693, 542);
            this.skinTabPage6.TabIndex = 0;
            this.skinTabPage6.TabItemImage = null;
            this.skinTabPage6.Tag = "";
            this.skinTabPage6.Text = "skinTabPage6";
            // 
            // skinCheckBoxSensitivityDPI__5
            // 
            this.skinCheckBoxSensitivityDPI__5.AutoSize = true;
            this.skinCheckBoxSensitivityDPI__5.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBoxSensitivityDPI__5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinCheckBoxSensitivityDPI__5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinCheckBoxSensitivityDPI__5.DownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__5.DownBack")));
            this.skinCheckBoxSensitivityDPI__5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBoxSensitivityDPI__5.ForeColor = System.Drawing.Color.White;
            this.skinCheckBoxSensitivityDPI__5.Location = new System.Drawing.Point(11, 411);
            this.skinCheckBoxSensitivityDPI__5.Margin = new System.Windows.Forms.Padding(4);
            this.skinCheckBoxSensitivityDPI__5.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__5.MouseBack")));
            this.skinCheckBoxSensitivityDPI__5.Name = "skinCheckBoxSensitivityDPI__5";
            this.skinCheckBoxSensitivityDPI__5.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__5.NormlBack")));
            this.skinCheckBoxSensitivityDPI__5.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__5.SelectedDownBack")));
            this.skinCheckBoxSensitivityDPI__5.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__5.SelectedMouseBack")));
            this.skinCheckBoxSensitivityDPI__5.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__5.SelectedNormlBack")));
            this.skinCheckBoxSensitivityDPI__5.Size = new System.Drawing.Size(15, 14);
            this.skinCheckBoxSensitivityDPI__5.TabIndex = 197;
            this.skinCheckBoxSensitivityDPI__5.UseVisualStyleBackColor = false;
            // 
            // skinCheckBoxSensitivityDPI__4
            // 
            this.skinCheckBoxSensitivityDPI__4.AutoSize = true;
            this.skinCheckBoxSensitivityDPI__4.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBoxSensitivityDPI__4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinCheckBoxSensitivityDPI__4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinCheckBoxSensitivityDPI__4.DownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__4.DownBack")));
            this.skinCheckBoxSensitivityDPI__4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBoxSensitivityDPI__4.ForeColor = System.Drawing.Color.White;
            this.skinCheckBoxSensitivityDPI__4.Location = new System.Drawing.Point(11, 336);
            this.skinCheckBoxSensitivityDPI__4.Margin = new System.Windows.Forms.Padding(4);
            this.skinCheckBoxSensitivityDPI__4.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__4.MouseBack")));
            this.skinCheckBoxSensitivityDPI__4.Name = "skinCheckBoxSensitivityDPI__4";
            this.skinCheckBoxSensitivityDPI__4.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__4.NormlBack")));
            this.skinCheckBoxSensitivityDPI__4.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__4.SelectedDownBack")));
            this.skinCheckBoxSensitivityDPI__4.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__4.SelectedMouseBack")));
            this.skinCheckBoxSensitivityDPI__4.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__4.SelectedNormlBack")));
            this.skinCheckBoxSensitivityDPI__4.Size = new System.Drawing.Size(15, 14);
            this.skinCheckBoxSensitivityDPI__4.TabIndex = 196;
            this.skinCheckBoxSensitivityDPI__4.UseVisualStyleBackColor = false;
            // 
            // skinCheckBoxSensitivityDPI__3
            // 
            this.skinCheckBoxSensitivityDPI__3.AutoSize = true;
            this.skinCheckBoxSensitivityDPI__3.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBoxSensitivityDPI__3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinCheckBoxSensitivityDPI__3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinCheckBoxSensitivityDPI__3.DownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__3.DownBack")));
            this.skinCheckBoxSensitivityDPI__3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBoxSensitivityDPI__3.ForeColor = System.Drawing.Color.White;
            this.skinCheckBoxSensitivityDPI__3.Location = new System.Drawing.Point(11, 261);
            this.skinCheckBoxSensitivityDPI__3.Margin = new System.Windows.Forms.Padding(4);
            this.skinCheckBoxSensitivityDPI__3.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__3.MouseBack")));
            this.skinCheckBoxSensitivityDPI__3.Name = "skinCheckBoxSensitivityDPI__3";
            this.skinCheckBoxSensitivityDPI__3.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__3.NormlBack")));
            this.skinCheckBoxSensitivityDPI__3.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__3.SelectedDownBack")));
            this.skinCheckBoxSensitivityDPI__3.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__3.SelectedMouseBack")));
            this.skinCheckBoxSensitivityDPI__3.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__3.SelectedNormlBack")));
            this.skinCheckBoxSensitivityDPI__3.Size = new System.Drawing.Size(15, 14);
            this.skinCheckBoxSensitivityDPI__3.TabIndex = 195;
            this.skinCheckBoxSensitivityDPI__3.UseVisualStyleBackColor = false;
            // 
            // skinCheckBoxSensitivityDPI__2
            // 
            this.skinCheckBoxSensitivityDPI__2.AutoSize = true;
            this.skinCheckBoxSensitivityDPI__2.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBoxSensitivityDPI__2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinCheckBoxSensitivityDPI__2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinCheckBoxSensitivityDPI__2.DownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__2.DownBack")));
            this.skinCheckBoxSensitivityDPI__2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBoxSensitivityDPI__2.ForeColor = System.Drawing.Color.White;
            this.skinCheckBoxSensitivityDPI__2.Location = new System.Drawing.Point(11, 186);
            this.skinCheckBoxSensitivityDPI__2.Margin = new System.Windows.Forms.Padding(4);
            this.skinCheckBoxSensitivityDPI__2.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__2.MouseBack")));
            this.skinCheckBoxSensitivityDPI__2.Name = "skinCheckBoxSensitivityDPI__2";
            this.skinCheckBoxSensitivityDPI__2.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__2.NormlBack")));
            this.skinCheckBoxSensitivityDPI__2.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__2.SelectedDownBack")));
            this.skinCheckBoxSensitivityDPI__2.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__2.SelectedMouseBack")));
            this.skinCheckBoxSensitivityDPI__2.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__2.SelectedNormlBack")));
            this.skinCheckBoxSensitivityDPI__2.Size = new System.Drawing.Size(15, 14);
            this.skinCheckBoxSensitivityDPI__2.TabIndex = 194;
            this.skinCheckBoxSensitivityDPI__2.UseVisualStyleBackColor = false;
            // 
            // skinCheckBoxSensitivityDPI__1
            // 
            this.skinCheckBoxSensitivityDPI__1.AutoSize = true;
            this.skinCheckBoxSensitivityDPI__1.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBoxSensitivityDPI__1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinCheckBoxSensitivityDPI__1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinCheckBoxSensitivityDPI__1.DownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__1.DownBack")));
            this.skinCheckBoxSensitivityDPI__1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBoxSensitivityDPI__1.ForeColor = System.Drawing.Color.White;
            this.skinCheckBoxSensitivityDPI__1.Location = new System.Drawing.Point(11, 111);
            this.skinCheckBoxSensitivityDPI__1.Margin = new System.Windows.Forms.Padding(4);
            this.skinCheckBoxSensitivityDPI__1.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__1.MouseBack")));
            this.skinCheckBoxSensitivityDPI__1.Name = "skinCheckBoxSensitivityDPI__1";
            this.skinCheckBoxSensitivityDPI__1.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__1.NormlBack")));
            this.skinCheckBoxSensitivityDPI__1.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__1.SelectedDownBack")));
            this.skinCheckBoxSensitivityDPI__1.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__1.SelectedMouseBack")));
            this.skinCheckBoxSensitivityDPI__1.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__1.SelectedNormlBack")));
            this.skinCheckBoxSensitivityDPI__1.Size = new System.Drawing.Size(15, 14);
            this.skinCheckBoxSensitivityDPI__1.TabIndex = 193;
            this.skinCheckBoxSensitivityDPI__1.UseVisualStyleBackColor = false;
            // 
            // skinCheckBoxSensitivityDPI__0
            // 
            this.skinCheckBoxSensitivityDPI__0.AutoSize = true;
            this.skinCheckBoxSensitivityDPI__0.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBoxSensitivityDPI__0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinCheckBoxSensitivityDPI__0.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinCheckBoxSensitivityDPI__0.DownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__0.DownBack")));
            this.skinCheckBoxSensitivityDPI__0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBoxSensitivityDPI__0.ForeColor = System.Drawing.Color.White;
            this.skinCheckBoxSensitivityDPI__0.Location = new System.Drawing.Point(11, 36);
            this.skinCheckBoxSensitivityDPI__0.Margin = new System.Windows.Forms.Padding(4);
            this.skinCheckBoxSensitivityDPI__0.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__0.MouseBack")));
            this.skinCheckBoxSensitivityDPI__0.Name = "skinCheckBoxSensitivityDPI__0";
            this.skinCheckBoxSensitivityDPI__0.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__0.NormlBack")));
            this.skinCheckBoxSensitivityDPI__0.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__0.SelectedDownBack")));
            this.skinCheckBoxSensitivityDPI__0.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__0.SelectedMouseBack")));
            this.skinCheckBoxSensitivityDPI__0.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("skinCheckBoxSensitivityDPI__0.SelectedNormlBack")));
            this.skinCheckBoxSensitivityDPI__0.Size = new System.Drawing.Size(15, 14);
            this.skinCheckBoxSensitivityDPI__0.TabIndex = 192;
            this.skinCheckBoxSensitivityDPI__0.UseVisualStyleBackColor = false;
            // 
            // radioButtonSensitivityDPI__5
            // 
            this.radioButtonSensitivityDPI__5.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSensitivityDPI__5.AutoSize = true;
            this.radioButtonSensitivityDPI__5.FlatAppearance.BorderSize = 0;
            this.radioButtonSensitivityDPI__5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSensitivityDPI__5.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Bold);
            this.radioButtonSensitivityDPI__5.ForeColor = System.Drawing.Color.White;
            this.radioButtonSensitivityDPI__5.Location = new System.Drawing.Point(39, 402);
            this.radioButtonSensitivityDPI__5.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSensitivityDPI__5.Name = "radioButtonSensitivityDPI__5";
            this.radioButtonSensitivityDPI__5.Size = new System.Drawing.Size(108, 27);
            this.radioButtonSensitivityDPI__5.TabIndex = 191;
            this.radioButtonSensitivityDPI__5.TabStop = true;
            this.radioButtonSensitivityDPI__5.Text = "SMART DPI";
            this.radioButtonSensitivityDPI__5.UseVisualStyleBackColor = true;
            // 
            // radioButtonSensitivityDPI__4
            // 
            this.radioButtonSensitivityDPI__4.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSensitivityDPI__4.AutoSize = true;
            this.radioButtonSensitivityDPI__4.FlatAppearance.BorderSize = 0;
            this.radioButtonSensitivityDPI__4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSensitivityDPI__4.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Bold);
            this.radioButtonSensitivityDPI__4.ForeColor = System.Drawing.Color.White;
            this.radioButtonSensitivityDPI__4.Location = new System.Drawing.Point(39, 328);
            this.radioButtonSensitivityDPI__4.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSensitivityDPI__4.Name = "radioButtonSensitivityDPI__4";
            this.radioButtonSensitivityDPI__4.Size = new System.Drawing.Size(69, 27);
            this.radioButtonSensitivityDPI__4.TabIndex = 190;
            this.radioButtonSensitivityDPI__4.TabStop = true;
            this.radioButtonSensitivityDPI__4.Text = "DPI#5";
            this.radioButtonSensitivityDPI__4.UseVisualStyleBackColor = true;
            // 
            // radioButtonSensitivityDPI__3
            // 
            this.radioButtonSensitivityDPI__3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSensitivityDPI__3.AutoSize = true;
            this.radioButtonSensitivityDPI__3.FlatAppearance.BorderSize = 0;
            this.radioButtonSensitivityDPI__3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSensitivityDPI__3.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Bold);
            this.radioButtonSensitivityDPI__3.ForeColor = System.Drawing.Color.White;
            this.radioButtonSensitivityDPI__3.Location = new System.Drawing.Point(39, 252);
            this.radioButtonSensitivityDPI__3.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSensitivityDPI__3.Name = "radioButtonSensitivityDPI__3";
            this.radioButtonSensitivityDPI__3.Size = new System.Drawing.Size(69, 27);
            this.radioButtonSensitivityDPI__3.TabIndex = 189;
            this.radioButtonSensitivityDPI__3.TabStop = true;
            this.radioButtonSensitivityDPI__3.Text = "DPI#4";
            this.radioButtonSensitivityDPI__3.UseVisualStyleBackColor = true;
            // 
            // radioButtonSensitivityDPI__2
            // 
            this.radioButtonSensitivityDPI__2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSensitivityDPI__2.AutoSize = true;
            this.radioButtonSensitivityDPI__2.FlatAppearance.BorderSize = 0;
            this.radioButtonSensitivityDPI__2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSensitivityDPI__2.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Bold);
            this.radioButtonSensitivityDPI__2.ForeColor = System.Drawing.Color.White;
            this.radioButtonSensitivityDPI__2.Location = new System.Drawing.Point(39, 178);
            this.radioButtonSensitivityDPI__2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSensitivityDPI__2.Name = "radioButtonSensitivityDPI__2";
            this.radioButtonSensitivityDPI__2.Size = new System.Drawing.Size(69, 27);
            this.radioButtonSensitivityDPI__2.TabIndex = 188;
            this.radioButtonSensitivityDPI__2.TabStop = true;
            this.radioButtonSensitivityDPI__2.Text = "DPI#3";
            this.radioButtonSensitivityDPI__2.UseVisualStyleBackColor = true;
            // 
            // radioButtonSensitivityDPI__1
            // 
            this.radioButtonSensitivityDPI__1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSensitivityDPI__1.AutoSize = true;
            this.radioButtonSensitivityDPI__1.FlatAppearance.BorderSize = 0;
            this.radioButtonSensitivityDPI__1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSensitivityDPI__1.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Bold);
            this.radioButtonSensitivityDPI__1.ForeColor = System.Drawing.Color.White;
            this.radioButtonSensitivityDPI__1.Location = new System.Drawing.Point(39, 102);
            this.radioButtonSensitivityDPI__1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSensitivityDPI__1.Name = "radioButtonSensitivityDPI__1";
            this.radioButtonSensitivityDPI__1.Size = new System.Drawing.Size(69, 27);
            this.radioButtonSensitivityDPI__1.TabIndex = 187;
            this.radioButtonSensitivityDPI__1.TabStop = true;
            this.radioButtonSensitivityDPI__1.Text = "DPI#2";
            this.radioButtonSensitivityDPI__1.UseVisualStyleBackColor = true;
            // 
            // radioButtonSensitivityDPI__0
            // 
            this.radioButtonSensitivityDPI__0.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSensitivityDPI__0.AutoSize = true;
            this.radioButtonSensitivityDPI__0.FlatAppearance.BorderSize = 0;
            this.radioButtonSensitivityDPI__0.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioButtonSensitivityDPI__0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSensitivityDPI__0.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Bold);
            this.radioButtonSensitivityDPI__0.ForeColor = System.Drawing.Color.Red;
            this.radioButtonSensitivityDPI__0.Location = new System.Drawing.Point(39, 28);
            this.radioButtonSensitivityDPI__0.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSensitivityDPI__0.Name = "radioButtonSensitivityDPI__0";
            this.radioButtonSensitivityDPI__0.Size = new System.Drawing.Size(69, 27);
            this.radioButtonSensitivityDPI__0.TabIndex = 186;
            this.radioButtonSensitivityDPI__0.TabStop = true;
            this.radioButtonSensitivityDPI__0.Text = "DPI#1";
            this.radioButtonSensitivityDPI__0.UseVisualStyleBackColor = true;
            // 
            // skinProgressBarSensitivityDPI__5
            // 
            this.skinProgressBarSensitivityDPI__5.Back = null;
            this.skinProgressBarSensitivityDPI__5.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__5.BarBack = null;
            this.skinProgressBarSensitivityDPI__5.BarGlass = false;
            this.skinProgressBarSensitivityDPI__5.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__5.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__5.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__5.Glass = false;
            this.skinProgressBarSensitivityDPI__5.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__5.Location = new System.Drawing.Point(239, 411);
            this.skinProgressBarSensitivityDPI__5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarSensitivityDPI__5.Maximum = 16000;
            this.skinProgressBarSensitivityDPI__5.Name = "skinProgressBarSensitivityDPI__5";
            this.skinProgressBarSensitivityDPI__5.Radius = 8;
            this.skinProgressBarSensitivityDPI__5.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__5.Size = new System.Drawing.Size(421, 16);
            this.skinProgressBarSensitivityDPI__5.TabIndex = 185;
            this.skinProgressBarSensitivityDPI__5.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Number;
            this.skinProgressBarSensitivityDPI__5.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__5.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__5.Value = 200;
            // 
            // skinProgressBarSensitivityDPI__4
            // 
            this.skinProgressBarSensitivityDPI__4.Back = null;
            this.skinProgressBarSensitivityDPI__4.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__4.BarBack = null;
            this.skinProgressBarSensitivityDPI__4.BarGlass = false;
            this.skinProgressBarSensitivityDPI__4.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__4.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__4.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__4.Glass = false;
            this.skinProgressBarSensitivityDPI__4.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__4.Location = new System.Drawing.Point(239, 336);
            this.skinProgressBarSensitivityDPI__4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarSensitivityDPI__4.Maximum = 16000;
            this.skinProgressBarSensitivityDPI__4.Minimum = 200;
            this.skinProgressBarSensitivityDPI__4.Name = "skinProgressBarSensitivityDPI__4";
            this.skinProgressBarSensitivityDPI__4.Radius = 8;
            this.skinProgressBarSensitivityDPI__4.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__4.Size = new System.Drawing.Size(424, 16);
            this.skinProgressBarSensitivityDPI__4.TabIndex = 184;
            this.skinProgressBarSensitivityDPI__4.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Number;
            this.skinProgressBarSensitivityDPI__4.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__4.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__4.Value = 15800;
            // 
            // skinProgressBarSensitivityDPI__3
            // 
            this.skinProgressBarSensitivityDPI__3.Back = null;
            this.skinProgressBarSensitivityDPI__3.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__3.BarBack = null;
            this.skinProgressBarSensitivityDPI__3.BarGlass = false;
            this.skinProgressBarSensitivityDPI__3.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__3.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__3.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__3.Glass = false;
            this.skinProgressBarSensitivityDPI__3.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__3.Location = new System.Drawing.Point(239, 261);
            this.skinProgressBarSensitivityDPI__3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarSensitivityDPI__3.Maximum = 16000;
            this.skinProgressBarSensitivityDPI__3.Minimum = 200;
            this.skinProgressBarSensitivityDPI__3.Name = "skinProgressBarSensitivityDPI__3";
            this.skinProgressBarSensitivityDPI__3.Radius = 8;
            this.skinProgressBarSensitivityDPI__3.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__3.Size = new System.Drawing.Size(424, 16);
            this.skinProgressBarSensitivityDPI__3.TabIndex = 183;
            this.skinProgressBarSensitivityDPI__3.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Number;
            this.skinProgressBarSensitivityDPI__3.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__3.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__3.Value = 12800;
            // 
            // skinProgressBarSensitivityDPI__2
            // 
            this.skinProgressBarSensitivityDPI__2.Back = null;
            this.skinProgressBarSensitivityDPI__2.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__2.BarBack = null;
            this.skinProgressBarSensitivityDPI__2.BarGlass = false;
            this.skinProgressBarSensitivityDPI__2.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__2.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__2.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__2.Glass = false;
            this.skinProgressBarSensitivityDPI__2.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__2.Location = new System.Drawing.Point(239, 186);
            this.skinProgressBarSensitivityDPI__2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarSensitivityDPI__2.Maximum = 16000;
            this.skinProgressBarSensitivityDPI__2.Minimum = 200;
            this.skinProgressBarSensitivityDPI__2.Name = "skinProgressBarSensitivityDPI__2";
            this.skinProgressBarSensitivityDPI__2.Radius = 8;
            this.skinProgressBarSensitivityDPI__2.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__2.Size = new System.Drawing.Size(424, 16);
            this.skinProgressBarSensitivityDPI__2.TabIndex = 182;
            this.skinProgressBarSensitivityDPI__2.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Number;
            this.skinProgressBarSensitivityDPI__2.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__2.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__2.Value = 6400;
            // 
            // skinProgressBarSensitivityDPI__1
            // 
            this.skinProgressBarSensitivityDPI__1.Back = null;
            this.skinProgressBarSensitivityDPI__1.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__1.BarBack = null;
            this.skinProgressBarSensitivityDPI__1.BarGlass = false;
            this.skinProgressBarSensitivityDPI__1.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__1.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__1.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__1.Glass = false;
            this.skinProgressBarSensitivityDPI__1.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__1.Location = new System.Drawing.Point(239, 111);
            this.skinProgressBarSensitivityDPI__1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarSensitivityDPI__1.Maximum = 16000;
            this.skinProgressBarSensitivityDPI__1.Minimum = 200;
            this.skinProgressBarSensitivityDPI__1.Name = "skinProgressBarSensitivityDPI__1";
            this.skinProgressBarSensitivityDPI__1.Radius = 8;
            this.skinProgressBarSensitivityDPI__1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__1.Size = new System.Drawing.Size(424, 16);
            this.skinProgressBarSensitivityDPI__1.TabIndex = 181;
            this.skinProgressBarSensitivityDPI__1.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Number;
            this.skinProgressBarSensitivityDPI__1.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__1.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__1.Value = 3200;
            // 
            // skinProgressBarSensitivityDPI__0
            // 
            this.skinProgressBarSensitivityDPI__0.Back = null;
            this.skinProgressBarSensitivityDPI__0.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__0.BarBack = null;
            this.skinProgressBarSensitivityDPI__0.BarGlass = false;
            this.skinProgressBarSensitivityDPI__0.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__0.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__0.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__0.Glass = false;
            this.skinProgressBarSensitivityDPI__0.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__0.Location = new System.Drawing.Point(239, 36);
            this.skinProgressBarSensitivityDPI__0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarSensitivityDPI__0.Maximum = 16000;
            this.skinProgressBarSensitivityDPI__0.Minimum = 200;
            this.skinProgressBarSensitivityDPI__0.Name = "skinProgressBarSensitivityDPI__0";
            this.skinProgressBarSensitivityDPI__0.Radius = 8;
            this.skinProgressBarSensitivityDPI__0.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivityDPI__0.Size = new System.Drawing.Size(424, 16);
            this.skinProgressBarSensitivityDPI__0.TabIndex = 0;
            this.skinProgressBarSensitivityDPI__0.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Number;
            this.skinProgressBarSensitivityDPI__0.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivityDPI__0.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarSensitivityDPI__0.Value = 1600;
            // 
            // skinTextBoxSensitivityDPI__4
            // 
            this.skinTextBoxSensitivityDPI__4.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBoxSensitivityDPI__4.DownBack = null;
            this.skinTextBoxSensitivityDPI__4.Icon = null;
            this.skinTextBoxSensitivityDPI__4.IconIsButton = false;
            this.skinTextBoxSensitivityDPI__4.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivityDPI__4.IsPasswordChat = '\0';
            this.skinTextBoxSensitivityDPI__4.IsSystemPasswordChar = false;
            this.skinTextBoxSensitivityDPI__4.Lines = new string[] {
        "16000"};
            this.skinTextBoxSensitivityDPI__4.Location = new System.Drawing.Point(135, 334);
            this.skinTextBoxSensitivityDPI__4.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBoxSensitivityDPI__4.MaxLength = 32767;
            this.skinTextBoxSensitivityDPI__4.MinimumSize = new System.Drawing.Size(37, 25);
            this.skinTextBoxSensitivityDPI__4.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivityDPI__4.MouseBack")));
            this.skinTextBoxSensitivityDPI__4.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivityDPI__4.Multiline = false;
            this.skinTextBoxSensitivityDPI__4.Name = "skinTextBoxSensitivityDPI__4";
        }
    }
}
