using CCWin;
namespace DraraNo
{
    partial class GMenu
    {
        private void InitializeComponentPart6()
        {
            this.skinLabelAdSetGameColor.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetGameColor.Location = new System.Drawing.Point(3, 52);
            this.skinLabelAdSetGameColor.Name = "skinLabelAdSetGameColor";
            this.skinLabelAdSetGameColor.Size = new System.Drawing.Size(181, 22);
            this.skinLabelAdSetGameColor.TabIndex = 86;
            this.skinLabelAdSetGameColor.Text = "Game Color";
            // 
            // skinLabelAdSetShardowCtrl
            // 
            this.skinLabelAdSetShardowCtrl.AutoSize = true;
            this.skinLabelAdSetShardowCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelAdSetShardowCtrl.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetShardowCtrl.ForeColor = System.Drawing.Color.White;
            this.skinLabelAdSetShardowCtrl.Location = new System.Drawing.Point(3, 0);
            this.skinLabelAdSetShardowCtrl.Name = "skinLabelAdSetShardowCtrl";
            this.skinLabelAdSetShardowCtrl.Size = new System.Drawing.Size(181, 22);
            this.skinLabelAdSetShardowCtrl.TabIndex = 86;
            this.skinLabelAdSetShardowCtrl.Text = "Shadow Control";
            this.skinLabelAdSetShardowCtrl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // skinTrackBarAdSetting__ShadowControl
            // 
            this.skinTrackBarAdSetting__ShadowControl.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarAdSetting__ShadowControl.Bar = null;
            this.skinTrackBarAdSetting__ShadowControl.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Lightness;
            this.skinTrackBarAdSetting__ShadowControl.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarAdSetting__ShadowControl.Location = new System.Drawing.Point(3, 25);
            this.skinTrackBarAdSetting__ShadowControl.Name = "skinTrackBarAdSetting__ShadowControl";
            this.skinTrackBarAdSetting__ShadowControl.Size = new System.Drawing.Size(181, 24);
            this.skinTrackBarAdSetting__ShadowControl.SmallChange = 10;
            this.skinTrackBarAdSetting__ShadowControl.TabIndex = 1;
            this.skinTrackBarAdSetting__ShadowControl.Track = null;
            // 
            // skinTrackBarAdSetting__GameColor
            // 
            this.skinTrackBarAdSetting__GameColor.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarAdSetting__GameColor.Bar = null;
            this.skinTrackBarAdSetting__GameColor.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Lightness;
            this.skinTrackBarAdSetting__GameColor.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarAdSetting__GameColor.Location = new System.Drawing.Point(3, 77);
            this.skinTrackBarAdSetting__GameColor.Maximum = 20;
            this.skinTrackBarAdSetting__GameColor.Name = "skinTrackBarAdSetting__GameColor";
            this.skinTrackBarAdSetting__GameColor.Size = new System.Drawing.Size(181, 24);
            this.skinTrackBarAdSetting__GameColor.TabIndex = 2;
            this.skinTrackBarAdSetting__GameColor.Track = null;
            // 
            // skinTrackBarAdSetting__Brightness
            // 
            this.skinTrackBarAdSetting__Brightness.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarAdSetting__Brightness.Bar = null;
            this.skinTrackBarAdSetting__Brightness.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Lightness;
            this.skinTrackBarAdSetting__Brightness.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarAdSetting__Brightness.Location = new System.Drawing.Point(3, 129);
            this.skinTrackBarAdSetting__Brightness.Name = "skinTrackBarAdSetting__Brightness";
            this.skinTrackBarAdSetting__Brightness.Size = new System.Drawing.Size(181, 24);
            this.skinTrackBarAdSetting__Brightness.TabIndex = 3;
            this.skinTrackBarAdSetting__Brightness.Track = null;
            // 
            // skinTrackBarAdSetting__Contrast
            // 
            this.skinTrackBarAdSetting__Contrast.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarAdSetting__Contrast.Bar = null;
            this.skinTrackBarAdSetting__Contrast.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Lightness;
            this.skinTrackBarAdSetting__Contrast.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarAdSetting__Contrast.Location = new System.Drawing.Point(3, 181);
            this.skinTrackBarAdSetting__Contrast.Name = "skinTrackBarAdSetting__Contrast";
            this.skinTrackBarAdSetting__Contrast.Size = new System.Drawing.Size(181, 30);
            this.skinTrackBarAdSetting__Contrast.TabIndex = 0;
            this.skinTrackBarAdSetting__Contrast.Track = null;
            // 
            // skinLabelAdSetting__ShadowControl
            // 
            this.skinLabelAdSetting__ShadowControl.AutoSize = true;
            this.skinLabelAdSetting__ShadowControl.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetting__ShadowControl.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetting__ShadowControl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetting__ShadowControl.ForeColorSuit = true;
            this.skinLabelAdSetting__ShadowControl.Location = new System.Drawing.Point(190, 22);
            this.skinLabelAdSetting__ShadowControl.Name = "skinLabelAdSetting__ShadowControl";
            this.skinLabelAdSetting__ShadowControl.Size = new System.Drawing.Size(15, 14);
            this.skinLabelAdSetting__ShadowControl.TabIndex = 86;
            this.skinLabelAdSetting__ShadowControl.Text = "0";
            // 
            // checkBoxAdSetDCR
            // 
            this.checkBoxAdSetDCR.AutoSize = true;
            this.checkBoxAdSetDCR.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxAdSetDCR.Location = new System.Drawing.Point(700, 440);
            this.checkBoxAdSetDCR.Name = "checkBoxAdSetDCR";
            this.checkBoxAdSetDCR.Size = new System.Drawing.Size(50, 18);
            this.checkBoxAdSetDCR.TabIndex = 84;
            this.checkBoxAdSetDCR.Text = "DCR";
            this.checkBoxAdSetDCR.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelAdSet_DCBMode
            // 
            this.tableLayoutPanelAdSet_DCBMode.ColumnCount = 1;
            this.tableLayoutPanelAdSet_DCBMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdSet_DCBMode.Controls.Add(this.skinLabelAdSetDCBMode, 0, 0);
            this.tableLayoutPanelAdSet_DCBMode.Controls.Add(this.radioButtonAdSetDCBMOff, 0, 1);
            this.tableLayoutPanelAdSet_DCBMode.Controls.Add(this.radioButtonAdSetDCBMFullEnhance, 0, 2);
            this.tableLayoutPanelAdSet_DCBMode.Controls.Add(this.radioButtonAdSetDCBMNativeSkin, 0, 3);
            this.tableLayoutPanelAdSet_DCBMode.Controls.Add(this.radioButtonAdSetDCBMGreenField, 0, 4);
            this.tableLayoutPanelAdSet_DCBMode.Controls.Add(this.radioButtonAdSetDCBMSkyBlue, 0, 5);
            this.tableLayoutPanelAdSet_DCBMode.Controls.Add(this.radioButtonAdSetDCBMAutoDetect, 0, 6);
            this.tableLayoutPanelAdSet_DCBMode.Location = new System.Drawing.Point(700, 164);
            this.tableLayoutPanelAdSet_DCBMode.Name = "tableLayoutPanelAdSet_DCBMode";
            this.tableLayoutPanelAdSet_DCBMode.RowCount = 7;
            this.tableLayoutPanelAdSet_DCBMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_DCBMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_DCBMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_DCBMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_DCBMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_DCBMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_DCBMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_DCBMode.Size = new System.Drawing.Size(212, 206);
            this.tableLayoutPanelAdSet_DCBMode.TabIndex = 83;
            // 
            // skinLabelAdSetDCBMode
            // 
            this.skinLabelAdSetDCBMode.AutoSize = true;
            this.skinLabelAdSetDCBMode.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetDCBMode.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetDCBMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelAdSetDCBMode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetDCBMode.ForeColorSuit = true;
            this.skinLabelAdSetDCBMode.Location = new System.Drawing.Point(3, 0);
            this.skinLabelAdSetDCBMode.Name = "skinLabelAdSetDCBMode";
            this.skinLabelAdSetDCBMode.Size = new System.Drawing.Size(206, 30);
            this.skinLabelAdSetDCBMode.TabIndex = 74;
            this.skinLabelAdSetDCBMode.Text = "DCB Mode";
            // 
            // radioButtonAdSetDCBMOff
            // 
            this.radioButtonAdSetDCBMOff.AutoSize = true;
            this.radioButtonAdSetDCBMOff.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetDCBMOff.Location = new System.Drawing.Point(3, 33);
            this.radioButtonAdSetDCBMOff.Name = "radioButtonAdSetDCBMOff";
            this.radioButtonAdSetDCBMOff.Size = new System.Drawing.Size(49, 18);
            this.radioButtonAdSetDCBMOff.TabIndex = 69;
            this.radioButtonAdSetDCBMOff.TabStop = true;
            this.radioButtonAdSetDCBMOff.Text = "Off";
            this.radioButtonAdSetDCBMOff.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetDCBMFullEnhance
            // 
            this.radioButtonAdSetDCBMFullEnhance.AutoSize = true;
            this.radioButtonAdSetDCBMFullEnhance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetDCBMFullEnhance.Location = new System.Drawing.Point(3, 63);
            this.radioButtonAdSetDCBMFullEnhance.Name = "radioButtonAdSetDCBMFullEnhance";
            this.radioButtonAdSetDCBMFullEnhance.Size = new System.Drawing.Size(121, 18);
            this.radioButtonAdSetDCBMFullEnhance.TabIndex = 70;
            this.radioButtonAdSetDCBMFullEnhance.TabStop = true;
            this.radioButtonAdSetDCBMFullEnhance.Text = "Full Enhance";
            this.radioButtonAdSetDCBMFullEnhance.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetDCBMNativeSkin
            // 
            this.radioButtonAdSetDCBMNativeSkin.AutoSize = true;
            this.radioButtonAdSetDCBMNativeSkin.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetDCBMNativeSkin.Location = new System.Drawing.Point(3, 93);
            this.radioButtonAdSetDCBMNativeSkin.Name = "radioButtonAdSetDCBMNativeSkin";
            this.radioButtonAdSetDCBMNativeSkin.Size = new System.Drawing.Size(113, 18);
            this.radioButtonAdSetDCBMNativeSkin.TabIndex = 71;
            this.radioButtonAdSetDCBMNativeSkin.TabStop = true;
            this.radioButtonAdSetDCBMNativeSkin.Text = "Native Skin";
            this.radioButtonAdSetDCBMNativeSkin.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetDCBMGreenField
            // 
            this.radioButtonAdSetDCBMGreenField.AutoSize = true;
            this.radioButtonAdSetDCBMGreenField.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetDCBMGreenField.Location = new System.Drawing.Point(3, 123);
            this.radioButtonAdSetDCBMGreenField.Name = "radioButtonAdSetDCBMGreenField";
            this.radioButtonAdSetDCBMGreenField.Size = new System.Drawing.Size(113, 18);
            this.radioButtonAdSetDCBMGreenField.TabIndex = 72;
            this.radioButtonAdSetDCBMGreenField.TabStop = true;
            this.radioButtonAdSetDCBMGreenField.Text = "Green Field";
            this.radioButtonAdSetDCBMGreenField.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetDCBMSkyBlue
            // 
            this.radioButtonAdSetDCBMSkyBlue.AutoSize = true;
            this.radioButtonAdSetDCBMSkyBlue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetDCBMSkyBlue.Location = new System.Drawing.Point(3, 153);
            this.radioButtonAdSetDCBMSkyBlue.Name = "radioButtonAdSetDCBMSkyBlue";
            this.radioButtonAdSetDCBMSkyBlue.Size = new System.Drawing.Size(89, 18);
            this.radioButtonAdSetDCBMSkyBlue.TabIndex = 73;
            this.radioButtonAdSetDCBMSkyBlue.TabStop = true;
            this.radioButtonAdSetDCBMSkyBlue.Text = "Sky Blue";
            this.radioButtonAdSetDCBMSkyBlue.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetDCBMAutoDetect
            // 
            this.radioButtonAdSetDCBMAutoDetect.AutoSize = true;
            this.radioButtonAdSetDCBMAutoDetect.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetDCBMAutoDetect.Location = new System.Drawing.Point(3, 183);
            this.radioButtonAdSetDCBMAutoDetect.Name = "radioButtonAdSetDCBMAutoDetect";
            this.radioButtonAdSetDCBMAutoDetect.Size = new System.Drawing.Size(113, 18);
            this.radioButtonAdSetDCBMAutoDetect.TabIndex = 68;
            this.radioButtonAdSetDCBMAutoDetect.TabStop = true;
            this.radioButtonAdSetDCBMAutoDetect.Text = "Auto Detect";
            this.radioButtonAdSetDCBMAutoDetect.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelAdSet_Gamma
            // 
            this.tableLayoutPanelAdSet_Gamma.ColumnCount = 1;
            this.tableLayoutPanelAdSet_Gamma.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdSet_Gamma.Controls.Add(this.radioButtonAdSet__Gamma3, 0, 3);
            this.tableLayoutPanelAdSet_Gamma.Controls.Add(this.radioButtonAdSet__Gamma2, 0, 2);
            this.tableLayoutPanelAdSet_Gamma.Controls.Add(this.radioButtonAdSet__Gamma1, 0, 1);
            this.tableLayoutPanelAdSet_Gamma.Controls.Add(this.skinLabelAdSetGamma, 0, 0);
            this.tableLayoutPanelAdSet_Gamma.Location = new System.Drawing.Point(522, 372);
            this.tableLayoutPanelAdSet_Gamma.Name = "tableLayoutPanelAdSet_Gamma";
            this.tableLayoutPanelAdSet_Gamma.RowCount = 4;
            this.tableLayoutPanelAdSet_Gamma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_Gamma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_Gamma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_Gamma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_Gamma.Size = new System.Drawing.Size(101, 125);
            this.tableLayoutPanelAdSet_Gamma.TabIndex = 0;
            // 
            // radioButtonAdSet__Gamma3
            // 
            this.radioButtonAdSet__Gamma3.AutoSize = true;
            this.radioButtonAdSet__Gamma3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSet__Gamma3.Location = new System.Drawing.Point(3, 93);
            this.radioButtonAdSet__Gamma3.Name = "radioButtonAdSet__Gamma3";
            this.radioButtonAdSet__Gamma3.Size = new System.Drawing.Size(33, 18);
            this.radioButtonAdSet__Gamma3.TabIndex = 78;
            this.radioButtonAdSet__Gamma3.TabStop = true;
            this.radioButtonAdSet__Gamma3.Text = "3";
            this.radioButtonAdSet__Gamma3.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSet__Gamma2
            // 
            this.radioButtonAdSet__Gamma2.AutoSize = true;
            this.radioButtonAdSet__Gamma2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSet__Gamma2.Location = new System.Drawing.Point(3, 63);
            this.radioButtonAdSet__Gamma2.Name = "radioButtonAdSet__Gamma2";
            this.radioButtonAdSet__Gamma2.Size = new System.Drawing.Size(33, 18);
            this.radioButtonAdSet__Gamma2.TabIndex = 77;
            this.radioButtonAdSet__Gamma2.TabStop = true;
            this.radioButtonAdSet__Gamma2.Text = "2";
            this.radioButtonAdSet__Gamma2.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSet__Gamma1
            // 
            this.radioButtonAdSet__Gamma1.AutoSize = true;
            this.radioButtonAdSet__Gamma1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSet__Gamma1.Location = new System.Drawing.Point(3, 33);
            this.radioButtonAdSet__Gamma1.Name = "radioButtonAdSet__Gamma1";
            this.radioButtonAdSet__Gamma1.Size = new System.Drawing.Size(33, 18);
            this.radioButtonAdSet__Gamma1.TabIndex = 76;
            this.radioButtonAdSet__Gamma1.TabStop = true;
            this.radioButtonAdSet__Gamma1.Text = "1";
            this.radioButtonAdSet__Gamma1.UseVisualStyleBackColor = true;
            // 
            // skinLabelAdSetGamma
            // 
            this.skinLabelAdSetGamma.AutoSize = true;
            this.skinLabelAdSetGamma.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetGamma.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetGamma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelAdSetGamma.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetGamma.ForeColorSuit = true;
            this.skinLabelAdSetGamma.Location = new System.Drawing.Point(3, 0);
            this.skinLabelAdSetGamma.Name = "skinLabelAdSetGamma";
            this.skinLabelAdSetGamma.Size = new System.Drawing.Size(95, 30);
            this.skinLabelAdSetGamma.TabIndex = 75;
            this.skinLabelAdSetGamma.Text = "Gamma";
            // 
            // tableLayoutPanelAdSet_OverDriver
            // 
            this.tableLayoutPanelAdSet_OverDriver.ColumnCount = 1;
            this.tableLayoutPanelAdSet_OverDriver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdSet_OverDriver.Controls.Add(this.radioButtonAdSetOD__Boost, 0, 5);
            this.tableLayoutPanelAdSet_OverDriver.Controls.Add(this.radioButtonAdSetOD__Strong, 0, 4);
            this.tableLayoutPanelAdSet_OverDriver.Controls.Add(this.radioButtonAdSetOD__Medium, 0, 3);
            this.tableLayoutPanelAdSet_OverDriver.Controls.Add(this.radioButtonAdSetOD__Weak, 0, 2);
            this.tableLayoutPanelAdSet_OverDriver.Controls.Add(this.radioButtonAdSetOD__Off, 0, 1);
            this.tableLayoutPanelAdSet_OverDriver.Controls.Add(this.skinLabelAdSetOverDrive, 0, 0);
            this.tableLayoutPanelAdSet_OverDriver.Location = new System.Drawing.Point(522, 173);
            this.tableLayoutPanelAdSet_OverDriver.Name = "tableLayoutPanelAdSet_OverDriver";
            this.tableLayoutPanelAdSet_OverDriver.RowCount = 6;
            this.tableLayoutPanelAdSet_OverDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_OverDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_OverDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_OverDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_OverDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_OverDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_OverDriver.Size = new System.Drawing.Size(130, 181);
            this.tableLayoutPanelAdSet_OverDriver.TabIndex = 82;
            // 
            // radioButtonAdSetOD__Boost
            // 
            this.radioButtonAdSetOD__Boost.AutoSize = true;
            this.radioButtonAdSetOD__Boost.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetOD__Boost.Location = new System.Drawing.Point(3, 153);
            this.radioButtonAdSetOD__Boost.Name = "radioButtonAdSetOD__Boost";
            this.radioButtonAdSetOD__Boost.Size = new System.Drawing.Size(65, 18);
            this.radioButtonAdSetOD__Boost.TabIndex = 68;
            this.radioButtonAdSetOD__Boost.TabStop = true;
            this.radioButtonAdSetOD__Boost.Text = "Boost";
            this.radioButtonAdSetOD__Boost.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetOD__Strong
            // 
            this.radioButtonAdSetOD__Strong.AutoSize = true;
            this.radioButtonAdSetOD__Strong.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetOD__Strong.Location = new System.Drawing.Point(3, 123);
            this.radioButtonAdSetOD__Strong.Name = "radioButtonAdSetOD__Strong";
            this.radioButtonAdSetOD__Strong.Size = new System.Drawing.Size(73, 18);
            this.radioButtonAdSetOD__Strong.TabIndex = 67;
            this.radioButtonAdSetOD__Strong.TabStop = true;
            this.radioButtonAdSetOD__Strong.Text = "Strong";
            this.radioButtonAdSetOD__Strong.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetOD__Medium
            // 
            this.radioButtonAdSetOD__Medium.AutoSize = true;
            this.radioButtonAdSetOD__Medium.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetOD__Medium.Location = new System.Drawing.Point(3, 93);
            this.radioButtonAdSetOD__Medium.Name = "radioButtonAdSetOD__Medium";
            this.radioButtonAdSetOD__Medium.Size = new System.Drawing.Size(73, 18);
            this.radioButtonAdSetOD__Medium.TabIndex = 66;
            this.radioButtonAdSetOD__Medium.TabStop = true;
            this.radioButtonAdSetOD__Medium.Text = "Medium";
            this.radioButtonAdSetOD__Medium.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetOD__Weak
            // 
            this.radioButtonAdSetOD__Weak.AutoSize = true;
            this.radioButtonAdSetOD__Weak.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetOD__Weak.Location = new System.Drawing.Point(3, 63);
            this.radioButtonAdSetOD__Weak.Name = "radioButtonAdSetOD__Weak";
            this.radioButtonAdSetOD__Weak.Size = new System.Drawing.Size(57, 18);
            this.radioButtonAdSetOD__Weak.TabIndex = 65;
            this.radioButtonAdSetOD__Weak.TabStop = true;
            this.radioButtonAdSetOD__Weak.Text = "Weak";
            this.radioButtonAdSetOD__Weak.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetOD__Off
            // 
            this.radioButtonAdSetOD__Off.AutoSize = true;
            this.radioButtonAdSetOD__Off.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetOD__Off.Location = new System.Drawing.Point(3, 33);
            this.radioButtonAdSetOD__Off.Name = "radioButtonAdSetOD__Off";
            this.radioButtonAdSetOD__Off.Size = new System.Drawing.Size(49, 18);
            this.radioButtonAdSetOD__Off.TabIndex = 64;
            this.radioButtonAdSetOD__Off.TabStop = true;
            this.radioButtonAdSetOD__Off.Text = "Off";
            this.radioButtonAdSetOD__Off.UseVisualStyleBackColor = true;
            // 
            // skinLabelAdSetOverDrive
            // 
            this.skinLabelAdSetOverDrive.AutoSize = true;
            this.skinLabelAdSetOverDrive.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetOverDrive.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetOverDrive.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetOverDrive.ForeColorSuit = true;
            this.skinLabelAdSetOverDrive.Location = new System.Drawing.Point(3, 0);
            this.skinLabelAdSetOverDrive.Name = "skinLabelAdSetOverDrive";
            this.skinLabelAdSetOverDrive.Size = new System.Drawing.Size(89, 16);
            this.skinLabelAdSetOverDrive.TabIndex = 63;
            this.skinLabelAdSetOverDrive.Text = "OverDrive";
            // 
            // tableLayoutPanelAdSet_FrameCounter
            // 
            this.tableLayoutPanelAdSet_FrameCounter.ColumnCount = 1;
            this.tableLayoutPanelAdSet_FrameCounter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdSet_FrameCounter.Controls.Add(this.radioButtonAdSetFCountOff, 0, 1);
            this.tableLayoutPanelAdSet_FrameCounter.Controls.Add(this.radioButtonAdSetFCountLeftU, 0, 2);
            this.tableLayoutPanelAdSet_FrameCounter.Controls.Add(this.radioButtonAdSetFCountRightU, 0, 3);
            this.tableLayoutPanelAdSet_FrameCounter.Controls.Add(this.radioButtonAdSetFCountLeftD, 0, 4);
            this.tableLayoutPanelAdSet_FrameCounter.Controls.Add(this.radioButtonAdSetFCountRightD, 0, 5);
            this.tableLayoutPanelAdSet_FrameCounter.Controls.Add(this.skinLabelAdSetFrameCounter, 0, 0);
            this.tableLayoutPanelAdSet_FrameCounter.Location = new System.Drawing.Point(39, 408);
            this.tableLayoutPanelAdSet_FrameCounter.Name = "tableLayoutPanelAdSet_FrameCounter";
            this.tableLayoutPanelAdSet_FrameCounter.RowCount = 6;
            this.tableLayoutPanelAdSet_FrameCounter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdSet_FrameCounter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_FrameCounter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_FrameCounter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_FrameCounter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_FrameCounter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSet_FrameCounter.Size = new System.Drawing.Size(200, 167);
            this.tableLayoutPanelAdSet_FrameCounter.TabIndex = 81;
            // 
            // radioButtonAdSetFCountOff
            // 
            this.radioButtonAdSetFCountOff.AutoSize = true;
            this.radioButtonAdSetFCountOff.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetFCountOff.Location = new System.Drawing.Point(3, 23);
            this.radioButtonAdSetFCountOff.Name = "radioButtonAdSetFCountOff";
            this.radioButtonAdSetFCountOff.Size = new System.Drawing.Size(49, 18);
            this.radioButtonAdSetFCountOff.TabIndex = 60;
            this.radioButtonAdSetFCountOff.TabStop = true;
            this.radioButtonAdSetFCountOff.Text = "Off";
            this.radioButtonAdSetFCountOff.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetFCountLeftU
            // 
            this.radioButtonAdSetFCountLeftU.AutoSize = true;
            this.radioButtonAdSetFCountLeftU.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetFCountLeftU.Location = new System.Drawing.Point(3, 53);
            this.radioButtonAdSetFCountLeftU.Name = "radioButtonAdSetFCountLeftU";
            this.radioButtonAdSetFCountLeftU.Size = new System.Drawing.Size(81, 18);
            this.radioButtonAdSetFCountLeftU.TabIndex = 59;
            this.radioButtonAdSetFCountLeftU.TabStop = true;
            this.radioButtonAdSetFCountLeftU.Text = "Left Up";
            this.radioButtonAdSetFCountLeftU.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetFCountRightU
            // 
            this.radioButtonAdSetFCountRightU.AutoSize = true;
            this.radioButtonAdSetFCountRightU.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetFCountRightU.Location = new System.Drawing.Point(3, 83);
            this.radioButtonAdSetFCountRightU.Name = "radioButtonAdSetFCountRightU";
            this.radioButtonAdSetFCountRightU.Size = new System.Drawing.Size(89, 18);
            this.radioButtonAdSetFCountRightU.TabIndex = 56;
            this.radioButtonAdSetFCountRightU.TabStop = true;
            this.radioButtonAdSetFCountRightU.Text = "Right Up";
            this.radioButtonAdSetFCountRightU.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetFCountLeftD
            // 
            this.radioButtonAdSetFCountLeftD.AutoSize = true;
            this.radioButtonAdSetFCountLeftD.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetFCountLeftD.Location = new System.Drawing.Point(3, 113);
            this.radioButtonAdSetFCountLeftD.Name = "radioButtonAdSetFCountLeftD";
            this.radioButtonAdSetFCountLeftD.Size = new System.Drawing.Size(97, 18);
            this.radioButtonAdSetFCountLeftD.TabIndex = 57;
            this.radioButtonAdSetFCountLeftD.TabStop = true;
            this.radioButtonAdSetFCountLeftD.Text = "Left Down";
            this.radioButtonAdSetFCountLeftD.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdSetFCountRightD
            // 
            this.radioButtonAdSetFCountRightD.AutoSize = true;
            this.radioButtonAdSetFCountRightD.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdSetFCountRightD.Location = new System.Drawing.Point(3, 143);
            this.radioButtonAdSetFCountRightD.Name = "radioButtonAdSetFCountRightD";
            this.radioButtonAdSetFCountRightD.Size = new System.Drawing.Size(105, 18);
            this.radioButtonAdSetFCountRightD.TabIndex = 58;
            this.radioButtonAdSetFCountRightD.TabStop = true;
            this.radioButtonAdSetFCountRightD.Text = "Right Down";
            this.radioButtonAdSetFCountRightD.UseVisualStyleBackColor = true;
            // 
            // skinLabelAdSetFrameCounter
            // 
            this.skinLabelAdSetFrameCounter.AutoSize = true;
            this.skinLabelAdSetFrameCounter.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetFrameCounter.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetFrameCounter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelAdSetFrameCounter.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetFrameCounter.ForeColorSuit = true;
            this.skinLabelAdSetFrameCounter.Location = new System.Drawing.Point(3, 0);
            this.skinLabelAdSetFrameCounter.Name = "skinLabelAdSetFrameCounter";
            this.skinLabelAdSetFrameCounter.Size = new System.Drawing.Size(194, 20);
            this.skinLabelAdSetFrameCounter.TabIndex = 61;
            this.skinLabelAdSetFrameCounter.Text = "Frame Counter";
            // 
            // buttonGMAdSetBack
            // 
            this.buttonGMAdSetBack.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonGMAdSetBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGMAdSetBack.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonGMAdSetBack.Location = new System.Drawing.Point(567, 550);
            this.buttonGMAdSetBack.Name = "buttonGMAdSetBack";
            this.buttonGMAdSetBack.Size = new System.Drawing.Size(130, 32);
            this.buttonGMAdSetBack.TabIndex = 80;
            this.buttonGMAdSetBack.Text = "Back";
            this.buttonGMAdSetBack.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelAdSettingColorTemplate
            // 
            this.tableLayoutPanelAdSettingColorTemplate.ColumnCount = 1;
            this.tableLayoutPanelAdSettingColorTemplate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdSettingColorTemplate.Controls.Add(this.tableLayoutPanelAdSetColorTempAadioBut, 0, 1);
            this.tableLayoutPanelAdSettingColorTemplate.Controls.Add(this.skinLabelAdSetColorTemp, 0, 0);
            this.tableLayoutPanelAdSettingColorTemplate.Location = new System.Drawing.Point(267, 157);
            this.tableLayoutPanelAdSettingColorTemplate.Name = "tableLayoutPanelAdSettingColorTemplate";
            this.tableLayoutPanelAdSettingColorTemplate.RowCount = 2;
            this.tableLayoutPanelAdSettingColorTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAdSettingColorTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSettingColorTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdSettingColorTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdSettingColorTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdSettingColorTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdSettingColorTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdSettingColorTemplate.Size = new System.Drawing.Size(219, 382);
            this.tableLayoutPanelAdSettingColorTemplate.TabIndex = 79;
            // 
            // tableLayoutPanelAdSetColorTempAadioBut
            // 
            this.tableLayoutPanelAdSetColorTempAadioBut.ColumnCount = 1;
            this.tableLayoutPanelAdSetColorTempAadioBut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdSetColorTempAadioBut.Controls.Add(this.tableLayoutPanelAdSettingUserRGB, 0, 6);
            this.tableLayoutPanelAdSetColorTempAadioBut.Controls.Add(this.radioButtonAdvanceSet__AdobeRGB, 0, 4);
            this.tableLayoutPanelAdSetColorTempAadioBut.Controls.Add(this.radioButtonAdvanceSet__Warm, 0, 0);
            this.tableLayoutPanelAdSetColorTempAadioBut.Controls.Add(this.radioButtonAdvanceSet__UserRGB, 0, 5);
            this.tableLayoutPanelAdSetColorTempAadioBut.Controls.Add(this.radioButtonAdvanceSet__sRGB, 0, 3);
            this.tableLayoutPanelAdSetColorTempAadioBut.Controls.Add(this.radioButtonAdvanceSet__Normal, 0, 1);
            this.tableLayoutPanelAdSetColorTempAadioBut.Controls.Add(this.radioButtonAdvanceSet__Cool, 0, 2);
            this.tableLayoutPanelAdSetColorTempAadioBut.Location = new System.Drawing.Point(3, 33);
            this.tableLayoutPanelAdSetColorTempAadioBut.Name = "tableLayoutPanelAdSetColorTempAadioBut";
            this.tableLayoutPanelAdSetColorTempAadioBut.RowCount = 7;
            this.tableLayoutPanelAdSetColorTempAadioBut.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSetColorTempAadioBut.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSetColorTempAadioBut.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSetColorTempAadioBut.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSetColorTempAadioBut.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSetColorTempAadioBut.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSetColorTempAadioBut.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSetColorTempAadioBut.Size = new System.Drawing.Size(213, 330);
            this.tableLayoutPanelAdSetColorTempAadioBut.TabIndex = 86;
            // 
            // tableLayoutPanelAdSettingUserRGB
            // 
            this.tableLayoutPanelAdSettingUserRGB.ColumnCount = 2;
            this.tableLayoutPanelAdSettingUserRGB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdSettingUserRGB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelAdSettingUserRGB.Controls.Add(this.skinLabelAdSetURGB__UserB, 1, 5);
            this.tableLayoutPanelAdSettingUserRGB.Controls.Add(this.skinLabelAdSetURGB__UserG, 1, 3);
            this.tableLayoutPanelAdSettingUserRGB.Controls.Add(this.skinLabelAdSetURGB__UserR, 1, 1);
            this.tableLayoutPanelAdSettingUserRGB.Controls.Add(this.skinTrackBarAdSetURGB__UserR, 0, 1);
            this.tableLayoutPanelAdSettingUserRGB.Controls.Add(this.skinLabelAdSetRed, 0, 0);
            this.tableLayoutPanelAdSettingUserRGB.Controls.Add(this.skinLabelAdSetGreen, 0, 2);
            this.tableLayoutPanelAdSettingUserRGB.Controls.Add(this.skinTrackBarAdSetURGB__UserG, 0, 3);
            this.tableLayoutPanelAdSettingUserRGB.Controls.Add(this.skinLabelAdSetBlue, 0, 4);
            this.tableLayoutPanelAdSettingUserRGB.Controls.Add(this.skinTrackBarAdSetURGB__UserB, 0, 5);
            this.tableLayoutPanelAdSettingUserRGB.Location = new System.Drawing.Point(3, 147);
            this.tableLayoutPanelAdSettingUserRGB.Name = "tableLayoutPanelAdSettingUserRGB";
            this.tableLayoutPanelAdSettingUserRGB.RowCount = 6;
            this.tableLayoutPanelAdSettingUserRGB.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSettingUserRGB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelAdSettingUserRGB.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSettingUserRGB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelAdSettingUserRGB.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAdSettingUserRGB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelAdSettingUserRGB.Size = new System.Drawing.Size(207, 172);
            this.tableLayoutPanelAdSettingUserRGB.TabIndex = 81;
            this.tableLayoutPanelAdSettingUserRGB.Tag = "6";
            // 
            // skinLabelAdSetURGB__UserB
            // 
            this.skinLabelAdSetURGB__UserB.AutoSize = true;
            this.skinLabelAdSetURGB__UserB.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetURGB__UserB.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetURGB__UserB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetURGB__UserB.ForeColorSuit = true;
            this.skinLabelAdSetURGB__UserB.Location = new System.Drawing.Point(172, 128);
            this.skinLabelAdSetURGB__UserB.Name = "skinLabelAdSetURGB__UserB";
            this.skinLabelAdSetURGB__UserB.Size = new System.Drawing.Size(15, 14);
            this.skinLabelAdSetURGB__UserB.TabIndex = 90;
            this.skinLabelAdSetURGB__UserB.Text = "0";
            // 
            // skinLabelAdSetURGB__UserG
            // 
            this.skinLabelAdSetURGB__UserG.AutoSize = true;
            this.skinLabelAdSetURGB__UserG.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetURGB__UserG.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetURGB__UserG.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetURGB__UserG.ForeColorSuit = true;
            this.skinLabelAdSetURGB__UserG.Location = new System.Drawing.Point(172, 72);
            this.skinLabelAdSetURGB__UserG.Name = "skinLabelAdSetURGB__UserG";
            this.skinLabelAdSetURGB__UserG.Size = new System.Drawing.Size(15, 14);
            this.skinLabelAdSetURGB__UserG.TabIndex = 90;
            this.skinLabelAdSetURGB__UserG.Text = "0";
            // 
            // skinLabelAdSetURGB__UserR
            // 
            this.skinLabelAdSetURGB__UserR.AutoSize = true;
            this.skinLabelAdSetURGB__UserR.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetURGB__UserR.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetURGB__UserR.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetURGB__UserR.ForeColorSuit = true;
            this.skinLabelAdSetURGB__UserR.Location = new System.Drawing.Point(172, 16);
            this.skinLabelAdSetURGB__UserR.Name = "skinLabelAdSetURGB__UserR";
            this.skinLabelAdSetURGB__UserR.Size = new System.Drawing.Size(15, 14);
            this.skinLabelAdSetURGB__UserR.TabIndex = 90;
            this.skinLabelAdSetURGB__UserR.Text = "0";
            // 
            // skinTrackBarAdSetURGB__UserR
            // 
            this.skinTrackBarAdSetURGB__UserR.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarAdSetURGB__UserR.Bar = null;
            this.skinTrackBarAdSetURGB__UserR.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Lightness;
            this.skinTrackBarAdSetURGB__UserR.BaseColor = System.Drawing.Color.Maroon;
            this.skinTrackBarAdSetURGB__UserR.Location = new System.Drawing.Point(3, 19);
            this.skinTrackBarAdSetURGB__UserR.Name = "skinTrackBarAdSetURGB__UserR";
            this.skinTrackBarAdSetURGB__UserR.Size = new System.Drawing.Size(151, 34);
            this.skinTrackBarAdSetURGB__UserR.TabIndex = 4;
            this.skinTrackBarAdSetURGB__UserR.Track = null;
            // 
            // skinLabelAdSetRed
            // 
            this.skinLabelAdSetRed.AutoSize = true;
            this.skinLabelAdSetRed.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetRed.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetRed.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetRed.ForeColorSuit = true;
            this.skinLabelAdSetRed.Location = new System.Drawing.Point(3, 0);
            this.skinLabelAdSetRed.Name = "skinLabelAdSetRed";
            this.skinLabelAdSetRed.Size = new System.Drawing.Size(35, 16);
            this.skinLabelAdSetRed.TabIndex = 53;
            this.skinLabelAdSetRed.Text = "Red";
            // 
            // skinLabelAdSetGreen
            // 
            this.skinLabelAdSetGreen.AutoSize = true;
            this.skinLabelAdSetGreen.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetGreen.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetGreen.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetGreen.ForeColorSuit = true;
            this.skinLabelAdSetGreen.Location = new System.Drawing.Point(3, 56);
            this.skinLabelAdSetGreen.Name = "skinLabelAdSetGreen";
            this.skinLabelAdSetGreen.Size = new System.Drawing.Size(53, 16);
            this.skinLabelAdSetGreen.TabIndex = 54;
            this.skinLabelAdSetGreen.Text = "Green";
            // 
            // skinTrackBarAdSetURGB__UserG
            // 
            this.skinTrackBarAdSetURGB__UserG.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarAdSetURGB__UserG.Bar = null;
            this.skinTrackBarAdSetURGB__UserG.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Lightness;
            this.skinTrackBarAdSetURGB__UserG.BaseColor = System.Drawing.Color.LimeGreen;
            this.skinTrackBarAdSetURGB__UserG.Location = new System.Drawing.Point(3, 75);
            this.skinTrackBarAdSetURGB__UserG.Name = "skinTrackBarAdSetURGB__UserG";
            this.skinTrackBarAdSetURGB__UserG.Size = new System.Drawing.Size(151, 34);
            this.skinTrackBarAdSetURGB__UserG.TabIndex = 5;
            this.skinTrackBarAdSetURGB__UserG.Track = null;
            // 
            // skinLabelAdSetBlue
            // 
            this.skinLabelAdSetBlue.AutoSize = true;
            this.skinLabelAdSetBlue.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetBlue.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetBlue.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetBlue.ForeColorSuit = true;
            this.skinLabelAdSetBlue.Location = new System.Drawing.Point(3, 112);
            this.skinLabelAdSetBlue.Name = "skinLabelAdSetBlue";
            this.skinLabelAdSetBlue.Size = new System.Drawing.Size(44, 16);
            this.skinLabelAdSetBlue.TabIndex = 55;
            this.skinLabelAdSetBlue.Text = "Blue";
            // 
            // skinTrackBarAdSetURGB__UserB
            // 
            this.skinTrackBarAdSetURGB__UserB.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarAdSetURGB__UserB.Bar = null;
            this.skinTrackBarAdSetURGB__UserB.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Lightness;
            this.skinTrackBarAdSetURGB__UserB.BaseColor = System.Drawing.Color.DodgerBlue;
            this.skinTrackBarAdSetURGB__UserB.Location = new System.Drawing.Point(3, 131);
            this.skinTrackBarAdSetURGB__UserB.Name = "skinTrackBarAdSetURGB__UserB";
            this.skinTrackBarAdSetURGB__UserB.Size = new System.Drawing.Size(151, 38);
            this.skinTrackBarAdSetURGB__UserB.TabIndex = 6;
            this.skinTrackBarAdSetURGB__UserB.Track = null;
            // 
            // radioButtonAdvanceSet__AdobeRGB
            // 
            this.radioButtonAdvanceSet__AdobeRGB.AutoSize = true;
            this.radioButtonAdvanceSet__AdobeRGB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdvanceSet__AdobeRGB.Location = new System.Drawing.Point(3, 99);
            this.radioButtonAdvanceSet__AdobeRGB.Name = "radioButtonAdvanceSet__AdobeRGB";
            this.radioButtonAdvanceSet__AdobeRGB.Size = new System.Drawing.Size(97, 18);
            this.radioButtonAdvanceSet__AdobeRGB.TabIndex = 86;
            this.radioButtonAdvanceSet__AdobeRGB.TabStop = true;
            this.radioButtonAdvanceSet__AdobeRGB.Tag = "4";
            this.radioButtonAdvanceSet__AdobeRGB.Text = "Adobe RBG";
            this.radioButtonAdvanceSet__AdobeRGB.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanceSet__Warm
            // 
            this.radioButtonAdvanceSet__Warm.AutoSize = true;
            this.radioButtonAdvanceSet__Warm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdvanceSet__Warm.Location = new System.Drawing.Point(3, 3);
            this.radioButtonAdvanceSet__Warm.Name = "radioButtonAdvanceSet__Warm";
            this.radioButtonAdvanceSet__Warm.Size = new System.Drawing.Size(113, 18);
            this.radioButtonAdvanceSet__Warm.TabIndex = 47;
            this.radioButtonAdvanceSet__Warm.TabStop = true;
            this.radioButtonAdvanceSet__Warm.Tag = "0";
            this.radioButtonAdvanceSet__Warm.Text = "Warm(6500K)";
            this.radioButtonAdvanceSet__Warm.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanceSet__UserRGB
            // 
            this.radioButtonAdvanceSet__UserRGB.AutoSize = true;
            this.radioButtonAdvanceSet__UserRGB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdvanceSet__UserRGB.Location = new System.Drawing.Point(3, 123);
            this.radioButtonAdvanceSet__UserRGB.Name = "radioButtonAdvanceSet__UserRGB";
            this.radioButtonAdvanceSet__UserRGB.Size = new System.Drawing.Size(89, 18);
            this.radioButtonAdvanceSet__UserRGB.TabIndex = 51;
            this.radioButtonAdvanceSet__UserRGB.TabStop = true;
            this.radioButtonAdvanceSet__UserRGB.Tag = "5";
            this.radioButtonAdvanceSet__UserRGB.Text = "User RBG";
            this.radioButtonAdvanceSet__UserRGB.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanceSet__sRGB
            // 
            this.radioButtonAdvanceSet__sRGB.AutoSize = true;
            this.radioButtonAdvanceSet__sRGB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdvanceSet__sRGB.Location = new System.Drawing.Point(3, 75);
            this.radioButtonAdvanceSet__sRGB.Name = "radioButtonAdvanceSet__sRGB";
            this.radioButtonAdvanceSet__sRGB.Size = new System.Drawing.Size(57, 18);
            this.radioButtonAdvanceSet__sRGB.TabIndex = 50;
            this.radioButtonAdvanceSet__sRGB.TabStop = true;
            this.radioButtonAdvanceSet__sRGB.Tag = "3";
            this.radioButtonAdvanceSet__sRGB.Text = "sRGB";
            this.radioButtonAdvanceSet__sRGB.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanceSet__Normal
            // 
            this.radioButtonAdvanceSet__Normal.AutoSize = true;
            this.radioButtonAdvanceSet__Normal.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdvanceSet__Normal.Location = new System.Drawing.Point(3, 27);
            this.radioButtonAdvanceSet__Normal.Name = "radioButtonAdvanceSet__Normal";
            this.radioButtonAdvanceSet__Normal.Size = new System.Drawing.Size(129, 18);
            this.radioButtonAdvanceSet__Normal.TabIndex = 48;
            this.radioButtonAdvanceSet__Normal.TabStop = true;
            this.radioButtonAdvanceSet__Normal.Tag = "1";
            this.radioButtonAdvanceSet__Normal.Text = "Normal(7300K)";
            this.radioButtonAdvanceSet__Normal.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanceSet__Cool
            // 
            this.radioButtonAdvanceSet__Cool.AutoSize = true;
            this.radioButtonAdvanceSet__Cool.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonAdvanceSet__Cool.Location = new System.Drawing.Point(3, 51);
            this.radioButtonAdvanceSet__Cool.Name = "radioButtonAdvanceSet__Cool";
            this.radioButtonAdvanceSet__Cool.Size = new System.Drawing.Size(113, 18);
            this.radioButtonAdvanceSet__Cool.TabIndex = 49;
            this.radioButtonAdvanceSet__Cool.TabStop = true;
            this.radioButtonAdvanceSet__Cool.Tag = "2";
            this.radioButtonAdvanceSet__Cool.Text = "Cool(9300K)";
            this.radioButtonAdvanceSet__Cool.UseVisualStyleBackColor = true;
            // 
            // skinLabelAdSetColorTemp
            // 
            this.skinLabelAdSetColorTemp.AutoSize = true;
            this.skinLabelAdSetColorTemp.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelAdSetColorTemp.BorderColor = System.Drawing.Color.White;
            this.skinLabelAdSetColorTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelAdSetColorTemp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelAdSetColorTemp.ForeColorSuit = true;
            this.skinLabelAdSetColorTemp.Location = new System.Drawing.Point(3, 0);
            this.skinLabelAdSetColorTemp.Name = "skinLabelAdSetColorTemp";
            this.skinLabelAdSetColorTemp.Size = new System.Drawing.Size(213, 30);
            this.skinLabelAdSetColorTemp.TabIndex = 52;
            this.skinLabelAdSetColorTemp.Text = "Color Temp";
            // 
            // checkBoxAdSetDialPoint
            // 
            this.checkBoxAdSetDialPoint.AutoSize = true;
            this.checkBoxAdSetDialPoint.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxAdSetDialPoint.Location = new System.Drawing.Point(700, 415);
            this.checkBoxAdSetDialPoint.Name = "checkBoxAdSetDialPoint";
            this.checkBoxAdSetDialPoint.Size = new System.Drawing.Size(106, 18);
            this.checkBoxAdSetDialPoint.TabIndex = 62;
            this.checkBoxAdSetDialPoint.Text = "Dial Point";
            this.checkBoxAdSetDialPoint.UseVisualStyleBackColor = true;
            // 
            // buttonAdSetExport
            // 
            this.buttonAdSetExport.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonAdSetExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdSetExport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonAdSetExport.Location = new System.Drawing.Point(424, 549);
            this.buttonAdSetExport.Name = "buttonAdSetExport";
            this.buttonAdSetExport.Size = new System.Drawing.Size(130, 33);
            this.buttonAdSetExport.TabIndex = 41;
            this.buttonAdSetExport.Text = "Export";
            this.buttonAdSetExport.UseVisualStyleBackColor = true;
            // 
            // buttonAdSetImport
            // 
            this.buttonAdSetImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdSetImport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonAdSetImport.Location = new System.Drawing.Point(279, 549);
            this.buttonAdSetImport.Name = "buttonAdSetImport";
            this.buttonAdSetImport.Size = new System.Drawing.Size(130, 33);
            this.buttonAdSetImport.TabIndex = 9;
            this.buttonAdSetImport.Text = "Import";
            this.buttonAdSetImport.UseVisualStyleBackColor = true;
            // 
            // skinLine1
            // 
            this.skinLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.skinLine1.BackColor = System.Drawing.Color.Transparent;
            this.skinLine1.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine1.LineHeight = 1;
            this.skinLine1.Location = new System.Drawing.Point(0, 139);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(969, 10);
            this.skinLine1.TabIndex = 8;
            this.skinLine1.Text = "skinLine1";
            // 
            // skinToolStrip_AdSet
            // 
            this.skinToolStrip_AdSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.skinToolStrip_AdSet.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip_AdSet.AutoSize = false;
            this.skinToolStrip_AdSet.Back = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStrip_AdSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinToolStrip_AdSet.BackRadius = 4;
            this.skinToolStrip_AdSet.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip_AdSet.Base = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStrip_AdSet.BaseFore = System.Drawing.Color.White;
            this.skinToolStrip_AdSet.BaseForeAnamorphosis = false;
            this.skinToolStrip_AdSet.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip_AdSet.BaseForeAnamorphosisColor = System.Drawing.Color.Empty;
            this.skinToolStrip_AdSet.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip_AdSet.BaseHoverFore = System.Drawing.Color.Gray;
            this.skinToolStrip_AdSet.BaseItemAnamorphosis = false;
            this.skinToolStrip_AdSet.BaseItemBorder = System.Drawing.Color.Empty;
        }
    }
}
