/*
 * Sets layout, fonts, images and children for the ad-setting tool strip, the extended ECO and
 * hotkey tab pages, and the upgrade page.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using CCWin;
using CCWin.SkinControl;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CToolClassLib;
using IniFileDealLib;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        /// <summary>
        /// Dereferences every control field it configures, so those controls must already be
        /// constructed before this method runs.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.skinToolStrip_AdSet.BaseItemBorderShow = true;
            this.skinToolStrip_AdSet.BaseItemDown = null;
            this.skinToolStrip_AdSet.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStrip_AdSet.BaseItemMouse = null;
            this.skinToolStrip_AdSet.BaseItemNorml = null;
            this.skinToolStrip_AdSet.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStrip_AdSet.BaseItemRadius = 4;
            this.skinToolStrip_AdSet.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip_AdSet.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_AdSet.BindTabControl = null;
            this.skinToolStrip_AdSet.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStrip_AdSet.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip_AdSet.Fore = System.Drawing.Color.Black;
            this.skinToolStrip_AdSet.GripMargin = new System.Windows.Forms.Padding(0);
            this.skinToolStrip_AdSet.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStrip_AdSet.HoverFore = System.Drawing.Color.Empty;
            this.skinToolStrip_AdSet.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.skinToolStrip_AdSet.ItemAnamorphosis = true;
            this.skinToolStrip_AdSet.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_AdSet.ItemBorderShow = false;
            this.skinToolStrip_AdSet.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_AdSet.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_AdSet.ItemRadius = 4;
            this.skinToolStrip_AdSet.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip_AdSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdSettingGame1,
            this.toolStripButtonAdSettingGame2,
            this.toolStripButtonAdSettingGame3,
            this.toolStripButtonAdSettingGModeOff});
            this.skinToolStrip_AdSet.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStrip_AdSet.Location = new System.Drawing.Point(208, 33);
            this.skinToolStrip_AdSet.Name = "skinToolStrip_AdSet";
            this.skinToolStrip_AdSet.Padding = new System.Windows.Forms.Padding(0);
            this.skinToolStrip_AdSet.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinToolStrip_AdSet.Size = new System.Drawing.Size(499, 84);
            this.skinToolStrip_AdSet.SkinAllColor = true;
            this.skinToolStrip_AdSet.TabIndex = 42;
            this.skinToolStrip_AdSet.Text = "skinToolStrip1";
            this.skinToolStrip_AdSet.TitleAnamorphosis = false;
            this.skinToolStrip_AdSet.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip_AdSet.TitleRadius = 4;
            this.skinToolStrip_AdSet.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButtonAdSettingGame1
            // 
            this.toolStripButtonAdSettingGame1.AutoSize = false;
            this.toolStripButtonAdSettingGame1.AutoToolTip = false;
            this.toolStripButtonAdSettingGame1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonAdSettingGame1.Image = global::DraraNo.Properties.Resources.player1_normal;
            this.toolStripButtonAdSettingGame1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonAdSettingGame1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdSettingGame1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonAdSettingGame1.MergeIndex = 0;
            this.toolStripButtonAdSettingGame1.Name = "toolStripButtonAdSettingGame1";
            this.toolStripButtonAdSettingGame1.Size = new System.Drawing.Size(124, 81);
            this.toolStripButtonAdSettingGame1.Text = "Game1";
            this.toolStripButtonAdSettingGame1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButtonAdSettingGame1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonAdSettingGame2
            // 
            this.toolStripButtonAdSettingGame2.AutoSize = false;
            this.toolStripButtonAdSettingGame2.AutoToolTip = false;
            this.toolStripButtonAdSettingGame2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonAdSettingGame2.Image = global::DraraNo.Properties.Resources.player2_normal;
            this.toolStripButtonAdSettingGame2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdSettingGame2.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonAdSettingGame2.Name = "toolStripButtonAdSettingGame2";
            this.toolStripButtonAdSettingGame2.Size = new System.Drawing.Size(124, 81);
            this.toolStripButtonAdSettingGame2.Text = "Game2";
            this.toolStripButtonAdSettingGame2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonAdSettingGame3
            // 
            this.toolStripButtonAdSettingGame3.AutoSize = false;
            this.toolStripButtonAdSettingGame3.AutoToolTip = false;
            this.toolStripButtonAdSettingGame3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonAdSettingGame3.Image = global::DraraNo.Properties.Resources.player3_normal;
            this.toolStripButtonAdSettingGame3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdSettingGame3.Name = "toolStripButtonAdSettingGame3";
            this.toolStripButtonAdSettingGame3.Size = new System.Drawing.Size(124, 81);
            this.toolStripButtonAdSettingGame3.Text = "Game3";
            this.toolStripButtonAdSettingGame3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonAdSettingGModeOff
            // 
            this.toolStripButtonAdSettingGModeOff.AutoSize = false;
            this.toolStripButtonAdSettingGModeOff.AutoToolTip = false;
            this.toolStripButtonAdSettingGModeOff.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonAdSettingGModeOff.Image = global::DraraNo.Properties.Resources.setting_normal;
            this.toolStripButtonAdSettingGModeOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdSettingGModeOff.Name = "toolStripButtonAdSettingGModeOff";
            this.toolStripButtonAdSettingGModeOff.Size = new System.Drawing.Size(124, 81);
            this.toolStripButtonAdSettingGModeOff.Text = "Off";
            this.toolStripButtonAdSettingGModeOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // skinTabPageECOModeExtended
            // 
            this.skinTabPageECOModeExtended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinTabPageECOModeExtended.Controls.Add(this.labelECOExtended_PowerManage);
            this.skinTabPageECOModeExtended.Controls.Add(this.labelECOExtended_EnergySavingMode);
            this.skinTabPageECOModeExtended.Controls.Add(this.LabelECOExtended__ECOExtended);
            this.skinTabPageECOModeExtended.Controls.Add(this.tableLayoutPanelECOExtended__PowerSchedule);
            this.skinTabPageECOModeExtended.Controls.Add(this.tableLayoutPanelECOExtended__PowerSaving);
            this.skinTabPageECOModeExtended.Controls.Add(this.buttonECOExtended__Back);
            this.skinTabPageECOModeExtended.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageECOModeExtended.Location = new System.Drawing.Point(0, 10);
            this.skinTabPageECOModeExtended.Name = "skinTabPageECOModeExtended";
            this.skinTabPageECOModeExtended.Size = new System.Drawing.Size(954, 590);
            this.skinTabPageECOModeExtended.TabIndex = 5;
            this.skinTabPageECOModeExtended.TabItemImage = null;
            this.skinTabPageECOModeExtended.Text = "ExtendedECOMode";
            // 
            // labelECOExtended_PowerManage
            // 
            this.labelECOExtended_PowerManage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelECOExtended_PowerManage.Location = new System.Drawing.Point(522, 91);
            this.labelECOExtended_PowerManage.Name = "labelECOExtended_PowerManage";
            this.labelECOExtended_PowerManage.Size = new System.Drawing.Size(354, 23);
            this.labelECOExtended_PowerManage.TabIndex = 97;
            this.labelECOExtended_PowerManage.Text = "PowerManage";
            this.labelECOExtended_PowerManage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelECOExtended_EnergySavingMode
            // 
            this.labelECOExtended_EnergySavingMode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelECOExtended_EnergySavingMode.Location = new System.Drawing.Point(119, 91);
            this.labelECOExtended_EnergySavingMode.Name = "labelECOExtended_EnergySavingMode";
            this.labelECOExtended_EnergySavingMode.Size = new System.Drawing.Size(354, 23);
            this.labelECOExtended_EnergySavingMode.TabIndex = 96;
            this.labelECOExtended_EnergySavingMode.Text = "Energy Saving Mode";
            this.labelECOExtended_EnergySavingMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelECOExtended__ECOExtended
            // 
            this.LabelECOExtended__ECOExtended.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabelECOExtended__ECOExtended.Location = new System.Drawing.Point(44, 27);
            this.LabelECOExtended__ECOExtended.Name = "LabelECOExtended__ECOExtended";
            this.LabelECOExtended__ECOExtended.Size = new System.Drawing.Size(862, 23);
            this.LabelECOExtended__ECOExtended.TabIndex = 95;
            this.LabelECOExtended__ECOExtended.Text = "Extended brightness profile";
            this.LabelECOExtended__ECOExtended.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelECOExtended__PowerSchedule
            // 
            this.tableLayoutPanelECOExtended__PowerSchedule.ColumnCount = 1;
            this.tableLayoutPanelECOExtended__PowerSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelECOExtended__PowerSchedule.Controls.Add(this.skinLabelECOExtended__PowerOffTime, 0, 1);
            this.tableLayoutPanelECOExtended__PowerSchedule.Controls.Add(this.checkBoxECOExtended__Sunday, 0, 3);
            this.tableLayoutPanelECOExtended__PowerSchedule.Controls.Add(this.checkBoxECOExtended__Monday, 0, 4);
            this.tableLayoutPanelECOExtended__PowerSchedule.Controls.Add(this.checkBoxECOExtended__Tuesday, 0, 5);
            this.tableLayoutPanelECOExtended__PowerSchedule.Controls.Add(this.checkBoxECOExtended__PowerSchedule, 0, 0);
            this.tableLayoutPanelECOExtended__PowerSchedule.Controls.Add(this.checkBoxExtendedECO__Saturday, 0, 9);
            this.tableLayoutPanelECOExtended__PowerSchedule.Controls.Add(this.checkBoxECOExtended__Wednesday, 0, 6);
            this.tableLayoutPanelECOExtended__PowerSchedule.Controls.Add(this.checkBoxECOExtended__Friday, 0, 8);
            this.tableLayoutPanelECOExtended__PowerSchedule.Controls.Add(this.checkBoxECOExtended__Thursday, 0, 7);
            this.tableLayoutPanelECOExtended__PowerSchedule.Controls.Add(this.skinComboBoxECOExtended__PowerOffTime, 0, 2);
            this.tableLayoutPanelECOExtended__PowerSchedule.Location = new System.Drawing.Point(525, 117);
            this.tableLayoutPanelECOExtended__PowerSchedule.Name = "tableLayoutPanelECOExtended__PowerSchedule";
            this.tableLayoutPanelECOExtended__PowerSchedule.RowCount = 10;
            this.tableLayoutPanelECOExtended__PowerSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelECOExtended__PowerSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSchedule.Size = new System.Drawing.Size(351, 417);
            this.tableLayoutPanelECOExtended__PowerSchedule.TabIndex = 83;
            // 
            // skinLabelECOExtended__PowerOffTime
            // 
            this.skinLabelECOExtended__PowerOffTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelECOExtended__PowerOffTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelECOExtended__PowerOffTime.Location = new System.Drawing.Point(3, 50);
            this.skinLabelECOExtended__PowerOffTime.Name = "skinLabelECOExtended__PowerOffTime";
            this.skinLabelECOExtended__PowerOffTime.Size = new System.Drawing.Size(345, 40);
            this.skinLabelECOExtended__PowerOffTime.TabIndex = 98;
            this.skinLabelECOExtended__PowerOffTime.Text = "Power off time";
            this.skinLabelECOExtended__PowerOffTime.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // checkBoxECOExtended__Sunday
            // 
            this.checkBoxECOExtended__Sunday.AutoSize = true;
            this.checkBoxECOExtended__Sunday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxECOExtended__Sunday.Location = new System.Drawing.Point(3, 133);
            this.checkBoxECOExtended__Sunday.Name = "checkBoxECOExtended__Sunday";
            this.checkBoxECOExtended__Sunday.Size = new System.Drawing.Size(74, 18);
            this.checkBoxECOExtended__Sunday.TabIndex = 56;
            this.checkBoxECOExtended__Sunday.Text = "Sunday";
            this.checkBoxECOExtended__Sunday.UseVisualStyleBackColor = true;
            // 
            // checkBoxECOExtended__Monday
            // 
            this.checkBoxECOExtended__Monday.AutoSize = true;
            this.checkBoxECOExtended__Monday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxECOExtended__Monday.Location = new System.Drawing.Point(3, 173);
            this.checkBoxECOExtended__Monday.Name = "checkBoxECOExtended__Monday";
            this.checkBoxECOExtended__Monday.Size = new System.Drawing.Size(74, 18);
            this.checkBoxECOExtended__Monday.TabIndex = 60;
            this.checkBoxECOExtended__Monday.Text = "Monday";
            this.checkBoxECOExtended__Monday.UseVisualStyleBackColor = true;
            // 
            // checkBoxECOExtended__Tuesday
            // 
            this.checkBoxECOExtended__Tuesday.AutoSize = true;
            this.checkBoxECOExtended__Tuesday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxECOExtended__Tuesday.Location = new System.Drawing.Point(3, 213);
            this.checkBoxECOExtended__Tuesday.Name = "checkBoxECOExtended__Tuesday";
            this.checkBoxECOExtended__Tuesday.Size = new System.Drawing.Size(82, 18);
            this.checkBoxECOExtended__Tuesday.TabIndex = 59;
            this.checkBoxECOExtended__Tuesday.Text = "Tuesday";
            this.checkBoxECOExtended__Tuesday.UseVisualStyleBackColor = true;
            // 
            // checkBoxECOExtended__PowerSchedule
            // 
            this.checkBoxECOExtended__PowerSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxECOExtended__PowerSchedule.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxECOExtended__PowerSchedule.Location = new System.Drawing.Point(3, 3);
            this.checkBoxECOExtended__PowerSchedule.Name = "checkBoxECOExtended__PowerSchedule";
            this.checkBoxECOExtended__PowerSchedule.Size = new System.Drawing.Size(345, 44);
            this.checkBoxECOExtended__PowerSchedule.TabIndex = 51;
            this.checkBoxECOExtended__PowerSchedule.Text = "Timed automatic shutdown";
            this.checkBoxECOExtended__PowerSchedule.UseVisualStyleBackColor = true;
            // 
            // checkBoxExtendedECO__Saturday
            // 
            this.checkBoxExtendedECO__Saturday.AutoSize = true;
            this.checkBoxExtendedECO__Saturday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxExtendedECO__Saturday.Location = new System.Drawing.Point(3, 373);
            this.checkBoxExtendedECO__Saturday.Name = "checkBoxExtendedECO__Saturday";
            this.checkBoxExtendedECO__Saturday.Size = new System.Drawing.Size(90, 18);
            this.checkBoxExtendedECO__Saturday.TabIndex = 62;
            this.checkBoxExtendedECO__Saturday.Text = "Saturday";
            this.checkBoxExtendedECO__Saturday.UseVisualStyleBackColor = true;
            // 
            // checkBoxECOExtended__Wednesday
            // 
            this.checkBoxECOExtended__Wednesday.AutoSize = true;
            this.checkBoxECOExtended__Wednesday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxECOExtended__Wednesday.Location = new System.Drawing.Point(3, 253);
            this.checkBoxECOExtended__Wednesday.Name = "checkBoxECOExtended__Wednesday";
            this.checkBoxECOExtended__Wednesday.Size = new System.Drawing.Size(98, 18);
            this.checkBoxECOExtended__Wednesday.TabIndex = 58;
            this.checkBoxECOExtended__Wednesday.Text = "Wednesday";
            this.checkBoxECOExtended__Wednesday.UseVisualStyleBackColor = true;
            // 
            // checkBoxECOExtended__Friday
            // 
            this.checkBoxECOExtended__Friday.AutoSize = true;
            this.checkBoxECOExtended__Friday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxECOExtended__Friday.Location = new System.Drawing.Point(3, 333);
            this.checkBoxECOExtended__Friday.Name = "checkBoxECOExtended__Friday";
            this.checkBoxECOExtended__Friday.Size = new System.Drawing.Size(74, 18);
            this.checkBoxECOExtended__Friday.TabIndex = 61;
            this.checkBoxECOExtended__Friday.Text = "Friday";
            this.checkBoxECOExtended__Friday.UseVisualStyleBackColor = true;
            // 
            // checkBoxECOExtended__Thursday
            // 
            this.checkBoxECOExtended__Thursday.AutoSize = true;
            this.checkBoxECOExtended__Thursday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxECOExtended__Thursday.Location = new System.Drawing.Point(3, 293);
            this.checkBoxECOExtended__Thursday.Name = "checkBoxECOExtended__Thursday";
            this.checkBoxECOExtended__Thursday.Size = new System.Drawing.Size(90, 18);
            this.checkBoxECOExtended__Thursday.TabIndex = 57;
            this.checkBoxECOExtended__Thursday.Text = "Thursday";
            this.checkBoxECOExtended__Thursday.UseVisualStyleBackColor = true;
            // 
            // skinComboBoxECOExtended__PowerOffTime
            // 
            this.skinComboBoxECOExtended__PowerOffTime.ArrowColor = System.Drawing.Color.White;
            this.skinComboBoxECOExtended__PowerOffTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinComboBoxECOExtended__PowerOffTime.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.skinComboBoxECOExtended__PowerOffTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinComboBoxECOExtended__PowerOffTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBoxECOExtended__PowerOffTime.DropBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinComboBoxECOExtended__PowerOffTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.skinComboBoxECOExtended__PowerOffTime.ForeColor = System.Drawing.Color.White;
            this.skinComboBoxECOExtended__PowerOffTime.FormattingEnabled = true;
            this.skinComboBoxECOExtended__PowerOffTime.ItemBorderColor = System.Drawing.Color.White;
            this.skinComboBoxECOExtended__PowerOffTime.Location = new System.Drawing.Point(3, 93);
            this.skinComboBoxECOExtended__PowerOffTime.MouseColor = System.Drawing.Color.Silver;
            this.skinComboBoxECOExtended__PowerOffTime.MouseGradientColor = System.Drawing.Color.Silver;
            this.skinComboBoxECOExtended__PowerOffTime.Name = "skinComboBoxECOExtended__PowerOffTime";
            this.skinComboBoxECOExtended__PowerOffTime.Size = new System.Drawing.Size(221, 22);
            this.skinComboBoxECOExtended__PowerOffTime.TabIndex = 54;
            this.skinComboBoxECOExtended__PowerOffTime.WaterColor = System.Drawing.Color.White;
            this.skinComboBoxECOExtended__PowerOffTime.WaterText = "";
            // 
            // tableLayoutPanelECOExtended__PowerSaving
            // 
            this.tableLayoutPanelECOExtended__PowerSaving.ColumnCount = 2;
            this.tableLayoutPanelECOExtended__PowerSaving.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanelECOExtended__PowerSaving.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanelECOExtended__PowerSaving.Controls.Add(this.skinLabelECOExtended_IdleTimerText, 0, 2);
            this.tableLayoutPanelECOExtended__PowerSaving.Controls.Add(this.skinLabelECOExtended_PowerTimerText, 0, 5);
            this.tableLayoutPanelECOExtended__PowerSaving.Controls.Add(this.skinTrackBarECOExtended__IdleTimer, 0, 3);
            this.tableLayoutPanelECOExtended__PowerSaving.Controls.Add(this.skinLabelECOExtended__PowerTimer, 1, 6);
            this.tableLayoutPanelECOExtended__PowerSaving.Controls.Add(this.skinLabelECOExtended__IdleTimer, 1, 3);
            this.tableLayoutPanelECOExtended__PowerSaving.Controls.Add(this.skinTrackBarECOExtended__PowerTimer, 0, 6);
            this.tableLayoutPanelECOExtended__PowerSaving.Controls.Add(this.checkBoxECOExtended__PowerSaving, 0, 0);
            this.tableLayoutPanelECOExtended__PowerSaving.Controls.Add(this.LabelECOExtended_StandbyTimer, 0, 1);
            this.tableLayoutPanelECOExtended__PowerSaving.Controls.Add(this.LabelECOExtended_ShutdownTimer, 0, 4);
            this.tableLayoutPanelECOExtended__PowerSaving.Location = new System.Drawing.Point(119, 117);
            this.tableLayoutPanelECOExtended__PowerSaving.Name = "tableLayoutPanelECOExtended__PowerSaving";
            this.tableLayoutPanelECOExtended__PowerSaving.RowCount = 7;
            this.tableLayoutPanelECOExtended__PowerSaving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelECOExtended__PowerSaving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelECOExtended__PowerSaving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSaving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelECOExtended__PowerSaving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSaving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelECOExtended__PowerSaving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelECOExtended__PowerSaving.Size = new System.Drawing.Size(354, 345);
            this.tableLayoutPanelECOExtended__PowerSaving.TabIndex = 82;
            // 
            // skinLabelECOExtended_IdleTimerText
            // 
            this.skinLabelECOExtended_IdleTimerText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelECOExtended_IdleTimerText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelECOExtended_IdleTimerText.Location = new System.Drawing.Point(3, 80);
            this.skinLabelECOExtended_IdleTimerText.Name = "skinLabelECOExtended_IdleTimerText";
            this.skinLabelECOExtended_IdleTimerText.Size = new System.Drawing.Size(294, 40);
            this.skinLabelECOExtended_IdleTimerText.TabIndex = 98;
            this.skinLabelECOExtended_IdleTimerText.Text = "Display enters standby time (minutes)";
            this.skinLabelECOExtended_IdleTimerText.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // skinLabelECOExtended_PowerTimerText
            // 
            this.skinLabelECOExtended_PowerTimerText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelECOExtended_PowerTimerText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelECOExtended_PowerTimerText.Location = new System.Drawing.Point(3, 220);
            this.skinLabelECOExtended_PowerTimerText.Name = "skinLabelECOExtended_PowerTimerText";
            this.skinLabelECOExtended_PowerTimerText.Size = new System.Drawing.Size(294, 40);
            this.skinLabelECOExtended_PowerTimerText.TabIndex = 98;
            this.skinLabelECOExtended_PowerTimerText.Text = "Display automatic shutdown time (minutes)";
            this.skinLabelECOExtended_PowerTimerText.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // skinTrackBarECOExtended__IdleTimer
            // 
            this.skinTrackBarECOExtended__IdleTimer.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarECOExtended__IdleTimer.Bar = null;
            this.skinTrackBarECOExtended__IdleTimer.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.WhiteRed;
            this.skinTrackBarECOExtended__IdleTimer.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarECOExtended__IdleTimer.Location = new System.Drawing.Point(3, 123);
            this.skinTrackBarECOExtended__IdleTimer.Maximum = 300;
            this.skinTrackBarECOExtended__IdleTimer.Name = "skinTrackBarECOExtended__IdleTimer";
            this.skinTrackBarECOExtended__IdleTimer.Size = new System.Drawing.Size(294, 45);
            this.skinTrackBarECOExtended__IdleTimer.TabIndex = 44;
            this.skinTrackBarECOExtended__IdleTimer.Track = null;
            // 
            // skinLabelECOExtended__PowerTimer
            // 
            this.skinLabelECOExtended__PowerTimer.AutoSize = true;
            this.skinLabelECOExtended__PowerTimer.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelECOExtended__PowerTimer.BorderColor = System.Drawing.Color.White;
            this.skinLabelECOExtended__PowerTimer.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelECOExtended__PowerTimer.ForeColorSuit = true;
            this.skinLabelECOExtended__PowerTimer.Location = new System.Drawing.Point(303, 260);
            this.skinLabelECOExtended__PowerTimer.Name = "skinLabelECOExtended__PowerTimer";
            this.skinLabelECOExtended__PowerTimer.Size = new System.Drawing.Size(31, 19);
            this.skinLabelECOExtended__PowerTimer.TabIndex = 66;
            this.skinLabelECOExtended__PowerTimer.Text = "40";
            // 
            // skinLabelECOExtended__IdleTimer
            // 
            this.skinLabelECOExtended__IdleTimer.AutoSize = true;
            this.skinLabelECOExtended__IdleTimer.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelECOExtended__IdleTimer.BorderColor = System.Drawing.Color.White;
            this.skinLabelECOExtended__IdleTimer.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelECOExtended__IdleTimer.ForeColorSuit = true;
            this.skinLabelECOExtended__IdleTimer.Location = new System.Drawing.Point(303, 120);
            this.skinLabelECOExtended__IdleTimer.Name = "skinLabelECOExtended__IdleTimer";
            this.skinLabelECOExtended__IdleTimer.Size = new System.Drawing.Size(31, 19);
            this.skinLabelECOExtended__IdleTimer.TabIndex = 65;
            this.skinLabelECOExtended__IdleTimer.Text = "40";
            // 
            // skinTrackBarECOExtended__PowerTimer
            // 
            this.skinTrackBarECOExtended__PowerTimer.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarECOExtended__PowerTimer.Bar = null;
            this.skinTrackBarECOExtended__PowerTimer.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.WhiteRed;
            this.skinTrackBarECOExtended__PowerTimer.BaseColor = System.Drawing.Color.Black;
            this.skinTrackBarECOExtended__PowerTimer.Location = new System.Drawing.Point(3, 263);
            this.skinTrackBarECOExtended__PowerTimer.Maximum = 120;
            this.skinTrackBarECOExtended__PowerTimer.Name = "skinTrackBarECOExtended__PowerTimer";
            this.skinTrackBarECOExtended__PowerTimer.Size = new System.Drawing.Size(294, 45);
            this.skinTrackBarECOExtended__PowerTimer.TabIndex = 63;
            this.skinTrackBarECOExtended__PowerTimer.Track = null;
            // 
            // checkBoxECOExtended__PowerSaving
            // 
            this.checkBoxECOExtended__PowerSaving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxECOExtended__PowerSaving.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxECOExtended__PowerSaving.Location = new System.Drawing.Point(3, 3);
            this.checkBoxECOExtended__PowerSaving.Name = "checkBoxECOExtended__PowerSaving";
            this.checkBoxECOExtended__PowerSaving.Size = new System.Drawing.Size(294, 44);
            this.checkBoxECOExtended__PowerSaving.TabIndex = 50;
            this.checkBoxECOExtended__PowerSaving.Text = "Activation timer";
            this.checkBoxECOExtended__PowerSaving.UseVisualStyleBackColor = true;
            // 
            // LabelECOExtended_StandbyTimer
            // 
            this.LabelECOExtended_StandbyTimer.AutoSize = true;
            this.LabelECOExtended_StandbyTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelECOExtended_StandbyTimer.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabelECOExtended_StandbyTimer.Location = new System.Drawing.Point(3, 50);
            this.LabelECOExtended_StandbyTimer.Name = "LabelECOExtended_StandbyTimer";
            this.LabelECOExtended_StandbyTimer.Size = new System.Drawing.Size(294, 30);
            this.LabelECOExtended_StandbyTimer.TabIndex = 67;
            this.LabelECOExtended_StandbyTimer.Text = "Standby calculator";
            this.LabelECOExtended_StandbyTimer.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // LabelECOExtended_ShutdownTimer
            // 
            this.LabelECOExtended_ShutdownTimer.AutoSize = true;
            this.LabelECOExtended_ShutdownTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelECOExtended_ShutdownTimer.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabelECOExtended_ShutdownTimer.Location = new System.Drawing.Point(3, 180);
            this.LabelECOExtended_ShutdownTimer.Name = "LabelECOExtended_ShutdownTimer";
            this.LabelECOExtended_ShutdownTimer.Size = new System.Drawing.Size(294, 40);
            this.LabelECOExtended_ShutdownTimer.TabIndex = 68;
            this.LabelECOExtended_ShutdownTimer.Text = "Shutdown Timer";
            this.LabelECOExtended_ShutdownTimer.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonECOExtended__Back
            // 
            this.buttonECOExtended__Back.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonECOExtended__Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonECOExtended__Back.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonECOExtended__Back.Location = new System.Drawing.Point(380, 541);
            this.buttonECOExtended__Back.Name = "buttonECOExtended__Back";
            this.buttonECOExtended__Back.Size = new System.Drawing.Size(130, 33);
            this.buttonECOExtended__Back.TabIndex = 81;
            this.buttonECOExtended__Back.Text = "Back";
            this.buttonECOExtended__Back.UseVisualStyleBackColor = true;
            // 
            // skinTabPageSysHotKey
            // 
            this.skinTabPageSysHotKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinTabPageSysHotKey.Controls.Add(this.labelHotkey_EditHotkey);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__LineOutVolumeAdd);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__LineOutVolumeDec);
            this.skinTabPageSysHotKey.Controls.Add(this.skinLabelHotKey_LineOutVolume);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__LightFXAdd);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__LightFXDec);
            this.skinTabPageSysHotKey.Controls.Add(this.skinLabelHotKey_LightFX);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__LEDColorAdd);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__LEDColorDec);
            this.skinTabPageSysHotKey.Controls.Add(this.skinLabelHotKey_LEDColor);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__ShadowControlAdd);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__ShadowControlDec);
            this.skinTabPageSysHotKey.Controls.Add(this.skinLabelHotKey_ShadowControl);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKeyBack);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__GameModeAdd);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__BrightnessAdd);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__BrightnessDec);
            this.skinTabPageSysHotKey.Controls.Add(this.skinLabelHotKey_Brightness);
            this.skinTabPageSysHotKey.Controls.Add(this.checkBoxHotKey_HotKeyOn);
            this.skinTabPageSysHotKey.Controls.Add(this.buttonHotKey__GameModeDec);
            this.skinTabPageSysHotKey.Controls.Add(this.skinLabelHotKey_GameMode);
            this.skinTabPageSysHotKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageSysHotKey.Location = new System.Drawing.Point(0, 10);
            this.skinTabPageSysHotKey.Name = "skinTabPageSysHotKey";
            this.skinTabPageSysHotKey.Size = new System.Drawing.Size(954, 590);
            this.skinTabPageSysHotKey.TabIndex = 2;
            this.skinTabPageSysHotKey.TabItemImage = null;
            this.skinTabPageSysHotKey.Text = "HotKey";
            // 
            // labelHotkey_EditHotkey
            // 
            this.labelHotkey_EditHotkey.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelHotkey_EditHotkey.Location = new System.Drawing.Point(173, 34);
            this.labelHotkey_EditHotkey.Name = "labelHotkey_EditHotkey";
            this.labelHotkey_EditHotkey.Size = new System.Drawing.Size(554, 23);
            this.labelHotkey_EditHotkey.TabIndex = 69;
            this.labelHotkey_EditHotkey.Text = "Edit Hotkey";
            this.labelHotkey_EditHotkey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonHotKey__LineOutVolumeAdd
            // 
            this.buttonHotKey__LineOutVolumeAdd.AllowDrop = true;
            this.buttonHotKey__LineOutVolumeAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__LineOutVolumeAdd.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__LineOutVolumeAdd.Location = new System.Drawing.Point(453, 383);
            this.buttonHotKey__LineOutVolumeAdd.Name = "buttonHotKey__LineOutVolumeAdd";
            this.buttonHotKey__LineOutVolumeAdd.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__LineOutVolumeAdd.TabIndex = 67;
            this.buttonHotKey__LineOutVolumeAdd.Tag = "51";
            this.buttonHotKey__LineOutVolumeAdd.Text = "Control+Alt+Y";
            this.buttonHotKey__LineOutVolumeAdd.UseVisualStyleBackColor = true;
            // 
            // buttonHotKey__LineOutVolumeDec
            // 
            this.buttonHotKey__LineOutVolumeDec.AllowDrop = true;
            this.buttonHotKey__LineOutVolumeDec.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonHotKey__LineOutVolumeDec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__LineOutVolumeDec.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__LineOutVolumeDec.Location = new System.Drawing.Point(173, 383);
            this.buttonHotKey__LineOutVolumeDec.Name = "buttonHotKey__LineOutVolumeDec";
            this.buttonHotKey__LineOutVolumeDec.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__LineOutVolumeDec.TabIndex = 68;
            this.buttonHotKey__LineOutVolumeDec.Tag = "50";
            this.buttonHotKey__LineOutVolumeDec.Text = "Control+Alt+H";
            this.buttonHotKey__LineOutVolumeDec.UseVisualStyleBackColor = true;
            // 
            // skinLabelHotKey_LineOutVolume
            // 
            this.skinLabelHotKey_LineOutVolume.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelHotKey_LineOutVolume.BorderColor = System.Drawing.Color.White;
            this.skinLabelHotKey_LineOutVolume.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelHotKey_LineOutVolume.ForeColorSuit = true;
            this.skinLabelHotKey_LineOutVolume.Location = new System.Drawing.Point(170, 355);
            this.skinLabelHotKey_LineOutVolume.Name = "skinLabelHotKey_LineOutVolume";
            this.skinLabelHotKey_LineOutVolume.Size = new System.Drawing.Size(277, 25);
            this.skinLabelHotKey_LineOutVolume.TabIndex = 66;
            this.skinLabelHotKey_LineOutVolume.Text = "Line Out Volume";
            this.skinLabelHotKey_LineOutVolume.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonHotKey__LightFXAdd
            // 
            this.buttonHotKey__LightFXAdd.AllowDrop = true;
            this.buttonHotKey__LightFXAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__LightFXAdd.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__LightFXAdd.Location = new System.Drawing.Point(453, 329);
            this.buttonHotKey__LightFXAdd.Name = "buttonHotKey__LightFXAdd";
            this.buttonHotKey__LightFXAdd.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__LightFXAdd.TabIndex = 64;
            this.buttonHotKey__LightFXAdd.Tag = "41";
            this.buttonHotKey__LightFXAdd.Text = "Control+Alt+T";
            this.buttonHotKey__LightFXAdd.UseVisualStyleBackColor = true;
            // 
            // buttonHotKey__LightFXDec
            // 
            this.buttonHotKey__LightFXDec.AllowDrop = true;
            this.buttonHotKey__LightFXDec.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonHotKey__LightFXDec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__LightFXDec.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__LightFXDec.Location = new System.Drawing.Point(173, 329);
            this.buttonHotKey__LightFXDec.Name = "buttonHotKey__LightFXDec";
            this.buttonHotKey__LightFXDec.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__LightFXDec.TabIndex = 65;
            this.buttonHotKey__LightFXDec.Tag = "40";
            this.buttonHotKey__LightFXDec.Text = "Control+Alt+G";
            this.buttonHotKey__LightFXDec.UseVisualStyleBackColor = true;
            // 
            // skinLabelHotKey_LightFX
            // 
            this.skinLabelHotKey_LightFX.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelHotKey_LightFX.BorderColor = System.Drawing.Color.White;
            this.skinLabelHotKey_LightFX.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelHotKey_LightFX.ForeColorSuit = true;
            this.skinLabelHotKey_LightFX.Location = new System.Drawing.Point(170, 302);
            this.skinLabelHotKey_LightFX.Name = "skinLabelHotKey_LightFX";
            this.skinLabelHotKey_LightFX.Size = new System.Drawing.Size(277, 24);
            this.skinLabelHotKey_LightFX.TabIndex = 63;
            this.skinLabelHotKey_LightFX.Text = "Light FX";
            this.skinLabelHotKey_LightFX.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonHotKey__LEDColorAdd
            // 
            this.buttonHotKey__LEDColorAdd.AllowDrop = true;
            this.buttonHotKey__LEDColorAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__LEDColorAdd.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__LEDColorAdd.Location = new System.Drawing.Point(453, 276);
            this.buttonHotKey__LEDColorAdd.Name = "buttonHotKey__LEDColorAdd";
            this.buttonHotKey__LEDColorAdd.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__LEDColorAdd.TabIndex = 61;
            this.buttonHotKey__LEDColorAdd.Tag = "31";
            this.buttonHotKey__LEDColorAdd.Text = "Control+Alt+R";
            this.buttonHotKey__LEDColorAdd.UseVisualStyleBackColor = true;
            // 
            // buttonHotKey__LEDColorDec
            // 
            this.buttonHotKey__LEDColorDec.AllowDrop = true;
            this.buttonHotKey__LEDColorDec.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonHotKey__LEDColorDec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__LEDColorDec.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__LEDColorDec.Location = new System.Drawing.Point(173, 276);
            this.buttonHotKey__LEDColorDec.Name = "buttonHotKey__LEDColorDec";
            this.buttonHotKey__LEDColorDec.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__LEDColorDec.TabIndex = 62;
            this.buttonHotKey__LEDColorDec.Tag = "30";
            this.buttonHotKey__LEDColorDec.Text = "Control+Alt+F";
            this.buttonHotKey__LEDColorDec.UseVisualStyleBackColor = true;
            // 
            // skinLabelHotKey_LEDColor
            // 
            this.skinLabelHotKey_LEDColor.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelHotKey_LEDColor.BorderColor = System.Drawing.Color.White;
            this.skinLabelHotKey_LEDColor.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelHotKey_LEDColor.ForeColorSuit = true;
            this.skinLabelHotKey_LEDColor.Location = new System.Drawing.Point(170, 252);
            this.skinLabelHotKey_LEDColor.Name = "skinLabelHotKey_LEDColor";
            this.skinLabelHotKey_LEDColor.Size = new System.Drawing.Size(277, 21);
            this.skinLabelHotKey_LEDColor.TabIndex = 60;
            this.skinLabelHotKey_LEDColor.Text = "LED Color";
            this.skinLabelHotKey_LEDColor.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonHotKey__ShadowControlAdd
            // 
            this.buttonHotKey__ShadowControlAdd.AllowDrop = true;
            this.buttonHotKey__ShadowControlAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__ShadowControlAdd.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__ShadowControlAdd.Location = new System.Drawing.Point(453, 226);
            this.buttonHotKey__ShadowControlAdd.Name = "buttonHotKey__ShadowControlAdd";
            this.buttonHotKey__ShadowControlAdd.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__ShadowControlAdd.TabIndex = 58;
            this.buttonHotKey__ShadowControlAdd.Tag = "21";
            this.buttonHotKey__ShadowControlAdd.Text = "Control+Alt+E";
            this.buttonHotKey__ShadowControlAdd.UseVisualStyleBackColor = true;
            // 
            // buttonHotKey__ShadowControlDec
            // 
            this.buttonHotKey__ShadowControlDec.AllowDrop = true;
            this.buttonHotKey__ShadowControlDec.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonHotKey__ShadowControlDec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__ShadowControlDec.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__ShadowControlDec.Location = new System.Drawing.Point(173, 226);
            this.buttonHotKey__ShadowControlDec.Name = "buttonHotKey__ShadowControlDec";
            this.buttonHotKey__ShadowControlDec.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__ShadowControlDec.TabIndex = 59;
            this.buttonHotKey__ShadowControlDec.Tag = "20";
            this.buttonHotKey__ShadowControlDec.Text = "Control+Alt+D";
            this.buttonHotKey__ShadowControlDec.UseVisualStyleBackColor = true;
            // 
            // skinLabelHotKey_ShadowControl
            // 
            this.skinLabelHotKey_ShadowControl.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelHotKey_ShadowControl.BorderColor = System.Drawing.Color.White;
            this.skinLabelHotKey_ShadowControl.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelHotKey_ShadowControl.ForeColorSuit = true;
            this.skinLabelHotKey_ShadowControl.Location = new System.Drawing.Point(170, 198);
            this.skinLabelHotKey_ShadowControl.Name = "skinLabelHotKey_ShadowControl";
            this.skinLabelHotKey_ShadowControl.Size = new System.Drawing.Size(277, 25);
            this.skinLabelHotKey_ShadowControl.TabIndex = 57;
            this.skinLabelHotKey_ShadowControl.Text = "Shadow Control";
            this.skinLabelHotKey_ShadowControl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonHotKeyBack
            // 
            this.buttonHotKeyBack.AllowDrop = true;
            this.buttonHotKeyBack.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonHotKeyBack.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKeyBack.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKeyBack.Location = new System.Drawing.Point(394, 454);
            this.buttonHotKeyBack.Name = "buttonHotKeyBack";
            this.buttonHotKeyBack.Size = new System.Drawing.Size(120, 35);
            this.buttonHotKeyBack.TabIndex = 55;
            this.buttonHotKeyBack.Tag = "10";
            this.buttonHotKeyBack.Text = "Back";
            this.buttonHotKeyBack.UseVisualStyleBackColor = true;
            // 
            // buttonHotKey__GameModeAdd
            // 
            this.buttonHotKey__GameModeAdd.AllowDrop = true;
            this.buttonHotKey__GameModeAdd.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonHotKey__GameModeAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__GameModeAdd.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__GameModeAdd.Location = new System.Drawing.Point(453, 121);
            this.buttonHotKey__GameModeAdd.Name = "buttonHotKey__GameModeAdd";
            this.buttonHotKey__GameModeAdd.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__GameModeAdd.TabIndex = 53;
            this.buttonHotKey__GameModeAdd.Tag = "01";
            this.buttonHotKey__GameModeAdd.Text = "Control+Alt+Q";
            this.buttonHotKey__GameModeAdd.UseVisualStyleBackColor = true;
            // 
            // buttonHotKey__BrightnessAdd
            // 
            this.buttonHotKey__BrightnessAdd.AllowDrop = true;
            this.buttonHotKey__BrightnessAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__BrightnessAdd.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__BrightnessAdd.Location = new System.Drawing.Point(453, 172);
            this.buttonHotKey__BrightnessAdd.Name = "buttonHotKey__BrightnessAdd";
            this.buttonHotKey__BrightnessAdd.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__BrightnessAdd.TabIndex = 51;
            this.buttonHotKey__BrightnessAdd.Tag = "11";
            this.buttonHotKey__BrightnessAdd.Text = "Control+Alt+W";
            this.buttonHotKey__BrightnessAdd.UseVisualStyleBackColor = true;
            // 
            // buttonHotKey__BrightnessDec
            // 
            this.buttonHotKey__BrightnessDec.AllowDrop = true;
            this.buttonHotKey__BrightnessDec.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonHotKey__BrightnessDec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__BrightnessDec.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__BrightnessDec.Location = new System.Drawing.Point(173, 172);
            this.buttonHotKey__BrightnessDec.Name = "buttonHotKey__BrightnessDec";
            this.buttonHotKey__BrightnessDec.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__BrightnessDec.TabIndex = 52;
            this.buttonHotKey__BrightnessDec.Tag = "10";
            this.buttonHotKey__BrightnessDec.Text = "Control+Alt+S";
            this.buttonHotKey__BrightnessDec.UseVisualStyleBackColor = true;
            // 
            // skinLabelHotKey_Brightness
            // 
            this.skinLabelHotKey_Brightness.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelHotKey_Brightness.BorderColor = System.Drawing.Color.White;
            this.skinLabelHotKey_Brightness.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelHotKey_Brightness.ForeColorSuit = true;
            this.skinLabelHotKey_Brightness.Location = new System.Drawing.Point(170, 147);
            this.skinLabelHotKey_Brightness.Name = "skinLabelHotKey_Brightness";
            this.skinLabelHotKey_Brightness.Size = new System.Drawing.Size(277, 22);
            this.skinLabelHotKey_Brightness.TabIndex = 50;
            this.skinLabelHotKey_Brightness.Text = "Brightness";
            this.skinLabelHotKey_Brightness.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // checkBoxHotKey_HotKeyOn
            // 
            this.checkBoxHotKey_HotKeyOn.AutoSize = true;
            this.checkBoxHotKey_HotKeyOn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxHotKey_HotKeyOn.Location = new System.Drawing.Point(173, 69);
            this.checkBoxHotKey_HotKeyOn.Name = "checkBoxHotKey_HotKeyOn";
            this.checkBoxHotKey_HotKeyOn.Size = new System.Drawing.Size(98, 18);
            this.checkBoxHotKey_HotKeyOn.TabIndex = 49;
            this.checkBoxHotKey_HotKeyOn.Text = "HotKey On";
            this.checkBoxHotKey_HotKeyOn.UseVisualStyleBackColor = true;
            // 
            // buttonHotKey__GameModeDec
            // 
            this.buttonHotKey__GameModeDec.AllowDrop = true;
            this.buttonHotKey__GameModeDec.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonHotKey__GameModeDec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonHotKey__GameModeDec.ForeColor = System.Drawing.Color.Black;
            this.buttonHotKey__GameModeDec.Location = new System.Drawing.Point(173, 121);
            this.buttonHotKey__GameModeDec.Name = "buttonHotKey__GameModeDec";
            this.buttonHotKey__GameModeDec.Size = new System.Drawing.Size(274, 23);
            this.buttonHotKey__GameModeDec.TabIndex = 19;
            this.buttonHotKey__GameModeDec.Tag = "00";
            this.buttonHotKey__GameModeDec.Text = "Control+Alt+A";
            this.buttonHotKey__GameModeDec.UseVisualStyleBackColor = true;
            // 
            // skinLabelHotKey_GameMode
            // 
            this.skinLabelHotKey_GameMode.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelHotKey_GameMode.BorderColor = System.Drawing.Color.White;
            this.skinLabelHotKey_GameMode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelHotKey_GameMode.ForeColorSuit = true;
            this.skinLabelHotKey_GameMode.Location = new System.Drawing.Point(170, 97);
            this.skinLabelHotKey_GameMode.Name = "skinLabelHotKey_GameMode";
            this.skinLabelHotKey_GameMode.Size = new System.Drawing.Size(277, 19);
            this.skinLabelHotKey_GameMode.TabIndex = 43;
            this.skinLabelHotKey_GameMode.Text = "Game Mode";
            this.skinLabelHotKey_GameMode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // skinTabPageCheckUpgrade
            // 
            this.skinTabPageCheckUpgrade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinTabPageCheckUpgrade.Controls.Add(this.skinLabelCheckUpgrade_Upgrade);
            this.skinTabPageCheckUpgrade.Controls.Add(this.lblUpdate);
            this.skinTabPageCheckUpgrade.Controls.Add(this.progressBarCurrent);
            this.skinTabPageCheckUpgrade.Controls.Add(this.labelCurrentItem);
            this.skinTabPageCheckUpgrade.Controls.Add(this.progressBarTotal);
            this.skinTabPageCheckUpgrade.Controls.Add(this.checkBoxUpgrade_AutoUpgrade);
            this.skinTabPageCheckUpgrade.Controls.Add(this.buttonUpgrage_Back);
            this.skinTabPageCheckUpgrade.Controls.Add(this.buttonUpgrage_Upgrage);
            this.skinTabPageCheckUpgrade.Controls.Add(this.skinLabelUpgrade_NewVersion);
            this.skinTabPageCheckUpgrade.Controls.Add(this.skinLabelCheckUpgrade_CurVersion);
            this.skinTabPageCheckUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageCheckUpgrade.Location = new System.Drawing.Point(0, 10);
        }
    }
}
