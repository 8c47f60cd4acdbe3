using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CyreRel.Tests
{
    /// <summary>
    /// Starts the program once, through Program.Main, with its user settings, JSON settings and
    /// USB device list in a fresh temporary folder, and gives the tests its main window.
    /// </summary>
    public class App
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "cyrerel-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string HidDevicesFile = Path.Combine(Folder, "hid-devices.txt");

        public MainWindow Window { get; }

        public App()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Folder);
            Environment.SetEnvironmentVariable("HID_DEVICES", HidDevicesFile);
            // Mono's X input method crashes the test host now and then on a key press.
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
            MainWindow.BrimeViaLocation = Folder;
            // Started from its output folder, as the README says.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The tests of the licensed modules begin behind their licences.
            Properties.Settings.Default.deskMoveUnlocked = true;
            Properties.Settings.Default.practifitUnlocked = true;
            Properties.Settings.Default.Save();

            // ExecuteAssembly, unlike a call of Main, makes CyreRel the entry assembly that
            // Application.ProductName reads.
            Thread main = new Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(typeof(Program).Assembly.Location)) { IsBackground = true };
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            Assert.True(WaitUntil(() => Application.OpenForms.OfType<MainWindow>().Any(form => form.IsHandleCreated && form.Visible), 30000));
            Window = Application.OpenForms.OfType<MainWindow>().First();
        }

        /// <summary>
        /// Runs the action on the main window's thread.
        /// </summary>
        public void Ui(Action action) => Window.Invoke(action);

        public T Ui<T>(Func<T> func) => (T)Window.Invoke(func);

        public T Control<T>(string name) => (T)Get(Window, name);

        public void Click(string handler) => Ui(() => Call(Window, handler, null, EventArgs.Empty));

        public static object Get(object target, string field)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .GetValue(target is Type ? null : target);
        }

        public static void Set(object target, string field, object value)
        {
            Type type = target as Type ?? target.GetType();
            type.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .SetValue(target is Type ? null : target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            try
            {
                return type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .First(m => m.Name == method && m.GetParameters().Length == (args?.Length ?? 0))
                    .Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Xdotool(string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
            }
        }

        public static T WaitFor<T>(Func<T> find, int milliseconds = 10000) where T : class
        {
            T found = null;
            Assert.True(WaitUntil(() => (found = find()) != null, milliseconds));
            return found;
        }

        /// <summary>
        /// The open forms, read while other threads may open and close forms.
        /// </summary>
        public static Form[] Forms()
        {
            try { return Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { return new Form[0]; }
        }

        /// <summary>
        /// Runs the action and waits for the form of that type that it opens.
        /// </summary>
        public static T OpenForm<T>(Action open) where T : Form
        {
            Form[] before = Forms();
            open();
            return WaitFor(() => Forms().OfType<T>().FirstOrDefault(form => form.IsHandleCreated && !before.Contains(form)));
        }

        /// <summary>
        /// Waits for a message box, closes it and returns its text.
        /// </summary>
        public static string CloseMessageBox()
        {
            Form box = WaitFor(() => Forms().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm"));
            box.Invoke(new Action(box.Close));
            return (string)Get(box, "msgbox_text");
        }

        /// <summary>
        /// Captures the console until the condition holds on what was written (6 s at most) and
        /// returns what was written.
        /// </summary>
        public static string CaptureConsole(Func<string, bool> until)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            TextWriter synchronized = TextWriter.Synchronized(output);
            Console.SetOut(synchronized);
            // Read under the writer's own lock, so that no write is half done.
            Func<string> written = () => { lock (synchronized) return output.ToString(); };
            try
            {
                App.WaitUntil(() => until(written()), 6000);
                return written();
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        public static bool WaitUntil(Func<bool> condition, int milliseconds = 10000)
        {
            for (int waited = 0; waited < milliseconds; waited += 50)
            {
                if (condition()) return true;
                Thread.Sleep(50);
            }
            return condition();
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<App>
    {
    }
}
