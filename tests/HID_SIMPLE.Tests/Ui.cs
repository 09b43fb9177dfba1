using HidLibrary;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HID_SIMPLE.Tests
{
    /// <summary>
    /// Runs test code on one Windows Forms thread, pumps its messages, answers modal forms
    /// as a user would, and plugs stand-in keypads.
    /// </summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();
        private static Exception answerError;

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerModal();
                timer.Start();
                foreach (Action a in work.GetConsumingEnumerable()) a();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs the test body on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        error = answerError ?? error;
                        answerError = null;
                        answers.Clear();
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) Dispose(f);
                        // The closed screens' fonts are finalized here rather than at the test host's
                        // exit, where libgdiplus may free a font twice and crash the host.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Pumps messages until the condition holds; false after the time is up.</summary>
        public static bool Until(Func<bool> condition, int ms = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>The next visible form of type T gets this answer, from the message loop.</summary>
        public static void When<T>(Action<T> answer) where T : Form
        {
            answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => answer((T)f)));
        }

        /// <summary>The next message box (any modal form of the toolkit) is answered with result.</summary>
        public static void Answer(DialogResult result)
        {
            answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(MessageBox), f => f.DialogResult = result));
        }

        public static int Pending { get { return answers.Count; } }

        private static void AnswerModal()
        {
            if (answers.Count == 0) return;
            KeyValuePair<Type, Action<Form>> next = answers[0];
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                bool match = next.Key == typeof(MessageBox)
                    ? f.Modal && f.GetType().Assembly == typeof(Form).Assembly
                    : next.Key.IsInstanceOfType(f) && f.Visible;
                if (!match) continue;
                answers.RemoveAt(0);
                f.BeginInvoke(new Action(() =>
                {
                    // A failing answer closes its form, so the test ends instead of waiting.
                    try { next.Value(f); }
                    catch (Exception ex)
                    {
                        answerError = answerError ?? ex;
                        f.DialogResult = DialogResult.Cancel;
                    }
                }));
                return;
            }
        }

        /// <summary>
        /// Opens KeyConfig from a key button and gives the key the keyboard key with this Tag
        /// (two-digit hex usage id), through KeyCodeForm.
        /// </summary>
        public static void GiveKey(Form form, string keyButton, string keyTag)
        {
            When<CommonKeyForm.KeyConfig>(kc => Find<DSkin.Controls.DSkinButton>(kc, "btn_key").PerformClick());
            When<CommonKeyForm.KeyCodeForm>(kf => kf.Controls.OfType<DSkin.Controls.DSkinButton>().First(b => (string)b.Tag == keyTag).PerformClick());
            When<CommonKeyForm.KeyConfig>(kc => Find<DSkin.Controls.DSkinButton>(kc, "btn_ok").PerformClick());
            Find<DSkin.Controls.DSkinButton>(form, keyButton).PerformClick();
        }

        /// <summary>A control of the form by its designer name.</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).First();
        }

        /// <summary>Calls a handler the designer wires, as the event would.</summary>
        public static void Call(object target, string handler, object e = null)
        {
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)
                .Invoke(target, new[] { null, e });
        }

        /// <summary>
        /// Plugs in the keypads listed (STANDIN_KEYPADS form) and returns the interface path that
        /// the screens open (mi_03, or mi_00 for 1189) of the last one.
        /// </summary>
        public static string Plug(string keypads)
        {
            Environment.SetEnvironmentVariable("STANDIN_KEYPADS", keypads);
            string last = keypads.Split(';').Last();
            int vid = Convert.ToInt32(last.Split(':')[0], 16);
            string mi = vid == 0x1189 ? "mi_00" : "mi_03";
            return HidDevices.Enumerate(vid).Select(d => d.DevicePath).Last(p => p.Contains(mi));
        }

        /// <summary>What the keypad answers to the read request (0x55), as a screen reads it.</summary>
        public static List<byte[]> Read(string path)
        {
            List<byte[]> replies = new List<byte[]>();
            HidDevice device = HidDevices.GetDevice(path);
            device.OpenDevice();
            ReadReportCallback onReport = null;
            onReport = r => { lock (replies) replies.Add(r.Data); device.ReadReport(onReport); };
            device.ReadReport(onReport);
            HidReport report = device.CreateReport();
            report.Data = new byte[] { 1, 0x55 };
            Assert.True(device.WriteReport(report, 500));
            Thread.Sleep(300);
            lock (replies) return new List<byte[]>(replies);
        }

        /// <summary>Closes a screen without its FormClosing ending the process.</summary>
        public static void Dispose(Form f)
        {
            DeviceConfigForm.BaseKeyForm screen = f as DeviceConfigForm.BaseKeyForm;
            if (screen != null)
            {
                screen.iRun = false;
                screen.wDevice = null;
            }
            f.Dispose();
        }
    }
}
