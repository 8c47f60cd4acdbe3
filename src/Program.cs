/*
 * Main lets only one copy of the app run at a time, using a global named mutex. A persisted
 * Settings flag lets a restarted copy get past that check. The previous process sets the flag in
 * restart(), saves the window state, closes the window, launches the executable again and exits.
 * The new process then restores that window state and clears the flags. Restarts are triggered
 * when the system resumes from sleep. VolumeControl sends WM_APPCOMMAND messages to this process's
 * main window to trigger media and clipboard commands.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.ServiceModel;
using CyreRel.Properties;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Timers;

namespace CyreRel
{
    public class VolumeControl
    {
        private const int APPCOMMAND_COPY = 0x240000;
        private const int APPCOMMAND_PASTE = 0x260000;
        private const int APPCOMMAND_VOLUME_MUTE = 0x80000;
        private const int APPCOMMAND_VOLUME_UP = 0xA0000;
        private const int APPCOMMAND_VOLUME_DOWN = 0x90000;
        private const int APPCOMMAND_NEXT_TRACK = 0xB0000;
        private const int APPCOMMAND_PREV_TRACK = 0xC0000;
        private const int APPCOMMAND_PLAY_PAUSE = 0xE0000;
        private const int WM_APPCOMMAND = 0x319;


        /// <summary>
        /// The handle is read once, when a VolumeControl instance is created, so it reflects
        /// whatever main window the process had at that moment.
        /// </summary>
        IntPtr handle = Process.GetCurrentProcess().MainWindowHandle;


        [DllImport("user32.dll", EntryPoint = "SendMessageW")]
        public static extern IntPtr SendMessageW(
            IntPtr hWnd,
            Int32 Msg,
            IntPtr wParam,
            IntPtr lParam);

        public void Mute()
        {
            // For WM_APPCOMMAND the command travels in the high word of lParam. For example,
            // 0x80000 is command 8 shifted left by 16 bits. wParam names the window the command
            // comes from.
            SendMessageW(handle, WM_APPCOMMAND, handle, (IntPtr)APPCOMMAND_VOLUME_MUTE);
        }
        public void VolDown()
        {
            SendMessageW(handle, WM_APPCOMMAND, handle, (IntPtr)APPCOMMAND_VOLUME_DOWN);
        }
        public void VolUp()
        {
            SendMessageW(handle, WM_APPCOMMAND, handle, (IntPtr)APPCOMMAND_VOLUME_UP);
        }
        public void NextTrack()
        {
            SendMessageW(handle, WM_APPCOMMAND, handle, (IntPtr)APPCOMMAND_NEXT_TRACK);
        }
        public void PreviousTrack()
        {
            SendMessageW(handle, WM_APPCOMMAND, handle, (IntPtr)APPCOMMAND_PREV_TRACK);
        }
        
        public void PlayPause()
        {
            SendMessageW(handle, WM_APPCOMMAND, handle, (IntPtr)APPCOMMAND_PLAY_PAUSE);
        }


        public void Copy()
        {
            SendMessageW(handle, WM_APPCOMMAND, handle, (IntPtr)APPCOMMAND_COPY);
        }

        public void Paste()
        {
            SendMessageW(handle, WM_APPCOMMAND, handle, (IntPtr)APPCOMMAND_PASTE);
        }





    }


    static class Program
    {
        static MainWindow mw;
        
        static HookProcThread hpt;

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// These strings only serve as the unique parts of the global mutex names built in Main and
        /// restart().
        /// </summary>
        static string appGuid = "e70e9d8d-db01-4f3b-9efc-00457c45ab6b";
        static string restartAppGuid = "0e46b8dc-2d46-43f5-9ad5-8f98f11eb241";


        public static bool unlocked = false;

        /// <summary>
        /// Names of the JSON settings files in the CyreRel folder (MainWindow.BrimeViaLocation).
        /// </summary>
        public const string ExercisesFile = "exercises.json";
        public const string DeskActivationFile = "deskCoachActivation.json";
        public const string PractifitSettingsFile = "practifit.json";
        public const string DebugFile = "debug.json";

        /// <summary>
        /// Each row pairs a label shown to the user (column 0) with the key stored for that choice
        /// (column 1).
        /// </summary>
        public static string[,] options = new string[,] { { "No change", "noChange" }, { "Cut (Ctrl+X)", "cut" }, { "Select All (Ctrl+A)", "selectAll" }, { "Copy (Ctrl + C)", "copy" }, { "Paste (Ctrl + V)", "paste" }, { "Save (Ctrl + S)", "save" }, { "Print (Ctrl + P)", "print" }, { "Media - Volume up", "volUp" }, { "Media - Volume down", "volDown" },{ "Media - Volume mute", "volMute" }, { "Media - Next track", "nxtTrack" }, { "Media - Play / Pause", "PlayPause"},{ "Lock Device", "lockDevice" }, { "Task View", "taskView" },  { "Next Window", "nextWindow" }, { "Escape", "escape" }, { "Enter", "enter" }, { "Back", "back" } };

        /// <summary>
        /// Values are numbered in declaration order, from GREEN_ON as 0 to RED_SLOW as 11, with the
        /// same four patterns repeated for each colour.
        /// </summary>
        public enum indicatorModes
        {
            GREEN_ON,
            GREEN_GLOW,
            GREEN_FAST,
            GREEN_SLOW,
            ORANGE_ON,
            ORANGE_GLOW,
            ORANGE_FAST,
            ORANGE_SLOW,
            RED_ON,
            RED_GLOW,
            RED_FAST,
            RED_SLOW
        }

      

        static Mutex oneInstanceMutex;
        static Mutex restartMutex;



        [STAThread]
        static void Main()
        {
            // Restarting was saved by the previous process in restart(). Setting Restarted here is
            // what later tells Main to restore the saved window state.
            if (Settings.Default.Restarting)
            {
                Settings.Default.Restarted = true;
                Settings.Default.Save();
            }
            // The "Global\\" prefix makes the mutex visible across all sessions on the machine.
            // The using block disposes it once Application.Run returns.
            using (oneInstanceMutex = new Mutex(false, "Global\\" + appGuid))
            {
                


                // WaitOne(0) tests the mutex without blocking. During a restart the old process
                // may not have released it yet, so the Restarting flag lets this process continue
                // anyway.
                if (!oneInstanceMutex.WaitOne(0, false))
                {
                    if (!Settings.Default.Restarting)
                    {
                        
                        // The result of AlreadyRunning is not used. The call is made for its
                        // effect of bringing the existing window to the front.
                        AlreadyRunning();
                        return;
                    }
                }

                hpt = new HookProcThread();

              

         

                hpt.Run();
                // SystemEvents is static, so this handler stays attached for the life of the
                // process.
                Microsoft.Win32.SystemEvents.PowerModeChanged += new Microsoft.Win32.PowerModeChangedEventHandler(OnPowerChange);
                
               

                



                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);


                mw = new MainWindow();

                if (Settings.Default.Restarted)
                {
                    // The window state was saved as an int in restart() and is cast back to
                    // FormWindowState here.
                    mw.WindowState = (FormWindowState)Settings.Default.RestartingWindowMode;
                }
                // Cleared after startup so a later manual launch is treated as a second instance
                // and does not restore the saved window state.
                Settings.Default.Restarting = false;
                Settings.Default.Restarted = false;
                Settings.Default.Save();

                

                // Application.Run blocks until the main window closes.
                Application.Run(mw);
            }
        }



        /// <summary>
        /// Handler with the signature of a System.Timers.Timer Elapsed event; it performs the same
        /// restart as a resume from sleep.
        /// </summary>
        private static void OnTimerElapsed(Object source, ElapsedEventArgs e)
        {
            restart();
        }

        private static void OnPowerChange(object s, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            // Only Resume triggers a restart; Suspend and StatusChange events are ignored.
            if(e.Mode == Microsoft.Win32.PowerModes.Resume)
            {
                restart();
            }
        }

        private static void restart()
        {

            // The settings are saved before the window closes so the new process reads the flag
            // and window state at its startup.
            Settings.Default.Restarting = true;
            Settings.Default.RestartingWindowMode = (int)mw.WindowState;
            Settings.Default.Save();
            try
            {
                using (restartMutex = new Mutex(false, "Global\\" + restartAppGuid))
                {
                    Console.WriteLine("restarting");
                    mw.Close();
                    // The new process starts while this one still holds the instance mutex, which
                    // is why Main checks the Restarting flag.
                    Process.Start(Application.ExecutablePath); // to start new instance of application
                    // Environment.Exit ends this process immediately, so code after this call does
                    // not run.
                    Environment.Exit(0);
                }
            }
            catch(ApplicationException e)
            {
                // Only ApplicationException is caught here; any other exception from closing or
                // starting the process propagates.
                Console.WriteLine("exception: " + e.Message);
            }
        }



        /// <summary>
        /// Returns true when another process with the same name exists. It then brings a window
        /// with the title "BrimeVia Break" to the front.
        /// </summary>
        public static bool AlreadyRunning()
        {
            // Instances are detected by process name, so any other process with the same
            // executable name counts as a running copy.
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            if (processes.Length > 1)
            {
                // Loop through the running processes in with the same name
                for (int i = 0; i < processes.Length; i++)
                {
                        // Ignore the current process
                        if (processes[i].Id != current.Id)
                        {
                            // The window is found by its title alone, not by matching the process
                            // found in the loop.
                            IntPtr handle = FindWindow(null, "BrimeVia Break");
                            //if window is minimized the show window needs to restore it.
                            if (IsIconic(handle))
                            {
                                // 9 is SW_RESTORE, which brings a minimized window back to its
                                // previous size before it is focused.
                                ShowWindowAsync(handle, 9);
                            }

                            SetForegroundWindow(handle);
                            // The loop stops after the first other process, so the window is
                            // focused at most once.
                            break;

                        }
                    
                }
                // True here means at least two processes share the name, including this one.
                return true;
            }
            else
            {
                // No other instance of process found.
                return false;
            }
               
        }
    }
}
