/*
 * Runs the real `FormMain` on one shared UI thread and connects it to a python device process that
 * exposes a pty. Each `Rig` starts that process, creates and shows a form, and points the port
 * combo at the pty. Tests then reach private fields and event handlers by reflection. Disposing
 * closes the port and the form, then kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UE_D5401;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The real FormMain on its own UI thread, with its port pointed at stubs/device.py on a pty.
    /// </summary>
    public sealed class Rig : IDisposable
    {
        /// <summary>
        /// This file is deleted in each constructor, so every test starts without a variable list
        /// from an earlier test.
        /// </summary>
        public static readonly string VariableFile = AppDomain.CurrentDomain.BaseDirectory + "HJ212.json";
        /// <summary>
        /// A random temp file name passed to the device process, which must print it back as its
        /// first output line.
        /// </summary>
        public readonly string PortPath;
        readonly Process device;
        FormMain form;

        /// <summary>One UI thread for every test: Mono's Windows Forms crashes when they start one each.</summary>
        static readonly Control host = StartUiThread();

        /// <summary>
        /// Blocks until the hidden control exists, so `Invoke` has a handle to post to.
        /// `Application.Run` then pumps messages for every form created there. The thread is STA as
        /// Windows Forms needs, and background so it does not keep the test process alive.
        /// </summary>
        static Control StartUiThread()
        {
            var created = new ManualResetEvent(false);
            Control control = null;
            var ui = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                created.Set();
                Application.Run();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            created.WaitOne();
            return control;
        }

        public Rig()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output directory until it finds `stubs/device.py`; this is the
            // loop's only exit. `TrimEnd` makes `GetDirectoryName` drop a level, e.g. "/a/bin/"
            // becomes "/a/bin" and then "/a".
            while (!File.Exists(Path.Combine(root, "stubs", "device.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            PortPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            device = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "device.py") + "\" " + PortPath)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // `ReadLine` blocks until the process prints, so the constructor goes on only once the
            // pty path is announced and matches.
            Assert.Equal(PortPath, device.StandardOutput.ReadLine());
            File.Delete(VariableFile);

            // Creating the form through the host makes it belong to the UI thread, which every
            // later `Ui` call marshals to.
            host.Invoke(new Action(() =>
            {
                form = new FormMain();
                form.Show();
            }));
            Ui(() => Get<ComboBox>("comboBoxPort").Text = PortPath);
        }

        public T Ui<T>(Func<T> f) => (T)form.Invoke(f);

        public void Ui(Action a) => form.Invoke(a);

        /// <summary>
        /// Reads a private field by reflection without marshalling, so callers wrap control access
        /// in `Ui`. A wrong name gives a null `FieldInfo` and a `NullReferenceException`.
        /// </summary>
        public T Get<T>(string field) =>
            (T)typeof(FormMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        public string Text(string control) => Ui(() => Get<Control>(control).Text);

        public string Log => Text("textBoxLog");

        /// <summary>Calls a handler on the UI thread, then waits for the run it starts to end.</summary>
        public void Click(string handler)
        {
            // The handler gets a null sender and runs synchronously on the UI thread. It may start
            // a worker, so the loop then polls `ThreadAlive` every 20 ms and joins whichever
            // worker thread field is set.
            Ui(() => typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty }));
            while (Get<bool>("ThreadAlive"))
            {
                Thread.Sleep(20);
            }
            Get<Thread>("ThreadGetParam")?.Join();
            Get<Thread>("ThreadSetParam")?.Join();
        }

        public void OpenAndRead()
        {
            Click("buttonOpen_Click");
            Click("buttonGetParam_Click");
            Assert.Contains("参数获取成功。", Log);
            ClearLog();
        }

        public void ClearLog() => Ui(() => Get<TextBox>("textBoxLog").Clear());

        /// <summary>Stops or resumes the device stand-in, so that nothing answers on the port.</summary>
        public void Signal(string signal) => Process.Start("kill", "-" + signal + " " + device.Id).WaitForExit();

        /// <summary>
        /// The port is closed on the UI thread before the form closes. The process is then killed
        /// and awaited before the pty path is deleted.
        /// </summary>
        public void Dispose()
        {
            Ui(() =>
            {
                Get<System.IO.Ports.SerialPort>("serialPort1").Close();
                form.Close();
            });
            device.Kill();
            device.WaitForExit();
            File.Delete(PortPath);
        }
    }
}
