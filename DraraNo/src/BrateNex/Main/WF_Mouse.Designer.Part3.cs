using CCWin.SkinClass;
using System.Windows.Forms;

namespace DraraNo.BrateNex.Main
{
    partial class WF_Mouse
    {
        //****************************************        强制设置Form和控件样式        ****************************************
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DraraNo.BrateNex.Main.WF_Mouse));


            //
            // skinTextBoxSensitivityDPI__4
            //
            skinTextBoxSensitivityDPI__4.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivityDPI__4.NormlBack")));
            skinTextBoxSensitivityDPI__4.Padding = new System.Windows.Forms.Padding(7, 1, 7, 6);
            skinTextBoxSensitivityDPI__4.ReadOnly = false;
            skinTextBoxSensitivityDPI__4.ScrollBars = ScrollBars.None;
            skinTextBoxSensitivityDPI__4.Size = new System.Drawing.Size(81, 25);
            skinTextBoxSensitivityDPI__4.SkinTxt.BackColor = System.Drawing.Color.Black;
            skinTextBoxSensitivityDPI__4.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            skinTextBoxSensitivityDPI__4.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            skinTextBoxSensitivityDPI__4.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            skinTextBoxSensitivityDPI__4.SkinTxt.ForeColor = System.Drawing.Color.White;
            skinTextBoxSensitivityDPI__4.SkinTxt.Location = new System.Drawing.Point(7, 1);
            skinTextBoxSensitivityDPI__4.SkinTxt.Margin = new System.Windows.Forms.Padding(4);
            skinTextBoxSensitivityDPI__4.SkinTxt.Name = "BaseText";
            skinTextBoxSensitivityDPI__4.SkinTxt.Size = new System.Drawing.Size(67, 18);
            skinTextBoxSensitivityDPI__4.SkinTxt.TabIndex = 0;
            skinTextBoxSensitivityDPI__4.SkinTxt.Text = "16000";
            skinTextBoxSensitivityDPI__4.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            skinTextBoxSensitivityDPI__4.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            skinTextBoxSensitivityDPI__4.SkinTxt.WaterText = "";
            skinTextBoxSensitivityDPI__4.TabIndex = 125;
            skinTextBoxSensitivityDPI__4.Text = "16000";
            skinTextBoxSensitivityDPI__4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            skinTextBoxSensitivityDPI__4.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            skinTextBoxSensitivityDPI__4.WaterText = "";
            skinTextBoxSensitivityDPI__4.WordWrap = true;
            // 
            // skinTextBoxSensitivityDPI__3
            // 
            this.skinTextBoxSensitivityDPI__3.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBoxSensitivityDPI__3.DownBack = null;
            this.skinTextBoxSensitivityDPI__3.Icon = null;
            this.skinTextBoxSensitivityDPI__3.IconIsButton = false;
            this.skinTextBoxSensitivityDPI__3.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivityDPI__3.IsPasswordChat = '\0';
            this.skinTextBoxSensitivityDPI__3.IsSystemPasswordChar = false;
            this.skinTextBoxSensitivityDPI__3.Lines = new string[] {
        "12800"};
            this.skinTextBoxSensitivityDPI__3.Location = new System.Drawing.Point(135, 259);
            this.skinTextBoxSensitivityDPI__3.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBoxSensitivityDPI__3.MaxLength = 32767;
            this.skinTextBoxSensitivityDPI__3.MinimumSize = new System.Drawing.Size(37, 25);
            this.skinTextBoxSensitivityDPI__3.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivityDPI__3.MouseBack")));
            this.skinTextBoxSensitivityDPI__3.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivityDPI__3.Multiline = false;
            this.skinTextBoxSensitivityDPI__3.Name = "skinTextBoxSensitivityDPI__3";
            this.skinTextBoxSensitivityDPI__3.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivityDPI__3.NormlBack")));
            this.skinTextBoxSensitivityDPI__3.Padding = new System.Windows.Forms.Padding(7, 1, 7, 6);
            this.skinTextBoxSensitivityDPI__3.ReadOnly = false;
            this.skinTextBoxSensitivityDPI__3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBoxSensitivityDPI__3.Size = new System.Drawing.Size(81, 25);
            this.skinTextBoxSensitivityDPI__3.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBoxSensitivityDPI__3.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBoxSensitivityDPI__3.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBoxSensitivityDPI__3.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBoxSensitivityDPI__3.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBoxSensitivityDPI__3.SkinTxt.Location = new System.Drawing.Point(7, 1);
            this.skinTextBoxSensitivityDPI__3.SkinTxt.Margin = new System.Windows.Forms.Padding(4);
            this.skinTextBoxSensitivityDPI__3.SkinTxt.Name = "BaseText";
            this.skinTextBoxSensitivityDPI__3.SkinTxt.Size = new System.Drawing.Size(67, 18);
            this.skinTextBoxSensitivityDPI__3.SkinTxt.TabIndex = 0;
            this.skinTextBoxSensitivityDPI__3.SkinTxt.Text = "12800";
            this.skinTextBoxSensitivityDPI__3.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBoxSensitivityDPI__3.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxSensitivityDPI__3.SkinTxt.WaterText = "";
            this.skinTextBoxSensitivityDPI__3.TabIndex = 174;
            this.skinTextBoxSensitivityDPI__3.Text = "12800";
            this.skinTextBoxSensitivityDPI__3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBoxSensitivityDPI__3.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxSensitivityDPI__3.WaterText = "";
            this.skinTextBoxSensitivityDPI__3.WordWrap = true;
            // 
            // skinTextBoxSensitivityDPI__2
            // 
            this.skinTextBoxSensitivityDPI__2.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBoxSensitivityDPI__2.DownBack = null;
            this.skinTextBoxSensitivityDPI__2.Icon = null;
            this.skinTextBoxSensitivityDPI__2.IconIsButton = false;
            this.skinTextBoxSensitivityDPI__2.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivityDPI__2.IsPasswordChat = '\0';
            this.skinTextBoxSensitivityDPI__2.IsSystemPasswordChar = false;
            this.skinTextBoxSensitivityDPI__2.Lines = new string[] {
        "6400"};
            this.skinTextBoxSensitivityDPI__2.Location = new System.Drawing.Point(135, 184);
            this.skinTextBoxSensitivityDPI__2.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBoxSensitivityDPI__2.MaxLength = 32767;
            this.skinTextBoxSensitivityDPI__2.MinimumSize = new System.Drawing.Size(37, 25);
            this.skinTextBoxSensitivityDPI__2.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivityDPI__2.MouseBack")));
            this.skinTextBoxSensitivityDPI__2.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivityDPI__2.Multiline = false;
            this.skinTextBoxSensitivityDPI__2.Name = "skinTextBoxSensitivityDPI__2";
            this.skinTextBoxSensitivityDPI__2.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivityDPI__2.NormlBack")));
            this.skinTextBoxSensitivityDPI__2.Padding = new System.Windows.Forms.Padding(7, 1, 7, 6);
            this.skinTextBoxSensitivityDPI__2.ReadOnly = false;
            this.skinTextBoxSensitivityDPI__2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBoxSensitivityDPI__2.Size = new System.Drawing.Size(81, 25);
            this.skinTextBoxSensitivityDPI__2.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBoxSensitivityDPI__2.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBoxSensitivityDPI__2.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBoxSensitivityDPI__2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBoxSensitivityDPI__2.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBoxSensitivityDPI__2.SkinTxt.Location = new System.Drawing.Point(7, 1);
            this.skinTextBoxSensitivityDPI__2.SkinTxt.Margin = new System.Windows.Forms.Padding(4);
            this.skinTextBoxSensitivityDPI__2.SkinTxt.Name = "BaseText";
            this.skinTextBoxSensitivityDPI__2.SkinTxt.Size = new System.Drawing.Size(67, 18);
            this.skinTextBoxSensitivityDPI__2.SkinTxt.TabIndex = 0;
            this.skinTextBoxSensitivityDPI__2.SkinTxt.Text = "6400";
            this.skinTextBoxSensitivityDPI__2.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBoxSensitivityDPI__2.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxSensitivityDPI__2.SkinTxt.WaterText = "";
            this.skinTextBoxSensitivityDPI__2.TabIndex = 173;
            this.skinTextBoxSensitivityDPI__2.Text = "6400";
            this.skinTextBoxSensitivityDPI__2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBoxSensitivityDPI__2.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxSensitivityDPI__2.WaterText = "";
            this.skinTextBoxSensitivityDPI__2.WordWrap = true;
            // 
            // skinTextBoxSensitivityDPI__1
            // 
            this.skinTextBoxSensitivityDPI__1.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBoxSensitivityDPI__1.DownBack = null;
            this.skinTextBoxSensitivityDPI__1.Icon = null;
            this.skinTextBoxSensitivityDPI__1.IconIsButton = false;
            this.skinTextBoxSensitivityDPI__1.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivityDPI__1.IsPasswordChat = '\0';
            this.skinTextBoxSensitivityDPI__1.IsSystemPasswordChar = false;
            this.skinTextBoxSensitivityDPI__1.Lines = new string[] {
        "3200"};
            this.skinTextBoxSensitivityDPI__1.Location = new System.Drawing.Point(135, 109);
            this.skinTextBoxSensitivityDPI__1.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBoxSensitivityDPI__1.MaxLength = 32767;
            this.skinTextBoxSensitivityDPI__1.MinimumSize = new System.Drawing.Size(37, 25);
            this.skinTextBoxSensitivityDPI__1.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivityDPI__1.MouseBack")));
            this.skinTextBoxSensitivityDPI__1.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivityDPI__1.Multiline = false;
            this.skinTextBoxSensitivityDPI__1.Name = "skinTextBoxSensitivityDPI__1";
            this.skinTextBoxSensitivityDPI__1.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivityDPI__1.NormlBack")));
            this.skinTextBoxSensitivityDPI__1.Padding = new System.Windows.Forms.Padding(7, 1, 7, 6);
            this.skinTextBoxSensitivityDPI__1.ReadOnly = false;
            this.skinTextBoxSensitivityDPI__1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBoxSensitivityDPI__1.Size = new System.Drawing.Size(81, 25);
            this.skinTextBoxSensitivityDPI__1.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBoxSensitivityDPI__1.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBoxSensitivityDPI__1.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBoxSensitivityDPI__1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBoxSensitivityDPI__1.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBoxSensitivityDPI__1.SkinTxt.Location = new System.Drawing.Point(7, 1);
            this.skinTextBoxSensitivityDPI__1.SkinTxt.Margin = new System.Windows.Forms.Padding(4);
            this.skinTextBoxSensitivityDPI__1.SkinTxt.Name = "BaseText";
            this.skinTextBoxSensitivityDPI__1.SkinTxt.Size = new System.Drawing.Size(67, 18);
            this.skinTextBoxSensitivityDPI__1.SkinTxt.TabIndex = 0;
            this.skinTextBoxSensitivityDPI__1.SkinTxt.Text = "3200";
            this.skinTextBoxSensitivityDPI__1.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBoxSensitivityDPI__1.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxSensitivityDPI__1.SkinTxt.WaterText = "";
            this.skinTextBoxSensitivityDPI__1.TabIndex = 172;
            this.skinTextBoxSensitivityDPI__1.Text = "3200";
            this.skinTextBoxSensitivityDPI__1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBoxSensitivityDPI__1.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxSensitivityDPI__1.WaterText = "";
            this.skinTextBoxSensitivityDPI__1.WordWrap = true;
            // 
            // skinTextBoxSensitivityDPI__0
            // 
            this.skinTextBoxSensitivityDPI__0.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBoxSensitivityDPI__0.DownBack = null;
            this.skinTextBoxSensitivityDPI__0.Icon = null;
            this.skinTextBoxSensitivityDPI__0.IconIsButton = false;
            this.skinTextBoxSensitivityDPI__0.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivityDPI__0.IsPasswordChat = '\0';
            this.skinTextBoxSensitivityDPI__0.IsSystemPasswordChar = false;
            this.skinTextBoxSensitivityDPI__0.Lines = new string[] {
        "1600"};
            this.skinTextBoxSensitivityDPI__0.Location = new System.Drawing.Point(135, 34);
            this.skinTextBoxSensitivityDPI__0.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBoxSensitivityDPI__0.MaxLength = 32767;
            this.skinTextBoxSensitivityDPI__0.MinimumSize = new System.Drawing.Size(37, 25);
            this.skinTextBoxSensitivityDPI__0.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivityDPI__0.MouseBack")));
            this.skinTextBoxSensitivityDPI__0.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxSensitivityDPI__0.Multiline = false;
            this.skinTextBoxSensitivityDPI__0.Name = "skinTextBoxSensitivityDPI__0";
            this.skinTextBoxSensitivityDPI__0.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBoxSensitivityDPI__0.NormlBack")));
            this.skinTextBoxSensitivityDPI__0.Padding = new System.Windows.Forms.Padding(7, 1, 7, 6);
            this.skinTextBoxSensitivityDPI__0.ReadOnly = false;
            this.skinTextBoxSensitivityDPI__0.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBoxSensitivityDPI__0.Size = new System.Drawing.Size(81, 25);
            this.skinTextBoxSensitivityDPI__0.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBoxSensitivityDPI__0.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBoxSensitivityDPI__0.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBoxSensitivityDPI__0.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBoxSensitivityDPI__0.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBoxSensitivityDPI__0.SkinTxt.Location = new System.Drawing.Point(7, 1);
            this.skinTextBoxSensitivityDPI__0.SkinTxt.Margin = new System.Windows.Forms.Padding(4);
            this.skinTextBoxSensitivityDPI__0.SkinTxt.Name = "BaseText";
            this.skinTextBoxSensitivityDPI__0.SkinTxt.Size = new System.Drawing.Size(67, 18);
            this.skinTextBoxSensitivityDPI__0.SkinTxt.TabIndex = 0;
            this.skinTextBoxSensitivityDPI__0.SkinTxt.Text = "1600";
            this.skinTextBoxSensitivityDPI__0.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBoxSensitivityDPI__0.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxSensitivityDPI__0.SkinTxt.WaterText = "";
            this.skinTextBoxSensitivityDPI__0.TabIndex = 171;
            this.skinTextBoxSensitivityDPI__0.Text = "1600";
            this.skinTextBoxSensitivityDPI__0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.skinTextBoxSensitivityDPI__0.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxSensitivityDPI__0.WaterText = "";
            this.skinTextBoxSensitivityDPI__0.WordWrap = true;
            // 
            // labelSensitivity_DPISetting_Range
            // 
            this.labelSensitivity_DPISetting_Range.AutoSize = true;
            this.labelSensitivity_DPISetting_Range.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSensitivity_DPISetting_Range.ForeColor = System.Drawing.Color.White;
            this.labelSensitivity_DPISetting_Range.Location = new System.Drawing.Point(312, 0);
            this.labelSensitivity_DPISetting_Range.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSensitivity_DPISetting_Range.Name = "labelSensitivity_DPISetting_Range";
            this.labelSensitivity_DPISetting_Range.Size = new System.Drawing.Size(84, 14);
            this.labelSensitivity_DPISetting_Range.TabIndex = 165;
            this.labelSensitivity_DPISetting_Range.Text = "200 - 16000";
            // 
            // skinTabPage7
            // 
            this.skinTabPage7.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage7.Controls.Add(this.skinPictureBox1);
            this.skinTabPage7.Controls.Add(this.tableLayoutPanelPolling);
            this.skinTabPage7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage7.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage7.Margin = new System.Windows.Forms.Padding(4);
            this.skinTabPage7.Name = "skinTabPage7";
            this.skinTabPage7.Size = new System.Drawing.Size(693, 542);
            this.skinTabPage7.TabIndex = 1;
            this.skinTabPage7.TabItemImage = null;
            this.skinTabPage7.Tag = "";
            this.skinTabPage7.Text = "skinTabPage7";
            // 
            // skinPictureBox1
            // 
            this.skinPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox1.Image")));
            this.skinPictureBox1.Location = new System.Drawing.Point(147, 61);
            this.skinPictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.skinPictureBox1.Name = "skinPictureBox1";
            this.skinPictureBox1.Size = new System.Drawing.Size(561, 285);
            this.skinPictureBox1.TabIndex = 196;
            this.skinPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelPolling
            // 
            this.tableLayoutPanelPolling.ColumnCount = 1;
            this.tableLayoutPanelPolling.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPolling.Controls.Add(this.skinRadioButtonPolling125__8, 0, 0);
            this.tableLayoutPanelPolling.Controls.Add(this.skinRadioButtonPolling1000__1, 0, 3);
            this.tableLayoutPanelPolling.Controls.Add(this.skinRadioButtonPolling250__4, 0, 1);
            this.tableLayoutPanelPolling.Controls.Add(this.skinRadioButtonPolling500__2, 0, 2);
            this.tableLayoutPanelPolling.Location = new System.Drawing.Point(27, 79);
            this.tableLayoutPanelPolling.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanelPolling.Name = "tableLayoutPanelPolling";
            this.tableLayoutPanelPolling.RowCount = 4;
            this.tableLayoutPanelPolling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelPolling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelPolling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelPolling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelPolling.Size = new System.Drawing.Size(267, 262);
            this.tableLayoutPanelPolling.TabIndex = 195;
            // 
            // skinRadioButtonPolling125__8
            // 
            this.skinRadioButtonPolling125__8.AutoSize = true;
            this.skinRadioButtonPolling125__8.BackColor = System.Drawing.Color.Transparent;
            this.skinRadioButtonPolling125__8.BaseColor = System.Drawing.Color.Red;
            this.skinRadioButtonPolling125__8.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinRadioButtonPolling125__8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinRadioButtonPolling125__8.DefaultRadioButtonWidth = 15;
            this.skinRadioButtonPolling125__8.DownBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling125__8.DownBack")));
            this.skinRadioButtonPolling125__8.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinRadioButtonPolling125__8.ForeColor = System.Drawing.Color.White;
            this.skinRadioButtonPolling125__8.LightEffect = false;
            this.skinRadioButtonPolling125__8.LightEffectBack = System.Drawing.Color.Transparent;
            this.skinRadioButtonPolling125__8.Location = new System.Drawing.Point(4, 4);
            this.skinRadioButtonPolling125__8.Margin = new System.Windows.Forms.Padding(4);
            this.skinRadioButtonPolling125__8.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling125__8.MouseBack")));
            this.skinRadioButtonPolling125__8.Name = "skinRadioButtonPolling125__8";
            this.skinRadioButtonPolling125__8.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling125__8.NormlBack")));
            this.skinRadioButtonPolling125__8.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling125__8.SelectedDownBack")));
            this.skinRadioButtonPolling125__8.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling125__8.SelectedMouseBack")));
            this.skinRadioButtonPolling125__8.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling125__8.SelectedNormlBack")));
            this.skinRadioButtonPolling125__8.Size = new System.Drawing.Size(77, 21);
            this.skinRadioButtonPolling125__8.TabIndex = 176;
            this.skinRadioButtonPolling125__8.Text = "125HZ";
            this.skinRadioButtonPolling125__8.UseVisualStyleBackColor = false;
            // 
            // skinRadioButtonPolling1000__1
            // 
            this.skinRadioButtonPolling1000__1.AutoSize = true;
            this.skinRadioButtonPolling1000__1.BackColor = System.Drawing.Color.Transparent;
            this.skinRadioButtonPolling1000__1.BaseColor = System.Drawing.Color.Red;
            this.skinRadioButtonPolling1000__1.Checked = true;
            this.skinRadioButtonPolling1000__1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinRadioButtonPolling1000__1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinRadioButtonPolling1000__1.DefaultRadioButtonWidth = 15;
            this.skinRadioButtonPolling1000__1.DownBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling1000__1.DownBack")));
            this.skinRadioButtonPolling1000__1.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinRadioButtonPolling1000__1.ForeColor = System.Drawing.Color.White;
            this.skinRadioButtonPolling1000__1.LightEffect = false;
            this.skinRadioButtonPolling1000__1.LightEffectBack = System.Drawing.Color.Transparent;
            this.skinRadioButtonPolling1000__1.Location = new System.Drawing.Point(4, 199);
            this.skinRadioButtonPolling1000__1.Margin = new System.Windows.Forms.Padding(4);
            this.skinRadioButtonPolling1000__1.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling1000__1.MouseBack")));
            this.skinRadioButtonPolling1000__1.Name = "skinRadioButtonPolling1000__1";
            this.skinRadioButtonPolling1000__1.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling1000__1.NormlBack")));
            this.skinRadioButtonPolling1000__1.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling1000__1.SelectedDownBack")));
            this.skinRadioButtonPolling1000__1.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling1000__1.SelectedMouseBack")));
            this.skinRadioButtonPolling1000__1.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling1000__1.SelectedNormlBack")));
            this.skinRadioButtonPolling1000__1.Size = new System.Drawing.Size(87, 21);
            this.skinRadioButtonPolling1000__1.TabIndex = 194;
            this.skinRadioButtonPolling1000__1.TabStop = true;
            this.skinRadioButtonPolling1000__1.Text = "1000HZ";
            this.skinRadioButtonPolling1000__1.UseVisualStyleBackColor = false;
            // 
            // skinRadioButtonPolling250__4
            // 
            this.skinRadioButtonPolling250__4.AutoSize = true;
            this.skinRadioButtonPolling250__4.BackColor = System.Drawing.Color.Transparent;
            this.skinRadioButtonPolling250__4.BaseColor = System.Drawing.Color.Red;
            this.skinRadioButtonPolling250__4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinRadioButtonPolling250__4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinRadioButtonPolling250__4.DefaultRadioButtonWidth = 15;
            this.skinRadioButtonPolling250__4.DownBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling250__4.DownBack")));
            this.skinRadioButtonPolling250__4.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinRadioButtonPolling250__4.ForeColor = System.Drawing.Color.White;
            this.skinRadioButtonPolling250__4.LightEffect = false;
            this.skinRadioButtonPolling250__4.LightEffectBack = System.Drawing.Color.Transparent;
            this.skinRadioButtonPolling250__4.Location = new System.Drawing.Point(4, 69);
            this.skinRadioButtonPolling250__4.Margin = new System.Windows.Forms.Padding(4);
            this.skinRadioButtonPolling250__4.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling250__4.MouseBack")));
            this.skinRadioButtonPolling250__4.Name = "skinRadioButtonPolling250__4";
            this.skinRadioButtonPolling250__4.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling250__4.NormlBack")));
            this.skinRadioButtonPolling250__4.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling250__4.SelectedDownBack")));
            this.skinRadioButtonPolling250__4.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling250__4.SelectedMouseBack")));
            this.skinRadioButtonPolling250__4.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling250__4.SelectedNormlBack")));
            this.skinRadioButtonPolling250__4.Size = new System.Drawing.Size(77, 21);
            this.skinRadioButtonPolling250__4.TabIndex = 182;
            this.skinRadioButtonPolling250__4.Text = "250HZ";
            this.skinRadioButtonPolling250__4.UseVisualStyleBackColor = false;
            // 
            // skinRadioButtonPolling500__2
            // 
            this.skinRadioButtonPolling500__2.AutoSize = true;
            this.skinRadioButtonPolling500__2.BackColor = System.Drawing.Color.Transparent;
            this.skinRadioButtonPolling500__2.BaseColor = System.Drawing.Color.Red;
            this.skinRadioButtonPolling500__2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinRadioButtonPolling500__2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinRadioButtonPolling500__2.DefaultRadioButtonWidth = 15;
            this.skinRadioButtonPolling500__2.DownBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling500__2.DownBack")));
            this.skinRadioButtonPolling500__2.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinRadioButtonPolling500__2.ForeColor = System.Drawing.Color.White;
            this.skinRadioButtonPolling500__2.LightEffect = false;
            this.skinRadioButtonPolling500__2.LightEffectBack = System.Drawing.Color.Transparent;
            this.skinRadioButtonPolling500__2.Location = new System.Drawing.Point(4, 134);
            this.skinRadioButtonPolling500__2.Margin = new System.Windows.Forms.Padding(4);
            this.skinRadioButtonPolling500__2.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling500__2.MouseBack")));
            this.skinRadioButtonPolling500__2.Name = "skinRadioButtonPolling500__2";
            this.skinRadioButtonPolling500__2.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling500__2.NormlBack")));
            this.skinRadioButtonPolling500__2.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling500__2.SelectedDownBack")));
            this.skinRadioButtonPolling500__2.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling500__2.SelectedMouseBack")));
            this.skinRadioButtonPolling500__2.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("skinRadioButtonPolling500__2.SelectedNormlBack")));
            this.skinRadioButtonPolling500__2.Size = new System.Drawing.Size(77, 21);
            this.skinRadioButtonPolling500__2.TabIndex = 188;
            this.skinRadioButtonPolling500__2.Text = "500HZ";
            this.skinRadioButtonPolling500__2.UseVisualStyleBackColor = false;
            // 
            // skinTabPage8
            // 
            this.skinTabPage8.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage8.Controls.Add(this.skinProgressBarSensitivity_DoubleClick);
            this.skinTabPage8.Controls.Add(this.skinLabelSensitivity_DoubleClick_Inc);
            this.skinTabPage8.Controls.Add(this.skinLabelSensitivity_DoubleClick_Dec);
            this.skinTabPage8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage8.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage8.Margin = new System.Windows.Forms.Padding(4);
            this.skinTabPage8.Name = "skinTabPage8";
            this.skinTabPage8.Size = new System.Drawing.Size(693, 542);
            this.skinTabPage8.TabIndex = 2;
            this.skinTabPage8.TabItemImage = null;
            this.skinTabPage8.Tag = "";
            this.skinTabPage8.Text = "skinTabPage8";
            // 
            // skinProgressBarSensitivity_DoubleClick
            // 
            this.skinProgressBarSensitivity_DoubleClick.Back = null;
            this.skinProgressBarSensitivity_DoubleClick.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivity_DoubleClick.BarBack = null;
            this.skinProgressBarSensitivity_DoubleClick.BarGlass = false;
            this.skinProgressBarSensitivity_DoubleClick.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivity_DoubleClick.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivity_DoubleClick.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSensitivity_DoubleClick.Glass = false;
            this.skinProgressBarSensitivity_DoubleClick.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSensitivity_DoubleClick.Location = new System.Drawing.Point(68, 95);
            this.skinProgressBarSensitivity_DoubleClick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarSensitivity_DoubleClick.Maximum = 700;
            this.skinProgressBarSensitivity_DoubleClick.Name = "skinProgressBarSensitivity_DoubleClick";
            this.skinProgressBarSensitivity_DoubleClick.Radius = 8;
            this.skinProgressBarSensitivity_DoubleClick.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivity_DoubleClick.Size = new System.Drawing.Size(425, 16);
            this.skinProgressBarSensitivity_DoubleClick.TabIndex = 220;
            this.skinProgressBarSensitivity_DoubleClick.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Normal;
            this.skinProgressBarSensitivity_DoubleClick.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivity_DoubleClick.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarSensitivity_DoubleClick.Value = 400;
            // 
            // skinLabelSensitivity_DoubleClick_Inc
            // 
            this.skinLabelSensitivity_DoubleClick_Inc.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSensitivity_DoubleClick_Inc.AutoSize = true;
            this.skinLabelSensitivity_DoubleClick_Inc.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSensitivity_DoubleClick_Inc.BorderColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_DoubleClick_Inc.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelSensitivity_DoubleClick_Inc.ForeColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_DoubleClick_Inc.Location = new System.Drawing.Point(467, 119);
            this.skinLabelSensitivity_DoubleClick_Inc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelSensitivity_DoubleClick_Inc.Name = "skinLabelSensitivity_DoubleClick_Inc";
            this.skinLabelSensitivity_DoubleClick_Inc.Size = new System.Drawing.Size(29, 12);
            this.skinLabelSensitivity_DoubleClick_Inc.TabIndex = 183;
            this.skinLabelSensitivity_DoubleClick_Inc.Text = "Fast";
            // 
            // skinLabelSensitivity_DoubleClick_Dec
            // 
            this.skinLabelSensitivity_DoubleClick_Dec.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSensitivity_DoubleClick_Dec.AutoSize = true;
            this.skinLabelSensitivity_DoubleClick_Dec.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSensitivity_DoubleClick_Dec.BorderColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_DoubleClick_Dec.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelSensitivity_DoubleClick_Dec.ForeColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_DoubleClick_Dec.Location = new System.Drawing.Point(66, 119);
            this.skinLabelSensitivity_DoubleClick_Dec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelSensitivity_DoubleClick_Dec.Name = "skinLabelSensitivity_DoubleClick_Dec";
            this.skinLabelSensitivity_DoubleClick_Dec.Size = new System.Drawing.Size(29, 12);
            this.skinLabelSensitivity_DoubleClick_Dec.TabIndex = 182;
            this.skinLabelSensitivity_DoubleClick_Dec.Text = "Slow";
            // 
            // skinTabPage9
            // 
            this.skinTabPage9.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage9.Controls.Add(this.skinProgressBarSensitivity_PointSpeed);
            this.skinTabPage9.Controls.Add(this.skinCheckBoxSensitivity_PointEnhance);
            this.skinTabPage9.Controls.Add(this.skinLabelSensitivity_PointSpeed_Inc);
            this.skinTabPage9.Controls.Add(this.skinLabelSensitivity_PointSpeed_Dec);
            this.skinTabPage9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage9.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage9.Margin = new System.Windows.Forms.Padding(4);
            this.skinTabPage9.Name = "skinTabPage9";
            this.skinTabPage9.Size = new System.Drawing.Size(693, 542);
            this.skinTabPage9.TabIndex = 3;
            this.skinTabPage9.TabItemImage = null;
            this.skinTabPage9.Tag = "";
            this.skinTabPage9.Text = "skinTabPage9";
            // 
            // skinProgressBarSensitivity_PointSpeed
            // 
            this.skinProgressBarSensitivity_PointSpeed.Back = null;
            this.skinProgressBarSensitivity_PointSpeed.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivity_PointSpeed.BarBack = null;
            this.skinProgressBarSensitivity_PointSpeed.BarGlass = false;
            this.skinProgressBarSensitivity_PointSpeed.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivity_PointSpeed.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivity_PointSpeed.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSensitivity_PointSpeed.Glass = false;
            this.skinProgressBarSensitivity_PointSpeed.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSensitivity_PointSpeed.Location = new System.Drawing.Point(73, 96);
            this.skinProgressBarSensitivity_PointSpeed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarSensitivity_PointSpeed.Maximum = 20;
            this.skinProgressBarSensitivity_PointSpeed.Name = "skinProgressBarSensitivity_PointSpeed";
            this.skinProgressBarSensitivity_PointSpeed.Radius = 8;
            this.skinProgressBarSensitivity_PointSpeed.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivity_PointSpeed.Size = new System.Drawing.Size(440, 16);
            this.skinProgressBarSensitivity_PointSpeed.TabIndex = 221;
            this.skinProgressBarSensitivity_PointSpeed.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Normal;
            this.skinProgressBarSensitivity_PointSpeed.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivity_PointSpeed.TrackFore = System.Drawing.Color.Red;
            // 
            // skinCheckBoxSensitivity_PointEnhance
            // 
            this.skinCheckBoxSensitivity_PointEnhance.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBoxSensitivity_PointEnhance.BaseColor = System.Drawing.Color.Red;
            this.skinCheckBoxSensitivity_PointEnhance.ControlState = CCWin.SkinClass.ControlState.Focused;
            this.skinCheckBoxSensitivity_PointEnhance.DefaultCheckButtonWidth = 20;
            this.skinCheckBoxSensitivity_PointEnhance.DownBack = null;
            this.skinCheckBoxSensitivity_PointEnhance.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBoxSensitivity_PointEnhance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.skinCheckBoxSensitivity_PointEnhance.LightEffect = false;
            this.skinCheckBoxSensitivity_PointEnhance.LightEffectBack = System.Drawing.Color.Transparent;
            this.skinCheckBoxSensitivity_PointEnhance.Location = new System.Drawing.Point(75, 20);
            this.skinCheckBoxSensitivity_PointEnhance.Margin = new System.Windows.Forms.Padding(4);
            this.skinCheckBoxSensitivity_PointEnhance.MouseBack = null;
            this.skinCheckBoxSensitivity_PointEnhance.Name = "skinCheckBoxSensitivity_PointEnhance";
            this.skinCheckBoxSensitivity_PointEnhance.NormlBack = null;
            this.skinCheckBoxSensitivity_PointEnhance.SelectedDownBack = null;
            this.skinCheckBoxSensitivity_PointEnhance.SelectedMouseBack = null;
            this.skinCheckBoxSensitivity_PointEnhance.SelectedNormlBack = null;
            this.skinCheckBoxSensitivity_PointEnhance.Size = new System.Drawing.Size(232, 40);
            this.skinCheckBoxSensitivity_PointEnhance.TabIndex = 187;
            this.skinCheckBoxSensitivity_PointEnhance.Text = "增强指针准确性";
            this.skinCheckBoxSensitivity_PointEnhance.UseVisualStyleBackColor = false;
            // 
            // skinLabelSensitivity_PointSpeed_Inc
            // 
            this.skinLabelSensitivity_PointSpeed_Inc.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSensitivity_PointSpeed_Inc.AutoSize = true;
            this.skinLabelSensitivity_PointSpeed_Inc.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSensitivity_PointSpeed_Inc.BorderColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_PointSpeed_Inc.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelSensitivity_PointSpeed_Inc.ForeColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_PointSpeed_Inc.Location = new System.Drawing.Point(484, 114);
            this.skinLabelSensitivity_PointSpeed_Inc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelSensitivity_PointSpeed_Inc.Name = "skinLabelSensitivity_PointSpeed_Inc";
            this.skinLabelSensitivity_PointSpeed_Inc.Size = new System.Drawing.Size(29, 12);
            this.skinLabelSensitivity_PointSpeed_Inc.TabIndex = 186;
            this.skinLabelSensitivity_PointSpeed_Inc.Text = "Fast";
            // 
            // skinLabelSensitivity_PointSpeed_Dec
            // 
            this.skinLabelSensitivity_PointSpeed_Dec.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSensitivity_PointSpeed_Dec.AutoSize = true;
            this.skinLabelSensitivity_PointSpeed_Dec.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSensitivity_PointSpeed_Dec.BorderColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_PointSpeed_Dec.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelSensitivity_PointSpeed_Dec.ForeColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_PointSpeed_Dec.Location = new System.Drawing.Point(69, 114);
            this.skinLabelSensitivity_PointSpeed_Dec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelSensitivity_PointSpeed_Dec.Name = "skinLabelSensitivity_PointSpeed_Dec";
            this.skinLabelSensitivity_PointSpeed_Dec.Size = new System.Drawing.Size(29, 12);
            this.skinLabelSensitivity_PointSpeed_Dec.TabIndex = 185;
            this.skinLabelSensitivity_PointSpeed_Dec.Text = "Slow";
            // 
            // skinTabPage10
            // 
            this.skinTabPage10.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage10.Controls.Add(this.panelSensitivity_ScrollOnePage);
            this.skinTabPage10.Controls.Add(this.skinCheckBoxSensitivity_ScrollOnePage);
            this.skinTabPage10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage10.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage10.Margin = new System.Windows.Forms.Padding(4);
            this.skinTabPage10.Name = "skinTabPage10";
            this.skinTabPage10.Size = new System.Drawing.Size(693, 542);
            this.skinTabPage10.TabIndex = 4;
            this.skinTabPage10.TabItemImage = null;
            this.skinTabPage10.Text = "skinTabPage10";
            // 
            // panelSensitivity_ScrollOnePage
            // 
            this.panelSensitivity_ScrollOnePage.Controls.Add(this.skinProgressBarSensitivity_ScrollSpeed);
            this.panelSensitivity_ScrollOnePage.Controls.Add(this.skinLabelSensitivity_ScrollSpeed_Dec);
            this.panelSensitivity_ScrollOnePage.Controls.Add(this.skinLabelSensitivity_ScrollSpeed_Inc);
            this.panelSensitivity_ScrollOnePage.Location = new System.Drawing.Point(60, 88);
            this.panelSensitivity_ScrollOnePage.Margin = new System.Windows.Forms.Padding(4);
            this.panelSensitivity_ScrollOnePage.Name = "panelSensitivity_ScrollOnePage";
            this.panelSensitivity_ScrollOnePage.Size = new System.Drawing.Size(464, 166);
            this.panelSensitivity_ScrollOnePage.TabIndex = 192;
            // 
            // skinProgressBarSensitivity_ScrollSpeed
            // 
            this.skinProgressBarSensitivity_ScrollSpeed.Back = null;
            this.skinProgressBarSensitivity_ScrollSpeed.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivity_ScrollSpeed.BarBack = null;
            this.skinProgressBarSensitivity_ScrollSpeed.BarGlass = false;
            this.skinProgressBarSensitivity_ScrollSpeed.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivity_ScrollSpeed.Border = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivity_ScrollSpeed.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBarSensitivity_ScrollSpeed.Glass = false;
            this.skinProgressBarSensitivity_ScrollSpeed.InnerBorder = System.Drawing.Color.Red;
            this.skinProgressBarSensitivity_ScrollSpeed.Location = new System.Drawing.Point(3, 34);
            this.skinProgressBarSensitivity_ScrollSpeed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.skinProgressBarSensitivity_ScrollSpeed.Maximum = 10;
            this.skinProgressBarSensitivity_ScrollSpeed.Name = "skinProgressBarSensitivity_ScrollSpeed";
            this.skinProgressBarSensitivity_ScrollSpeed.Radius = 8;
            this.skinProgressBarSensitivity_ScrollSpeed.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBarSensitivity_ScrollSpeed.Size = new System.Drawing.Size(440, 16);
            this.skinProgressBarSensitivity_ScrollSpeed.TabIndex = 222;
            this.skinProgressBarSensitivity_ScrollSpeed.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Normal;
            this.skinProgressBarSensitivity_ScrollSpeed.TrackBack = System.Drawing.Color.Transparent;
            this.skinProgressBarSensitivity_ScrollSpeed.TrackFore = System.Drawing.Color.Red;
            this.skinProgressBarSensitivity_ScrollSpeed.Value = 1;
            // 
            // skinLabelSensitivity_ScrollSpeed_Dec
            // 
            this.skinLabelSensitivity_ScrollSpeed_Dec.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSensitivity_ScrollSpeed_Dec.AutoSize = true;
            this.skinLabelSensitivity_ScrollSpeed_Dec.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSensitivity_ScrollSpeed_Dec.BorderColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_ScrollSpeed_Dec.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelSensitivity_ScrollSpeed_Dec.ForeColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_ScrollSpeed_Dec.Location = new System.Drawing.Point(4, 52);
            this.skinLabelSensitivity_ScrollSpeed_Dec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelSensitivity_ScrollSpeed_Dec.Name = "skinLabelSensitivity_ScrollSpeed_Dec";
            this.skinLabelSensitivity_ScrollSpeed_Dec.Size = new System.Drawing.Size(29, 12);
            this.skinLabelSensitivity_ScrollSpeed_Dec.TabIndex = 189;
            this.skinLabelSensitivity_ScrollSpeed_Dec.Text = "Slow";
            // 
            // skinLabelSensitivity_ScrollSpeed_Inc
            // 
            this.skinLabelSensitivity_ScrollSpeed_Inc.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabelSensitivity_ScrollSpeed_Inc.AutoSize = true;
            this.skinLabelSensitivity_ScrollSpeed_Inc.BackColor = System.Drawing.Color.Transparent;
            this.skinLabelSensitivity_ScrollSpeed_Inc.BorderColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_ScrollSpeed_Inc.Font = new System.Drawing.Font("宋体", 9F);
            this.skinLabelSensitivity_ScrollSpeed_Inc.ForeColor = System.Drawing.Color.White;
            this.skinLabelSensitivity_ScrollSpeed_Inc.Location = new System.Drawing.Point(414, 52);
            this.skinLabelSensitivity_ScrollSpeed_Inc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.skinLabelSensitivity_ScrollSpeed_Inc.Name = "skinLabelSensitivity_ScrollSpeed_Inc";
            this.skinLabelSensitivity_ScrollSpeed_Inc.Size = new System.Drawing.Size(29, 12);
            this.skinLabelSensitivity_ScrollSpeed_Inc.TabIndex = 190;
            this.skinLabelSensitivity_ScrollSpeed_Inc.Text = "Fast";
            // 
            // skinCheckBoxSensitivity_ScrollOnePage
            // 
            this.skinCheckBoxSensitivity_ScrollOnePage.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBoxSensitivity_ScrollOnePage.BaseColor = System.Drawing.Color.Red;
            this.skinCheckBoxSensitivity_ScrollOnePage.ControlState = CCWin.SkinClass.ControlState.Focused;
            this.skinCheckBoxSensitivity_ScrollOnePage.DefaultCheckButtonWidth = 20;
            this.skinCheckBoxSensitivity_ScrollOnePage.DownBack = null;
            this.skinCheckBoxSensitivity_ScrollOnePage.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBoxSensitivity_ScrollOnePage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.skinCheckBoxSensitivity_ScrollOnePage.LightEffect = false;
            this.skinCheckBoxSensitivity_ScrollOnePage.LightEffectBack = System.Drawing.Color.Transparent;
            this.skinCheckBoxSensitivity_ScrollOnePage.Location = new System.Drawing.Point(75, 20);
            this.skinCheckBoxSensitivity_ScrollOnePage.Margin = new System.Windows.Forms.Padding(4);
            this.skinCheckBoxSensitivity_ScrollOnePage.MouseBack = null;
            this.skinCheckBoxSensitivity_ScrollOnePage.Name = "skinCheckBoxSensitivity_ScrollOnePage";
            this.skinCheckBoxSensitivity_ScrollOnePage.NormlBack = null;
            this.skinCheckBoxSensitivity_ScrollOnePage.SelectedDownBack = null;
            this.skinCheckBoxSensitivity_ScrollOnePage.SelectedMouseBack = null;
            this.skinCheckBoxSensitivity_ScrollOnePage.SelectedNormlBack = null;
            this.skinCheckBoxSensitivity_ScrollOnePage.Size = new System.Drawing.Size(232, 40);
            this.skinCheckBoxSensitivity_ScrollOnePage.TabIndex = 191;
            this.skinCheckBoxSensitivity_ScrollOnePage.Text = "一次滚动一页";
            this.skinCheckBoxSensitivity_ScrollOnePage.UseVisualStyleBackColor = false;
            // 
            // skinTabPage11
            // 
            this.skinTabPage11.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage11.Controls.Add(this.cSkinToolStripSensitivity_Step);
            this.skinTabPage11.Controls.Add(this.skinProgressBarSensitivity_Check);
            this.skinTabPage11.Controls.Add(this.skinButtonSensitivity_Calibration_Calibration);
            this.skinTabPage11.Controls.Add(this.skinButtonSensitivity_Calibration_Reset);
            this.skinTabPage11.Controls.Add(this.skinLabel_Sensitivity_Result);
            this.skinTabPage11.Controls.Add(this.skinLabelSensitivity_Calibration_Begin);
            this.skinTabPage11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage11.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage11.Margin = new System.Windows.Forms.Padding(4);
            this.skinTabPage11.Name = "skinTabPage11";
            this.skinTabPage11.Size = new System.Drawing.Size(693, 542);
            this.skinTabPage11.TabIndex = 5;
            this.skinTabPage11.TabItemImage = null;
            this.skinTabPage11.Text = "skinTabPage11";
            // 
            // cSkinToolStripSensitivity_Step
            // 
            this.cSkinToolStripSensitivity_Step.Arrow = System.Drawing.Color.Black;
            this.cSkinToolStripSensitivity_Step.AutoSize = false;
        }
    }
}
