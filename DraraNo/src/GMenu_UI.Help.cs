/*
 * Opens the help window from the menu, showing the shared WFWebBrowser instance and maximizing it
 * when it was minimized.
 */
using log4net;
using System;

namespace DraraNo
{
    public partial class GMenu
    {
        private void toolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            WFWebBrowser.getInstant().Show();
            if (WFWebBrowser.getInstant().WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                WFWebBrowser.getInstant().WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }
    }
}
