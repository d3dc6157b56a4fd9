/*
 * Shows help web pages in a skinned, maximized window. getInstant returns one cached form and
 * creates a new one when none exists or the last one was disposed. On load, the form suppresses
 * script error dialogs, navigates away from the designer's start page and applies the shared
 * opacity setting. Closing the form disposes it, so the next getInstant call builds a fresh
 * window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinClass;

namespace DraraNo {
    public class WFWebBrowser : CCSkinMain {
        private static WFWebBrowser WFWebBrowser_c;
        private IContainer components;
        private WebBrowser webBrowserHelp;

        #region 构建/析构函数功能代码区
        public WFWebBrowser() { InitializeComponent(); }
        #endregion
        #region 窗口加载
        private void WFWebBrowser_Load(object sender, EventArgs e) {
            ControlBoxActive = Color.Black;
            ControlBoxDeactive = Color.Black;
            WindowState = FormWindowState.Maximized;
            webBrowserHelp.ScriptErrorsSuppressed = true;
            // Replaces the URL set in InitializeComponent.
            webBrowserHelp.Url = new Uri("https://www.baidu.com", UriKind.RelativeOrAbsolute);
            BeginInvoke(new Action(OpacityDeal));
        }

        public static WFWebBrowser getInstant( ) {
            // The IsDisposed check is needed because closing disposes the form, and a disposed
            // form cannot be shown again.
            if (WFWebBrowser_c == null || WFWebBrowser_c.IsDisposed) {
                WFWebBrowser_c = new WFWebBrowser();
            }
            return WFWebBrowser_c;
        }
        #endregion

        private void WFWebBrowser_FormClosing(object sender, FormClosingEventArgs e) {
            // Disposing on close makes getInstant create a new instance the next time it is
            // called.
            Dispose(true);
        }

        /// <summary>
        /// 设置透明度
        /// </summary>
        private void OpacityDeal() {
            // Queued through BeginInvoke from Load, so the opacity is applied after loading
            // completes.
            Opacity = SkinOpacity = GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.Opacity;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            webBrowserHelp = new WebBrowser();
            SuspendLayout();
            // 
            // webBrowserHelp
            // 
            webBrowserHelp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            webBrowserHelp.Location = new Point(7, 64);
            webBrowserHelp.MinimumSize = new Size(20, 20);
            webBrowserHelp.Name = "webBrowserHelp";
            webBrowserHelp.Size = new Size(559, 255);
            webBrowserHelp.TabIndex = 0;
            webBrowserHelp.TabStop = false;
            webBrowserHelp.Url = new Uri("http://bbs.cskin.net/forum-40-1.html", UriKind.Absolute);
            // 
            // WFWebBrowser
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            CaptionFont = new Font("新宋体", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            ClientSize = new Size(573, 326);
            ControlBoxActive = Color.Black;
            ControlBoxDeactive = Color.Black;
            Controls.Add(webBrowserHelp);
            ForeColor = Color.White;
            Name = "WFWebBrowser";
            RoundStyle = RoundStyle.None;
            ShowDrawIcon = false;
            Text = "G-Menu Help";
            TitleOffset = new Point(80, 15);
            TitleSuitColor = true;
            FormClosing += new FormClosingEventHandler(WFWebBrowser_FormClosing);
            Load += new EventHandler(WFWebBrowser_Load);
            ResumeLayout(false);
        }
    }
}
