/*
 * Lays out part of the GMenu form. It finishes the application-list grid and its three columns,
 * builds the LowBlue Modes tab from two tool strips of large image buttons, and fills the Light FX
 * tab with tables of radio buttons, RGB track bars and "0" value labels.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using CCWin;
using System.Threading;
using System.Management;
using Keys = System.Windows.Forms.Keys;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using Timer = System.Windows.Forms.Timer;
using CCWin.SkinClass;
using CDirectoryDealLib;
using Newtonsoft.Json.Linq;
using CSystemLib;
using log4net.Repository.Hierarchy;
using System.Net.Sockets;
using System.Runtime.Remoting;
using log4net.Config;
using System.Runtime.InteropServices.ComTypes;
using CLog4NetLib;
using CToolClassLib;

namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        /// <summary>
        /// This method only sets properties and adds child controls. Every field it touches must
        /// already be constructed before it runs, or the first assignment throws a
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewAppList.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
            this.dataGridViewAppList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewAppList.RowTemplate.Height = 23;
            this.dataGridViewAppList.ShowCellToolTips = false;
            this.dataGridViewAppList.Size = new System.Drawing.Size(898, 419);
            this.dataGridViewAppList.TabIndex = 46;
            // 
            // GameSyncApplicationOpen
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.NullValue = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.GameSyncApplicationOpen.DefaultCellStyle = dataGridViewCellStyle1;
            this.GameSyncApplicationOpen.FillWeight = 41.80055F;
            this.GameSyncApplicationOpen.HeaderText = "Open";
            this.GameSyncApplicationOpen.Name = "GameSyncApplicationOpen";
            this.GameSyncApplicationOpen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GameSyncApplicationOpen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // GameSyncApplicationName
            // 
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.GameSyncApplicationName.DefaultCellStyle = dataGridViewCellStyle2;
            this.GameSyncApplicationName.FillWeight = 107.3365F;
            this.GameSyncApplicationName.HeaderText = "ApplicationName";
            this.GameSyncApplicationName.Name = "GameSyncApplicationName";
            this.GameSyncApplicationName.ReadOnly = true;
            // 
            // GameSyncApplicationGameMode
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.GameSyncApplicationGameMode.DefaultCellStyle = dataGridViewCellStyle3;
            this.GameSyncApplicationGameMode.FillWeight = 110.8629F;
            this.GameSyncApplicationGameMode.HeaderText = "ApplicationGameMode";
            this.GameSyncApplicationGameMode.Name = "GameSyncApplicationGameMode";
            this.GameSyncApplicationGameMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // checkBoxGameSyncEnable
            // 
            this.checkBoxGameSyncEnable.AutoSize = true;
            this.checkBoxGameSyncEnable.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxGameSyncEnable.Location = new System.Drawing.Point(26, 43);
            this.checkBoxGameSyncEnable.Name = "checkBoxGameSyncEnable";
            this.checkBoxGameSyncEnable.Size = new System.Drawing.Size(122, 18);
            this.checkBoxGameSyncEnable.TabIndex = 45;
            this.checkBoxGameSyncEnable.Text = "Game Sync On";
            this.checkBoxGameSyncEnable.UseVisualStyleBackColor = true;
            // 
            // skinLine6
            // 
            this.skinLine6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine6.BackColor = System.Drawing.Color.Transparent;
            this.skinLine6.LineColor = System.Drawing.Color.Red;
            this.skinLine6.LineHeight = 1;
            this.skinLine6.Location = new System.Drawing.Point(-5, 0);
            this.skinLine6.Name = "skinLine6";
            this.skinLine6.Size = new System.Drawing.Size(956, 2);
            this.skinLine6.TabIndex = 7;
            this.skinLine6.Text = "skinLine6";
            // 
            // skinTabPageLowBlueModes
            // 
            this.skinTabPageLowBlueModes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34))))); 
            this.skinTabPageLowBlueModes.Controls.Add(this.skinToolStrip_LowBuleModeDown);
            this.skinTabPageLowBlueModes.Controls.Add(this.skinToolStrip_LowBuleModeUp);
            this.skinTabPageLowBlueModes.Controls.Add(this.skinLine8);
            this.skinTabPageLowBlueModes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageLowBlueModes.Location = new System.Drawing.Point(0, 38);
            this.skinTabPageLowBlueModes.Name = "skinTabPageLowBlueModes";
            this.skinTabPageLowBlueModes.Size = new System.Drawing.Size(951, 546);
            this.skinTabPageLowBlueModes.TabIndex = 4;
            this.skinTabPageLowBlueModes.TabItemImage = null;
            this.skinTabPageLowBlueModes.Text = "LowBlue Modes";
            // 
            // skinToolStrip_LowBuleModeDown
            // 
            this.skinToolStrip_LowBuleModeDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinToolStrip_LowBuleModeDown.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip_LowBuleModeDown.AutoSize = false;
            this.skinToolStrip_LowBuleModeDown.Back = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.skinToolStrip_LowBuleModeDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinToolStrip_LowBuleModeDown.BackRadius = 4;
            this.skinToolStrip_LowBuleModeDown.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip_LowBuleModeDown.Base = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStrip_LowBuleModeDown.BaseFore = System.Drawing.Color.White;
            this.skinToolStrip_LowBuleModeDown.BaseForeAnamorphosis = false;
            this.skinToolStrip_LowBuleModeDown.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip_LowBuleModeDown.BaseForeAnamorphosisColor = System.Drawing.Color.Empty;
            this.skinToolStrip_LowBuleModeDown.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip_LowBuleModeDown.BaseHoverFore = System.Drawing.Color.Gray;
            this.skinToolStrip_LowBuleModeDown.BaseItemAnamorphosis = false;
            this.skinToolStrip_LowBuleModeDown.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStrip_LowBuleModeDown.BaseItemBorderShow = false;
            this.skinToolStrip_LowBuleModeDown.BaseItemDown = null;
            this.skinToolStrip_LowBuleModeDown.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStrip_LowBuleModeDown.BaseItemMouse = null;
            this.skinToolStrip_LowBuleModeDown.BaseItemNorml = null;
            this.skinToolStrip_LowBuleModeDown.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStrip_LowBuleModeDown.BaseItemRadius = 4;
            this.skinToolStrip_LowBuleModeDown.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip_LowBuleModeDown.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_LowBuleModeDown.BindTabControl = null;
            this.skinToolStrip_LowBuleModeDown.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStrip_LowBuleModeDown.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip_LowBuleModeDown.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinToolStrip_LowBuleModeDown.Fore = System.Drawing.Color.Black;
            this.skinToolStrip_LowBuleModeDown.GripMargin = new System.Windows.Forms.Padding(0);
            this.skinToolStrip_LowBuleModeDown.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStrip_LowBuleModeDown.HoverFore = System.Drawing.Color.Empty;
            this.skinToolStrip_LowBuleModeDown.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.skinToolStrip_LowBuleModeDown.ItemAnamorphosis = true;
            this.skinToolStrip_LowBuleModeDown.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_LowBuleModeDown.ItemBorderShow = false;
            this.skinToolStrip_LowBuleModeDown.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_LowBuleModeDown.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_LowBuleModeDown.ItemRadius = 4;
            this.skinToolStrip_LowBuleModeDown.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip_LowBuleModeDown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLowBlueMultiMedia,
            this.toolStripButtonLowBlueIntent,
            this.toolStripButtonLowBlueOffice,
            this.toolStripButtonLowBlueReading});
            this.skinToolStrip_LowBuleModeDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStrip_LowBuleModeDown.Location = new System.Drawing.Point(84, 267);
            this.skinToolStrip_LowBuleModeDown.Name = "skinToolStrip_LowBuleModeDown";
            this.skinToolStrip_LowBuleModeDown.Padding = new System.Windows.Forms.Padding(0);
            this.skinToolStrip_LowBuleModeDown.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinToolStrip_LowBuleModeDown.Size = new System.Drawing.Size(789, 188);
            this.skinToolStrip_LowBuleModeDown.SkinAllColor = true;
            this.skinToolStrip_LowBuleModeDown.TabIndex = 46;
            this.skinToolStrip_LowBuleModeDown.Text = "skinToolStrip5";
            this.skinToolStrip_LowBuleModeDown.TitleAnamorphosis = false;
            this.skinToolStrip_LowBuleModeDown.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip_LowBuleModeDown.TitleRadius = 4;
            this.skinToolStrip_LowBuleModeDown.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButtonLowBlueMultiMedia
            // 
            this.toolStripButtonLowBlueMultiMedia.AutoSize = false;
            this.toolStripButtonLowBlueMultiMedia.AutoToolTip = false;
            this.toolStripButtonLowBlueMultiMedia.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonLowBlueMultiMedia.Image = global::DraraNo.Properties.Resources.multimedia_normal;
            this.toolStripButtonLowBlueMultiMedia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonLowBlueMultiMedia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLowBlueMultiMedia.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonLowBlueMultiMedia.MergeIndex = 0;
            this.toolStripButtonLowBlueMultiMedia.Name = "toolStripButtonLowBlueMultiMedia";
            this.toolStripButtonLowBlueMultiMedia.Size = new System.Drawing.Size(190, 180);
            this.toolStripButtonLowBlueMultiMedia.Text = "MultiMedia";
            this.toolStripButtonLowBlueMultiMedia.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButtonLowBlueMultiMedia.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonLowBlueIntent
            // 
            this.toolStripButtonLowBlueIntent.AutoSize = false;
            this.toolStripButtonLowBlueIntent.AutoToolTip = false;
            this.toolStripButtonLowBlueIntent.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonLowBlueIntent.Image = global::DraraNo.Properties.Resources.network_normal;
            this.toolStripButtonLowBlueIntent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonLowBlueIntent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLowBlueIntent.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonLowBlueIntent.Name = "toolStripButtonLowBlueIntent";
            this.toolStripButtonLowBlueIntent.Size = new System.Drawing.Size(190, 180);
            this.toolStripButtonLowBlueIntent.Text = "Internet";
            this.toolStripButtonLowBlueIntent.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonLowBlueOffice
            // 
            this.toolStripButtonLowBlueOffice.AutoSize = false;
            this.toolStripButtonLowBlueOffice.AutoToolTip = false;
            this.toolStripButtonLowBlueOffice.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonLowBlueOffice.Image = global::DraraNo.Properties.Resources.office_normal;
            this.toolStripButtonLowBlueOffice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonLowBlueOffice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLowBlueOffice.Name = "toolStripButtonLowBlueOffice";
            this.toolStripButtonLowBlueOffice.Size = new System.Drawing.Size(190, 180);
            this.toolStripButtonLowBlueOffice.Text = "Office";
            this.toolStripButtonLowBlueOffice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonLowBlueReading
            // 
            this.toolStripButtonLowBlueReading.AutoSize = false;
            this.toolStripButtonLowBlueReading.AutoToolTip = false;
            this.toolStripButtonLowBlueReading.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonLowBlueReading.Image = global::DraraNo.Properties.Resources.read_normal;
            this.toolStripButtonLowBlueReading.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonLowBlueReading.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLowBlueReading.Name = "toolStripButtonLowBlueReading";
            this.toolStripButtonLowBlueReading.Size = new System.Drawing.Size(190, 180);
            this.toolStripButtonLowBlueReading.Text = "Reading";
            this.toolStripButtonLowBlueReading.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // skinToolStrip_LowBuleModeUp
            // 
            this.skinToolStrip_LowBuleModeUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinToolStrip_LowBuleModeUp.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip_LowBuleModeUp.AutoSize = false;
            this.skinToolStrip_LowBuleModeUp.Back = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.skinToolStrip_LowBuleModeUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinToolStrip_LowBuleModeUp.BackRadius = 4;
            this.skinToolStrip_LowBuleModeUp.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip_LowBuleModeUp.Base = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStrip_LowBuleModeUp.BaseFore = System.Drawing.Color.White;
            this.skinToolStrip_LowBuleModeUp.BaseForeAnamorphosis = false;
            this.skinToolStrip_LowBuleModeUp.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip_LowBuleModeUp.BaseForeAnamorphosisColor = System.Drawing.Color.Empty;
            this.skinToolStrip_LowBuleModeUp.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip_LowBuleModeUp.BaseHoverFore = System.Drawing.Color.Gray;
            this.skinToolStrip_LowBuleModeUp.BaseItemAnamorphosis = false;
            this.skinToolStrip_LowBuleModeUp.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStrip_LowBuleModeUp.BaseItemBorderShow = false;
            this.skinToolStrip_LowBuleModeUp.BaseItemDown = null;
            this.skinToolStrip_LowBuleModeUp.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStrip_LowBuleModeUp.BaseItemMouse = null;
            this.skinToolStrip_LowBuleModeUp.BaseItemNorml = null;
            this.skinToolStrip_LowBuleModeUp.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStrip_LowBuleModeUp.BaseItemRadius = 4;
            this.skinToolStrip_LowBuleModeUp.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip_LowBuleModeUp.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_LowBuleModeUp.BindTabControl = null;
            this.skinToolStrip_LowBuleModeUp.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStrip_LowBuleModeUp.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip_LowBuleModeUp.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinToolStrip_LowBuleModeUp.Fore = System.Drawing.Color.Black;
            this.skinToolStrip_LowBuleModeUp.GripMargin = new System.Windows.Forms.Padding(0);
            this.skinToolStrip_LowBuleModeUp.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStrip_LowBuleModeUp.HoverFore = System.Drawing.Color.Empty;
            this.skinToolStrip_LowBuleModeUp.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.skinToolStrip_LowBuleModeUp.ItemAnamorphosis = false;
            this.skinToolStrip_LowBuleModeUp.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_LowBuleModeUp.ItemBorderShow = false;
            this.skinToolStrip_LowBuleModeUp.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_LowBuleModeUp.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_LowBuleModeUp.ItemRadius = 4;
            this.skinToolStrip_LowBuleModeUp.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinToolStrip_LowBuleModeUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLowBlueOff});
            this.skinToolStrip_LowBuleModeUp.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStrip_LowBuleModeUp.Location = new System.Drawing.Point(369, 89);
            this.skinToolStrip_LowBuleModeUp.Name = "skinToolStrip_LowBuleModeUp";
            this.skinToolStrip_LowBuleModeUp.Padding = new System.Windows.Forms.Padding(0);
            this.skinToolStrip_LowBuleModeUp.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinToolStrip_LowBuleModeUp.Size = new System.Drawing.Size(203, 178);
            this.skinToolStrip_LowBuleModeUp.SkinAllColor = true;
            this.skinToolStrip_LowBuleModeUp.TabIndex = 45;
            this.skinToolStrip_LowBuleModeUp.Text = "skinToolStrip4";
            this.skinToolStrip_LowBuleModeUp.TitleAnamorphosis = false;
            this.skinToolStrip_LowBuleModeUp.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip_LowBuleModeUp.TitleRadius = 4;
            this.skinToolStrip_LowBuleModeUp.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButtonLowBlueOff
            // 
            this.toolStripButtonLowBlueOff.AutoSize = false;
            this.toolStripButtonLowBlueOff.AutoToolTip = false;
            this.toolStripButtonLowBlueOff.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonLowBlueOff.Image = global::DraraNo.Properties.Resources.close_normal;
            this.toolStripButtonLowBlueOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonLowBlueOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLowBlueOff.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonLowBlueOff.Name = "toolStripButtonLowBlueOff";
            this.toolStripButtonLowBlueOff.Size = new System.Drawing.Size(200, 180);
            this.toolStripButtonLowBlueOff.Text = "Off";
            this.toolStripButtonLowBlueOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // skinLine8
            // 
            this.skinLine8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine8.BackColor = System.Drawing.Color.Transparent;
            this.skinLine8.LineColor = System.Drawing.Color.Red;
            this.skinLine8.LineHeight = 1;
            this.skinLine8.Location = new System.Drawing.Point(-5, 0);
            this.skinLine8.Name = "skinLine8";
            this.skinLine8.Size = new System.Drawing.Size(956, 2);
            this.skinLine8.TabIndex = 8;
            this.skinLine8.Text = "skinLine8";
            // 
            // skinTabPageLightFX
            // 
            this.skinTabPageLightFX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinTabPageLightFX.Controls.Add(this.tableLayoutPanelLEDIntensity);
            this.skinTabPageLightFX.Controls.Add(this.tableLayoutPanelLightFXPatternUserDef);
            this.skinTabPageLightFX.Controls.Add(this.tableLayoutPanelLightFXPattern);
            this.skinTabPageLightFX.Controls.Add(this.tableLayoutPanelLightFXMode);
            this.skinTabPageLightFX.Controls.Add(this.tableLayoutPanelLightFX);
            this.skinTabPageLightFX.Controls.Add(this.tableLayoutPanelLEDColor);
            this.skinTabPageLightFX.Controls.Add(this.skinLine5);
            this.skinTabPageLightFX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageLightFX.Location = new System.Drawing.Point(0, 38);
            this.skinTabPageLightFX.Name = "skinTabPageLightFX";
            this.skinTabPageLightFX.Size = new System.Drawing.Size(951, 546);
            this.skinTabPageLightFX.TabIndex = 3;
            this.skinTabPageLightFX.TabItemImage = null;
            this.skinTabPageLightFX.Text = "Light FX";
            // 
            // tableLayoutPanelLEDIntensity
            // 
            this.tableLayoutPanelLEDIntensity.ColumnCount = 1;
            this.tableLayoutPanelLEDIntensity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLEDIntensity.Controls.Add(this.skinLabel__LEDIntensity, 0, 0);
            this.tableLayoutPanelLEDIntensity.Controls.Add(this.radioButton__LEDIntensity_Off, 0, 1);
            this.tableLayoutPanelLEDIntensity.Controls.Add(this.radioButton__LEDIntensity_Strong, 0, 4);
            this.tableLayoutPanelLEDIntensity.Controls.Add(this.radioButton__LEDIntensity_Low, 0, 2);
            this.tableLayoutPanelLEDIntensity.Controls.Add(this.radioButton__LEDIntensity_Medium, 0, 3);
            this.tableLayoutPanelLEDIntensity.Location = new System.Drawing.Point(36, 351);
            this.tableLayoutPanelLEDIntensity.Name = "tableLayoutPanelLEDIntensity";
            this.tableLayoutPanelLEDIntensity.RowCount = 5;
            this.tableLayoutPanelLEDIntensity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLEDIntensity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLEDIntensity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLEDIntensity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLEDIntensity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLEDIntensity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLEDIntensity.Size = new System.Drawing.Size(198, 152);
            this.tableLayoutPanelLEDIntensity.TabIndex = 84;
            // 
            // skinLabel__LEDIntensity
            // 
            this.skinLabel__LEDIntensity.AutoSize = true;
            this.skinLabel__LEDIntensity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel__LEDIntensity.Location = new System.Drawing.Point(3, 0);
            this.skinLabel__LEDIntensity.Name = "skinLabel__LEDIntensity";
            this.skinLabel__LEDIntensity.Size = new System.Drawing.Size(125, 16);
            this.skinLabel__LEDIntensity.TabIndex = 89;
            this.skinLabel__LEDIntensity.Text = "LED Intensity";
            // 
            // radioButton__LEDIntensity_Off
            // 
            this.radioButton__LEDIntensity_Off.AutoSize = true;
            this.radioButton__LEDIntensity_Off.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LEDIntensity_Off.Location = new System.Drawing.Point(3, 33);
            this.radioButton__LEDIntensity_Off.Name = "radioButton__LEDIntensity_Off";
            this.radioButton__LEDIntensity_Off.Size = new System.Drawing.Size(49, 18);
            this.radioButton__LEDIntensity_Off.TabIndex = 79;
            this.radioButton__LEDIntensity_Off.TabStop = true;
            this.radioButton__LEDIntensity_Off.Text = "Off";
            this.radioButton__LEDIntensity_Off.UseVisualStyleBackColor = true;
            // 
            // radioButton__LEDIntensity_Strong
            // 
            this.radioButton__LEDIntensity_Strong.AutoSize = true;
            this.radioButton__LEDIntensity_Strong.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LEDIntensity_Strong.Location = new System.Drawing.Point(3, 123);
            this.radioButton__LEDIntensity_Strong.Name = "radioButton__LEDIntensity_Strong";
            this.radioButton__LEDIntensity_Strong.Size = new System.Drawing.Size(73, 18);
            this.radioButton__LEDIntensity_Strong.TabIndex = 78;
            this.radioButton__LEDIntensity_Strong.TabStop = true;
            this.radioButton__LEDIntensity_Strong.Text = "Strong";
            this.radioButton__LEDIntensity_Strong.UseVisualStyleBackColor = true;
            // 
            // radioButton__LEDIntensity_Low
            // 
            this.radioButton__LEDIntensity_Low.AutoSize = true;
            this.radioButton__LEDIntensity_Low.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LEDIntensity_Low.Location = new System.Drawing.Point(3, 63);
            this.radioButton__LEDIntensity_Low.Name = "radioButton__LEDIntensity_Low";
            this.radioButton__LEDIntensity_Low.Size = new System.Drawing.Size(49, 18);
            this.radioButton__LEDIntensity_Low.TabIndex = 76;
            this.radioButton__LEDIntensity_Low.TabStop = true;
            this.radioButton__LEDIntensity_Low.Text = "Low";
            this.radioButton__LEDIntensity_Low.UseVisualStyleBackColor = true;
            // 
            // radioButton__LEDIntensity_Medium
            // 
            this.radioButton__LEDIntensity_Medium.AutoSize = true;
            this.radioButton__LEDIntensity_Medium.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LEDIntensity_Medium.Location = new System.Drawing.Point(3, 93);
            this.radioButton__LEDIntensity_Medium.Name = "radioButton__LEDIntensity_Medium";
            this.radioButton__LEDIntensity_Medium.Size = new System.Drawing.Size(73, 18);
            this.radioButton__LEDIntensity_Medium.TabIndex = 77;
            this.radioButton__LEDIntensity_Medium.TabStop = true;
            this.radioButton__LEDIntensity_Medium.Text = "Medium";
            this.radioButton__LEDIntensity_Medium.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelLightFXPatternUserDef
            // 
            this.tableLayoutPanelLightFXPatternUserDef.ColumnCount = 2;
            this.tableLayoutPanelLightFXPatternUserDef.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLightFXPatternUserDef.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX___ForegroundR, 1, 1);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX__BackgroundB, 0, 10);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinTrackBarLightFX__ForegroundR, 0, 1);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX__BackgroundG, 0, 8);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX__BackgroundR, 0, 6);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX__ForegroundB, 0, 4);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX__ForegroundG, 0, 2);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX__ForegroundR, 0, 0);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinTrackBarLightFX__ForegroundG, 0, 3);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinTrackBarLightFX__BackgroundB, 0, 11);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinTrackBarLightFX__ForegroundB, 0, 5);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinTrackBarLightFX__BackgroundG, 0, 9);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinTrackBarLightFX__BackgroundR, 0, 7);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX___ForegroundG, 1, 3);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX___ForegroundB, 1, 5);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX___BackgroundR, 1, 7);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX___BackgroundG, 1, 9);
            this.tableLayoutPanelLightFXPatternUserDef.Controls.Add(this.skinLabelLightFX___BackgroundB, 1, 11);
            this.tableLayoutPanelLightFXPatternUserDef.Location = new System.Drawing.Point(585, 210);
            this.tableLayoutPanelLightFXPatternUserDef.Name = "tableLayoutPanelLightFXPatternUserDef";
            this.tableLayoutPanelLightFXPatternUserDef.RowCount = 12;
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFXPatternUserDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPatternUserDef.Size = new System.Drawing.Size(232, 301);
            this.tableLayoutPanelLightFXPatternUserDef.TabIndex = 86;
            // 
            // skinLabelLightFX___ForegroundR
            // 
            this.skinLabelLightFX___ForegroundR.AutoSize = true;
            this.skinLabelLightFX___ForegroundR.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFX___ForegroundR.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFX___ForegroundR.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX___ForegroundR.ForeColorSuit = true;
            this.skinLabelLightFX___ForegroundR.Location = new System.Drawing.Point(188, 20);
            this.skinLabelLightFX___ForegroundR.Name = "skinLabelLightFX___ForegroundR";
            this.skinLabelLightFX___ForegroundR.Size = new System.Drawing.Size(15, 14);
            this.skinLabelLightFX___ForegroundR.TabIndex = 88;
            this.skinLabelLightFX___ForegroundR.Text = "0";
            // 
            // skinLabelLightFX__BackgroundB
            // 
            this.skinLabelLightFX__BackgroundB.AutoSize = true;
            this.skinLabelLightFX__BackgroundB.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX__BackgroundB.Location = new System.Drawing.Point(3, 250);
            this.skinLabelLightFX__BackgroundB.Name = "skinLabelLightFX__BackgroundB";
            this.skinLabelLightFX__BackgroundB.Size = new System.Drawing.Size(116, 16);
            this.skinLabelLightFX__BackgroundB.TabIndex = 92;
            this.skinLabelLightFX__BackgroundB.Text = "Background B";
            // 
            // skinTrackBarLightFX__ForegroundR
            // 
            this.skinTrackBarLightFX__ForegroundR.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarLightFX__ForegroundR.Bar = null;
            this.skinTrackBarLightFX__ForegroundR.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Red2Blue;
            this.skinTrackBarLightFX__ForegroundR.Location = new System.Drawing.Point(3, 23);
            this.skinTrackBarLightFX__ForegroundR.Name = "skinTrackBarLightFX__ForegroundR";
            this.skinTrackBarLightFX__ForegroundR.Size = new System.Drawing.Size(169, 24);
            this.skinTrackBarLightFX__ForegroundR.TabIndex = 64;
            this.skinTrackBarLightFX__ForegroundR.Track = null;
            // 
            // skinLabelLightFX__BackgroundG
            // 
            this.skinLabelLightFX__BackgroundG.AutoSize = true;
            this.skinLabelLightFX__BackgroundG.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX__BackgroundG.Location = new System.Drawing.Point(3, 200);
            this.skinLabelLightFX__BackgroundG.Name = "skinLabelLightFX__BackgroundG";
            this.skinLabelLightFX__BackgroundG.Size = new System.Drawing.Size(116, 16);
            this.skinLabelLightFX__BackgroundG.TabIndex = 91;
            this.skinLabelLightFX__BackgroundG.Text = "Background G";
            // 
            // skinLabelLightFX__BackgroundR
            // 
            this.skinLabelLightFX__BackgroundR.AutoSize = true;
            this.skinLabelLightFX__BackgroundR.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX__BackgroundR.Location = new System.Drawing.Point(3, 150);
            this.skinLabelLightFX__BackgroundR.Name = "skinLabelLightFX__BackgroundR";
            this.skinLabelLightFX__BackgroundR.Size = new System.Drawing.Size(116, 16);
            this.skinLabelLightFX__BackgroundR.TabIndex = 90;
            this.skinLabelLightFX__BackgroundR.Text = "Background R";
            // 
            // skinLabelLightFX__ForegroundB
            // 
            this.skinLabelLightFX__ForegroundB.AutoSize = true;
            this.skinLabelLightFX__ForegroundB.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX__ForegroundB.Location = new System.Drawing.Point(3, 100);
            this.skinLabelLightFX__ForegroundB.Name = "skinLabelLightFX__ForegroundB";
            this.skinLabelLightFX__ForegroundB.Size = new System.Drawing.Size(116, 16);
            this.skinLabelLightFX__ForegroundB.TabIndex = 89;
            this.skinLabelLightFX__ForegroundB.Text = "Foreground B";
            // 
            // skinLabelLightFX__ForegroundG
            // 
            this.skinLabelLightFX__ForegroundG.AutoSize = true;
            this.skinLabelLightFX__ForegroundG.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX__ForegroundG.Location = new System.Drawing.Point(3, 50);
            this.skinLabelLightFX__ForegroundG.Name = "skinLabelLightFX__ForegroundG";
            this.skinLabelLightFX__ForegroundG.Size = new System.Drawing.Size(116, 16);
            this.skinLabelLightFX__ForegroundG.TabIndex = 88;
            this.skinLabelLightFX__ForegroundG.Text = "Foreground G";
            // 
            // skinLabelLightFX__ForegroundR
            // 
            this.skinLabelLightFX__ForegroundR.AutoSize = true;
            this.skinLabelLightFX__ForegroundR.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX__ForegroundR.Location = new System.Drawing.Point(3, 0);
            this.skinLabelLightFX__ForegroundR.Name = "skinLabelLightFX__ForegroundR";
            this.skinLabelLightFX__ForegroundR.Size = new System.Drawing.Size(116, 16);
            this.skinLabelLightFX__ForegroundR.TabIndex = 87;
            this.skinLabelLightFX__ForegroundR.Text = "Foreground R";
            // 
            // skinTrackBarLightFX__ForegroundG
            // 
            this.skinTrackBarLightFX__ForegroundG.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarLightFX__ForegroundG.Bar = null;
            this.skinTrackBarLightFX__ForegroundG.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Red2Blue;
            this.skinTrackBarLightFX__ForegroundG.BaseColor = System.Drawing.Color.Green;
            this.skinTrackBarLightFX__ForegroundG.Location = new System.Drawing.Point(3, 73);
            this.skinTrackBarLightFX__ForegroundG.Name = "skinTrackBarLightFX__ForegroundG";
            this.skinTrackBarLightFX__ForegroundG.Size = new System.Drawing.Size(169, 24);
            this.skinTrackBarLightFX__ForegroundG.TabIndex = 65;
            this.skinTrackBarLightFX__ForegroundG.Track = null;
            // 
            // skinTrackBarLightFX__BackgroundB
            // 
            this.skinTrackBarLightFX__BackgroundB.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarLightFX__BackgroundB.Bar = null;
            this.skinTrackBarLightFX__BackgroundB.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Red2Blue;
            this.skinTrackBarLightFX__BackgroundB.BaseColor = System.Drawing.Color.Blue;
            this.skinTrackBarLightFX__BackgroundB.Location = new System.Drawing.Point(3, 273);
            this.skinTrackBarLightFX__BackgroundB.Name = "skinTrackBarLightFX__BackgroundB";
            this.skinTrackBarLightFX__BackgroundB.Size = new System.Drawing.Size(169, 25);
            this.skinTrackBarLightFX__BackgroundB.TabIndex = 69;
            this.skinTrackBarLightFX__BackgroundB.Track = null;
            // 
            // skinTrackBarLightFX__ForegroundB
            // 
            this.skinTrackBarLightFX__ForegroundB.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarLightFX__ForegroundB.Bar = null;
            this.skinTrackBarLightFX__ForegroundB.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Red2Blue;
            this.skinTrackBarLightFX__ForegroundB.BaseColor = System.Drawing.Color.Blue;
            this.skinTrackBarLightFX__ForegroundB.Location = new System.Drawing.Point(3, 123);
            this.skinTrackBarLightFX__ForegroundB.Name = "skinTrackBarLightFX__ForegroundB";
            this.skinTrackBarLightFX__ForegroundB.Size = new System.Drawing.Size(169, 24);
            this.skinTrackBarLightFX__ForegroundB.TabIndex = 66;
            this.skinTrackBarLightFX__ForegroundB.Track = null;
            // 
            // skinTrackBarLightFX__BackgroundG
            // 
            this.skinTrackBarLightFX__BackgroundG.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarLightFX__BackgroundG.Bar = null;
            this.skinTrackBarLightFX__BackgroundG.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Red2Blue;
            this.skinTrackBarLightFX__BackgroundG.BaseColor = System.Drawing.Color.Green;
            this.skinTrackBarLightFX__BackgroundG.Location = new System.Drawing.Point(3, 223);
            this.skinTrackBarLightFX__BackgroundG.Name = "skinTrackBarLightFX__BackgroundG";
            this.skinTrackBarLightFX__BackgroundG.Size = new System.Drawing.Size(169, 24);
            this.skinTrackBarLightFX__BackgroundG.TabIndex = 68;
            this.skinTrackBarLightFX__BackgroundG.Track = null;
            // 
            // skinTrackBarLightFX__BackgroundR
            // 
            this.skinTrackBarLightFX__BackgroundR.BackColor = System.Drawing.Color.Transparent;
            this.skinTrackBarLightFX__BackgroundR.Bar = null;
            this.skinTrackBarLightFX__BackgroundR.BarStyle = CCWin.SkinControl.HSLTrackBarStyle.Red2Blue;
            this.skinTrackBarLightFX__BackgroundR.Location = new System.Drawing.Point(3, 173);
            this.skinTrackBarLightFX__BackgroundR.Name = "skinTrackBarLightFX__BackgroundR";
            this.skinTrackBarLightFX__BackgroundR.Size = new System.Drawing.Size(169, 24);
            this.skinTrackBarLightFX__BackgroundR.TabIndex = 67;
            this.skinTrackBarLightFX__BackgroundR.Track = null;
            // 
            // skinLabelLightFX___ForegroundG
            // 
            this.skinLabelLightFX___ForegroundG.AutoSize = true;
            this.skinLabelLightFX___ForegroundG.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFX___ForegroundG.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFX___ForegroundG.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX___ForegroundG.ForeColorSuit = true;
            this.skinLabelLightFX___ForegroundG.Location = new System.Drawing.Point(188, 70);
            this.skinLabelLightFX___ForegroundG.Name = "skinLabelLightFX___ForegroundG";
            this.skinLabelLightFX___ForegroundG.Size = new System.Drawing.Size(15, 14);
            this.skinLabelLightFX___ForegroundG.TabIndex = 93;
            this.skinLabelLightFX___ForegroundG.Text = "0";
            // 
            // skinLabelLightFX___ForegroundB
            // 
            this.skinLabelLightFX___ForegroundB.AutoSize = true;
            this.skinLabelLightFX___ForegroundB.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFX___ForegroundB.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFX___ForegroundB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX___ForegroundB.ForeColorSuit = true;
            this.skinLabelLightFX___ForegroundB.Location = new System.Drawing.Point(188, 120);
            this.skinLabelLightFX___ForegroundB.Name = "skinLabelLightFX___ForegroundB";
            this.skinLabelLightFX___ForegroundB.Size = new System.Drawing.Size(15, 14);
            this.skinLabelLightFX___ForegroundB.TabIndex = 94;
            this.skinLabelLightFX___ForegroundB.Text = "0";
            // 
            // skinLabelLightFX___BackgroundR
            // 
            this.skinLabelLightFX___BackgroundR.AutoSize = true;
            this.skinLabelLightFX___BackgroundR.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFX___BackgroundR.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFX___BackgroundR.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX___BackgroundR.ForeColorSuit = true;
            this.skinLabelLightFX___BackgroundR.Location = new System.Drawing.Point(188, 170);
            this.skinLabelLightFX___BackgroundR.Name = "skinLabelLightFX___BackgroundR";
            this.skinLabelLightFX___BackgroundR.Size = new System.Drawing.Size(15, 14);
            this.skinLabelLightFX___BackgroundR.TabIndex = 95;
            this.skinLabelLightFX___BackgroundR.Text = "0";
            // 
            // skinLabelLightFX___BackgroundG
            // 
            this.skinLabelLightFX___BackgroundG.AutoSize = true;
            this.skinLabelLightFX___BackgroundG.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFX___BackgroundG.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFX___BackgroundG.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX___BackgroundG.ForeColorSuit = true;
            this.skinLabelLightFX___BackgroundG.Location = new System.Drawing.Point(188, 220);
            this.skinLabelLightFX___BackgroundG.Name = "skinLabelLightFX___BackgroundG";
            this.skinLabelLightFX___BackgroundG.Size = new System.Drawing.Size(15, 14);
            this.skinLabelLightFX___BackgroundG.TabIndex = 96;
            this.skinLabelLightFX___BackgroundG.Text = "0";
            // 
            // skinLabelLightFX___BackgroundB
            // 
            this.skinLabelLightFX___BackgroundB.AutoSize = true;
            this.skinLabelLightFX___BackgroundB.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelLightFX___BackgroundB.BorderColor = System.Drawing.Color.White;
            this.skinLabelLightFX___BackgroundB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX___BackgroundB.ForeColorSuit = true;
            this.skinLabelLightFX___BackgroundB.Location = new System.Drawing.Point(188, 270);
            this.skinLabelLightFX___BackgroundB.Name = "skinLabelLightFX___BackgroundB";
            this.skinLabelLightFX___BackgroundB.Size = new System.Drawing.Size(15, 14);
            this.skinLabelLightFX___BackgroundB.TabIndex = 97;
            this.skinLabelLightFX___BackgroundB.Text = "0";
            // 
            // tableLayoutPanelLightFXPattern
            // 
            this.tableLayoutPanelLightFXPattern.ColumnCount = 1;
            this.tableLayoutPanelLightFXPattern.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLightFXPattern.Controls.Add(this.skinLabelLightFX__Pattern, 0, 0);
            this.tableLayoutPanelLightFXPattern.Controls.Add(this.radioButtonLightFX__Pattern_Red, 0, 1);
            this.tableLayoutPanelLightFXPattern.Controls.Add(this.radioButtonLightFX__Pattern_Green, 0, 2);
            this.tableLayoutPanelLightFXPattern.Controls.Add(this.radioButtonLightFX__Pattern_Blue, 0, 3);
            this.tableLayoutPanelLightFXPattern.Controls.Add(this.radioButtonLightFX__Pattern_RainBow, 0, 4);
            this.tableLayoutPanelLightFXPattern.Controls.Add(this.radioButtonLightFX__Pattern_UserDefine, 0, 5);
            this.tableLayoutPanelLightFXPattern.Location = new System.Drawing.Point(585, 23);
            this.tableLayoutPanelLightFXPattern.Name = "tableLayoutPanelLightFXPattern";
            this.tableLayoutPanelLightFXPattern.RowCount = 6;
            this.tableLayoutPanelLightFXPattern.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPattern.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPattern.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPattern.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPattern.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPattern.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXPattern.Size = new System.Drawing.Size(200, 177);
            this.tableLayoutPanelLightFXPattern.TabIndex = 85;
            // 
            // skinLabelLightFX__Pattern
            // 
            this.skinLabelLightFX__Pattern.AutoSize = true;
            this.skinLabelLightFX__Pattern.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX__Pattern.Location = new System.Drawing.Point(3, 0);
            this.skinLabelLightFX__Pattern.Name = "skinLabelLightFX__Pattern";
            this.skinLabelLightFX__Pattern.Size = new System.Drawing.Size(71, 16);
            this.skinLabelLightFX__Pattern.TabIndex = 89;
            this.skinLabelLightFX__Pattern.Text = "Pattern";
            // 
            // radioButtonLightFX__Pattern_Red
            // 
            this.radioButtonLightFX__Pattern_Red.AutoSize = true;
            this.radioButtonLightFX__Pattern_Red.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonLightFX__Pattern_Red.Location = new System.Drawing.Point(3, 33);
            this.radioButtonLightFX__Pattern_Red.Name = "radioButtonLightFX__Pattern_Red";
            this.radioButtonLightFX__Pattern_Red.Size = new System.Drawing.Size(49, 18);
            this.radioButtonLightFX__Pattern_Red.TabIndex = 59;
            this.radioButtonLightFX__Pattern_Red.TabStop = true;
            this.radioButtonLightFX__Pattern_Red.Text = "Red";
            this.radioButtonLightFX__Pattern_Red.UseVisualStyleBackColor = true;
            // 
            // radioButtonLightFX__Pattern_Green
            // 
            this.radioButtonLightFX__Pattern_Green.AutoSize = true;
            this.radioButtonLightFX__Pattern_Green.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonLightFX__Pattern_Green.Location = new System.Drawing.Point(3, 63);
            this.radioButtonLightFX__Pattern_Green.Name = "radioButtonLightFX__Pattern_Green";
            this.radioButtonLightFX__Pattern_Green.Size = new System.Drawing.Size(65, 18);
            this.radioButtonLightFX__Pattern_Green.TabIndex = 60;
            this.radioButtonLightFX__Pattern_Green.TabStop = true;
            this.radioButtonLightFX__Pattern_Green.Text = "Green";
            this.radioButtonLightFX__Pattern_Green.UseVisualStyleBackColor = true;
            // 
            // radioButtonLightFX__Pattern_Blue
            // 
            this.radioButtonLightFX__Pattern_Blue.AutoSize = true;
            this.radioButtonLightFX__Pattern_Blue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonLightFX__Pattern_Blue.Location = new System.Drawing.Point(3, 93);
            this.radioButtonLightFX__Pattern_Blue.Name = "radioButtonLightFX__Pattern_Blue";
            this.radioButtonLightFX__Pattern_Blue.Size = new System.Drawing.Size(57, 18);
            this.radioButtonLightFX__Pattern_Blue.TabIndex = 61;
            this.radioButtonLightFX__Pattern_Blue.TabStop = true;
            this.radioButtonLightFX__Pattern_Blue.Text = "Blue";
            this.radioButtonLightFX__Pattern_Blue.UseVisualStyleBackColor = true;
            // 
            // radioButtonLightFX__Pattern_RainBow
            // 
            this.radioButtonLightFX__Pattern_RainBow.AutoSize = true;
            this.radioButtonLightFX__Pattern_RainBow.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonLightFX__Pattern_RainBow.Location = new System.Drawing.Point(3, 123);
            this.radioButtonLightFX__Pattern_RainBow.Name = "radioButtonLightFX__Pattern_RainBow";
            this.radioButtonLightFX__Pattern_RainBow.Size = new System.Drawing.Size(81, 18);
            this.radioButtonLightFX__Pattern_RainBow.TabIndex = 62;
            this.radioButtonLightFX__Pattern_RainBow.TabStop = true;
            this.radioButtonLightFX__Pattern_RainBow.Text = "RainBow";
            this.radioButtonLightFX__Pattern_RainBow.UseVisualStyleBackColor = true;
            // 
            // radioButtonLightFX__Pattern_UserDefine
            // 
            this.radioButtonLightFX__Pattern_UserDefine.AutoSize = true;
            this.radioButtonLightFX__Pattern_UserDefine.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonLightFX__Pattern_UserDefine.Location = new System.Drawing.Point(3, 153);
            this.radioButtonLightFX__Pattern_UserDefine.Name = "radioButtonLightFX__Pattern_UserDefine";
            this.radioButtonLightFX__Pattern_UserDefine.Size = new System.Drawing.Size(113, 18);
            this.radioButtonLightFX__Pattern_UserDefine.TabIndex = 63;
            this.radioButtonLightFX__Pattern_UserDefine.TabStop = true;
            this.radioButtonLightFX__Pattern_UserDefine.Text = "User Define";
            this.radioButtonLightFX__Pattern_UserDefine.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelLightFXMode
            // 
            this.tableLayoutPanelLightFXMode.ColumnCount = 1;
            this.tableLayoutPanelLightFXMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLightFXMode.Controls.Add(this.skinLabel__LightFXMode, 0, 0);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_Audio, 0, 1);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_Static, 0, 2);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_SimpleShift, 0, 3);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_GradientShift, 0, 4);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_SimpleFilling, 0, 5);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_1WayFilling, 0, 6);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_2WayFilling, 0, 7);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_Breathing, 0, 8);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_MotionPoint, 0, 9);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_Zoom, 0, 10);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_Discolor, 0, 11);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_WaterWave, 0, 12);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_Flashing, 0, 13);
            this.tableLayoutPanelLightFXMode.Controls.Add(this.radioButton__LightFXMode_Demo, 0, 14);
            this.tableLayoutPanelLightFXMode.Location = new System.Drawing.Point(285, 25);
            this.tableLayoutPanelLightFXMode.Name = "tableLayoutPanelLightFXMode";
            this.tableLayoutPanelLightFXMode.RowCount = 16;
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        }
    }
}
