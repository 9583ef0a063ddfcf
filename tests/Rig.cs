using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cutter_Control_XDATA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs a MainForm on the UI thread that all tests share, started on Port. With a device,
    /// Port is one end of a socat pseudo-terminal pair and Device, the test's, is the other.
    /// Modal windows are answered: Answer is typed into the text box of the program's own dialogs,
    /// OK or Save is pressed, and each window is kept in Windows as "caption: text".
    /// </summary>
    public sealed class Rig : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static Control host;
        static Rig current;

        public readonly string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public readonly string Port;
        public readonly SerialPort Device;
        public readonly List<string> Windows = new List<string>();
        public string Answer;
        public MainForm Form;
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Process socat;

        /// <summary>
        /// One UI thread serves every test: Mono's Windows Forms does not survive several.
        /// </summary>
        static void StartUI()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                host = new Control();
                host.CreateControl();
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += delegate { current.AnswerWindows(); };
                closer.Start();
                ready.Set();
                Application.Run();
            });
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne();
        }

        public Rig(bool device = true)
        {
            Directory.CreateDirectory(Dir);
            Port = Path.Combine(Dir, "A");
            if (device)
            {
                socat = Process.Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Dir + "/B");
                Until(() => File.Exists(Port) && File.Exists(Dir + "/B"));
                Device = new SerialPort(Dir + "/B") { ReadTimeout = 5000 };
                Device.Open();
            }
            Cutter_Control_XDATA.Properties.Settings.Default.port = Port;
            if (host == null)
            {
                StartUI();
            }
            current = this;
            Form = OnUI(() =>
            {
                MainForm form = new MainForm();
                form.Show();
                return form;
            });
        }

        void AnswerWindows()
        {
            foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList())
            {
                window.VisibleChanged += delegate { answered.Remove(window); };
                List<Control> controls = All(window).ToList();
                FieldInfo message = window.GetType().GetField("msgbox_text", Any);
                Windows.Add(window.Text + ": " + (message != null ? message.GetValue(window) :
                    string.Join(" ", controls.OfType<Label>().Select(l => l.Text))));
                if (window.GetType().Assembly == typeof(MainForm).Assembly && Answer != null)
                {
                    controls.OfType<TextBox>().First().Text = Answer;
                }
                Button button = controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "OK" || b.Text == "Save");
                window.BeginInvoke((Action)button.PerformClick);
            }
        }

        static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>Posts a handler of the form (or of target) to the UI thread, as a click does.</summary>
        public void Click(string handler, object target = null)
        {
            host.BeginInvoke((Action)(() => Call(handler, target)));
        }

        void Call(string handler, object target = null)
        {
            target = target ?? Form;
            target.GetType().GetMethod(handler, Any).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs on the UI thread once it has handled what was posted before.</summary>
        public T OnUI<T>(Func<T> func)
        {
            return (T)host.Invoke(func);
        }

        /// <summary>A private field of the form, or of target.</summary>
        public T Get<T>(string field, object target = null)
        {
            target = target ?? Form;
            return OnUI(() => (T)target.GetType().GetField(field, Any).GetValue(target));
        }

        /// <summary>The Text of a control or status label of the form.</summary>
        public string Text(string field)
        {
            object item = Get<object>(field);
            return OnUI(() => (string)item.GetType().GetProperty("Text").GetValue(item));
        }

        public void SetText(string field, string text)
        {
            object item = Get<object>(field);
            OnUI(() => { item.GetType().GetProperty("Text").SetValue(item, text); return 0; });
        }

        /// <summary>Points in the pressure plot: one a packet processed.</summary>
        public int Points()
        {
            SinglePlot plot = Get<SinglePlot>("pressurePlot");
            return OnUI(() => plot.NumPlotPoints());
        }

        /// <summary>The next non-empty line the device receives, without its CR.</summary>
        public string Receive()
        {
            string line;
            do
            {
                line = Device.ReadLine().Trim();
            } while (line == "");
            return line;
        }

        public void Send(string line)
        {
            Device.Write(line + "\r\n");
        }

        public static void Until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Once no window is left open, as a person would, closes the form as File > Quit does and
        /// waits until it is gone.
        /// </summary>
        public void Quit()
        {
            Until(() => OnUI(() =>
            {
                if (Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible))
                {
                    return false;
                }
                Call("quitToolStripMenuItem_Click");
                return true;
            }));
            Until(() => OnUI(() => Form.IsDisposed));
        }

        public void Dispose()
        {
            if (!OnUI(() => Form.IsDisposed))
            {
                Quit();
            }
            OnUI(() =>
            {
                foreach (Form plot in Application.OpenForms.Cast<Form>().ToList())
                {
                    plot.Dispose();
                }
                return 0;
            });
            if (Device != null)
            {
                Device.Close();
                socat.Kill();
            }
            Directory.Delete(Dir, true);
        }
    }
}
