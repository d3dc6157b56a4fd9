using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace DepandCSkin.SkinToolStripDeal
{
    /// <summary>
    /// The tool strip of the device pages: a SkinToolStrip whose buttons are named "name__N".
    /// </summary>
    public class CSkinToolStrip : SkinToolStrip
    {
    }
}

namespace DepandCSkin.SkinTabCtrl
{
    /// <summary>
    /// A SkinTabControl that switches its pages without flicker.
    /// </summary>
    public class SkinTabControlFlash : SkinTabControl
    {
        public SkinTabControlFlash()
        {
            DoubleBuffered = true;
        }
    }
}

namespace DepandCSkin.ProgressIndeicator
{
    /// <summary>
    /// A rolling progress bar shown over a tab page while work runs. Show and Hide run on the UI
    /// thread; InLoading may be asked from any thread.
    /// </summary>
    public class CProgIndicatorTabPage
    {
        public static readonly CProgIndicatorTabPage CProgIndicatorTabPage_c = new CProgIndicatorTabPage();

        private const int ROLLING_BAR_WIDTH = 200;
        private const int ROLLING_BAR_HEIGHT = 16;

        private ProgressBar rollingBar;
        private volatile bool bInLoading;

        public bool SkinRollingBarInLoading()
        {
            return bInLoading;
        }

        /// <summary>
        /// Shows the bar in the middle of skinTabPage, or of the selected page of skinTabControl
        /// when no page is given.
        /// </summary>
        public void SkinRollingBarShow(TabPage skinTabPage, TabControl skinTabControl)
        {
            SkinRollingBarHide(skinTabControl);
            TabPage tabPage = skinTabPage ?? skinTabControl.SelectedTab;
            if (tabPage == null)
                return;
            rollingBar = new ProgressBar();
            rollingBar.Style = ProgressBarStyle.Marquee;
            rollingBar.Size = new Size(Math.Min(ROLLING_BAR_WIDTH, tabPage.ClientSize.Width), ROLLING_BAR_HEIGHT);
            rollingBar.Location = new Point((tabPage.ClientSize.Width - rollingBar.Width) / 2, (tabPage.ClientSize.Height - rollingBar.Height) / 2);
            tabPage.Controls.Add(rollingBar);
            rollingBar.BringToFront();
            bInLoading = true;
        }

        public void SkinRollingBarHide(TabControl skinTabControl)
        {
            if (rollingBar != null)
            {
                if (rollingBar.Parent != null)
                    rollingBar.Parent.Controls.Remove(rollingBar);
                rollingBar.Dispose();
                rollingBar = null;
            }
            bInLoading = false;
        }
    }
}
