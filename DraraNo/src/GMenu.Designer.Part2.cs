/*
 * Sets properties, child items and event handlers on the form's menus, tabs, toolstrips and app
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using DraraNo.Properties;












namespace DraraNo
{
    public partial class GMenu : CCWin.CCSkinMain
    {
        

        /// <summary>
        /// Every referenced control field must already be constructed, since this only dereferences
        /// them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GMenu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // rightSevenGridD1ToolStripMenuItem__16
            // 
            this.rightSevenGridD1ToolStripMenuItem__16.Name = "rightSevenGridD1ToolStripMenuItem__16";
            this.rightSevenGridD1ToolStripMenuItem__16.Padding = new System.Windows.Forms.Padding(0);
            this.rightSevenGridD1ToolStripMenuItem__16.Size = new System.Drawing.Size(77, 20);
            // 
            // eightGridD1ToolStripMenuItem__17
            // 
            this.eightGridD1ToolStripMenuItem__17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.eightGridD1ToolStripMenuItem__17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.eightGridD1ToolStripMenuItem__17.Image = ((System.Drawing.Image)(resources.GetObject("eightGridD1ToolStripMenuItem__17.Image")));
            this.eightGridD1ToolStripMenuItem__17.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eightGridD1ToolStripMenuItem__17.Name = "eightGridD1ToolStripMenuItem__17";
            this.eightGridD1ToolStripMenuItem__17.ShowShortcutKeys = false;
            this.eightGridD1ToolStripMenuItem__17.Size = new System.Drawing.Size(77, 22);
            // 
            // PIPleftdownGridD1ToolStripMenuItem__18
            // 
            this.PIPleftdownGridD1ToolStripMenuItem__18.Image = ((System.Drawing.Image)(resources.GetObject("PIPleftdownGridD1ToolStripMenuItem__18.Image")));
            this.PIPleftdownGridD1ToolStripMenuItem__18.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPleftdownGridD1ToolStripMenuItem__18.Name = "PIPleftdownGridD1ToolStripMenuItem__18";
            this.PIPleftdownGridD1ToolStripMenuItem__18.Size = new System.Drawing.Size(77, 22);
            this.PIPleftdownGridD1ToolStripMenuItem__18.Text = " ";
            // 
            // PIPlefttopGridD1ToolStripMenuItem__19
            // 
            this.PIPlefttopGridD1ToolStripMenuItem__19.Image = ((System.Drawing.Image)(resources.GetObject("PIPlefttopGridD1ToolStripMenuItem__19.Image")));
            this.PIPlefttopGridD1ToolStripMenuItem__19.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPlefttopGridD1ToolStripMenuItem__19.Name = "PIPlefttopGridD1ToolStripMenuItem__19";
            this.PIPlefttopGridD1ToolStripMenuItem__19.Size = new System.Drawing.Size(77, 22);
            this.PIPlefttopGridD1ToolStripMenuItem__19.Text = " ";
            // 
            // PIPrightdownGridD1ToolStripMenuItem__20
            // 
            this.PIPrightdownGridD1ToolStripMenuItem__20.Image = ((System.Drawing.Image)(resources.GetObject("PIPrightdownGridD1ToolStripMenuItem__20.Image")));
            this.PIPrightdownGridD1ToolStripMenuItem__20.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPrightdownGridD1ToolStripMenuItem__20.Name = "PIPrightdownGridD1ToolStripMenuItem__20";
            this.PIPrightdownGridD1ToolStripMenuItem__20.Size = new System.Drawing.Size(77, 22);
            this.PIPrightdownGridD1ToolStripMenuItem__20.Text = " ";
            // 
            // PIPrighttopGridD1ToolStripMenuItem__21
            // 
            this.PIPrighttopGridD1ToolStripMenuItem__21.Image = ((System.Drawing.Image)(resources.GetObject("PIPrighttopGridD1ToolStripMenuItem__21.Image")));
            this.PIPrighttopGridD1ToolStripMenuItem__21.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPrighttopGridD1ToolStripMenuItem__21.Name = "PIPrighttopGridD1ToolStripMenuItem__21";
            this.PIPrighttopGridD1ToolStripMenuItem__21.Size = new System.Drawing.Size(77, 22);
            this.PIPrighttopGridD1ToolStripMenuItem__21.Text = " ";
            // 
            // display2ToolStripMenuItem
            // 
            this.display2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneGridD2ToolStripMenuItem__0,
            this.singleGridD2ToolStripMenuItem__1,
            this.verDoubleGridD2ToolStripMenuItem__2,
            this.horDoubleGridD2ToolStripMenuItem__3,
            this.horTripleGridD2ToolStripMenuItem__4,
            this.majorLeftGridD2ToolStripMenuItem__5,
            this.majorRightGridD2ToolStripMenuItem__6,
            this.quadGridD2ToolStripMenuItem__7,
            this.leftThreeGridD2ToolStripMenuItem__8,
            this.rightThreeGridD2ToolStripMenuItem__9,
            this.lineFourGridD2ToolStripMenuItem__10,
            this.leftFiveGridD2ToolStripMenuItem__11,
            this.rightFiveGridD2ToolStripMenuItem__12,
            this.topFiveGridD2ToolStripMenuItem__13,
            this.underFiveGridD2ToolStripMenuItem__14,
            this.leftSevenGridD2ToolStripMenuItem__15,
            this.rightSevenGridD2ToolStripMenuItem__16,
            this.eightGridD2ToolStripMenuItem__17,
            this.PIPleftdownGridD2ToolStripMenuItem__18,
            this.PIPlefttopGridD2ToolStripMenuItem__19,
            this.PIPrightdownGridD2ToolStripMenuItem__20,
            this.PIPrighttopGridD2ToolStripMenuItem__21});
            this.display2ToolStripMenuItem.Name = "display2ToolStripMenuItem";
            this.display2ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.display2ToolStripMenuItem.Text = "Display2";
            // 
            // noneGridD2ToolStripMenuItem__0
            // 
            this.noneGridD2ToolStripMenuItem__0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.noneGridD2ToolStripMenuItem__0.Image = ((System.Drawing.Image)(resources.GetObject("noneGridD2ToolStripMenuItem__0.Image")));
            this.noneGridD2ToolStripMenuItem__0.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.noneGridD2ToolStripMenuItem__0.Name = "noneGridD2ToolStripMenuItem__0";
            this.noneGridD2ToolStripMenuItem__0.Size = new System.Drawing.Size(77, 22);
            // 
            // singleGridD2ToolStripMenuItem__1
            // 
            this.singleGridD2ToolStripMenuItem__1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.singleGridD2ToolStripMenuItem__1.Image = ((System.Drawing.Image)(resources.GetObject("singleGridD2ToolStripMenuItem__1.Image")));
            this.singleGridD2ToolStripMenuItem__1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.singleGridD2ToolStripMenuItem__1.Name = "singleGridD2ToolStripMenuItem__1";
            this.singleGridD2ToolStripMenuItem__1.Size = new System.Drawing.Size(77, 22);
            // 
            // verDoubleGridD2ToolStripMenuItem__2
            // 
            this.verDoubleGridD2ToolStripMenuItem__2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.verDoubleGridD2ToolStripMenuItem__2.Image = ((System.Drawing.Image)(resources.GetObject("verDoubleGridD2ToolStripMenuItem__2.Image")));
            this.verDoubleGridD2ToolStripMenuItem__2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.verDoubleGridD2ToolStripMenuItem__2.Name = "verDoubleGridD2ToolStripMenuItem__2";
            this.verDoubleGridD2ToolStripMenuItem__2.Size = new System.Drawing.Size(77, 22);
            // 
            // horDoubleGridD2ToolStripMenuItem__3
            // 
            this.horDoubleGridD2ToolStripMenuItem__3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.horDoubleGridD2ToolStripMenuItem__3.Image = ((System.Drawing.Image)(resources.GetObject("horDoubleGridD2ToolStripMenuItem__3.Image")));
            this.horDoubleGridD2ToolStripMenuItem__3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.horDoubleGridD2ToolStripMenuItem__3.Name = "horDoubleGridD2ToolStripMenuItem__3";
            this.horDoubleGridD2ToolStripMenuItem__3.Size = new System.Drawing.Size(77, 22);
            // 
            // horTripleGridD2ToolStripMenuItem__4
            // 
            this.horTripleGridD2ToolStripMenuItem__4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.horTripleGridD2ToolStripMenuItem__4.Image = ((System.Drawing.Image)(resources.GetObject("horTripleGridD2ToolStripMenuItem__4.Image")));
            this.horTripleGridD2ToolStripMenuItem__4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.horTripleGridD2ToolStripMenuItem__4.Name = "horTripleGridD2ToolStripMenuItem__4";
            this.horTripleGridD2ToolStripMenuItem__4.Size = new System.Drawing.Size(77, 22);
            // 
            // majorLeftGridD2ToolStripMenuItem__5
            // 
            this.majorLeftGridD2ToolStripMenuItem__5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.majorLeftGridD2ToolStripMenuItem__5.Image = ((System.Drawing.Image)(resources.GetObject("majorLeftGridD2ToolStripMenuItem__5.Image")));
            this.majorLeftGridD2ToolStripMenuItem__5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.majorLeftGridD2ToolStripMenuItem__5.Name = "majorLeftGridD2ToolStripMenuItem__5";
            this.majorLeftGridD2ToolStripMenuItem__5.Size = new System.Drawing.Size(77, 22);
            // 
            // majorRightGridD2ToolStripMenuItem__6
            // 
            this.majorRightGridD2ToolStripMenuItem__6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.majorRightGridD2ToolStripMenuItem__6.Image = ((System.Drawing.Image)(resources.GetObject("majorRightGridD2ToolStripMenuItem__6.Image")));
            this.majorRightGridD2ToolStripMenuItem__6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.majorRightGridD2ToolStripMenuItem__6.Name = "majorRightGridD2ToolStripMenuItem__6";
            this.majorRightGridD2ToolStripMenuItem__6.Size = new System.Drawing.Size(77, 22);
            // 
            // quadGridD2ToolStripMenuItem__7
            // 
            this.quadGridD2ToolStripMenuItem__7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.quadGridD2ToolStripMenuItem__7.Image = ((System.Drawing.Image)(resources.GetObject("quadGridD2ToolStripMenuItem__7.Image")));
            this.quadGridD2ToolStripMenuItem__7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.quadGridD2ToolStripMenuItem__7.Name = "quadGridD2ToolStripMenuItem__7";
            this.quadGridD2ToolStripMenuItem__7.Size = new System.Drawing.Size(77, 22);
            // 
            // leftThreeGridD2ToolStripMenuItem__8
            // 
            this.leftThreeGridD2ToolStripMenuItem__8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.leftThreeGridD2ToolStripMenuItem__8.Image = ((System.Drawing.Image)(resources.GetObject("leftThreeGridD2ToolStripMenuItem__8.Image")));
            this.leftThreeGridD2ToolStripMenuItem__8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftThreeGridD2ToolStripMenuItem__8.Name = "leftThreeGridD2ToolStripMenuItem__8";
            this.leftThreeGridD2ToolStripMenuItem__8.Size = new System.Drawing.Size(77, 22);
            // 
            // rightThreeGridD2ToolStripMenuItem__9
            // 
            this.rightThreeGridD2ToolStripMenuItem__9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rightThreeGridD2ToolStripMenuItem__9.Image = ((System.Drawing.Image)(resources.GetObject("rightThreeGridD2ToolStripMenuItem__9.Image")));
            this.rightThreeGridD2ToolStripMenuItem__9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightThreeGridD2ToolStripMenuItem__9.Name = "rightThreeGridD2ToolStripMenuItem__9";
            this.rightThreeGridD2ToolStripMenuItem__9.Size = new System.Drawing.Size(77, 22);
            // 
            // lineFourGridD2ToolStripMenuItem__10
            // 
            this.lineFourGridD2ToolStripMenuItem__10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lineFourGridD2ToolStripMenuItem__10.Image = ((System.Drawing.Image)(resources.GetObject("lineFourGridD2ToolStripMenuItem__10.Image")));
            this.lineFourGridD2ToolStripMenuItem__10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lineFourGridD2ToolStripMenuItem__10.Name = "lineFourGridD2ToolStripMenuItem__10";
            this.lineFourGridD2ToolStripMenuItem__10.Size = new System.Drawing.Size(77, 22);
            // 
            // leftFiveGridD2ToolStripMenuItem__11
            // 
            this.leftFiveGridD2ToolStripMenuItem__11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.leftFiveGridD2ToolStripMenuItem__11.Image = ((System.Drawing.Image)(resources.GetObject("leftFiveGridD2ToolStripMenuItem__11.Image")));
            this.leftFiveGridD2ToolStripMenuItem__11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftFiveGridD2ToolStripMenuItem__11.Name = "leftFiveGridD2ToolStripMenuItem__11";
            this.leftFiveGridD2ToolStripMenuItem__11.Size = new System.Drawing.Size(77, 22);
            // 
            // rightFiveGridD2ToolStripMenuItem__12
            // 
            this.rightFiveGridD2ToolStripMenuItem__12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rightFiveGridD2ToolStripMenuItem__12.Image = ((System.Drawing.Image)(resources.GetObject("rightFiveGridD2ToolStripMenuItem__12.Image")));
            this.rightFiveGridD2ToolStripMenuItem__12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightFiveGridD2ToolStripMenuItem__12.Name = "rightFiveGridD2ToolStripMenuItem__12";
            this.rightFiveGridD2ToolStripMenuItem__12.Size = new System.Drawing.Size(77, 22);
            // 
            // topFiveGridD2ToolStripMenuItem__13
            // 
            this.topFiveGridD2ToolStripMenuItem__13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.topFiveGridD2ToolStripMenuItem__13.Image = ((System.Drawing.Image)(resources.GetObject("topFiveGridD2ToolStripMenuItem__13.Image")));
            this.topFiveGridD2ToolStripMenuItem__13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.topFiveGridD2ToolStripMenuItem__13.Name = "topFiveGridD2ToolStripMenuItem__13";
            this.topFiveGridD2ToolStripMenuItem__13.Size = new System.Drawing.Size(77, 22);
            // 
            // underFiveGridD2ToolStripMenuItem__14
            // 
            this.underFiveGridD2ToolStripMenuItem__14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.underFiveGridD2ToolStripMenuItem__14.Image = ((System.Drawing.Image)(resources.GetObject("underFiveGridD2ToolStripMenuItem__14.Image")));
            this.underFiveGridD2ToolStripMenuItem__14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.underFiveGridD2ToolStripMenuItem__14.Name = "underFiveGridD2ToolStripMenuItem__14";
            this.underFiveGridD2ToolStripMenuItem__14.Size = new System.Drawing.Size(77, 22);
            // 
            // leftSevenGridD2ToolStripMenuItem__15
            // 
            this.leftSevenGridD2ToolStripMenuItem__15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.leftSevenGridD2ToolStripMenuItem__15.Image = ((System.Drawing.Image)(resources.GetObject("leftSevenGridD2ToolStripMenuItem__15.Image")));
            this.leftSevenGridD2ToolStripMenuItem__15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftSevenGridD2ToolStripMenuItem__15.Name = "leftSevenGridD2ToolStripMenuItem__15";
            this.leftSevenGridD2ToolStripMenuItem__15.Size = new System.Drawing.Size(77, 22);
            // 
            // rightSevenGridD2ToolStripMenuItem__16
            // 
            this.rightSevenGridD2ToolStripMenuItem__16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rightSevenGridD2ToolStripMenuItem__16.Image = ((System.Drawing.Image)(resources.GetObject("rightSevenGridD2ToolStripMenuItem__16.Image")));
            this.rightSevenGridD2ToolStripMenuItem__16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightSevenGridD2ToolStripMenuItem__16.Name = "rightSevenGridD2ToolStripMenuItem__16";
            this.rightSevenGridD2ToolStripMenuItem__16.Padding = new System.Windows.Forms.Padding(0);
            this.rightSevenGridD2ToolStripMenuItem__16.Size = new System.Drawing.Size(77, 20);
            // 
            // eightGridD2ToolStripMenuItem__17
            // 
            this.eightGridD2ToolStripMenuItem__17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.eightGridD2ToolStripMenuItem__17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.eightGridD2ToolStripMenuItem__17.Image = ((System.Drawing.Image)(resources.GetObject("eightGridD2ToolStripMenuItem__17.Image")));
            this.eightGridD2ToolStripMenuItem__17.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eightGridD2ToolStripMenuItem__17.Name = "eightGridD2ToolStripMenuItem__17";
            this.eightGridD2ToolStripMenuItem__17.ShowShortcutKeys = false;
            this.eightGridD2ToolStripMenuItem__17.Size = new System.Drawing.Size(77, 22);
            // 
            // PIPleftdownGridD2ToolStripMenuItem__18
            // 
            this.PIPleftdownGridD2ToolStripMenuItem__18.Image = ((System.Drawing.Image)(resources.GetObject("PIPleftdownGridD2ToolStripMenuItem__18.Image")));
            this.PIPleftdownGridD2ToolStripMenuItem__18.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPleftdownGridD2ToolStripMenuItem__18.Name = "PIPleftdownGridD2ToolStripMenuItem__18";
            this.PIPleftdownGridD2ToolStripMenuItem__18.Size = new System.Drawing.Size(77, 22);
            this.PIPleftdownGridD2ToolStripMenuItem__18.Text = " ";
            // 
            // PIPlefttopGridD2ToolStripMenuItem__19
            // 
            this.PIPlefttopGridD2ToolStripMenuItem__19.Image = ((System.Drawing.Image)(resources.GetObject("PIPlefttopGridD2ToolStripMenuItem__19.Image")));
            this.PIPlefttopGridD2ToolStripMenuItem__19.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPlefttopGridD2ToolStripMenuItem__19.Name = "PIPlefttopGridD2ToolStripMenuItem__19";
            this.PIPlefttopGridD2ToolStripMenuItem__19.Size = new System.Drawing.Size(77, 22);
            this.PIPlefttopGridD2ToolStripMenuItem__19.Text = " ";
            // 
            // PIPrightdownGridD2ToolStripMenuItem__20
            // 
            this.PIPrightdownGridD2ToolStripMenuItem__20.Image = ((System.Drawing.Image)(resources.GetObject("PIPrightdownGridD2ToolStripMenuItem__20.Image")));
            this.PIPrightdownGridD2ToolStripMenuItem__20.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPrightdownGridD2ToolStripMenuItem__20.Name = "PIPrightdownGridD2ToolStripMenuItem__20";
            this.PIPrightdownGridD2ToolStripMenuItem__20.Size = new System.Drawing.Size(77, 22);
            this.PIPrightdownGridD2ToolStripMenuItem__20.Text = " ";
            // 
            // PIPrighttopGridD2ToolStripMenuItem__21
            // 
            this.PIPrighttopGridD2ToolStripMenuItem__21.Image = ((System.Drawing.Image)(resources.GetObject("PIPrighttopGridD2ToolStripMenuItem__21.Image")));
            this.PIPrighttopGridD2ToolStripMenuItem__21.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPrighttopGridD2ToolStripMenuItem__21.Name = "PIPrighttopGridD2ToolStripMenuItem__21";
            this.PIPrighttopGridD2ToolStripMenuItem__21.Size = new System.Drawing.Size(77, 22);
            this.PIPrighttopGridD2ToolStripMenuItem__21.Text = " ";
            // 
            // exitScreenToolStripMenuItem
            // 
            this.exitScreenToolStripMenuItem.Name = "exitScreenToolStripMenuItem";
            this.exitScreenToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.exitScreenToolStripMenuItem.Text = "Exit";
            // 
            // AOCGTooltoolStripMenuItem
            // 
            this.AOCGTooltoolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.AOCGTooltoolStripMenuItem.Name = "AOCGTooltoolStripMenuItem";
            this.AOCGTooltoolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.AOCGTooltoolStripMenuItem.Text = "BrateNex";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            // 
            // openFileDialogImport
            // 
            this.openFileDialogImport.FileName = "openFileDialog1";
            // 
            // skinContextMenuStripQuestion
            // 
            this.skinContextMenuStripQuestion.Arrow = System.Drawing.Color.Black;
            this.skinContextMenuStripQuestion.Back = System.Drawing.Color.Gray;
            this.skinContextMenuStripQuestion.BackRadius = 4;
            this.skinContextMenuStripQuestion.Base = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.skinContextMenuStripQuestion.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinContextMenuStripQuestion.Fore = System.Drawing.Color.Black;
            this.skinContextMenuStripQuestion.HoverFore = System.Drawing.Color.White;
            this.skinContextMenuStripQuestion.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.skinContextMenuStripQuestion.ItemAnamorphosis = true;
            this.skinContextMenuStripQuestion.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinContextMenuStripQuestion.ItemBorderShow = false;
            this.skinContextMenuStripQuestion.ItemHover = System.Drawing.SystemColors.GradientActiveCaption;
            this.skinContextMenuStripQuestion.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinContextMenuStripQuestion.ItemRadius = 4;
            this.skinContextMenuStripQuestion.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinContextMenuStripQuestion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHelp});
            this.skinContextMenuStripQuestion.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinContextMenuStripQuestion.Name = "skinContextMenuStripQuestion";
            this.skinContextMenuStripQuestion.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinContextMenuStripQuestion.ShowItemToolTips = false;
            this.skinContextMenuStripQuestion.Size = new System.Drawing.Size(104, 26);
            this.skinContextMenuStripQuestion.SkinAllColor = true;
            this.skinContextMenuStripQuestion.TitleAnamorphosis = true;
            this.skinContextMenuStripQuestion.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.skinContextMenuStripQuestion.TitleRadius = 4;
            this.skinContextMenuStripQuestion.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(103, 22);
            this.toolStripMenuItemHelp.Text = "Help";
            this.toolStripMenuItemHelp.Click += new System.EventHandler(this.toolStripMenuItemHelp_Click);
            // 
            // timerUpgradeCheck
            // 
            this.timerUpgradeCheck.Tick += new System.EventHandler(this.timerUpgradeCheck_Tick);
            // 
            // skinLineHead
            // 
            this.skinLineHead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLineHead.BackColor = System.Drawing.Color.Transparent;
            this.skinLineHead.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLineHead.LineColor = System.Drawing.Color.Red;
            this.skinLineHead.LineHeight = 1;
            this.skinLineHead.Location = new System.Drawing.Point(23, 108);
            this.skinLineHead.Name = "skinLineHead";
            this.skinLineHead.Size = new System.Drawing.Size(953, 2);
            this.skinLineHead.TabIndex = 5;
            this.skinLineHead.Text = "skinLine2";
            // 
            // skinTabControlParent
            // 
            this.skinTabControlParent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinTabControlParent.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControlParent.ArrowBaseColor = System.Drawing.Color.Black;
            this.skinTabControlParent.ArrowBorderColor = System.Drawing.Color.Black;
            this.skinTabControlParent.BackColor = System.Drawing.Color.Black;
            this.skinTabControlParent.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControlParent.Controls.Add(this.skinTabPageMain);
            this.skinTabControlParent.Controls.Add(this.skinTabPageAdvanceSetting);
            this.skinTabControlParent.Controls.Add(this.skinTabPageECOModeExtended);
            this.skinTabControlParent.Controls.Add(this.skinTabPageSysHotKey);
            this.skinTabControlParent.Controls.Add(this.skinTabPageCheckUpgrade);
            this.skinTabControlParent.Controls.Add(this.skinTabPageVGAAdjust);
            this.skinTabControlParent.Controls.Add(this.skinTabPageHDR);
            this.skinTabControlParent.HeadBack = null;
            this.skinTabControlParent.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControlParent.ItemSize = new System.Drawing.Size(20, 10);
            this.skinTabControlParent.Location = new System.Drawing.Point(22, 110);
            this.skinTabControlParent.Name = "skinTabControlParent";
            this.skinTabControlParent.Padding = new System.Drawing.Point(1, 1);
            this.skinTabControlParent.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlParent.PageArrowDown")));
            this.skinTabControlParent.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlParent.PageArrowHover")));
            this.skinTabControlParent.PageBaseColor = System.Drawing.Color.Black;
            this.skinTabControlParent.PageBorderColor = System.Drawing.Color.Black;
            this.skinTabControlParent.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlParent.PageCloseHover")));
            this.skinTabControlParent.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControlParent.PageCloseNormal")));
            this.skinTabControlParent.PageDown = null;
            this.skinTabControlParent.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlParent.PageHover")));
            this.skinTabControlParent.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControlParent.PageNorml = null;
            this.skinTabControlParent.SelectedIndex = 0;
            this.skinTabControlParent.Size = new System.Drawing.Size(954, 600);
            this.skinTabControlParent.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.skinTabControlParent.TabIndex = 4;
            // 
            // skinTabPageMain
            // 
            this.skinTabPageMain.BackColor = System.Drawing.Color.Black;
            this.skinTabPageMain.Controls.Add(this.skinTabControlChild);
            this.skinTabPageMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageMain.Location = new System.Drawing.Point(0, 10);
            this.skinTabPageMain.Name = "skinTabPageMain";
            this.skinTabPageMain.Size = new System.Drawing.Size(954, 590);
            this.skinTabPageMain.TabIndex = 0;
            this.skinTabPageMain.TabItemImage = null;
            this.skinTabPageMain.Text = "Main";
            // 
            // skinTabControlChild
            // 
            this.skinTabControlChild.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinTabControlChild.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControlChild.ArrowBaseColor = System.Drawing.Color.Black;
            this.skinTabControlChild.ArrowBorderColor = System.Drawing.Color.Black;
            this.skinTabControlChild.ArrowColor = System.Drawing.Color.White;
            this.skinTabControlChild.BackColor = System.Drawing.Color.Black;
            this.skinTabControlChild.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControlChild.Controls.Add(this.skinTabPageGameMode);
            this.skinTabControlChild.Controls.Add(this.skinTabPageGameSync);
            this.skinTabControlChild.Controls.Add(this.skinTabPageLowBlueModes);
            this.skinTabControlChild.Controls.Add(this.skinTabPageLightFX);
            this.skinTabControlChild.Controls.Add(this.skinTabPageEcoMode);
            this.skinTabControlChild.Controls.Add(this.skinTabPageDisPlay);
            this.skinTabControlChild.Controls.Add(this.skinTabPageGameZone);
            this.skinTabControlChild.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabControlChild.HeadBack = null;
            this.skinTabControlChild.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControlChild.ItemSize = new System.Drawing.Size(90, 38);
            this.skinTabControlChild.Location = new System.Drawing.Point(3, 3);
            this.skinTabControlChild.Name = "skinTabControlChild";
            this.skinTabControlChild.Padding = new System.Drawing.Point(15, 3);
            this.skinTabControlChild.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlChild.PageArrowDown")));
            this.skinTabControlChild.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlChild.PageArrowHover")));
            this.skinTabControlChild.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlChild.PageCloseHover")));
            this.skinTabControlChild.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControlChild.PageCloseNormal")));
            this.skinTabControlChild.PageDown = null;
            this.skinTabControlChild.PageDownTxtColor = System.Drawing.Color.White;
            this.skinTabControlChild.PageHover = null;
            this.skinTabControlChild.PageHoverTxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinTabControlChild.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControlChild.PageNorml = null;
            this.skinTabControlChild.PageNormlTxtColor = System.Drawing.Color.Gray;
            this.skinTabControlChild.SelectedIndex = 5;
            this.skinTabControlChild.Size = new System.Drawing.Size(951, 584);
            this.skinTabControlChild.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.skinTabControlChild.TabIndex = 0;
            this.skinTabControlChild.TabStop = false;
            this.skinTabControlChild.Selected += new System.Windows.Forms.TabControlEventHandler(this.skinTabControlChild_Selected);
            // 
            // skinTabPageGameMode
            // 
            this.skinTabPageGameMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinTabPageGameMode.Controls.Add(this.buttonGModeAdvancedSetting);
            this.skinTabPageGameMode.Controls.Add(this.skinLineGameMode);
            this.skinTabPageGameMode.Controls.Add(this.labelGameMode_Tip1);
            this.skinTabPageGameMode.Controls.Add(this.labelGameMode_Tip2);
            this.skinTabPageGameMode.Controls.Add(this.skinToolStrip_GameMode);
            this.skinTabPageGameMode.Controls.Add(this.skinToolStripGameMode_GameSetting);
            this.skinTabPageGameMode.Controls.Add(this.skinLine3);
            this.skinTabPageGameMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageGameMode.Location = new System.Drawing.Point(0, 38);
            this.skinTabPageGameMode.Name = "skinTabPageGameMode";
            this.skinTabPageGameMode.Size = new System.Drawing.Size(951, 546);
            this.skinTabPageGameMode.TabIndex = 2;
            this.skinTabPageGameMode.TabItemImage = null;
            this.skinTabPageGameMode.Text = "Game Mode";
            // 
            // buttonGModeAdvancedSetting
            // 
            this.buttonGModeAdvancedSetting.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonGModeAdvancedSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGModeAdvancedSetting.Location = new System.Drawing.Point(380, 497);
            this.buttonGModeAdvancedSetting.Name = "buttonGModeAdvancedSetting";
            this.buttonGModeAdvancedSetting.Size = new System.Drawing.Size(177, 37);
            this.buttonGModeAdvancedSetting.TabIndex = 62;
            this.buttonGModeAdvancedSetting.Text = "AdvancedSetting";
            this.buttonGModeAdvancedSetting.UseVisualStyleBackColor = true;
            // 
            // skinLineGameMode
            // 
            this.skinLineGameMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLineGameMode.BackColor = System.Drawing.Color.Transparent;
            this.skinLineGameMode.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLineGameMode.LineColor = System.Drawing.Color.Gray;
            this.skinLineGameMode.LineHeight = 1;
            this.skinLineGameMode.Location = new System.Drawing.Point(-1, 253);
            this.skinLineGameMode.Name = "skinLineGameMode";
            this.skinLineGameMode.Size = new System.Drawing.Size(953, 3);
            this.skinLineGameMode.TabIndex = 49;
            this.skinLineGameMode.Text = "skinLine2";
            // 
            // labelGameMode_Tip1
            // 
            this.labelGameMode_Tip1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelGameMode_Tip1.Location = new System.Drawing.Point(30, 29);
            this.labelGameMode_Tip1.Name = "labelGameMode_Tip1";
            this.labelGameMode_Tip1.Size = new System.Drawing.Size(891, 22);
            this.labelGameMode_Tip1.TabIndex = 47;
            this.labelGameMode_Tip1.Text = "These three modes are set at the factory and cannot be adjusted";
            this.labelGameMode_Tip1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGameMode_Tip2
            // 
            this.labelGameMode_Tip2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelGameMode_Tip2.Location = new System.Drawing.Point(35, 262);
            this.labelGameMode_Tip2.Name = "labelGameMode_Tip2";
            this.labelGameMode_Tip2.Size = new System.Drawing.Size(886, 24);
            this.labelGameMode_Tip2.TabIndex = 48;
            this.labelGameMode_Tip2.Text = "To adjust anly of these four modes，click the advanced button";
            this.labelGameMode_Tip2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // skinToolStrip_GameMode
            // 
            this.skinToolStrip_GameMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinToolStrip_GameMode.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip_GameMode.AutoSize = false;
            this.skinToolStrip_GameMode.Back = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStrip_GameMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinToolStrip_GameMode.BackRadius = 4;
            this.skinToolStrip_GameMode.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip_GameMode.Base = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStrip_GameMode.BaseFore = System.Drawing.Color.White;
            this.skinToolStrip_GameMode.BaseForeAnamorphosis = false;
            this.skinToolStrip_GameMode.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip_GameMode.BaseForeAnamorphosisColor = System.Drawing.Color.Empty;
            this.skinToolStrip_GameMode.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip_GameMode.BaseHoverFore = System.Drawing.Color.Gray;
            this.skinToolStrip_GameMode.BaseItemAnamorphosis = false;
            this.skinToolStrip_GameMode.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStrip_GameMode.BaseItemBorderShow = true;
            this.skinToolStrip_GameMode.BaseItemDown = null;
            this.skinToolStrip_GameMode.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStrip_GameMode.BaseItemMouse = null;
            this.skinToolStrip_GameMode.BaseItemNorml = null;
            this.skinToolStrip_GameMode.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStrip_GameMode.BaseItemRadius = 4;
            this.skinToolStrip_GameMode.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip_GameMode.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_GameMode.BindTabControl = null;
            this.skinToolStrip_GameMode.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStrip_GameMode.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip_GameMode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinToolStrip_GameMode.Fore = System.Drawing.Color.Black;
            this.skinToolStrip_GameMode.GripMargin = new System.Windows.Forms.Padding(0);
            this.skinToolStrip_GameMode.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStrip_GameMode.HoverFore = System.Drawing.Color.Empty;
            this.skinToolStrip_GameMode.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.skinToolStrip_GameMode.ItemAnamorphosis = true;
            this.skinToolStrip_GameMode.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_GameMode.ItemBorderShow = false;
            this.skinToolStrip_GameMode.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_GameMode.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip_GameMode.ItemRadius = 4;
            this.skinToolStrip_GameMode.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip_GameMode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonGMode__FPS,
            this.toolStripButtonGMode__RTS,
            this.toolStripButtonGMode__Racing});
            this.skinToolStrip_GameMode.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStrip_GameMode.Location = new System.Drawing.Point(176, 53);
            this.skinToolStrip_GameMode.Name = "skinToolStrip_GameMode";
            this.skinToolStrip_GameMode.Padding = new System.Windows.Forms.Padding(0);
            this.skinToolStrip_GameMode.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinToolStrip_GameMode.Size = new System.Drawing.Size(608, 188);
            this.skinToolStrip_GameMode.SkinAllColor = true;
            this.skinToolStrip_GameMode.TabIndex = 44;
            this.skinToolStrip_GameMode.Text = "skinToolStrip3";
            this.skinToolStrip_GameMode.TitleAnamorphosis = false;
            this.skinToolStrip_GameMode.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip_GameMode.TitleRadius = 4;
            this.skinToolStrip_GameMode.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButtonGMode__FPS
            // 
            this.toolStripButtonGMode__FPS.AutoSize = false;
            this.toolStripButtonGMode__FPS.AutoToolTip = false;
            this.toolStripButtonGMode__FPS.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonGMode__FPS.Image = global::DraraNo.Properties.Resources.diyirenchengshhijiao_normal;
            this.toolStripButtonGMode__FPS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonGMode__FPS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGMode__FPS.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonGMode__FPS.MergeIndex = 0;
            this.toolStripButtonGMode__FPS.Name = "toolStripButtonGMode__FPS";
            this.toolStripButtonGMode__FPS.Size = new System.Drawing.Size(200, 180);
            this.toolStripButtonGMode__FPS.Text = "FPS";
            this.toolStripButtonGMode__FPS.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButtonGMode__FPS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonGMode__RTS
            // 
            this.toolStripButtonGMode__RTS.AutoSize = false;
            this.toolStripButtonGMode__RTS.AutoToolTip = false;
            this.toolStripButtonGMode__RTS.Image = global::DraraNo.Properties.Resources.jishizhanlue_normal;
            this.toolStripButtonGMode__RTS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonGMode__RTS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGMode__RTS.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonGMode__RTS.Name = "toolStripButtonGMode__RTS";
            this.toolStripButtonGMode__RTS.Size = new System.Drawing.Size(200, 180);
            this.toolStripButtonGMode__RTS.Text = "RTS";
            this.toolStripButtonGMode__RTS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonGMode__Racing
            // 
            this.toolStripButtonGMode__Racing.AutoSize = false;
            this.toolStripButtonGMode__Racing.AutoToolTip = false;
            this.toolStripButtonGMode__Racing.Image = global::DraraNo.Properties.Resources.speed_normal;
            this.toolStripButtonGMode__Racing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonGMode__Racing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGMode__Racing.Name = "toolStripButtonGMode__Racing";
            this.toolStripButtonGMode__Racing.Size = new System.Drawing.Size(200, 180);
            this.toolStripButtonGMode__Racing.Text = "Racing";
            this.toolStripButtonGMode__Racing.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // skinToolStripGameMode_GameSetting
            // 
            this.skinToolStripGameMode_GameSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinToolStripGameMode_GameSetting.Arrow = System.Drawing.Color.Black;
            this.skinToolStripGameMode_GameSetting.AutoSize = false;
            this.skinToolStripGameMode_GameSetting.Back = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStripGameMode_GameSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinToolStripGameMode_GameSetting.BackRadius = 4;
            this.skinToolStripGameMode_GameSetting.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStripGameMode_GameSetting.Base = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinToolStripGameMode_GameSetting.BaseFore = System.Drawing.Color.White;
            this.skinToolStripGameMode_GameSetting.BaseForeAnamorphosis = false;
            this.skinToolStripGameMode_GameSetting.BaseForeAnamorphosisBorder = 4;
            this.skinToolStripGameMode_GameSetting.BaseForeAnamorphosisColor = System.Drawing.Color.Empty;
            this.skinToolStripGameMode_GameSetting.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStripGameMode_GameSetting.BaseHoverFore = System.Drawing.Color.Gray;
            this.skinToolStripGameMode_GameSetting.BaseItemAnamorphosis = false;
            this.skinToolStripGameMode_GameSetting.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStripGameMode_GameSetting.BaseItemBorderShow = true;
            this.skinToolStripGameMode_GameSetting.BaseItemDown = null;
            this.skinToolStripGameMode_GameSetting.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStripGameMode_GameSetting.BaseItemMouse = null;
            this.skinToolStripGameMode_GameSetting.BaseItemNorml = null;
            this.skinToolStripGameMode_GameSetting.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStripGameMode_GameSetting.BaseItemRadius = 4;
            this.skinToolStripGameMode_GameSetting.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripGameMode_GameSetting.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripGameMode_GameSetting.BindTabControl = null;
            this.skinToolStripGameMode_GameSetting.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStripGameMode_GameSetting.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStripGameMode_GameSetting.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinToolStripGameMode_GameSetting.Fore = System.Drawing.Color.Black;
            this.skinToolStripGameMode_GameSetting.GripMargin = new System.Windows.Forms.Padding(0);
            this.skinToolStripGameMode_GameSetting.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStripGameMode_GameSetting.HoverFore = System.Drawing.Color.Empty;
            this.skinToolStripGameMode_GameSetting.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.skinToolStripGameMode_GameSetting.ItemAnamorphosis = true;
            this.skinToolStripGameMode_GameSetting.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripGameMode_GameSetting.ItemBorderShow = false;
            this.skinToolStripGameMode_GameSetting.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripGameMode_GameSetting.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripGameMode_GameSetting.ItemRadius = 4;
            this.skinToolStripGameMode_GameSetting.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripGameMode_GameSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonGMode__Gamer1,
            this.toolStripButtonGMode__Gamer2,
            this.toolStripButtonGMode__Gamer3,
            this.toolStripButtonGMode__Off});
            this.skinToolStripGameMode_GameSetting.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStripGameMode_GameSetting.Location = new System.Drawing.Point(97, 275);
            this.skinToolStripGameMode_GameSetting.Name = "skinToolStripGameMode_GameSetting";
            this.skinToolStripGameMode_GameSetting.Padding = new System.Windows.Forms.Padding(0);
            this.skinToolStripGameMode_GameSetting.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinToolStripGameMode_GameSetting.Size = new System.Drawing.Size(763, 203);
            this.skinToolStripGameMode_GameSetting.SkinAllColor = true;
            this.skinToolStripGameMode_GameSetting.TabIndex = 43;
            this.skinToolStripGameMode_GameSetting.Text = "skinToolStrip2";
            this.skinToolStripGameMode_GameSetting.TitleAnamorphosis = false;
            this.skinToolStripGameMode_GameSetting.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStripGameMode_GameSetting.TitleRadius = 4;
            this.skinToolStripGameMode_GameSetting.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // toolStripButtonGMode__Gamer1
            // 
            this.toolStripButtonGMode__Gamer1.AutoSize = false;
            this.toolStripButtonGMode__Gamer1.AutoToolTip = false;
            this.toolStripButtonGMode__Gamer1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonGMode__Gamer1.Image = global::DraraNo.Properties.Resources.bigplay1_normal;
            this.toolStripButtonGMode__Gamer1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonGMode__Gamer1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGMode__Gamer1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonGMode__Gamer1.MergeIndex = 0;
            this.toolStripButtonGMode__Gamer1.Name = "toolStripButtonGMode__User1";
            this.toolStripButtonGMode__Gamer1.Size = new System.Drawing.Size(190, 180);
            this.toolStripButtonGMode__Gamer1.Text = "Gamer1";
            this.toolStripButtonGMode__Gamer1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButtonGMode__Gamer1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonGMode__Gamer2
            // 
            this.toolStripButtonGMode__Gamer2.AutoSize = false;
            this.toolStripButtonGMode__Gamer2.AutoToolTip = false;
            this.toolStripButtonGMode__Gamer2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonGMode__Gamer2.Image = global::DraraNo.Properties.Resources.bigplay2_normal;
            this.toolStripButtonGMode__Gamer2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonGMode__Gamer2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGMode__Gamer2.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonGMode__Gamer2.Name = "toolStripButtonGMode__User2";
            this.toolStripButtonGMode__Gamer2.Size = new System.Drawing.Size(190, 180);
            this.toolStripButtonGMode__Gamer2.Text = "Gamer2";
            this.toolStripButtonGMode__Gamer2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonGMode__Gamer3
            // 
            this.toolStripButtonGMode__Gamer3.AutoSize = false;
            this.toolStripButtonGMode__Gamer3.AutoToolTip = false;
            this.toolStripButtonGMode__Gamer3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonGMode__Gamer3.Image = global::DraraNo.Properties.Resources.bigplay3_normal;
            this.toolStripButtonGMode__Gamer3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonGMode__Gamer3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGMode__Gamer3.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonGMode__Gamer3.Name = "toolStripButtonGMode__User3";
            this.toolStripButtonGMode__Gamer3.Size = new System.Drawing.Size(190, 180);
            this.toolStripButtonGMode__Gamer3.Text = "Gamer3";
            this.toolStripButtonGMode__Gamer3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonGMode__Off
            // 
            this.toolStripButtonGMode__Off.AutoSize = false;
            this.toolStripButtonGMode__Off.AutoToolTip = false;
            this.toolStripButtonGMode__Off.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonGMode__Off.Image = global::DraraNo.Properties.Resources.bigsetting_normal;
            this.toolStripButtonGMode__Off.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonGMode__Off.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGMode__Off.Name = "toolStripButtonGMode__Off";
            this.toolStripButtonGMode__Off.Size = new System.Drawing.Size(190, 180);
            this.toolStripButtonGMode__Off.Text = "Off";
            this.toolStripButtonGMode__Off.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // skinLine3
            // 
            this.skinLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine3.BackColor = System.Drawing.Color.Transparent;
            this.skinLine3.LineColor = System.Drawing.Color.Red;
            this.skinLine3.LineHeight = 1;
            this.skinLine3.Location = new System.Drawing.Point(-3, 0);
            this.skinLine3.Name = "skinLine3";
            this.skinLine3.Size = new System.Drawing.Size(957, 2);
            this.skinLine3.TabIndex = 6;
            this.skinLine3.Text = "skinLine3";
            // 
            // skinTabPageGameSync
            // 
            this.skinTabPageGameSync.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.skinTabPageGameSync.Controls.Add(this.buttonGameSyncRefresh);
            this.skinTabPageGameSync.Controls.Add(this.dataGridViewAppList);
            this.skinTabPageGameSync.Controls.Add(this.checkBoxGameSyncEnable);
            this.skinTabPageGameSync.Controls.Add(this.skinLine6);
            this.skinTabPageGameSync.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPageGameSync.Location = new System.Drawing.Point(0, 38);
            this.skinTabPageGameSync.Name = "skinTabPageGameSync";
            this.skinTabPageGameSync.Size = new System.Drawing.Size(951, 546);
            this.skinTabPageGameSync.TabIndex = 1;
            this.skinTabPageGameSync.TabItemImage = null;
            this.skinTabPageGameSync.Text = "Game Sync";
            // 
            // buttonGameSyncRefresh
            // 
            this.buttonGameSyncRefresh.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonGameSyncRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGameSyncRefresh.Location = new System.Drawing.Point(405, 507);
            this.buttonGameSyncRefresh.Name = "buttonGameSyncRefresh";
            this.buttonGameSyncRefresh.Size = new System.Drawing.Size(130, 36);
            this.buttonGameSyncRefresh.TabIndex = 47;
            this.buttonGameSyncRefresh.Text = "Refresh";
            this.buttonGameSyncRefresh.UseVisualStyleBackColor = true;
            // 
            // dataGridViewAppList
            // 
            this.dataGridViewAppList.AllowUserToAddRows = false;
            this.dataGridViewAppList.AllowUserToDeleteRows = false;
            this.dataGridViewAppList.AllowUserToResizeColumns = false;
            this.dataGridViewAppList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewAppList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewAppList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAppList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.dataGridViewAppList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewAppList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewAppList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewAppList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GameSyncApplicationOpen,
            this.GameSyncApplicationName,
            this.GameSyncApplicationGameMode});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewAppList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewAppList.EnableHeadersVisualStyles = false;
            this.dataGridViewAppList.Location = new System.Drawing.Point(26, 82);
            this.dataGridViewAppList.Name = "dataGridViewAppList";
            this.dataGridViewAppList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAppList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewAppList.RowHeadersVisible = false;
            this.dataGridViewAppList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewAppList.RowsDefaultCellStyle = dataGridViewCellStyle5;
        }
    }
}
