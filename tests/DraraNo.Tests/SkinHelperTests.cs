/*
 * Tests two skin helpers. The first test queues two jobs on the progress-indicator async handle
 * against a shown form and tab page, then pumps the message loop until all four steps are
 * recorded. It checks that each job's work runs off the UI thread, that its completion runs on it,
 * and that the second job only starts after the first completes. The second test reflects over
 * three resource classes of the program assembly and requires every static non-public Bitmap
 * property to return a Bitmap.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CCSkinControlUILib.DepandCSkin.ProgressIndeicator;
using CCWin.SkinControl;
using DepandCSkin.ProgressIndeicator;
using DepandCSkin.SkinTabCtrl;
using DepandCSkin.SkinToolStripDeal;
using Xunit;

namespace DraraNo.Tests
{
    public class SkinHelperTests
    {
        [Fact]
        public void AsyncHandleRunsWorkOffTheUIThreadInOrderThenCompletesOnIt()
        {
            using (Form form = new Form())
            {
                SkinTabControlFlash tabControl = new SkinTabControlFlash { Dock = DockStyle.Fill };
                SkinTabPage tabPage = new SkinTabPage();
                tabControl.TabPages.Add(tabPage);
                form.Controls.Add(tabControl);
                // The completions are asserted to run on this thread, so the form is shown and the
                // loop below pumps messages for them to arrive.
                form.Show();
                int uiThread = Thread.CurrentThread.ManagedThreadId;
                List<string> steps = new List<string>();
                // Read inside the first completion: the rolling bar must still report loading
                // then, with the second job pending, and must report idle once both jobs have
                // finished.
                bool loadingAfterFirst = false;

                CProIndeicatorAsyncHandle handle = CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle();
                handle.AsyncHandle(form, tabControl, () =>
                {
                    // The delay makes the first job slow, so the asserted order proves the second
                    // job waits for it instead of overtaking it.
                    Thread.Sleep(100);
                    // steps is filled from both the worker and the UI thread, so worker-side adds
                    // take the lock; the bool records that this ran off the UI thread.
                    lock (steps) steps.Add("work1 " + (Thread.CurrentThread.ManagedThreadId != uiThread));
                }, tabPage, new CSkinToolStrip(), () =>
                {
                    steps.Add("done1 " + (Thread.CurrentThread.ManagedThreadId == uiThread));
                    loadingAfterFirst = CProgIndicatorTabPage.CProgIndicatorTabPage_c.SkinRollingBarInLoading();
                }, 0, false);
                handle.AsyncHandle(form, tabControl, () =>
                {
                    lock (steps) steps.Add("work2");
                }, tabPage, new CSkinToolStrip(), () => steps.Add("done2"), 0, false);

                Stopwatch stopwatch = Stopwatch.StartNew();
                // Pumps messages for up to five seconds until both work steps and both completions
                // are in; on timeout the Equal below fails and shows whatever steps did arrive.
                while (steps.Count < 4 && stopwatch.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }

                // Exact order: work1 off the UI thread, its completion on it, then the second job
                // and its completion.
                Assert.Equal(new[] { "work1 True", "done1 True", "work2", "done2" }, steps.ToArray());
                Assert.True(loadingAfterFirst);
                Assert.False(CProgIndicatorTabPage.CProgIndicatorTabPage_c.SkinRollingBarInLoading());
                // No ProgressBar may be left on the tab page once both jobs have ended.
                Assert.Empty(tabPage.Controls.OfType<ProgressBar>());
            }
        }

        [Fact]
        public void EveryNamedResourceImageLoads()
        {
            // CImportExportEx is used only to reach the program assembly.
            Assembly assembly = typeof(DraraNo.UserException.CImportExportEx).Assembly;
            foreach (string name in new[] { "DraraNo.Properties.ResourcesBrateNex", "DraraNo.BrateNex.Main.MouseAZ2.ResourceMouse", "DraraNo.BrateNex.Main.Sync.ResourceSync" })
            {
                // GetType returns null for a class name that is missing, so this line throws and
                // fails the test for it.
                PropertyInfo[] images = assembly.GetType(name).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                    .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
                Assert.NotEmpty(images);
                foreach (PropertyInfo image in images)
                    Assert.True(image.GetValue(null) is Bitmap, name + "." + image.Name);
            }
        }
    }
}
