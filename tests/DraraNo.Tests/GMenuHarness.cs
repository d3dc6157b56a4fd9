using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DraraNo.Tests
{
    /// <summary>
    /// Starts GMenu as Program.Main does and lets its message loop run, so the tests drive the
    /// program through its own handlers against the simulated monitor.
    /// </summary>
    internal sealed class GMenuHarness : IDisposable
    {
        public readonly GMenu Form;

        /// <summary>
        /// bNewMonitors false leaves the simulated monitors at the values they were last set to,
        /// as when the program is started again.
        /// </summary>
        public GMenuHarness(bool bNewMonitors = true)
        {
            // The monitors start at the values of their data file.
            if (bNewMonitors)
            {
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DDCMonitorsState.xml"));
            }
            ResetStatics();
            Form = new GMenu();
            Form.Show();
            WaitForWork();
        }

        /// <summary>
        /// GMenu keeps some state in static fields: lists it fills with its own controls, its hot
        /// keys and their register, the last foreground window. They are emptied so that each
        /// GMenu starts as in a new process and holds no control of an earlier, disposed one.
        /// </summary>
        internal static void ResetStatics()
        {
            BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic;
            foreach (string sList in new[] { "skinTabPageList_DepandOnDrvMornitor", "ColorTemplateList_DepandOnDrvMornitor", "SourceList_DepandOnDrvMornitor", "DisplayScaleList_DepandOnDrvMornitor" })
            {
                ((IList)typeof(GMenu).GetField(sList, any).GetValue(null)).Clear();
            }
            typeof(GMenu).GetField("hotKeyJson_c", any).SetValue(null, null);
            typeof(GMenu).GetField("IntPtrPreForegroundWindowSave", any).SetValue(null, IntPtr.Zero);
            object register = typeof(GMenu).GetField("CWinSysHotKeyRegister_c", any).GetValue(null);
            ((IDictionary)register.GetType().GetField("dHotKey", any).GetValue(register)).Clear();
        }

        /// <summary>
        /// Runs the message loop for the given time, so queued BeginInvokes and the work that
        /// GMenu hands to the thread pool finish.
        /// </summary>
        public static void Pump(int iMilliseconds)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (stopwatch.ElapsedMilliseconds < iMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the message loop until bCondition holds; fails after iTimeout milliseconds.
        /// </summary>
        public static void PumpUntil(Func<bool> bCondition, int iTimeout = 20000)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (!bCondition())
            {
                if (stopwatch.ElapsedMilliseconds > iTimeout)
                {
                    throw new TimeoutException("The condition did not hold in time.");
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits until the work GMenu runs behind its progress bar (AsyncHandle) is done, then
        /// until the UI updates queued before, and those they queue in turn, have run.
        /// </summary>
        public void WaitForWork()
        {
            object objectLock = Get<object>("zppObjectLock");
            PumpUntil(() => Task.Run(() =>
            {
                if (!Monitor.TryEnter(objectLock))
                {
                    return false;
                }
                Monitor.Exit(objectLock);
                return true;
            }).Result);
            for (int i = 0; i < 3; i++)
            {
                bool bDone = false;
                Form.BeginInvoke(new Action(() => bDone = true));
                PumpUntil(() => bDone);
            }
        }

        public T Get<T>(string sName)
        {
            FieldInfo field = typeof(GMenu).GetField(sName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(field.IsStatic ? null : Form);
        }

        public object Call(string sName, params object[] aArgs)
        {
            return typeof(GMenu).GetMethod(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, aArgs);
        }

        public void Dispose()
        {
            Form.Dispose();
            Pump(200);
        }
    }
}
