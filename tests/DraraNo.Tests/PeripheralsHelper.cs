using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Dev;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.Main;
using USBHIDControl;
using Xunit;

namespace DraraNo.Tests
{
    /// <summary>
    /// GMenu started, and the peripherals window opened from its tray item, once for the class; a
    /// first start of the peripherals (no user profiles or macros yet).
    /// </summary>
    public sealed class BrateNexFixture : IDisposable
    {
        public static readonly string sConfigDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrateNexConfig");
        private static readonly string sSettingFile = Path.Combine(sConfigDir, "BrateNex.xml");
        /// <summary>
        /// The shipped settings file, which the program also saves to: put back at the end.
        /// </summary>
        private readonly string sSettingKeep = File.ReadAllText(sSettingFile);
        internal readonly GMenuHarness GMenu;
        public readonly WF_BrateNex BrateNex;
        public readonly WF_Mouse Mouse;

        /// <summary>
        /// GMenu keeps the displays it found, their support and its pages in static fields: they
        /// are put back as found, so the next GMenu of the test run starts afresh.
        /// </summary>
        private readonly Dictionary<FieldInfo, object> dicGMenuStatic = typeof(GMenu).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
            .Where(field => !field.IsLiteral && !field.IsInitOnly)
            .ToDictionary(field => field, field => Copy(field.GetValue(null)));

        private static object Copy(object o)
        {
            return (o is System.Collections.IList) ? Activator.CreateInstance(o.GetType(), o) : o;
        }

        /// <summary>
        /// The test host's base directory, put back at the end: other tests name files by it.
        /// </summary>
        private readonly string sApplicationBaseKeep = AppDomain.CurrentDomain.BaseDirectory;
        private readonly AppDomainSetup appDomainSetup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);

        public BrateNexFixture()
        {
            // The test host's base directory lacks the trailing separator the program's paths
            // (base directory + "BrateNexConfig\...") expect of it.
            appDomainSetup.ApplicationBase = sConfigDir.Substring(0, sConfigDir.Length - "BrateNexConfig".Length);
            CTApp_Setting.sAppConfigBaseDirectory = AppDomain.CurrentDomain.BaseDirectory + "BrateNexConfig\\BrateNex.xml";
            typeof(CTApp_Setting).GetField("cTApp_Setting", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            File.Delete(sSettingFile);
            foreach (string sDir in new[] { "AZ2File", "KMBFile", "OA6File", "SyncFile", "MacroFile" })
            {
                if (Directory.Exists(Path.Combine(sConfigDir, sDir)))
                {
                    Directory.Delete(Path.Combine(sConfigDir, sDir), true);
                }
            }
            GMenu = new GMenuHarness();
            GMenu.Call("AOCGTooltoolStripMenuItem_Click", null, EventArgs.Empty);
            BrateNex = WF_BrateNex.wF_BrateNex;
            BrateNex.Location = Point.Empty;
            Peripherals.WaitFor(() => WF_Base.bDeviceUIIniSuccess);
            Mouse = Page<WF_Mouse>();
        }

        /// <summary>
        /// The shell's page of type T.
        /// </summary>
        public T Page<T>() where T : WF_Base
        {
            return Peripherals.Get<List<WF_Base>>(BrateNex, "listWF_Base").OfType<T>().Single();
        }

        public void Dispose()
        {
            // The devices and their states are static. A later window takes them as newly
            // plugged in, as a new process does, and its pages hear them (a disposed page's
            // handler would throw first).
            foreach (CUSBDeviceConnectState cUSBDeviceConnectState in CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList)
            {
                cUSBDeviceConnectState.bPreConnectState = false;
            }
            CUSBDeviceConnectState.setCurUIPageID(0);
            foreach (object oHandle in new object[] { CUSBHotPlugHIDDeal.cDeviceAZ2.cDeviceAZ2Handle, CUSBHotPlugHIDDeal.cDeviceKMB.cDeviceKMBHandle })
            {
                oHandle.GetType().GetField("eEvent", Peripherals.ALL).SetValue(oHandle, null);
            }
            WF_Base.timerDetectProcess.Stop();
            BrateNex.Dispose();
            WF_BrateNex.wF_BrateNex = null;
            GMenu.Dispose();
            File.WriteAllText(sSettingFile, sSettingKeep);
            appDomainSetup.ApplicationBase = sApplicationBaseKeep;
            foreach (KeyValuePair<FieldInfo, object> keyValuePair in dicGMenuStatic)
            {
                keyValuePair.Key.SetValue(null, Copy(keyValuePair.Value));
            }
        }
    }

    /// <summary>
    /// What the peripherals tests do as the user does: clicks through the controls' own handlers,
    /// dialogs answered once they show, devices plugged through USBDevices.txt.
    /// </summary>
    internal static class Peripherals
    {
        public const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public static readonly string sPlugFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "USBDevices.txt");

