namespace DraraNo
{
    partial class GMenu
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GMenu));
            CCWin.CmSysButton cmSysButtonQuestion = new CCWin.CmSysButton();
            //
            //skinTabPageCheckUpgrade
            //
            this.skinTabPageCheckUpgrade.Name = "skinTabPageCheckUpgrade";
            this.skinTabPageCheckUpgrade.Size = new System.Drawing.Size(954, 590);
            this.skinTabPageCheckUpgrade.TabIndex = 3;
            skinTabPageCheckUpgrade.TabItemImage = null;
            this.skinTabPageCheckUpgrade.Text = "CheckUpgrade";
            //
            //skinLabelCheckUpgrade_Upgrade
            //
            this.skinLabelCheckUpgrade_Upgrade.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelCheckUpgrade_Upgrade.Location = new System.Drawing.Point(265, 30);
            this.skinLabelCheckUpgrade_Upgrade.Name = "skinLabelCheckUpgrade_Upgrade";
            this.skinLabelCheckUpgrade_Upgrade.Size = new System.Drawing.Size(395, 23);
            this.skinLabelCheckUpgrade_Upgrade.TabIndex = 56;
            this.skinLabelCheckUpgrade_Upgrade.Text = "Upgrade";
            this.skinLabelCheckUpgrade_Upgrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblUpdate
            //
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUpdate.Location = new System.Drawing.Point(262, 262);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(152, 16);
            this.lblUpdate.TabIndex = 55;
            this.lblUpdate.Text = "Upgrade Progress";
            //
            //progressBarCurrent
            //
            this.progressBarCurrent.Location = new System.Drawing.Point(265, 379);
            this.progressBarCurrent.Name = "progressBarCurrent";
            this.progressBarCurrent.Size = new System.Drawing.Size(395, 23);
            this.progressBarCurrent.TabIndex = 54;
            this.progressBarCurrent.Visible = false;
            //
            //labelCurrentItem
            //
            this.labelCurrentItem.AutoSize = true;
            this.labelCurrentItem.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCurrentItem.Location = new System.Drawing.Point(262, 351);
            this.labelCurrentItem.Name = "labelCurrentItem";
            this.labelCurrentItem.Size = new System.Drawing.Size(107, 16);
            this.labelCurrentItem.TabIndex = 53;
            this.labelCurrentItem.Text = "DownLoad...";
            this.labelCurrentItem.Visible = false;
            //
            //progressBarTotal
            //
            this.progressBarTotal.Location = new System.Drawing.Point(265, 291);
            this.progressBarTotal.Name = "progressBarTotal";
            this.progressBarTotal.Size = new System.Drawing.Size(395, 23);
            this.progressBarTotal.TabIndex = 52;
            //
            //checkBoxUpgrade_AutoUpgrade
            //
            this.checkBoxUpgrade_AutoUpgrade.AutoSize = true;
            this.checkBoxUpgrade_AutoUpgrade.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxUpgrade_AutoUpgrade.Location = new System.Drawing.Point(265, 81);
            this.checkBoxUpgrade_AutoUpgrade.Name = "checkBoxUpgrade_AutoUpgrade";
            this.checkBoxUpgrade_AutoUpgrade.Size = new System.Drawing.Size(126, 20);
            this.checkBoxUpgrade_AutoUpgrade.TabIndex = 51;
            this.checkBoxUpgrade_AutoUpgrade.Text = "AutoUpgrade";
            this.checkBoxUpgrade_AutoUpgrade.UseVisualStyleBackColor = true;
            //
            //buttonUpgrage_Back
            //
            this.buttonUpgrage_Back.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonUpgrage_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpgrage_Back.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonUpgrage_Back.Location = new System.Drawing.Point(493, 470);
            this.buttonUpgrage_Back.Name = "buttonUpgrage_Back";
            this.buttonUpgrage_Back.Size = new System.Drawing.Size(167, 38);
            this.buttonUpgrage_Back.TabIndex = 42;
            this.buttonUpgrage_Back.Text = "Back";
            this.buttonUpgrage_Back.UseVisualStyleBackColor = true;
            //
            //buttonUpgrage_Upgrage
            //
            this.buttonUpgrage_Upgrage.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonUpgrage_Upgrage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpgrage_Upgrage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonUpgrage_Upgrage.Location = new System.Drawing.Point(265, 470);
            this.buttonUpgrage_Upgrage.Name = "buttonUpgrage_Upgrage";
            this.buttonUpgrage_Upgrage.Size = new System.Drawing.Size(164, 38);
            this.buttonUpgrage_Upgrage.TabIndex = 41;
            this.buttonUpgrage_Upgrage.Text = "Upgrade";
            this.buttonUpgrage_Upgrage.UseVisualStyleBackColor = true;
            //
            //skinLabelUpgrade_NewVersion
            //
            this.skinLabelUpgrade_NewVersion.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelUpgrade_NewVersion.BorderColor = System.Drawing.Color.White;
            this.skinLabelUpgrade_NewVersion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelUpgrade_NewVersion.ForeColorSuit = true;
            this.skinLabelUpgrade_NewVersion.Location = new System.Drawing.Point(262, 170);
            this.skinLabelUpgrade_NewVersion.Name = "skinLabelUpgrade_NewVersion";
            this.skinLabelUpgrade_NewVersion.Size = new System.Drawing.Size(285, 25);
            this.skinLabelUpgrade_NewVersion.TabIndex = 12;
            this.skinLabelUpgrade_NewVersion.Text = "New Version：";
            //
            //skinLabelCheckUpgrade_CurVersion
            //
            this.skinLabelCheckUpgrade_CurVersion.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelCheckUpgrade_CurVersion.BorderColor = System.Drawing.Color.White;
            this.skinLabelCheckUpgrade_CurVersion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelCheckUpgrade_CurVersion.ForeColorSuit = true;
            this.skinLabelCheckUpgrade_CurVersion.Location = new System.Drawing.Point(262, 129);
            this.skinLabelCheckUpgrade_CurVersion.Name = "skinLabelCheckUpgrade_CurVersion";
            this.skinLabelCheckUpgrade_CurVersion.Size = new System.Drawing.Size(321, 24);
            this.skinLabelCheckUpgrade_CurVersion.TabIndex = 11;
            this.skinLabelCheckUpgrade_CurVersion.Text = "Version：";
            //
            //skinTabPageVGAAdjust
            //
            this.skinTabPageVGAAdjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34))))); //#222222
            this.skinTabPageVGAAdjust.Controls.Add(this.skinLabVGAAdjust_DSUBAdjust);
            this.skinTabPageVGAAdjust.Controls.Add(this.skinLabelVGAAdjust__Sharpness);
            this.skinTabPageVGAAdjust.Controls.Add(this.skinLabelVGAAdjust__Phase);
            this.skinTabPageVGAAdjust.Controls.Add(this.skinLabelVGAAdjust__Clock);
            this.skinTabPageVGAAdjust.Controls.Add(this.buttonVGAAdjust__Back);
            this.skinTabPageVGAAdjust.Controls.Add(this.skinLabVGAAdjust__Position);
            this.skinTabPageVGAAdjust.Controls.Add(this.buttonVGAAdjustVPosiUp);
            this.skinTabPageVGAAdjust.Controls.Add(this.buttonVGAAdjustHPosiRight);
            this.skinTabPageVGAAdjust.Controls.Add(this.buttonVGAAdjustVPosiDown);
            this.skinTabPageVGAAdjust.Controls.Add(this.button2);
            this.skinTabPageVGAAdjust.Controls.Add(this.buttonVGAAdjustHPosiLeft);
            this.skinTabPageVGAAdjust.Controls.Add(this.buttonVGAAdjust__AutoAdjust);
            this.skinTabPageVGAAdjust.Controls.Add(this.skinLabVGAAdjust__Sharpness);
            this.skinTabPageVGAAdjust.Controls.Add(this.skinTrackBarVGAAdjust__Sharpness);
            this.skinTabPageVGAAdjust.Controls.Add(this.skinLabVGAAdjust__Phase);
            this.skinTabPageVGAAdjust.Controls.Add(this.skinTrackBarVGAAdjust__Phase);
            this.skinTabPageVGAAdjust.Controls.Add(this.skinLabVGAAdjust__Clock);
            this.skinTabPageVGAAdjust.Controls.Add(this.skinTrackBarVGAAdjust__Clock);
            this.skinTabPageVGAAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageVGAAdjust.Location = new System.Drawing.Point(0, 10);
            this.skinTabPageVGAAdjust.Name = "skinTabPageVGAAdjust";
            this.skinTabPageVGAAdjust.Size = new System.Drawing.Size(954, 590);
            this.skinTabPageVGAAdjust.TabIndex = 4;
            skinTabPageVGAAdjust.TabItemImage = null;
            this.skinTabPageVGAAdjust.Text = "VGAAdjust";
            //
            //skinLabVGAAdjust_DSUBAdjust
            //
            this.skinLabVGAAdjust_DSUBAdjust.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabVGAAdjust_DSUBAdjust.Location = new System.Drawing.Point(189, 27);
            this.skinLabVGAAdjust_DSUBAdjust.Name = "skinLabVGAAdjust_DSUBAdjust";
            this.skinLabVGAAdjust_DSUBAdjust.Size = new System.Drawing.Size(551, 23);
            this.skinLabVGAAdjust_DSUBAdjust.TabIndex = 94;
            this.skinLabVGAAdjust_DSUBAdjust.Text = "D-SUB Adjust";
            this.skinLabVGAAdjust_DSUBAdjust.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //skinLabelVGAAdjust__Sharpness
            //
            this.skinLabelVGAAdjust__Sharpness.AutoSize = true;
            this.skinLabelVGAAdjust__Sharpness.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelVGAAdjust__Sharpness.BorderColor = System.Drawing.Color.White;
            this.skinLabelVGAAdjust__Sharpness.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelVGAAdjust__Sharpness.ForeColorSuit = true;
            this.skinLabelVGAAdjust__Sharpness.Location = new System.Drawing.Point(273, 217);
            this.skinLabelVGAAdjust__Sharpness.Name = "skinLabelVGAAdjust__Sharpness";
            this.skinLabelVGAAdjust__Sharpness.Size = new System.Drawing.Size(15, 14);
            this.skinLabelVGAAdjust__Sharpness.TabIndex = 93;
            this.skinLabelVGAAdjust__Sharpness.Text = "0";
            //
            //skinLabelVGAAdjust__Phase
            //
            this.skinLabelVGAAdjust__Phase.AutoSize = true;
            this.skinLabelVGAAdjust__Phase.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelVGAAdjust__Phase.BorderColor = System.Drawing.Color.White;
            this.skinLabelVGAAdjust__Phase.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelVGAAdjust__Phase.ForeColorSuit = true;
            this.skinLabelVGAAdjust__Phase.Location = new System.Drawing.Point(273, 166);
            this.skinLabelVGAAdjust__Phase.Name = "skinLabelVGAAdjust__Phase";
            this.skinLabelVGAAdjust__Phase.Size = new System.Drawing.Size(15, 14);
            this.skinLabelVGAAdjust__Phase.TabIndex = 92;
            this.skinLabelVGAAdjust__Phase.Text = "0";
            //
            //skinLabelVGAAdjust__Clock
            //
            this.skinLabelVGAAdjust__Clock.AutoSize = true;
            this.skinLabelVGAAdjust__Clock.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelVGAAdjust__Clock.BorderColor = System.Drawing.Color.White;
            this.skinLabelVGAAdjust__Clock.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelVGAAdjust__Clock.ForeColorSuit = true;
            this.skinLabelVGAAdjust__Clock.Location = new System.Drawing.Point(273, 104);
            this.skinLabelVGAAdjust__Clock.Name = "skinLabelVGAAdjust__Clock";
            this.skinLabelVGAAdjust__Clock.Size = new System.Drawing.Size(15, 14);
            this.skinLabelVGAAdjust__Clock.TabIndex = 91;
            this.skinLabelVGAAdjust__Clock.Text = "0";
            //
            //buttonVGAAdjust__Back
            //
            this.buttonVGAAdjust__Back.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonVGAAdjust__Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVGAAdjust__Back.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonVGAAdjust__Back.Location = new System.Drawing.Point(366, 394);
            this.buttonVGAAdjust__Back.Name = "buttonVGAAdjust__Back";
            this.buttonVGAAdjust__Back.Size = new System.Drawing.Size(181, 38);
            this.buttonVGAAdjust__Back.TabIndex = 49;
            this.buttonVGAAdjust__Back.Text = "Back";
            this.buttonVGAAdjust__Back.UseVisualStyleBackColor = true;
            //
            //skinLabVGAAdjust__Position
            //
            this.skinLabVGAAdjust__Position.AutoSize = true;
            this.skinLabVGAAdjust__Position.BackColor = System.Drawing.Color.Transparent;
            this.skinLabVGAAdjust__Position.BorderColor = System.Drawing.Color.White;
            this.skinLabVGAAdjust__Position.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabVGAAdjust__Position.ForeColorSuit = true;
            this.skinLabVGAAdjust__Position.Location = new System.Drawing.Point(399, 87);
            this.skinLabVGAAdjust__Position.Name = "skinLabVGAAdjust__Position";
            this.skinLabVGAAdjust__Position.Size = new System.Drawing.Size(80, 16);
            this.skinLabVGAAdjust__Position.TabIndex = 48;
            this.skinLabVGAAdjust__Position.Text = "Position";
            //
            //buttonVGAAdjustVPosiUp
            //
            this.buttonVGAAdjustVPosiUp.FlatAppearance.BorderSize = 0;
            this.buttonVGAAdjustVPosiUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVGAAdjustVPosiUp.Location = new System.Drawing.Point(548, 97);
            this.buttonVGAAdjustVPosiUp.Name = "buttonVGAAdjustVPosiUp";
            this.buttonVGAAdjustVPosiUp.Size = new System.Drawing.Size(20, 21);
            this.buttonVGAAdjustVPosiUp.TabIndex = 47;
            this.buttonVGAAdjustVPosiUp.Text = "︿";
            this.buttonVGAAdjustVPosiUp.UseVisualStyleBackColor = true;
            //
            //buttonVGAAdjustHPosiRight
            //
            this.buttonVGAAdjustHPosiRight.FlatAppearance.BorderSize = 0;
            this.buttonVGAAdjustHPosiRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVGAAdjustHPosiRight.Location = new System.Drawing.Point(666, 166);
            this.buttonVGAAdjustHPosiRight.Name = "buttonVGAAdjustHPosiRight";
            this.buttonVGAAdjustHPosiRight.Size = new System.Drawing.Size(16, 23);
            this.buttonVGAAdjustHPosiRight.TabIndex = 46;
            this.buttonVGAAdjustHPosiRight.Text = "〉";
            this.buttonVGAAdjustHPosiRight.UseVisualStyleBackColor = true;
            //
            //buttonVGAAdjustVPosiDown
            //
            this.buttonVGAAdjustVPosiDown.FlatAppearance.BorderSize = 0;
            this.buttonVGAAdjustVPosiDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVGAAdjustVPosiDown.Location = new System.Drawing.Point(548, 237);
            this.buttonVGAAdjustVPosiDown.Name = "buttonVGAAdjustVPosiDown";
            this.buttonVGAAdjustVPosiDown.Size = new System.Drawing.Size(20, 19);
            this.buttonVGAAdjustVPosiDown.TabIndex = 45;
            this.buttonVGAAdjustVPosiDown.Text = "﹀";
            this.buttonVGAAdjustVPosiDown.UseVisualStyleBackColor = true;
            //
            //button2
            //
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24))))); //#181818
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); //#404040
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(458, 124);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(202, 107);
            this.button2.TabIndex = 44;
            this.button2.UseVisualStyleBackColor = false;
            //
            //buttonVGAAdjustHPosiLeft
            //
            this.buttonVGAAdjustHPosiLeft.FlatAppearance.BorderSize = 0;
            this.buttonVGAAdjustHPosiLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVGAAdjustHPosiLeft.Location = new System.Drawing.Point(432, 166);
            this.buttonVGAAdjustHPosiLeft.Name = "buttonVGAAdjustHPosiLeft";
            this.buttonVGAAdjustHPosiLeft.Size = new System.Drawing.Size(20, 23);
            this.buttonVGAAdjustHPosiLeft.TabIndex = 43;
            this.buttonVGAAdjustHPosiLeft.Text = "〈 ";
            this.buttonVGAAdjustHPosiLeft.UseVisualStyleBackColor = true;
            //
            //buttonVGAAdjust__AutoAdjust
            //
            this.buttonVGAAdjust__AutoAdjust.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonVGAAdjust__AutoAdjust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVGAAdjust__AutoAdjust.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonVGAAdjust__AutoAdjust.Location = new System.Drawing.Point(98, 262);
            this.buttonVGAAdjust__AutoAdjust.Name = "buttonVGAAdjust__AutoAdjust";
            this.buttonVGAAdjust__AutoAdjust.Size = new System.Drawing.Size(169, 37);
            this.buttonVGAAdjust__AutoAdjust.TabIndex = 42;
            this.buttonVGAAdjust__AutoAdjust.Text = "Auto Adjust";
            this.buttonVGAAdjust__AutoAdjust.UseVisualStyleBackColor = true;
            //
            //skinLabVGAAdjust__Sharpness
            //
            this.skinLabVGAAdjust__Sharpness.AutoSize = true;
            this.skinLabVGAAdjust__Sharpness.BackColor = System.Drawing.Color.Transparent;
            this.skinLabVGAAdjust__Sharpness.BorderColor = System.Drawing.Color.White;
            this.skinLabVGAAdjust__Sharpness.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabVGAAdjust__Sharpness.ForeColorSuit = true;
            this.skinLabVGAAdjust__Sharpness.Location = new System.Drawing.Point(95, 202);
            this.skinLabVGAAdjust__Sharpness.Name = "skinLabVGAAdjust__Sharpness";
            this.skinLabVGAAdjust__Sharpness.Size = new System.Drawing.Size(89, 16);
            this.skinLabVGAAdjust__Sharpness.TabIndex = 12;
            this.skinLabVGAAdjust__Sharpness.Text = "Sharpness";
            //
            //skinTrackBarVGAAdjust__Sharpness
            //
            this.skinTrackBarVGAAdjust__Sharpness.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarVGAAdjust__Sharpness.Bar = null;
            this.skinTrackBarVGAAdjust__Sharpness.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.BarDot;
            this.skinTrackBarVGAAdjust__Sharpness.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarVGAAdjust__Sharpness.Location = new System.Drawing.Point(98, 211);
            this.skinTrackBarVGAAdjust__Sharpness.Name = "skinTrackBarVGAAdjust__Sharpness";
            this.skinTrackBarVGAAdjust__Sharpness.Size = new System.Drawing.Size(169, 45);
            this.skinTrackBarVGAAdjust__Sharpness.TabIndex = 11;
            this.skinTrackBarVGAAdjust__Sharpness.Track = null;
            //
            //skinLabVGAAdjust__Phase
            //
            this.skinLabVGAAdjust__Phase.AutoSize = true;
            this.skinLabVGAAdjust__Phase.BackColor = System.Drawing.Color.Transparent;
            this.skinLabVGAAdjust__Phase.BorderColor = System.Drawing.Color.White;
            this.skinLabVGAAdjust__Phase.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabVGAAdjust__Phase.ForeColorSuit = true;
            this.skinLabVGAAdjust__Phase.Location = new System.Drawing.Point(95, 141);
            this.skinLabVGAAdjust__Phase.Name = "skinLabVGAAdjust__Phase";
            this.skinLabVGAAdjust__Phase.Size = new System.Drawing.Size(53, 16);
            this.skinLabVGAAdjust__Phase.TabIndex = 10;
            this.skinLabVGAAdjust__Phase.Text = "Phase";
            //
            //skinTrackBarVGAAdjust__Phase
            //
            this.skinTrackBarVGAAdjust__Phase.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarVGAAdjust__Phase.Bar = null;
            this.skinTrackBarVGAAdjust__Phase.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.BarDot;
            this.skinTrackBarVGAAdjust__Phase.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarVGAAdjust__Phase.Location = new System.Drawing.Point(98, 154);
            this.skinTrackBarVGAAdjust__Phase.Name = "skinTrackBarVGAAdjust__Phase";
            this.skinTrackBarVGAAdjust__Phase.Size = new System.Drawing.Size(169, 45);
            this.skinTrackBarVGAAdjust__Phase.TabIndex = 9;
            this.skinTrackBarVGAAdjust__Phase.Track = null;
            //
            //skinLabVGAAdjust__Clock
            //
            this.skinLabVGAAdjust__Clock.AutoSize = true;
            this.skinLabVGAAdjust__Clock.BackColor = System.Drawing.Color.Transparent;
            this.skinLabVGAAdjust__Clock.BorderColor = System.Drawing.Color.White;
            this.skinLabVGAAdjust__Clock.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabVGAAdjust__Clock.ForeColorSuit = true;
            this.skinLabVGAAdjust__Clock.Location = new System.Drawing.Point(95, 84);
            this.skinLabVGAAdjust__Clock.Name = "skinLabVGAAdjust__Clock";
            this.skinLabVGAAdjust__Clock.Size = new System.Drawing.Size(53, 16);
            this.skinLabVGAAdjust__Clock.TabIndex = 8;
            this.skinLabVGAAdjust__Clock.Text = "Clock";
            //
            //skinTrackBarVGAAdjust__Clock
            //
            this.skinTrackBarVGAAdjust__Clock.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarVGAAdjust__Clock.Bar = null;
            this.skinTrackBarVGAAdjust__Clock.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.BarDot;
            this.skinTrackBarVGAAdjust__Clock.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarVGAAdjust__Clock.Location = new System.Drawing.Point(98, 97);
            this.skinTrackBarVGAAdjust__Clock.Name = "skinTrackBarVGAAdjust__Clock";
            this.skinTrackBarVGAAdjust__Clock.Size = new System.Drawing.Size(169, 45);
            this.skinTrackBarVGAAdjust__Clock.TabIndex = 7;
            this.skinTrackBarVGAAdjust__Clock.Track = null;
            //
            //skinTabPageHDR
            //
            this.skinTabPageHDR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34))))); //#222222
            this.skinTabPageHDR.Controls.Add(this.checkBoxDisplay__HDR);
            this.skinTabPageHDR.Controls.Add(this.buttonHDRBack);
            this.skinTabPageHDR.Controls.Add(this.labelHDR_HDRMode);
            this.skinTabPageHDR.Controls.Add(this.labelHDR_HDR);
            this.skinTabPageHDR.Controls.Add(this.tableLayoutPanel_HDRMode);
            this.skinTabPageHDR.Controls.Add(this.tableLayoutPanel_HDR);
            this.skinTabPageHDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageHDR.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabPageHDR.Location = new System.Drawing.Point(0, 10);
            this.skinTabPageHDR.Name = "skinTabPageHDR";
            this.skinTabPageHDR.Size = new System.Drawing.Size(954, 590);
            this.skinTabPageHDR.TabIndex = 6;
            skinTabPageHDR.TabItemImage = null;
            this.skinTabPageHDR.Text = "HDR";
            //
            //checkBoxDisplay__HDR
            //
            this.checkBoxDisplay__HDR.AutoSize = true;
            this.checkBoxDisplay__HDR.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDisplay__HDR.Location = new System.Drawing.Point(308, 105);
            this.checkBoxDisplay__HDR.Name = "checkBoxDisplay__HDR";
            this.checkBoxDisplay__HDR.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDisplay__HDR.TabIndex = 107;
            this.checkBoxDisplay__HDR.UseVisualStyleBackColor = true;
            //
            //buttonHDRBack
            //
            this.buttonHDRBack.AllowDrop = true;
            this.buttonHDRBack.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonHDRBack.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHDRBack.ForeColor = System.Drawing.Color.Black;
            this.buttonHDRBack.Location = new System.Drawing.Point(403, 417);
            this.buttonHDRBack.Name = "buttonHDRBack";
            this.buttonHDRBack.Size = new System.Drawing.Size(120, 35);
            this.buttonHDRBack.TabIndex = 106;
            this.buttonHDRBack.Tag = "10";
            this.buttonHDRBack.Text = "Back";
            this.buttonHDRBack.UseVisualStyleBackColor = true;
            //
            //labelHDR_HDRMode
            //
            this.labelHDR_HDRMode.AutoSize = true;
            this.labelHDR_HDRMode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelHDR_HDRMode.Location = new System.Drawing.Point(586, 102);
            this.labelHDR_HDRMode.Name = "labelHDR_HDRMode";
            this.labelHDR_HDRMode.Size = new System.Drawing.Size(71, 16);
            this.labelHDR_HDRMode.TabIndex = 105;
            this.labelHDR_HDRMode.Text = "HDRMode";
            //
            //labelHDR_HDR
            //
            this.labelHDR_HDR.AutoSize = true;
            this.labelHDR_HDR.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelHDR_HDR.Location = new System.Drawing.Point(265, 102);
            this.labelHDR_HDR.Name = "labelHDR_HDR";
            this.labelHDR_HDR.Size = new System.Drawing.Size(35, 16);
            this.labelHDR_HDR.TabIndex = 104;
            this.labelHDR_HDR.Text = "HDR";
            //
            //tableLayoutPanel_HDRMode
            //
            this.tableLayoutPanel_HDRMode.ColumnCount = 1;
            this.tableLayoutPanel_HDRMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_HDRMode.Controls.Add(this.radioButtonHDRMode__Game, 0, 3);
            this.tableLayoutPanel_HDRMode.Controls.Add(this.radioButtonHDRMode__Movie, 0, 2);
            this.tableLayoutPanel_HDRMode.Controls.Add(this.radioButtonHDRMode__Off, 0, 0);
            this.tableLayoutPanel_HDRMode.Controls.Add(this.radioButtonHDRMode__Picture, 0, 1);
            this.tableLayoutPanel_HDRMode.Location = new System.Drawing.Point(586, 129);
            this.tableLayoutPanel_HDRMode.Name = "tableLayoutPanel_HDRMode";
            this.tableLayoutPanel_HDRMode.RowCount = 4;
            this.tableLayoutPanel_HDRMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_HDRMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_HDRMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_HDRMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_HDRMode.Size = new System.Drawing.Size(235, 142);
            this.tableLayoutPanel_HDRMode.TabIndex = 103;
            //
            //radioButtonHDRMode__Game
            //
            this.radioButtonHDRMode__Game.AutoSize = true;
            this.radioButtonHDRMode__Game.Location = new System.Drawing.Point(3, 111);
            this.radioButtonHDRMode__Game.Name = "radioButtonHDRMode__Game";
            this.radioButtonHDRMode__Game.Size = new System.Drawing.Size(57, 18);
            this.radioButtonHDRMode__Game.TabIndex = 4;
            this.radioButtonHDRMode__Game.TabStop = true;
            this.radioButtonHDRMode__Game.Text = "Game";
            this.radioButtonHDRMode__Game.UseVisualStyleBackColor = true;
            //
            //radioButtonHDRMode__Movie
            //
            this.radioButtonHDRMode__Movie.AutoSize = true;
            this.radioButtonHDRMode__Movie.Location = new System.Drawing.Point(3, 75);
            this.radioButtonHDRMode__Movie.Name = "radioButtonHDRMode__Movie";
            this.radioButtonHDRMode__Movie.Size = new System.Drawing.Size(65, 18);
            this.radioButtonHDRMode__Movie.TabIndex = 3;
            this.radioButtonHDRMode__Movie.TabStop = true;
            this.radioButtonHDRMode__Movie.Text = "Movie";
            this.radioButtonHDRMode__Movie.UseVisualStyleBackColor = true;
            //
            //radioButtonHDRMode__Off
            //
            this.radioButtonHDRMode__Off.AutoSize = true;
            this.radioButtonHDRMode__Off.Location = new System.Drawing.Point(3, 3);
            this.radioButtonHDRMode__Off.Name = "radioButtonHDRMode__Off";
            this.radioButtonHDRMode__Off.Size = new System.Drawing.Size(49, 18);
            this.radioButtonHDRMode__Off.TabIndex = 0;
            this.radioButtonHDRMode__Off.TabStop = true;
            this.radioButtonHDRMode__Off.Text = "Off";
            this.radioButtonHDRMode__Off.UseVisualStyleBackColor = true;
            //
            //radioButtonHDRMode__Picture
            //
            this.radioButtonHDRMode__Picture.AutoSize = true;
            this.radioButtonHDRMode__Picture.Location = new System.Drawing.Point(3, 39);
            this.radioButtonHDRMode__Picture.Name = "radioButtonHDRMode__Picture";
            this.radioButtonHDRMode__Picture.Size = new System.Drawing.Size(81, 18);
            this.radioButtonHDRMode__Picture.TabIndex = 2;
            this.radioButtonHDRMode__Picture.TabStop = true;
            this.radioButtonHDRMode__Picture.Text = "Picture";
            this.radioButtonHDRMode__Picture.UseVisualStyleBackColor = true;
            //
            //tableLayoutPanel_HDR
            //
            this.tableLayoutPanel_HDR.ColumnCount = 1;
            this.tableLayoutPanel_HDR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_HDR.Controls.Add(this.radioButtonHDR__Game, 0, 4);
            this.tableLayoutPanel_HDR.Controls.Add(this.radioButtonHDR__Movie, 0, 3);
            this.tableLayoutPanel_HDR.Controls.Add(this.radioButtonHDR__Display, 0, 1);
            this.tableLayoutPanel_HDR.Controls.Add(this.radioButtonHDR__Off, 0, 0);
            this.tableLayoutPanel_HDR.Controls.Add(this.radioButtonHDR__Picture, 0, 2);
            this.tableLayoutPanel_HDR.Location = new System.Drawing.Point(265, 128);
            this.tableLayoutPanel_HDR.Name = "tableLayoutPanel_HDR";
            this.tableLayoutPanel_HDR.RowCount = 6;
            this.tableLayoutPanel_HDR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_HDR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_HDR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_HDR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_HDR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_HDR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_HDR.Size = new System.Drawing.Size(271, 178);
            this.tableLayoutPanel_HDR.TabIndex = 102;
            //
            //radioButtonHDR__Game
            //
            this.radioButtonHDR__Game.AutoSize = true;
            this.radioButtonHDR__Game.Location = new System.Drawing.Point(3, 147);
            this.radioButtonHDR__Game.Name = "radioButtonHDR__Game";
            this.radioButtonHDR__Game.Size = new System.Drawing.Size(57, 18);
            this.radioButtonHDR__Game.TabIndex = 4;
            this.radioButtonHDR__Game.TabStop = true;
            this.radioButtonHDR__Game.Text = "Game";
            this.radioButtonHDR__Game.UseVisualStyleBackColor = true;
            //
            //radioButtonHDR__Movie
            //
            this.radioButtonHDR__Movie.AutoSize = true;
            this.radioButtonHDR__Movie.Location = new System.Drawing.Point(3, 111);
            this.radioButtonHDR__Movie.Name = "radioButtonHDR__Movie";
            this.radioButtonHDR__Movie.Size = new System.Drawing.Size(65, 18);
            this.radioButtonHDR__Movie.TabIndex = 3;
            this.radioButtonHDR__Movie.TabStop = true;
            this.radioButtonHDR__Movie.Text = "Movie";
            this.radioButtonHDR__Movie.UseVisualStyleBackColor = true;
            //
            //radioButtonHDR__Display
            //
            this.radioButtonHDR__Display.AutoSize = true;
            this.radioButtonHDR__Display.Location = new System.Drawing.Point(3, 39);
            this.radioButtonHDR__Display.Name = "radioButtonHDR__Display";
            this.radioButtonHDR__Display.Size = new System.Drawing.Size(81, 18);
            this.radioButtonHDR__Display.TabIndex = 1;
            this.radioButtonHDR__Display.TabStop = true;
            this.radioButtonHDR__Display.Text = "Display";
            this.radioButtonHDR__Display.UseVisualStyleBackColor = true;
            //
            //radioButtonHDR__Off
            //
            this.radioButtonHDR__Off.AutoSize = true;
            this.radioButtonHDR__Off.Location = new System.Drawing.Point(3, 3);
            this.radioButtonHDR__Off.Name = "radioButtonHDR__Off";
            this.radioButtonHDR__Off.Size = new System.Drawing.Size(49, 18);
            this.radioButtonHDR__Off.TabIndex = 0;
            this.radioButtonHDR__Off.TabStop = true;
            this.radioButtonHDR__Off.Text = "Off";
            this.radioButtonHDR__Off.UseVisualStyleBackColor = true;
            //
            //radioButtonHDR__Picture
            //
            this.radioButtonHDR__Picture.AutoSize = true;
            this.radioButtonHDR__Picture.Location = new System.Drawing.Point(3, 75);
            this.radioButtonHDR__Picture.Name = "radioButtonHDR__Picture";
            this.radioButtonHDR__Picture.Size = new System.Drawing.Size(81, 18);
            this.radioButtonHDR__Picture.TabIndex = 2;
            this.radioButtonHDR__Picture.TabStop = true;
            this.radioButtonHDR__Picture.Text = "Picture";
            this.radioButtonHDR__Picture.UseVisualStyleBackColor = true;
            //
            // skinLabelAdjustDisplay
            // 
            this.skinLabelAdjustDisplay.BackColor = System.Drawing.Color.Black;
            this.skinLabelAdjustDisplay.BorderColor = System.Drawing.Color.Black;
            this.skinLabelAdjustDisplay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.skinLabelAdjustDisplay.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdjustDisplay.ForeColor = System.Drawing.Color.Gray;
            this.skinLabelAdjustDisplay.ForeColorSuit = true;
            this.skinLabelAdjustDisplay.Location = new System.Drawing.Point(232, 45);
            this.skinLabelAdjustDisplay.Name = "skinLabelAdjustDisplay";
            this.skinLabelAdjustDisplay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinLabelAdjustDisplay.Size = new System.Drawing.Size(136, 21);
            this.skinLabelAdjustDisplay.TabIndex = 1;
            this.skinLabelAdjustDisplay.Text = "Monitor";
            this.skinLabelAdjustDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // skinButtonLoad
            // 
            this.skinButtonLoad.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.skinButtonLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.skinButtonLoad.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButtonLoad.Location = new System.Drawing.Point(628, 40);
            this.skinButtonLoad.Name = "skinButtonLoad";
            this.skinButtonLoad.Size = new System.Drawing.Size(134, 27);
            this.skinButtonLoad.TabIndex = 48;
            this.skinButtonLoad.Text = "Load";
            this.skinButtonLoad.UseVisualStyleBackColor = true;
            // 
            //skinComboBoxDisplayID
            //
            this.skinComboBoxDisplayID.ArrowColor = System.Drawing.Color.White;
            this.skinComboBoxDisplayID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24))))); //#181818
            this.skinComboBoxDisplayID.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24))))); //#181818
            this.skinComboBoxDisplayID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); //#404040
            this.skinComboBoxDisplayID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBoxDisplayID.DropBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); //#404040
            this.skinComboBoxDisplayID.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.skinComboBoxDisplayID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinComboBoxDisplayID.ForeColor = System.Drawing.Color.White;
            this.skinComboBoxDisplayID.FormattingEnabled = true;
            this.skinComboBoxDisplayID.ItemBorderColor = System.Drawing.Color.White;
            this.skinComboBoxDisplayID.Location = new System.Drawing.Point(377, 43);
            this.skinComboBoxDisplayID.MouseColor = System.Drawing.Color.Silver;
            this.skinComboBoxDisplayID.MouseGradientColor = System.Drawing.Color.Silver;
            this.skinComboBoxDisplayID.Name = "skinComboBoxDisplayID";
            this.skinComboBoxDisplayID.Size = new System.Drawing.Size(245, 24);
            this.skinComboBoxDisplayID.TabIndex = 58;
            this.skinComboBoxDisplayID.WaterColor = System.Drawing.Color.White;
            this.skinComboBoxDisplayID.WaterText = "";
            // 
            // skinPanelLogo
            // 
            this.skinPanelLogo.BackColor = System.Drawing.Color.Transparent;
            this.skinPanelLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPanelLogo.BackgroundImage")));
            this.skinPanelLogo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanelLogo.DownBack = null;
            this.skinPanelLogo.Location = new System.Drawing.Point(111, 9);
            this.skinPanelLogo.MouseBack = null;
            this.skinPanelLogo.Name = "skinPanelLogo";
            this.skinPanelLogo.NormlBack = null;
            this.skinPanelLogo.Size = new System.Drawing.Size(99, 95);
            this.skinPanelLogo.TabIndex = 59;
            // 
            // skinToolTip
            // 
            this.skinToolTip.AutoPopDelay = 5000;
            this.skinToolTip.InitialDelay = 500;
            this.skinToolTip.OwnerDraw = true;
            this.skinToolTip.ReshowDelay = 800;
            // 
            // GMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.WindowText;
            this.CaptionFont = new System.Drawing.Font("新宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(998, 727);
            this.CloseBoxSize = new System.Drawing.Size(42, 28);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.skinPanelLogo);
            this.Controls.Add(this.skinLabelAdjustDisplay);
            this.Controls.Add(this.skinComboBoxDisplayID);
            this.Controls.Add(this.skinButtonLoad);
            this.Controls.Add(this.skinLineHead);
            this.Controls.Add(this.skinTabControlParent);
            this.EffectBack = System.Drawing.Color.Black;
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.InnerBorderColor = System.Drawing.Color.Black;
            this.KeyPreview = true;
            this.MaxDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxDownBack")));
            this.MaximizeBox = false;
            this.MaxMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxMouseBack")));
            this.MaxNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxNormlBack")));
            this.MaxSize = new System.Drawing.Size(42, 28);
            this.MiniDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniDownBack")));
            this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
            this.MiniSize = new System.Drawing.Size(42, 28);
            this.Name = "GMenu";
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.Shadow = false;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            cmSysButtonQuestion.Bounds = new System.Drawing.Rectangle(870, 0, 38, 30);
            cmSysButtonQuestion.BoxState = CCWin.ControlBoxState.Normal;
            cmSysButtonQuestion.Location = new System.Drawing.Point(870, 0);
            cmSysButtonQuestion.Name = "CmSysButtonQuestion";
            cmSysButtonQuestion.OwnerForm = this;
            cmSysButtonQuestion.Size = new System.Drawing.Size(38, 30);
            cmSysButtonQuestion.SysButtonDown = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonDown")));
            cmSysButtonQuestion.SysButtonMouse = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonMouse")));
            cmSysButtonQuestion.SysButtonNorml = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonNorml")));
            cmSysButtonQuestion.ToolTip = null;
            this.SysButtonItems.AddRange(new CCWin.CmSysButton[] {
            cmSysButtonQuestion});
            this.Text = "";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(80, 15);
            this.TitleSuitColor = true;
            this.contextMenuStripTray.ResumeLayout(false);
            this.skinContextMenuStripQuestion.ResumeLayout(false);
            this.skinTabControlParent.ResumeLayout(false);
            this.skinTabPageMain.ResumeLayout(false);
            this.skinTabControlChild.ResumeLayout(false);
            this.skinTabPageGameMode.ResumeLayout(false);
            this.skinToolStrip_GameMode.ResumeLayout(false);
            this.skinToolStrip_GameMode.PerformLayout();
            this.skinToolStripGameMode_GameSetting.ResumeLayout(false);
            this.skinToolStripGameMode_GameSetting.PerformLayout();
            this.skinTabPageGameSync.ResumeLayout(false);
            this.skinTabPageGameSync.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAppList)).EndInit();
            this.skinTabPageLowBlueModes.ResumeLayout(false);
            this.skinToolStrip_LowBuleModeDown.ResumeLayout(false);
            this.skinToolStrip_LowBuleModeDown.PerformLayout();
            this.skinToolStrip_LowBuleModeUp.ResumeLayout(false);
            this.skinToolStrip_LowBuleModeUp.PerformLayout();
            this.skinTabPageLightFX.ResumeLayout(false);
            this.tableLayoutPanelLEDIntensity.ResumeLayout(false);
            this.tableLayoutPanelLEDIntensity.PerformLayout();
            this.tableLayoutPanelLightFXPatternUserDef.ResumeLayout(false);
            this.tableLayoutPanelLightFXPatternUserDef.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__ForegroundR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__ForegroundG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__BackgroundB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__ForegroundB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__BackgroundG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarLightFX__BackgroundR)).EndInit();
            this.tableLayoutPanelLightFXPattern.ResumeLayout(false);
            this.tableLayoutPanelLightFXPattern.PerformLayout();
            this.tableLayoutPanelLightFXMode.ResumeLayout(false);
            this.tableLayoutPanelLightFXMode.PerformLayout();
            this.tableLayoutPanelLightFX.ResumeLayout(false);
            this.tableLayoutPanelLightFX.PerformLayout();
            this.tableLayoutPanelLEDColor.ResumeLayout(false);
            this.tableLayoutPanelLEDColor.PerformLayout();
            this.skinTabPageEcoMode.ResumeLayout(false);
            this.skinToolStrip_ECOModeUp.ResumeLayout(false);
            this.skinToolStrip_ECOModeUp.PerformLayout();
            this.skinToolStrip_ECOModeDown.ResumeLayout(false);
            this.skinToolStrip_ECOModeDown.PerformLayout();
            this.skinTabPageDisPlay.ResumeLayout(false);
            this.skinTabPageDisPlay.PerformLayout();
            this.tableLayoutPanel_ImageRatio.ResumeLayout(false);
            this.tableLayoutPanel_ImageRatio.PerformLayout();
            this.tableLayoutPanelDisplay_Midle.ResumeLayout(false);
            this.tableLayoutPanelDisplay_Midle.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarDisplay__Volume)).EndInit();
            this.tableLayoutPanelDisplay__Source.ResumeLayout(false);
            this.tableLayoutPanelDisplay__Source.PerformLayout();
            this.tableLayoutPanelDisplay_Button.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarDisplay__Transparence)).EndInit();
            this.skinTabPageGameZone.ResumeLayout(false);
            this.skinTabPageGameZone.PerformLayout();
            this.skinToolStrip2.ResumeLayout(false);
            this.skinToolStrip2.PerformLayout();
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.skinTabPageAdvanceSetting.ResumeLayout(false);
            this.skinTabPageAdvanceSetting.PerformLayout();
            this.tableLayoutPanelAsSettingNormalFun.ResumeLayout(false);
            this.tableLayoutPanelAsSettingNormalFun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetting__ShadowControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetting__GameColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetting__Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetting__Contrast)).EndInit();
            this.tableLayoutPanelAdSet_DCBMode.ResumeLayout(false);
            this.tableLayoutPanelAdSet_DCBMode.PerformLayout();
            this.tableLayoutPanelAdSet_Gamma.ResumeLayout(false);
            this.tableLayoutPanelAdSet_Gamma.PerformLayout();
            this.tableLayoutPanelAdSet_OverDriver.ResumeLayout(false);
            this.tableLayoutPanelAdSet_OverDriver.PerformLayout();
            this.tableLayoutPanelAdSet_FrameCounter.ResumeLayout(false);
            this.tableLayoutPanelAdSet_FrameCounter.PerformLayout();
            this.tableLayoutPanelAdSettingColorTemplate.ResumeLayout(false);
            this.tableLayoutPanelAdSettingColorTemplate.PerformLayout();
            this.tableLayoutPanelAdSetColorTempAadioBut.ResumeLayout(false);
            this.tableLayoutPanelAdSetColorTempAadioBut.PerformLayout();
            this.tableLayoutPanelAdSettingUserRGB.ResumeLayout(false);
            this.tableLayoutPanelAdSettingUserRGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetURGB__UserR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetURGB__UserG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarAdSetURGB__UserB)).EndInit();
            this.skinToolStrip_AdSet.ResumeLayout(false);
            this.skinToolStrip_AdSet.PerformLayout();
            this.skinTabPageECOModeExtended.ResumeLayout(false);
            this.tableLayoutPanelECOExtended__PowerSchedule.ResumeLayout(false);
            this.tableLayoutPanelECOExtended__PowerSchedule.PerformLayout();
            this.tableLayoutPanelECOExtended__PowerSaving.ResumeLayout(false);
            this.tableLayoutPanelECOExtended__PowerSaving.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarECOExtended__IdleTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarECOExtended__PowerTimer)).EndInit();
            this.skinTabPageSysHotKey.ResumeLayout(false);
            this.skinTabPageSysHotKey.PerformLayout();
            this.skinTabPageCheckUpgrade.ResumeLayout(false);
            this.skinTabPageCheckUpgrade.PerformLayout();
            this.skinTabPageVGAAdjust.ResumeLayout(false);
            this.skinTabPageVGAAdjust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarVGAAdjust__Sharpness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarVGAAdjust__Phase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinTrackBarVGAAdjust__Clock)).EndInit();
            this.skinTabPageHDR.ResumeLayout(false);
            this.skinTabPageHDR.PerformLayout();
            this.tableLayoutPanel_HDRMode.ResumeLayout(false);
            this.tableLayoutPanel_HDRMode.PerformLayout();
            this.tableLayoutPanel_HDR.ResumeLayout(false);
            this.tableLayoutPanel_HDR.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
