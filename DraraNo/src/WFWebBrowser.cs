/*
 * Shows a maximised, skinned web browser window through getInstant, which reuses one form and
 * rebuilds it once it has been disposed; closing the form disposes it.
 */
using System;
using System.Windows.Forms;
using DraraNo.GMenuSetting;
using CCWin;
using System.Drawing;

namespace DraraNo
{
    public partial class WFWebBrowser : CCSkinMain
    {
        private static WFWebBrowser WFWebBrowser_c = null;

        public WFWebBrowser()
        {
            InitializeComponent();
        }

        private void WFWebBrowser_Load(object sender, System.EventArgs e)
        {
            this.ControlBoxActive = System.Drawing.Color.Black;
            this.ControlBoxDeactive = System.Drawing.Color.Black;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            webBrowserHelp.ScriptErrorsSuppressed = true;
            // Overrides the designer's Url, so the page opened is this fixed address.
            this.webBrowserHelp.Url = new System.Uri("https://www.baidu.com", UriKind.RelativeOrAbsolute);

            // Queued with BeginInvoke so the opacity from the settings is applied after Load
            // returns.
            this.BeginInvoke(new System.Action(DelayForm));
        }
        public static WFWebBrowser getInstant()
        {
            if (WFWebBrowser_c == null || WFWebBrowser_c.IsDisposed)
                WFWebBrowser_c = new WFWebBrowser();
            return (WFWebBrowser_c);
        }

        private void WFWebBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose(true);
        }
        private void DelayForm()
        {
            this.Opacity = this.SkinOpacity = CGMenuSetting.getInstance().CGMenuConfig.Opacity;
        }
    }
}
