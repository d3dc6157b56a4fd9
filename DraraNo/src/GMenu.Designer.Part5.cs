namespace DraraNo
{
    public partial class GMenu : CCWin.CCSkinMain
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GMenu));
            this.tableLayoutPanelDisplay_Midle.Controls.Add(this.skinTrackBarDisplay__Volume, 0, 1);
            this.tableLayoutPanelDisplay_Midle.Controls.Add(this.tableLayoutPanelDisplay__Source, 0, 3);
            this.tableLayoutPanelDisplay_Midle.Controls.Add(this.skinLabelDisplay__Source, 0, 2);
            this.tableLayoutPanelDisplay_Midle.Location = new System.Drawing.Point(323, 44);
            this.tableLayoutPanelDisplay_Midle.Name = "tableLayoutPanelDisplay_Midle";
            this.tableLayoutPanelDisplay_Midle.RowCount = 4;
            this.tableLayoutPanelDisplay_Midle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelDisplay_Midle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelDisplay_Midle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDisplay_Midle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tableLayoutPanelDisplay_Midle.Size = new System.Drawing.Size(261, 403);
            this.tableLayoutPanelDisplay_Midle.TabIndex = 64;
            // 
            // skinLabelDisplay__Volume
            // 
            this.skinLabelDisplay__Volume.AutoSize = true;
            this.skinLabelDisplay__Volume.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelDisplay__Volume.BorderColor = System.Drawing.Color.White;
            this.skinLabelDisplay__Volume.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelDisplay__Volume.ForeColorSuit = true;
            this.skinLabelDisplay__Volume.Location = new System.Drawing.Point(225, 35);
            this.skinLabelDisplay__Volume.Name = "skinLabelDisplay__Volume";
            this.skinLabelDisplay__Volume.Size = new System.Drawing.Size(15, 14);
            this.skinLabelDisplay__Volume.TabIndex = 96;
            this.skinLabelDisplay__Volume.Text = "0";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.41509F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.58491F));
            this.tableLayoutPanel2.Controls.Add(this.labelDiaplay_Volume, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxDisplay__Mute, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(214, 29);
            this.tableLayoutPanel2.TabIndex = 65;
            // 
            // labelDiaplay_Volume
            // 
            this.labelDiaplay_Volume.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDiaplay_Volume.Location = new System.Drawing.Point(3, 0);
            this.labelDiaplay_Volume.Name = "labelDiaplay_Volume";
            this.labelDiaplay_Volume.Size = new System.Drawing.Size(93, 21);
            this.labelDiaplay_Volume.TabIndex = 63;
            this.labelDiaplay_Volume.Text = "Volume";
            this.labelDiaplay_Volume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxDisplay__Mute
            // 
            this.checkBoxDisplay__Mute.AutoSize = true;
            this.checkBoxDisplay__Mute.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDisplay__Mute.Location = new System.Drawing.Point(102, 3);
            this.checkBoxDisplay__Mute.Name = "checkBoxDisplay__Mute";
            this.checkBoxDisplay__Mute.Size = new System.Drawing.Size(58, 18);
            this.checkBoxDisplay__Mute.TabIndex = 51;
            this.checkBoxDisplay__Mute.Text = "Mute";
            this.checkBoxDisplay__Mute.UseVisualStyleBackColor = true;
            // 
            // skinTrackBarDisplay__Volume
            // 
            this.skinTrackBarDisplay__Volume.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarDisplay__Volume.Bar = null;
            this.skinTrackBarDisplay__Volume.BarStyle = ((CCWin.SkinControl.HSLTrackBarStyle)(2));
            this.skinTrackBarDisplay__Volume.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarDisplay__Volume.Location = new System.Drawing.Point(3, 38);
            this.skinTrackBarDisplay__Volume.Name = "skinTrackBarDisplay__Volume";
            this.skinTrackBarDisplay__Volume.Size = new System.Drawing.Size(214, 29);
            this.skinTrackBarDisplay__Volume.TabIndex = 5;
            this.skinTrackBarDisplay__Volume.Track = null;
            // 
            // tableLayoutPanelDisplay__Source
            // 
            this.tableLayoutPanelDisplay__Source.ColumnCount = 1;
            this.tableLayoutPanelDisplay__Source.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDisplay__Source.Controls.Add(this.tableLayoutPanelDisplay_Button, 0, 8);
            this.tableLayoutPanelDisplay__Source.Controls.Add(this.radioButtonDisplaySource__HDMI3, 0, 6);
            this.tableLayoutPanelDisplay__Source.Controls.Add(this.radioButtonDisplaySource__VGA_analog, 0, 7);
            this.tableLayoutPanelDisplay__Source.Controls.Add(this.radioButtonDisplaySource__USB_C_DP3, 0, 5);
            this.tableLayoutPanelDisplay__Source.Controls.Add(this.radioButtonDisplaySource__HDMI2, 0, 4);
            this.tableLayoutPanelDisplay__Source.Controls.Add(this.radioButtonDisplaySource__DVI1, 0, 0);
            this.tableLayoutPanelDisplay__Source.Controls.Add(this.radioButtonDisplaySource__HDMI1, 0, 3);
            this.tableLayoutPanelDisplay__Source.Controls.Add(this.radioButtonDisplaySource__DP1, 0, 1);
            this.tableLayoutPanelDisplay__Source.Controls.Add(this.radioButtonDisplaySource__DP2, 0, 2);
            this.tableLayoutPanelDisplay__Source.Location = new System.Drawing.Point(3, 93);
            this.tableLayoutPanelDisplay__Source.Name = "tableLayoutPanelDisplay__Source";
            this.tableLayoutPanelDisplay__Source.RowCount = 9;
            this.tableLayoutPanelDisplay__Source.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDisplay__Source.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDisplay__Source.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDisplay__Source.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDisplay__Source.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDisplay__Source.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDisplay__Source.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDisplay__Source.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDisplay__Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDisplay__Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDisplay__Source.Size = new System.Drawing.Size(214, 314);
            this.tableLayoutPanelDisplay__Source.TabIndex = 59;
            // 
            // tableLayoutPanelDisplay_Button
            // 
            this.tableLayoutPanelDisplay_Button.ColumnCount = 1;
            this.tableLayoutPanelDisplay_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDisplay_Button.Controls.Add(this.buttonDisplay__VGAAdjust, 0, 0);
            this.tableLayoutPanelDisplay_Button.Controls.Add(this.buttonDisplay_EditHotKey, 0, 1);
            this.tableLayoutPanelDisplay_Button.Location = new System.Drawing.Point(3, 195);
            this.tableLayoutPanelDisplay_Button.Name = "tableLayoutPanelDisplay_Button";
            this.tableLayoutPanelDisplay_Button.RowCount = 2;
            this.tableLayoutPanelDisplay_Button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDisplay_Button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDisplay_Button.Size = new System.Drawing.Size(208, 102);
            this.tableLayoutPanelDisplay_Button.TabIndex = 66;
            // 
            // buttonDisplay__VGAAdjust
            // 
            this.buttonDisplay__VGAAdjust.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonDisplay__VGAAdjust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDisplay__VGAAdjust.Location = new System.Drawing.Point(3, 3);
            this.buttonDisplay__VGAAdjust.Name = "buttonDisplay__VGAAdjust";
            this.buttonDisplay__VGAAdjust.Size = new System.Drawing.Size(202, 35);
            this.buttonDisplay__VGAAdjust.TabIndex = 40;
            this.buttonDisplay__VGAAdjust.Text = "D-SUB Adjust";
            this.buttonDisplay__VGAAdjust.UseVisualStyleBackColor = true;
            // 
            // buttonDisplay_EditHotKey
            // 
            this.buttonDisplay_EditHotKey.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonDisplay_EditHotKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDisplay_EditHotKey.Location = new System.Drawing.Point(3, 54);
            this.buttonDisplay_EditHotKey.Name = "buttonDisplay_EditHotKey";
            this.buttonDisplay_EditHotKey.Size = new System.Drawing.Size(202, 35);
            this.buttonDisplay_EditHotKey.TabIndex = 41;
            this.buttonDisplay_EditHotKey.Text = "Edit HotKey";
            this.buttonDisplay_EditHotKey.UseVisualStyleBackColor = true;
            // 
            // radioButtonDisplaySource__HDMI3
            // 
            this.radioButtonDisplaySource__HDMI3.AutoSize = true;
            this.radioButtonDisplaySource__HDMI3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonDisplaySource__HDMI3.Location = new System.Drawing.Point(3, 147);
            this.radioButtonDisplaySource__HDMI3.Name = "radioButtonDisplaySource__HDMI3";
            this.radioButtonDisplaySource__HDMI3.Size = new System.Drawing.Size(65, 18);
            this.radioButtonDisplaySource__HDMI3.TabIndex = 60;
            this.radioButtonDisplaySource__HDMI3.TabStop = true;
            this.radioButtonDisplaySource__HDMI3.Text = "HDMI3";
            this.radioButtonDisplaySource__HDMI3.UseVisualStyleBackColor = true;
            // 
            // radioButtonDisplaySource__VGA_analog
            // 
            this.radioButtonDisplaySource__VGA_analog.AutoSize = true;
            this.radioButtonDisplaySource__VGA_analog.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonDisplaySource__VGA_analog.Location = new System.Drawing.Point(3, 171);
            this.radioButtonDisplaySource__VGA_analog.Name = "radioButtonDisplaySource__VGA_analog";
            this.radioButtonDisplaySource__VGA_analog.Size = new System.Drawing.Size(65, 18);
            this.radioButtonDisplaySource__VGA_analog.TabIndex = 38;
            this.radioButtonDisplaySource__VGA_analog.TabStop = true;
            this.radioButtonDisplaySource__VGA_analog.Text = "D-SUB";
            this.radioButtonDisplaySource__VGA_analog.UseVisualStyleBackColor = true;
            // 
            // radioButtonDisplaySource__USB_C_DP3
            // 
            this.radioButtonDisplaySource__USB_C_DP3.AutoSize = true;
            this.radioButtonDisplaySource__USB_C_DP3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonDisplaySource__USB_C_DP3.Location = new System.Drawing.Point(3, 123);
            this.radioButtonDisplaySource__USB_C_DP3.Name = "radioButtonDisplaySource__USB_C_DP3";
            this.radioButtonDisplaySource__USB_C_DP3.Size = new System.Drawing.Size(65, 18);
            this.radioButtonDisplaySource__USB_C_DP3.TabIndex = 61;
            this.radioButtonDisplaySource__USB_C_DP3.TabStop = true;
            this.radioButtonDisplaySource__USB_C_DP3.Text = "USB-C";
            this.radioButtonDisplaySource__USB_C_DP3.UseVisualStyleBackColor = true;
            // 
            // radioButtonDisplaySource__HDMI2
            // 
            this.radioButtonDisplaySource__HDMI2.AutoSize = true;
            this.radioButtonDisplaySource__HDMI2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonDisplaySource__HDMI2.Location = new System.Drawing.Point(3, 99);
            this.radioButtonDisplaySource__HDMI2.Name = "radioButtonDisplaySource__HDMI2";
            this.radioButtonDisplaySource__HDMI2.Size = new System.Drawing.Size(65, 18);
            this.radioButtonDisplaySource__HDMI2.TabIndex = 60;
            this.radioButtonDisplaySource__HDMI2.TabStop = true;
            this.radioButtonDisplaySource__HDMI2.Text = "HDMI2";
            this.radioButtonDisplaySource__HDMI2.UseVisualStyleBackColor = true;
            // 
            // radioButtonDisplaySource__DVI1
            // 
            this.radioButtonDisplaySource__DVI1.AutoSize = true;
            this.radioButtonDisplaySource__DVI1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonDisplaySource__DVI1.Location = new System.Drawing.Point(3, 3);
            this.radioButtonDisplaySource__DVI1.Name = "radioButtonDisplaySource__DVI1";
            this.radioButtonDisplaySource__DVI1.Size = new System.Drawing.Size(49, 18);
            this.radioButtonDisplaySource__DVI1.TabIndex = 37;
            this.radioButtonDisplaySource__DVI1.TabStop = true;
            this.radioButtonDisplaySource__DVI1.Text = "DVI";
            this.radioButtonDisplaySource__DVI1.UseVisualStyleBackColor = true;
            // 
            // radioButtonDisplaySource__HDMI1
            // 
            this.radioButtonDisplaySource__HDMI1.AutoSize = true;
            this.radioButtonDisplaySource__HDMI1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonDisplaySource__HDMI1.Location = new System.Drawing.Point(3, 75);
            this.radioButtonDisplaySource__HDMI1.Name = "radioButtonDisplaySource__HDMI1";
            this.radioButtonDisplaySource__HDMI1.Size = new System.Drawing.Size(65, 18);
            this.radioButtonDisplaySource__HDMI1.TabIndex = 35;
            this.radioButtonDisplaySource__HDMI1.TabStop = true;
            this.radioButtonDisplaySource__HDMI1.Text = "HDMI1";
            this.radioButtonDisplaySource__HDMI1.UseVisualStyleBackColor = true;
            // 
            // radioButtonDisplaySource__DP1
            // 
            this.radioButtonDisplaySource__DP1.AutoSize = true;
            this.radioButtonDisplaySource__DP1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonDisplaySource__DP1.Location = new System.Drawing.Point(3, 27);
            this.radioButtonDisplaySource__DP1.Name = "radioButtonDisplaySource__DP1";
            this.radioButtonDisplaySource__DP1.Size = new System.Drawing.Size(49, 18);
            this.radioButtonDisplaySource__DP1.TabIndex = 36;
            this.radioButtonDisplaySource__DP1.TabStop = true;
            this.radioButtonDisplaySource__DP1.Text = "DP1";
            this.radioButtonDisplaySource__DP1.UseVisualStyleBackColor = true;
            // 
            // radioButtonDisplaySource__DP2
            // 
            this.radioButtonDisplaySource__DP2.AutoSize = true;
            this.radioButtonDisplaySource__DP2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonDisplaySource__DP2.Location = new System.Drawing.Point(3, 51);
            this.radioButtonDisplaySource__DP2.Name = "radioButtonDisplaySource__DP2";
            this.radioButtonDisplaySource__DP2.Size = new System.Drawing.Size(49, 18);
            this.radioButtonDisplaySource__DP2.TabIndex = 59;
            this.radioButtonDisplaySource__DP2.TabStop = true;
            this.radioButtonDisplaySource__DP2.Text = "DP2";
            this.radioButtonDisplaySource__DP2.UseVisualStyleBackColor = true;
            // 
            // skinLabelDisplay__Source
            // 
            this.skinLabelDisplay__Source.AutoSize = true;
            this.skinLabelDisplay__Source.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelDisplay__Source.BorderColor = System.Drawing.Color.White;
            this.skinLabelDisplay__Source.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelDisplay__Source.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelDisplay__Source.ForeColorSuit = true;
            this.skinLabelDisplay__Source.Location = new System.Drawing.Point(3, 70);
            this.skinLabelDisplay__Source.Name = "skinLabelDisplay__Source";
            this.skinLabelDisplay__Source.Size = new System.Drawing.Size(216, 20);
            this.skinLabelDisplay__Source.TabIndex = 33;
            this.skinLabelDisplay__Source.Text = "Source";
            this.skinLabelDisplay__Source.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonDisplay_TechSupport
            // 
            this.buttonDisplay_TechSupport.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonDisplay_TechSupport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDisplay_TechSupport.Location = new System.Drawing.Point(12, 486);
            this.buttonDisplay_TechSupport.Name = "buttonDisplay_TechSupport";
            this.buttonDisplay_TechSupport.Size = new System.Drawing.Size(177, 37);
            this.buttonDisplay_TechSupport.TabIndex = 62;
            this.buttonDisplay_TechSupport.Text = "Tech Support";
            this.buttonDisplay_TechSupport.UseVisualStyleBackColor = true;
            this.buttonDisplay_TechSupport.Visible = false;
            // 
            // buttonDisplay_Upgrade
            // 
            this.buttonDisplay_Upgrade.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonDisplay_Upgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDisplay_Upgrade.Location = new System.Drawing.Point(473, 486);
            this.buttonDisplay_Upgrade.Name = "buttonDisplay_Upgrade";
            this.buttonDisplay_Upgrade.Size = new System.Drawing.Size(177, 37);
            this.buttonDisplay_Upgrade.TabIndex = 61;
            this.buttonDisplay_Upgrade.Text = "Upgrade";
            this.buttonDisplay_Upgrade.UseVisualStyleBackColor = true;
            // 
            // buttonDisplay_Reset
            // 
            this.buttonDisplay_Reset.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonDisplay_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDisplay_Reset.Location = new System.Drawing.Point(258, 486);
            this.buttonDisplay_Reset.Name = "buttonDisplay_Reset";
            this.buttonDisplay_Reset.Size = new System.Drawing.Size(177, 37);
            this.buttonDisplay_Reset.TabIndex = 60;
            this.buttonDisplay_Reset.Text = "Reset";
            this.buttonDisplay_Reset.UseVisualStyleBackColor = true;
            // 
            // skinComboBoxDispaly__Orientation
            // 
            this.skinComboBoxDispaly__Orientation.ArrowColor = System.Drawing.Color.White;
            this.skinComboBoxDispaly__Orientation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinComboBoxDispaly__Orientation.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.skinComboBoxDispaly__Orientation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinComboBoxDispaly__Orientation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBoxDispaly__Orientation.DropBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinComboBoxDispaly__Orientation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.skinComboBoxDispaly__Orientation.ForeColor = System.Drawing.Color.White;
            this.skinComboBoxDispaly__Orientation.FormattingEnabled = true;
            this.skinComboBoxDispaly__Orientation.ItemBorderColor = System.Drawing.Color.White;
            this.skinComboBoxDispaly__Orientation.Location = new System.Drawing.Point(35, 326);
            this.skinComboBoxDispaly__Orientation.MouseColor = System.Drawing.Color.Silver;
            this.skinComboBoxDispaly__Orientation.MouseGradientColor = System.Drawing.Color.Silver;
            this.skinComboBoxDispaly__Orientation.Name = "skinComboBoxDispaly__Orientation";
            this.skinComboBoxDispaly__Orientation.Size = new System.Drawing.Size(229, 24);
            this.skinComboBoxDispaly__Orientation.TabIndex = 56;
            this.skinComboBoxDispaly__Orientation.WaterColor = System.Drawing.Color.White;
            this.skinComboBoxDispaly__Orientation.WaterText = "";
            // 
            // checkBoxDisplay__SyncMessage
            // 
            this.checkBoxDisplay__SyncMessage.AutoSize = true;
            this.checkBoxDisplay__SyncMessage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDisplay__SyncMessage.Location = new System.Drawing.Point(35, 92);
            this.checkBoxDisplay__SyncMessage.Name = "checkBoxDisplay__SyncMessage";
            this.checkBoxDisplay__SyncMessage.Size = new System.Drawing.Size(122, 18);
            this.checkBoxDisplay__SyncMessage.TabIndex = 49;
            this.checkBoxDisplay__SyncMessage.Text = "Sync Message";
            this.checkBoxDisplay__SyncMessage.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplay__USBCharging
            // 
            this.checkBoxDisplay__USBCharging.AutoSize = true;
            this.checkBoxDisplay__USBCharging.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDisplay__USBCharging.Location = new System.Drawing.Point(35, 117);
            this.checkBoxDisplay__USBCharging.Name = "checkBoxDisplay__USBCharging";
            this.checkBoxDisplay__USBCharging.Size = new System.Drawing.Size(122, 18);
            this.checkBoxDisplay__USBCharging.TabIndex = 48;
            this.checkBoxDisplay__USBCharging.Text = "USB Charging";
            this.checkBoxDisplay__USBCharging.UseVisualStyleBackColor = true;
            // 
            // checkBoxTashTrayMenu
            // 
            this.checkBoxTashTrayMenu.AutoSize = true;
            this.checkBoxTashTrayMenu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxTashTrayMenu.Location = new System.Drawing.Point(35, 213);
            this.checkBoxTashTrayMenu.Name = "checkBoxTashTrayMenu";
            this.checkBoxTashTrayMenu.Size = new System.Drawing.Size(138, 18);
            this.checkBoxTashTrayMenu.TabIndex = 47;
            this.checkBoxTashTrayMenu.Text = "Tash tray menu";
            this.checkBoxTashTrayMenu.UseVisualStyleBackColor = true;
            this.checkBoxTashTrayMenu.Visible = false;
            // 
            // checkBoxDisplay__RightClickMenu
            // 
            this.checkBoxDisplay__RightClickMenu.AutoSize = true;
            this.checkBoxDisplay__RightClickMenu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDisplay__RightClickMenu.Location = new System.Drawing.Point(35, 188);
            this.checkBoxDisplay__RightClickMenu.Name = "checkBoxDisplay__RightClickMenu";
            this.checkBoxDisplay__RightClickMenu.Size = new System.Drawing.Size(154, 18);
            this.checkBoxDisplay__RightClickMenu.TabIndex = 46;
            this.checkBoxDisplay__RightClickMenu.Text = "Right click menu";
            this.checkBoxDisplay__RightClickMenu.UseVisualStyleBackColor = true;
            this.checkBoxDisplay__RightClickMenu.Visible = false;
            // 
            // checkBoxDisplay__AlwaysOnTop
            // 
            this.checkBoxDisplay__AlwaysOnTop.AutoSize = true;
            this.checkBoxDisplay__AlwaysOnTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDisplay__AlwaysOnTop.Location = new System.Drawing.Point(35, 70);
            this.checkBoxDisplay__AlwaysOnTop.Name = "checkBoxDisplay__AlwaysOnTop";
            this.checkBoxDisplay__AlwaysOnTop.Size = new System.Drawing.Size(130, 18);
            this.checkBoxDisplay__AlwaysOnTop.TabIndex = 45;
            this.checkBoxDisplay__AlwaysOnTop.Text = "Always on top";
            this.checkBoxDisplay__AlwaysOnTop.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplay__RunAtStartup
            // 
            this.checkBoxDisplay__RunAtStartup.AutoSize = true;
            this.checkBoxDisplay__RunAtStartup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDisplay__RunAtStartup.Location = new System.Drawing.Point(35, 44);
            this.checkBoxDisplay__RunAtStartup.Name = "checkBoxDisplay__RunAtStartup";
            this.checkBoxDisplay__RunAtStartup.Size = new System.Drawing.Size(138, 18);
            this.checkBoxDisplay__RunAtStartup.TabIndex = 44;
            this.checkBoxDisplay__RunAtStartup.Text = "Run at startup";
            this.checkBoxDisplay__RunAtStartup.UseVisualStyleBackColor = true;
            // 
            // skinLine9
            // 
            this.skinLine9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine9.BackColor = System.Drawing.Color.Transparent;
            this.skinLine9.LineColor = System.Drawing.Color.Red;
            this.skinLine9.LineHeight = 1;
            this.skinLine9.Location = new System.Drawing.Point(-3, 0);
            this.skinLine9.Name = "skinLine9";
            this.skinLine9.Size = new System.Drawing.Size(956, 2);
            this.skinLine9.TabIndex = 42;
            this.skinLine9.Text = "skinLine9";
            // 
            // skinTrackBarDisplay__Transparence
            // 
            this.skinTrackBarDisplay__Transparence.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarDisplay__Transparence.Bar = null;
            this.skinTrackBarDisplay__Transparence.BarStyle = ((CCWin.SkinControl.HSLTrackBarStyle)(2));
            this.skinTrackBarDisplay__Transparence.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarDisplay__Transparence.Location = new System.Drawing.Point(605, 278);
            this.skinTrackBarDisplay__Transparence.Minimum = 30;
            this.skinTrackBarDisplay__Transparence.Name = "skinTrackBarDisplay__Transparence";
            this.skinTrackBarDisplay__Transparence.Size = new System.Drawing.Size(169, 45);
            this.skinTrackBarDisplay__Transparence.TabIndex = 13;
            this.skinTrackBarDisplay__Transparence.Track = null;
            this.skinTrackBarDisplay__Transparence.Value = 30;
            // 
            // skinLabel7
            // 
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.BorderColor = System.Drawing.Color.White;
            this.skinLabel7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel7.ForeColorSuit = true;
            this.skinLabel7.Location = new System.Drawing.Point(602, 193);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Size = new System.Drawing.Size(233, 16);
            this.skinLabel7.TabIndex = 11;
            this.skinLabel7.Text = "Copyright @2019-2025 LANRALIN ";
            // 
            // skinComboBoxDisplay__Resolution
            // 
            this.skinComboBoxDisplay__Resolution.ArrowColor = System.Drawing.Color.White;
            this.skinComboBoxDisplay__Resolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinComboBoxDisplay__Resolution.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.skinComboBoxDisplay__Resolution.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinComboBoxDisplay__Resolution.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBoxDisplay__Resolution.DropBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinComboBoxDisplay__Resolution.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.skinComboBoxDisplay__Resolution.ForeColor = System.Drawing.Color.White;
            this.skinComboBoxDisplay__Resolution.FormattingEnabled = true;
            this.skinComboBoxDisplay__Resolution.ItemBorderColor = System.Drawing.Color.White;
            this.skinComboBoxDisplay__Resolution.Location = new System.Drawing.Point(35, 267);
            this.skinComboBoxDisplay__Resolution.MouseColor = System.Drawing.Color.Silver;
            this.skinComboBoxDisplay__Resolution.MouseGradientColor = System.Drawing.Color.Silver;
            this.skinComboBoxDisplay__Resolution.Name = "skinComboBoxDisplay__Resolution";
            this.skinComboBoxDisplay__Resolution.Size = new System.Drawing.Size(229, 24);
            this.skinComboBoxDisplay__Resolution.TabIndex = 4;
            this.skinComboBoxDisplay__Resolution.WaterColor = System.Drawing.Color.White;
            this.skinComboBoxDisplay__Resolution.WaterText = "";
            // 
            // skinTabPageGameZone
            // 
            this.skinTabPageGameZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinTabPageGameZone.Controls.Add(this.button1);
            this.skinTabPageGameZone.Controls.Add(this.skinToolStrip2);
            this.skinTabPageGameZone.Controls.Add(this.skinToolStrip1);
            this.skinTabPageGameZone.Controls.Add(this.label1);
            this.skinTabPageGameZone.Controls.Add(this.button4);
            this.skinTabPageGameZone.Controls.Add(this.skinLine2);
            this.skinTabPageGameZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageGameZone.Enabled = false;
            this.skinTabPageGameZone.Location = new System.Drawing.Point(0, 38);
            this.skinTabPageGameZone.Name = "skinTabPageGameZone";
            this.skinTabPageGameZone.Size = new System.Drawing.Size(951, 546);
            this.skinTabPageGameZone.TabIndex = 7;
            this.skinTabPageGameZone.TabItemImage = ((System.Drawing.Image)(resources.GetObject("skinTabPageGameZone.TabItemImage")));
            this.skinTabPageGameZone.Text = "游戏地带";
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(468, 497);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(177, 35);
            this.button1.TabIndex = 67;
            this.button1.Text = "自定义";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // skinToolStrip2
            // 
            this.skinToolStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinToolStrip2.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip2.AutoSize = false;
            this.skinToolStrip2.Back = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinToolStrip2.BackRadius = 4;
            this.skinToolStrip2.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip2.Base = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStrip2.BaseFore = System.Drawing.Color.White;
            this.skinToolStrip2.BaseForeAnamorphosis = false;
            this.skinToolStrip2.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip2.BaseForeAnamorphosisColor = System.Drawing.Color.Empty;
            this.skinToolStrip2.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip2.BaseHoverFore = System.Drawing.Color.Gray;
            this.skinToolStrip2.BaseItemAnamorphosis = false;
            this.skinToolStrip2.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStrip2.BaseItemBorderShow = true;
            this.skinToolStrip2.BaseItemDown = null;
            this.skinToolStrip2.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStrip2.BaseItemMouse = null;
            this.skinToolStrip2.BaseItemNorml = null;
            this.skinToolStrip2.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStrip2.BaseItemRadius = 4;
            this.skinToolStrip2.BaseItemRadiusStyle = ((CCWin.SkinClass.RoundStyle)(15));
            this.skinToolStrip2.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip2.BindTabControl = null;
            this.skinToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStrip2.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinToolStrip2.Fore = System.Drawing.Color.Black;
            this.skinToolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.skinToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStrip2.HoverFore = System.Drawing.Color.Empty;
            this.skinToolStrip2.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.skinToolStrip2.ItemAnamorphosis = true;
            this.skinToolStrip2.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip2.ItemBorderShow = false;
            this.skinToolStrip2.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip2.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip2.ItemRadius = 4;
            this.skinToolStrip2.ItemRadiusStyle = ((CCWin.SkinClass.RoundStyle)(15));
            this.skinToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6});
            this.skinToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStrip2.Location = new System.Drawing.Point(153, 273);
            this.skinToolStrip2.Name = "skinToolStrip2";
            this.skinToolStrip2.Padding = new System.Windows.Forms.Padding(0);
            this.skinToolStrip2.RadiusStyle = ((CCWin.SkinClass.RoundStyle)(0));
            this.skinToolStrip2.Size = new System.Drawing.Size(685, 188);
            this.skinToolStrip2.SkinAllColor = true;
            this.skinToolStrip2.TabIndex = 66;
            this.skinToolStrip2.Text = "skinToolStrip3";
            this.skinToolStrip2.TitleAnamorphosis = false;
            this.skinToolStrip2.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip2.TitleRadius = 4;
            this.skinToolStrip2.TitleRadiusStyle = ((CCWin.SkinClass.RoundStyle)(0));
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.AutoSize = false;
            this.toolStripButton4.AutoToolTip = false;
            this.toolStripButton4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton4.MergeIndex = 0;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(200, 180);
            this.toolStripButton4.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(200, 180);
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(200, 180);
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // skinToolStrip1
            // 
            this.skinToolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinToolStrip1.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip1.AutoSize = false;
            this.skinToolStrip1.Back = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStrip1.BaseFore = System.Drawing.Color.White;
            this.skinToolStrip1.BaseForeAnamorphosis = false;
            this.skinToolStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.Empty;
            this.skinToolStrip1.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.BaseHoverFore = System.Drawing.Color.Gray;
            this.skinToolStrip1.BaseItemAnamorphosis = false;
            this.skinToolStrip1.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = null;
            this.skinToolStrip1.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStrip1.BaseItemMouse = null;
            this.skinToolStrip1.BaseItemNorml = null;
            this.skinToolStrip1.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = ((CCWin.SkinClass.RoundStyle)(15));
            this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BindTabControl = null;
            this.skinToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinToolStrip1.Fore = System.Drawing.Color.Black;
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.skinToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStrip1.HoverFore = System.Drawing.Color.Empty;
            this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.skinToolStrip1.ItemAnamorphosis = true;
            this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemBorderShow = false;
            this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = ((CCWin.SkinClass.RoundStyle)(15));
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.skinToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStrip1.Location = new System.Drawing.Point(153, 67);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.skinToolStrip1.RadiusStyle = ((CCWin.SkinClass.RoundStyle)(0));
            this.skinToolStrip1.Size = new System.Drawing.Size(685, 188);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 65;
            this.skinToolStrip1.Text = "skinToolStrip3";
            this.skinToolStrip1.TitleAnamorphosis = false;
            this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip1.TitleRadius = 4;
            this.skinToolStrip1.TitleRadiusStyle = ((CCWin.SkinClass.RoundStyle)(0));
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton1.MergeIndex = 0;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(200, 180);
            this.toolStripButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.AutoToolTip = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(200, 180);
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.AutoToolTip = false;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(200, 180);
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(391, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 14);
            this.label1.TabIndex = 64;
            this.label1.Text = "最佳游戏配置体验";
            // 
            // button4
            // 
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(257, 497);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(177, 35);
            this.button4.TabIndex = 63;
            this.button4.Text = "恢复默认配置";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // skinLine2
            // 
            this.skinLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine2.BackColor = System.Drawing.Color.Transparent;
            this.skinLine2.LineColor = System.Drawing.Color.Red;
            this.skinLine2.LineHeight = 1;
            this.skinLine2.Location = new System.Drawing.Point(-3, 0);
            this.skinLine2.Name = "skinLine2";
            this.skinLine2.Size = new System.Drawing.Size(956, 2);
            this.skinLine2.TabIndex = 43;
            this.skinLine2.Text = "skinLine2";
            // 
            // skinTabPageAdvanceSetting
            // 
            this.skinTabPageAdvanceSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinTabPageAdvanceSetting.Controls.Add(this.LabelAdvanceSet_AdvancedSetting);
            this.skinTabPageAdvanceSetting.Controls.Add(this.tableLayoutPanelAsSettingNormalFun);
            this.skinTabPageAdvanceSetting.Controls.Add(this.checkBoxAdSetDCR);
            this.skinTabPageAdvanceSetting.Controls.Add(this.tableLayoutPanelAdSet_DCBMode);
            this.skinTabPageAdvanceSetting.Controls.Add(this.tableLayoutPanelAdSet_Gamma);
            this.skinTabPageAdvanceSetting.Controls.Add(this.tableLayoutPanelAdSet_OverDriver);
            this.skinTabPageAdvanceSetting.Controls.Add(this.tableLayoutPanelAdSet_FrameCounter);
            this.skinTabPageAdvanceSetting.Controls.Add(this.buttonGMAdSetBack);
            this.skinTabPageAdvanceSetting.Controls.Add(this.tableLayoutPanelAdSettingColorTemplate);
            this.skinTabPageAdvanceSetting.Controls.Add(this.checkBoxAdSetDialPoint);
            this.skinTabPageAdvanceSetting.Controls.Add(this.buttonAdSetExport);
            this.skinTabPageAdvanceSetting.Controls.Add(this.buttonAdSetImport);
            this.skinTabPageAdvanceSetting.Controls.Add(this.skinLine1);
            this.skinTabPageAdvanceSetting.Controls.Add(this.skinToolStrip_AdSet);
            this.skinTabPageAdvanceSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageAdvanceSetting.Location = new System.Drawing.Point(0, 10);
            this.skinTabPageAdvanceSetting.Name = "skinTabPageAdvanceSetting";
            this.skinTabPageAdvanceSetting.Size = new System.Drawing.Size(954, 590);
            this.skinTabPageAdvanceSetting.TabIndex = 1;
            this.skinTabPageAdvanceSetting.TabItemImage = null;
            this.skinTabPageAdvanceSetting.Text = "AdvanceSetting";
            // 
            // LabelAdvanceSet_AdvancedSetting
            // 
            this.LabelAdvanceSet_AdvancedSetting.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.LabelAdvanceSet_AdvancedSetting.Location = new System.Drawing.Point(191, 12);
            this.LabelAdvanceSet_AdvancedSetting.Name = "LabelAdvanceSet_AdvancedSetting";
            this.LabelAdvanceSet_AdvancedSetting.Size = new System.Drawing.Size(531, 23);
            this.LabelAdvanceSet_AdvancedSetting.TabIndex = 86;
            this.LabelAdvanceSet_AdvancedSetting.Text = "Advanced Setting";
            this.LabelAdvanceSet_AdvancedSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelAsSettingNormalFun
            // 
            this.tableLayoutPanelAsSettingNormalFun.ColumnCount = 2;
            this.tableLayoutPanelAsSettingNormalFun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAsSettingNormalFun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinLabelAdSetting__Contrast, 1, 7);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinLabelAdSetContrast, 0, 6);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinLabelAdSetting__GameColor, 1, 3);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinLabelAdSetting__Brightness, 1, 5);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinLabelAdSetBrightness, 0, 4);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinLabelAdSetGameColor, 0, 2);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinLabelAdSetShardowCtrl, 0, 0);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinTrackBarAdSetting__ShadowControl, 0, 1);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinTrackBarAdSetting__GameColor, 0, 3);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinTrackBarAdSetting__Brightness, 0, 5);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinTrackBarAdSetting__Contrast, 0, 7);
            this.tableLayoutPanelAsSettingNormalFun.Controls.Add(this.skinLabelAdSetting__ShadowControl, 1, 1);
            this.tableLayoutPanelAsSettingNormalFun.Location = new System.Drawing.Point(39, 156);
            this.tableLayoutPanelAsSettingNormalFun.Name = "tableLayoutPanelAsSettingNormalFun";
            this.tableLayoutPanelAsSettingNormalFun.RowCount = 8;
            this.tableLayoutPanelAsSettingNormalFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAsSettingNormalFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAsSettingNormalFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAsSettingNormalFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAsSettingNormalFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAsSettingNormalFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAsSettingNormalFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelAsSettingNormalFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAsSettingNormalFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAsSettingNormalFun.Size = new System.Drawing.Size(225, 214);
            this.tableLayoutPanelAsSettingNormalFun.TabIndex = 85;
            // 
            // skinLabelAdSetting__Contrast
            // 
            this.skinLabelAdSetting__Contrast.AutoSize = true;
            this.skinLabelAdSetting__Contrast.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetting__Contrast.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetting__Contrast.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetting__Contrast.ForeColorSuit = true;
            this.skinLabelAdSetting__Contrast.Location = new System.Drawing.Point(190, 178);
            this.skinLabelAdSetting__Contrast.Name = "skinLabelAdSetting__Contrast";
            this.skinLabelAdSetting__Contrast.Size = new System.Drawing.Size(15, 14);
            this.skinLabelAdSetting__Contrast.TabIndex = 90;
            this.skinLabelAdSetting__Contrast.Text = "0";
            // 
            // skinLabelAdSetContrast
            // 
            this.skinLabelAdSetContrast.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetContrast.Location = new System.Drawing.Point(3, 156);
            this.skinLabelAdSetContrast.Name = "skinLabelAdSetContrast";
            this.skinLabelAdSetContrast.Size = new System.Drawing.Size(100, 22);
            this.skinLabelAdSetContrast.TabIndex = 86;
            this.skinLabelAdSetContrast.Text = "Contrast";
            this.skinLabelAdSetContrast.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // skinLabelAdSetting__GameColor
            // 
            this.skinLabelAdSetting__GameColor.AutoSize = true;
            this.skinLabelAdSetting__GameColor.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetting__GameColor.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetting__GameColor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetting__GameColor.ForeColorSuit = true;
            this.skinLabelAdSetting__GameColor.Location = new System.Drawing.Point(190, 74);
            this.skinLabelAdSetting__GameColor.Name = "skinLabelAdSetting__GameColor";
            this.skinLabelAdSetting__GameColor.Size = new System.Drawing.Size(15, 14);
            this.skinLabelAdSetting__GameColor.TabIndex = 87;
            this.skinLabelAdSetting__GameColor.Text = "0";
            // 
            // skinLabelAdSetting__Brightness
            // 
            this.skinLabelAdSetting__Brightness.AutoSize = true;
            this.skinLabelAdSetting__Brightness.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetting__Brightness.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetting__Brightness.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetting__Brightness.ForeColorSuit = true;
            this.skinLabelAdSetting__Brightness.Location = new System.Drawing.Point(190, 126);
            this.skinLabelAdSetting__Brightness.Name = "skinLabelAdSetting__Brightness";
            this.skinLabelAdSetting__Brightness.Size = new System.Drawing.Size(15, 14);
            this.skinLabelAdSetting__Brightness.TabIndex = 88;
            this.skinLabelAdSetting__Brightness.Text = "0";
            // 
            // skinLabelAdSetBrightness
            // 
            this.skinLabelAdSetBrightness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelAdSetBrightness.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetBrightness.Location = new System.Drawing.Point(3, 104);
            this.skinLabelAdSetBrightness.Name = "skinLabelAdSetBrightness";
            this.skinLabelAdSetBrightness.Size = new System.Drawing.Size(181, 22);
            this.skinLabelAdSetBrightness.TabIndex = 86;
            this.skinLabelAdSetBrightness.Text = "Brightness";
            this.skinLabelAdSetBrightness.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // skinLabelAdSetGameColor
            // 
            this.skinLabelAdSetGameColor.AutoSize = true;
            this.skinLabelAdSetGameColor.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
