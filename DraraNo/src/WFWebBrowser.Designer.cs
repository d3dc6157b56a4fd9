namespace DraraNo
{
    partial class WFWebBrowser
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser webBrowserHelp;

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
            this.webBrowserHelp = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserHelp
            // 
            this.webBrowserHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserHelp.Location = new System.Drawing.Point(7, 64);
            this.webBrowserHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserHelp.Name = "webBrowserHelp";
            this.webBrowserHelp.Size = new System.Drawing.Size(559, 255);
            this.webBrowserHelp.TabIndex = 0;
            this.webBrowserHelp.TabStop = false;
            this.webBrowserHelp.Url = new System.Uri("http://bbs.cskin.net/forum-40-1.html", System.UriKind.Absolute);
            // 
            // WFWebBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CaptionFont = new System.Drawing.Font("新宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(573, 326);
            this.ControlBoxActive = System.Drawing.Color.Black;
            this.ControlBoxDeactive = System.Drawing.Color.Black;
            this.Controls.Add(this.webBrowserHelp);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "WFWebBrowser";
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowDrawIcon = false;
            this.Text = "G-Menu Help";
            this.TitleOffset = new System.Drawing.Point(80, 15);
            this.TitleSuitColor = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WFWebBrowser_FormClosing);
            this.Load += new System.EventHandler(this.WFWebBrowser_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
