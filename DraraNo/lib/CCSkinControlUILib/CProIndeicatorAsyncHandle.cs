using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CCWin.SkinControl;
using DepandCSkin.ProgressIndeicator;
using DepandCSkin.SkinToolStripDeal;
using log4net;

namespace CCSkinControlUILib.DepandCSkin.ProgressIndeicator
{
    /// <summary>
    /// Runs work off the UI thread behind the rolling progress bar, then its completion on the UI
    /// thread. Jobs run one at a time, work and completion, in the order they were handed in; the
    /// bar stays up until the last of them is done.
    /// </summary>
    public class CProIndeicatorAsyncHandle
    {
        private static readonly Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        private static readonly CProIndeicatorAsyncHandle cProIndeicatorAsyncHandle_c = new CProIndeicatorAsyncHandle();

        private readonly object objectLockWork = new object();
        private Task taskLastWork = Task.FromResult(true);
        private int iPendingWork;

        public static CProIndeicatorAsyncHandle getCProIndeicatorAsyncHandle()
        {
            return cProIndeicatorAsyncHandle_c;
        }

        public void AsyncHandle(Form form, TabControl skinTabControl, Action actionWork, SkinTabPage skinTabPage, CSkinToolStrip cSkinToolStrip, Action actionDone, int iDelayTime, bool bSendCommand)
        {
            if (Interlocked.Increment(ref iPendingWork) == 1)
            {
                form.BeginInvoke(new Action(() =>
                {
                    CProgIndicatorTabPage.CProgIndicatorTabPage_c.SkinRollingBarShow(skinTabPage, skinTabControl);
                }));
            }
            TaskCompletionSource<bool> taskCompletion = new TaskCompletionSource<bool>();
            Task taskPrevious;
            lock (objectLockWork)
            {
                taskPrevious = taskLastWork;
                taskLastWork = taskCompletion.Task;
            }
            // A job starts when the one before it has completed on the UI thread.
            taskPrevious.ContinueWith(task =>
            {
                Thread.Sleep(iDelayTime);
                try
                {
                    actionWork();
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
                form.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if (Interlocked.Decrement(ref iPendingWork) == 0)
                        {
                            CProgIndicatorTabPage.CProgIndicatorTabPage_c.SkinRollingBarHide(skinTabControl);
                        }
                        actionDone();
                    }
                    finally
                    {
                        taskCompletion.SetResult(true);
                    }
                }));
            }, TaskScheduler.Default);
        }
    }
}
