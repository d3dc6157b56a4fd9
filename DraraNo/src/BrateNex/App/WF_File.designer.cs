namespace DraraNo.BrateNex.App
{
    partial class WF_File
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_File));
            this.skinButton_OK = new CCWin.SkinControl.SkinButton();
            this.skinButton_Apply = new CCWin.SkinControl.SkinButton();
            this.skinButton_Cancle = new CCWin.SkinControl.SkinButton();
            this.skinButton_Search = new CCWin.SkinControl.SkinButton();
            this.skinTextBox_ExeName = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBox_FileName = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel_ExecutionFilePath = new System.Windows.Forms.Label();
            this.skinLabel_ProfileName = new System.Windows.Forms.Label();
            this.cSkinToolStrip_FileSelect = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton_FileOne__0 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileTow__1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileThree__2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFour__3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileFive__4 = new System.Windows.Forms.ToolStripButton();
            this.openFileDialogSearch = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_Export = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_Import = new System.Windows.Forms.OpenFileDialog();
            this.skinButton_Import = new CCWin.SkinControl.SkinButton();
            this.skinButton_Export = new CCWin.SkinControl.SkinButton();
            this.cSkinToolStrip_FileSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinButton_OK
            // 
            this.skinButton_OK.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_OK.BackgroundImage")));
            this.skinButton_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_OK.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton_OK.DownBack = null;
            this.skinButton_OK.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.ForeColor = System.Drawing.Color.White;
            this.skinButton_OK.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.IsDrawGlass = false;
            this.skinButton_OK.Location = new System.Drawing.Point(26, 379);
            this.skinButton_OK.Margin = new System.Windows.Forms.Padding(0);
            this.skinButton_OK.MouseBack = null;
            this.skinButton_OK.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.Name = "skinButton_OK";
            this.skinButton_OK.NormlBack = null;
            this.skinButton_OK.Size = new System.Drawing.Size(77, 31);
            this.skinButton_OK.TabIndex = 181;
            this.skinButton_OK.Text = "确定";
            this.skinButton_OK.UseVisualStyleBackColor = false;
            // 
            // skinButton_Apply
            // 
            this.skinButton_Apply.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Apply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_Apply.BackgroundImage")));
            this.skinButton_Apply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Apply.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Apply.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Apply.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Apply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton_Apply.DownBack = null;
            this.skinButton_Apply.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Apply.ForeColor = System.Drawing.Color.White;
            this.skinButton_Apply.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Apply.IsDrawGlass = false;
            this.skinButton_Apply.Location = new System.Drawing.Point(201, 379);
            this.skinButton_Apply.Margin = new System.Windows.Forms.Padding(0);
            this.skinButton_Apply.MouseBack = null;
            this.skinButton_Apply.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Apply.Name = "skinButton_Apply";
            this.skinButton_Apply.NormlBack = null;
            this.skinButton_Apply.Size = new System.Drawing.Size(77, 31);
            this.skinButton_Apply.TabIndex = 180;
            this.skinButton_Apply.Text = "套用";
            this.skinButton_Apply.UseVisualStyleBackColor = false;
            // 
            // skinButton_Cancle
            // 
            this.skinButton_Cancle.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_Cancle.BackgroundImage")));
            this.skinButton_Cancle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Cancle.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton_Cancle.DownBack = null;
            this.skinButton_Cancle.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.ForeColor = System.Drawing.Color.White;
            this.skinButton_Cancle.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.IsDrawGlass = false;
            this.skinButton_Cancle.Location = new System.Drawing.Point(113, 379);
            this.skinButton_Cancle.Margin = new System.Windows.Forms.Padding(0);
            this.skinButton_Cancle.MouseBack = null;
            this.skinButton_Cancle.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.Name = "skinButton_Cancle";
            this.skinButton_Cancle.NormlBack = null;
            this.skinButton_Cancle.Size = new System.Drawing.Size(77, 31);
            this.skinButton_Cancle.TabIndex = 179;
            this.skinButton_Cancle.Text = "取消";
            this.skinButton_Cancle.UseVisualStyleBackColor = false;
            // 
            // skinButton_Search
            // 
            this.skinButton_Search.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_Search.BackgroundImage")));
            this.skinButton_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Search.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Search.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Search.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Search.DownBack = null;
            this.skinButton_Search.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Search.GlowColor = System.Drawing.Color.Transparent;
            this.skinButton_Search.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Search.IsDrawGlass = false;
            this.skinButton_Search.Location = new System.Drawing.Point(191, 327);
            this.skinButton_Search.MouseBack = null;
            this.skinButton_Search.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Search.Name = "skinButton_Search";
            this.skinButton_Search.NormlBack = null;
            this.skinButton_Search.Size = new System.Drawing.Size(76, 28);
            this.skinButton_Search.TabIndex = 178;
            this.skinButton_Search.UseVisualStyleBackColor = false;
            // 
            // skinTextBox_ExeName
            // 
            this.skinTextBox_ExeName.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBox_ExeName.DownBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_ExeName.DownBack")));
            this.skinTextBox_ExeName.Icon = null;
            this.skinTextBox_ExeName.IconIsButton = false;
            this.skinTextBox_ExeName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_ExeName.IsPasswordChat = '\0';
            this.skinTextBox_ExeName.IsSystemPasswordChar = false;
            this.skinTextBox_ExeName.Lines = new string[0];
            this.skinTextBox_ExeName.Location = new System.Drawing.Point(33, 287);
            this.skinTextBox_ExeName.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_ExeName.MaxLength = 32767;
            this.skinTextBox_ExeName.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox_ExeName.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_ExeName.MouseBack")));
            this.skinTextBox_ExeName.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_ExeName.Multiline = false;
            this.skinTextBox_ExeName.Name = "skinTextBox_ExeName";
            this.skinTextBox_ExeName.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_ExeName.NormlBack")));
            this.skinTextBox_ExeName.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox_ExeName.ReadOnly = false;
            this.skinTextBox_ExeName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_ExeName.Size = new System.Drawing.Size(234, 28);
            // 
            // 
            // 
            this.skinTextBox_ExeName.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBox_ExeName.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_ExeName.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox_ExeName.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBox_ExeName.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBox_ExeName.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox_ExeName.SkinTxt.Name = "BaseText";
            this.skinTextBox_ExeName.SkinTxt.Size = new System.Drawing.Size(224, 18);
            this.skinTextBox_ExeName.SkinTxt.TabIndex = 0;
            this.skinTextBox_ExeName.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_ExeName.SkinTxt.WaterText = "";
            this.skinTextBox_ExeName.TabIndex = 177;
            this.skinTextBox_ExeName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTextBox_ExeName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_ExeName.WaterText = "";
            this.skinTextBox_ExeName.WordWrap = true;
            // 
            // skinTextBox_FileName
            // 
            this.skinTextBox_FileName.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBox_FileName.DownBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_FileName.DownBack")));
            this.skinTextBox_FileName.Icon = null;
            this.skinTextBox_FileName.IconIsButton = false;
            this.skinTextBox_FileName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_FileName.IsPasswordChat = '\0';
            this.skinTextBox_FileName.IsSystemPasswordChar = false;
            this.skinTextBox_FileName.Lines = new string[0];
            this.skinTextBox_FileName.Location = new System.Drawing.Point(33, 210);
            this.skinTextBox_FileName.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox_FileName.MaxLength = 32767;
            this.skinTextBox_FileName.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox_FileName.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_FileName.MouseBack")));
            this.skinTextBox_FileName.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_FileName.Multiline = false;
            this.skinTextBox_FileName.Name = "skinTextBox_FileName";
            this.skinTextBox_FileName.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTextBox_FileName.NormlBack")));
            this.skinTextBox_FileName.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox_FileName.ReadOnly = false;
            this.skinTextBox_FileName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox_FileName.Size = new System.Drawing.Size(234, 28);
            // 
            // 
            // 
            this.skinTextBox_FileName.SkinTxt.BackColor = System.Drawing.Color.Black;
            this.skinTextBox_FileName.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_FileName.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox_FileName.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBox_FileName.SkinTxt.ForeColor = System.Drawing.Color.White;
            this.skinTextBox_FileName.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox_FileName.SkinTxt.Name = "BaseText";
            this.skinTextBox_FileName.SkinTxt.Size = new System.Drawing.Size(224, 18);
            this.skinTextBox_FileName.SkinTxt.TabIndex = 0;
            this.skinTextBox_FileName.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_FileName.SkinTxt.WaterText = "";
            this.skinTextBox_FileName.TabIndex = 176;
            this.skinTextBox_FileName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTextBox_FileName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_FileName.WaterText = "";
            this.skinTextBox_FileName.WordWrap = true;
            // 
            // skinLabel_ExecutionFilePath
            // 
            this.skinLabel_ExecutionFilePath.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_ExecutionFilePath.ForeColor = System.Drawing.Color.White;
            this.skinLabel_ExecutionFilePath.Location = new System.Drawing.Point(30, 257);
            this.skinLabel_ExecutionFilePath.Name = "skinLabel_ExecutionFilePath";
            this.skinLabel_ExecutionFilePath.Size = new System.Drawing.Size(237, 18);
            this.skinLabel_ExecutionFilePath.TabIndex = 175;
            this.skinLabel_ExecutionFilePath.Text = "执行文件路径(*.EXE)";
            // 
            // skinLabel_ProfileName
            // 
            this.skinLabel_ProfileName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_ProfileName.ForeColor = System.Drawing.Color.White;
            this.skinLabel_ProfileName.Location = new System.Drawing.Point(30, 182);
            this.skinLabel_ProfileName.Name = "skinLabel_ProfileName";
            this.skinLabel_ProfileName.Size = new System.Drawing.Size(237, 18);
            this.skinLabel_ProfileName.TabIndex = 174;
            this.skinLabel_ProfileName.Text = "配置文件名称";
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
            this.cSkinToolStrip_FileSelect.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("cSkinToolStrip_FileSelect.BaseItemMouse")));
            this.cSkinToolStrip_FileSelect.BaseItemNorml = null;
            this.cSkinToolStrip_FileSelect.BaseItemPressed = System.Drawing.Color.Black;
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
            this.cSkinToolStrip_FileSelect.Location = new System.Drawing.Point(45, 59);
            this.cSkinToolStrip_FileSelect.Name = "cSkinToolStrip_FileSelect";
            this.cSkinToolStrip_FileSelect.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cSkinToolStrip_FileSelect.Size = new System.Drawing.Size(211, 50);
            this.cSkinToolStrip_FileSelect.SkinAllColor = true;
            this.cSkinToolStrip_FileSelect.TabIndex = 185;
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
            // openFileDialogSearch
            // 
            this.openFileDialogSearch.FileName = "openFileDialog1";
            // 
            // skinButton_Import
            // 
            this.skinButton_Import.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Import.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_Import.BackgroundImage")));
            this.skinButton_Import.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Import.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Import.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Import.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Import.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton_Import.DownBack = ((System.Drawing.Image)(resources.GetObject("skinButton_Import.DownBack")));
            this.skinButton_Import.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Import.FadeGlow = false;
            this.skinButton_Import.ForeColor = System.Drawing.Color.White;
            this.skinButton_Import.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Import.IsDrawGlass = false;
            this.skinButton_Import.Location = new System.Drawing.Point(109, 121);
            this.skinButton_Import.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinButton_Import.MouseBack")));
            this.skinButton_Import.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Import.Name = "skinButton_Import";
            this.skinButton_Import.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinButton_Import.NormlBack")));
            this.skinButton_Import.Size = new System.Drawing.Size(58, 18);
            this.skinButton_Import.TabIndex = 187;
            this.skinButton_Import.UseVisualStyleBackColor = false;
            // 
            // skinButton_Export
            // 
            this.skinButton_Export.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Export.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_Export.BackgroundImage")));
            this.skinButton_Export.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Export.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Export.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Export.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton_Export.DownBack = ((System.Drawing.Image)(resources.GetObject("skinButton_Export.DownBack")));
            this.skinButton_Export.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Export.FadeGlow = false;
            this.skinButton_Export.ForeColor = System.Drawing.Color.White;
            this.skinButton_Export.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Export.IsDrawGlass = false;
            this.skinButton_Export.Location = new System.Drawing.Point(45, 121);
            this.skinButton_Export.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinButton_Export.MouseBack")));
            this.skinButton_Export.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Export.Name = "skinButton_Export";
            this.skinButton_Export.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinButton_Export.NormlBack")));
            this.skinButton_Export.Size = new System.Drawing.Size(58, 18);
            this.skinButton_Export.TabIndex = 186;
            this.skinButton_Export.UseVisualStyleBackColor = false;
            // 
            // WF_File
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(299, 450);
            this.Controls.Add(this.skinButton_Import);
            this.Controls.Add(this.skinButton_Export);
            this.Controls.Add(this.cSkinToolStrip_FileSelect);
            this.Controls.Add(this.skinButton_OK);
            this.Controls.Add(this.skinButton_Apply);
            this.Controls.Add(this.skinButton_Cancle);
            this.Controls.Add(this.skinButton_Search);
            this.Controls.Add(this.skinTextBox_ExeName);
            this.Controls.Add(this.skinTextBox_FileName);
            this.Controls.Add(this.skinLabel_ExecutionFilePath);
            this.Controls.Add(this.skinLabel_ProfileName);
            this.Name = "WF_File";
            this.SkinBack = ((System.Drawing.Image)(resources.GetObject("$this.SkinBack")));
            this.Text = "WF_File";
            this.cSkinToolStrip_FileSelect.ResumeLayout(false);
            this.cSkinToolStrip_FileSelect.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinButton skinButton_OK;
        private CCWin.SkinControl.SkinButton skinButton_Apply;
        private CCWin.SkinControl.SkinButton skinButton_Cancle;
        private CCWin.SkinControl.SkinButton skinButton_Search;
        private CCWin.SkinControl.SkinTextBox skinTextBox_ExeName;
        private CCWin.SkinControl.SkinTextBox skinTextBox_FileName;
        private System.Windows.Forms.Label skinLabel_ExecutionFilePath;
        private System.Windows.Forms.Label skinLabel_ProfileName;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip cSkinToolStrip_FileSelect;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileOne__0;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileTow__1;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileThree__2;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileFour__3;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileFive__4;
        private System.Windows.Forms.OpenFileDialog openFileDialogSearch;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Export;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Import;
        private CCWin.SkinControl.SkinButton skinButton_Import;
        private CCWin.SkinControl.SkinButton skinButton_Export;

    }
}
