using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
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

        public GMenuHarness()
        {
            // A new process starts with GMenu's static lists empty; a GMenu started earlier in the
            // test process left its disposed pages and controls in them.
            foreach (FieldInfo field in typeof(GMenu).GetFields(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                {
                    ((IList)field.GetValue(null)).Clear();
                }
            }
            Form = new GMenu();
            Form.Show();
            Pump(3000);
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