        /// <summary>
        /// What a dialog's steps threw: the dialog is closed then, and the test fails with it
        /// (TakeDialogException in the test's Dispose).
        /// </summary>
        private static Exception exceptionDialog;

        public static Exception TakeDialogException()
        {
            Exception exception = exceptionDialog;
            exceptionDialog = null;
            return exception;
        }

        public static T Get<T>(object o, string sName)
        {
            return (T)o.GetType().GetField(sName, ALL).GetValue(o);
        }

        public static object Call(object o, string sName, params object[] aArgs)
        {
            return o.GetType().GetMethods(ALL).Single(m => m.Name == sName && m.GetParameters().Length == aArgs.Length).Invoke(o, aArgs);
        }

        /// <summary>
        /// A click as the user gives it (CheckBox toggles itself), handlers included.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", ALL).Invoke(control, new object[] { EventArgs.Empty });
            GMenuHarness.Pump(300);
        }

        /// <summary>
        /// A click on the left edge of a colour panel, which picks red.
        /// </summary>
        public static void ClickColourPanelRed(Control skinColorSelectPanel)
        {
            typeof(Control).GetMethod("OnMouseDown", ALL).Invoke(skinColorSelectPanel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Click(skinColorSelectPanel);
        }

        /// <summary>
        /// A click on a bar iX pixels from its left: the page reads the value off the cursor. The
        /// window is moved for the click when the point lies beyond the (small) test display.
        /// </summary>
        public static void ClickAt(Control control, int iX)
        {
            Control controlTop = control.TopLevelControl;
            Point pointKeep = controlTop.Location;
            Point point = control.PointToScreen(new Point(iX, control.Height / 2));
            Rectangle rectangleScreen = Screen.PrimaryScreen.Bounds;
            controlTop.Location = new Point(pointKeep.X - Math.Max(0, point.X - rectangleScreen.Right + 10), pointKeep.Y - Math.Max(0, point.Y - rectangleScreen.Bottom + 10));
            Cursor.Position = control.PointToScreen(new Point(iX, control.Height / 2));
            Click(control);
            controlTop.Location = pointKeep;
        }

        public static void WaitFor(Func<bool> funcDone, int iMilliseconds = 10000)
        {
            GMenuHarness.PumpUntil(funcDone, iMilliseconds);
        }

        /// <summary>
        /// Runs action once funcReady holds, from the message loop (a modal dialog's included);
        /// gives up after 20 s.
        /// </summary>
        public static void WhenTrue(Func<bool> funcReady, Action action)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                bool bReady = funcReady();
                if (bReady || stopwatch.ElapsedMilliseconds > 20000)
                {
                    timer.Dispose();
                }
                if (bReady)
                {
                    action();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Runs action on the dialog T once it shows (ShowDialog does not return until it closes),
        /// posted to it as a click would be: a dialog it opens is answered from there.
        /// </summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            WhenTrue(() => Application.OpenForms.OfType<T>().Any(form => form.Visible), () =>
            {
                T form = Application.OpenForms.OfType<T>().Last(form1 => form1.Visible);
                form.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        action(form);
                    }
                    catch (Exception exception)
                    {
                        exceptionDialog = exception;
                        form.Close();
                    }
                }));
            });
        }

        /// <summary>
        /// Answers a file dialog once it shows, with sPath as the file chosen. The dialog opens in
        /// sPath's folder (not in the one last used, which may be large).
        /// </summary>
        public static void AnswerFileDialog(FileDialog fileDialog, string sPath)
        {
            fileDialog.InitialDirectory = Path.GetDirectoryName(sPath);
            Func<string, object> field = sName => typeof(FileDialog).GetField(sName, ALL).GetValue(fileDialog);
            WhenTrue(() => ((Form)field("form")).Visible, () =>
            {
                ((ComboBox)field("fileNameComboBox")).Text = sPath;
                ((Button)field("openSaveButton")).PerformClick();
            });
        }

        /// <summary>
        /// Writes the plug list and gives the program time to see it.
        /// </summary>
        public static void Plug(string sList)
        {
            File.WriteAllText(sPlugFile, sList);
            GMenuHarness.Pump(1500);
        }

        /// <summary>
        /// The memory of simulated device iDevice (0 mouse, 1 keyboard, 2 mousepad).
        /// </summary>
        public static byte[] DeviceMemory(int iDevice)
        {
            object cSimDevice = ((Array)typeof(WindowsUSBAPI).GetField("acSimHidDevice", ALL).GetValue(null)).GetValue(iDevice);
            return Get<byte[]>(cSimDevice, "abMemory");
        }
    }
}
