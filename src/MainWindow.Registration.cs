/*
 * Gathers start-up registration and housekeeping for the main window: simple email and serial
 * checks, a blocking registration loop that posts the stored credentials and ends the process when
 * the server rejects them, a button that clears the credentials and exits, tab and tray handlers,
 * and a daily shift of the five-day keyboard and mouse counters.
 */
using Newtonsoft.Json.Linq;
using CyreRel.Properties;
using System;
using System.Collections.Specialized;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace CyreRel
{
    public partial class MainWindow : Form
    {


        //SUBSCRIPTION
        private bool validateEmail(String email)
        {
            if (email.Length == 0)           
                return false;
            else if (!email.Contains("@"))
                return false;
            else if (!email.Contains("."))
                return false;
            else
            {
                int a = email.IndexOf("@");
                int b = email.LastIndexOf("@");
                int c = email.LastIndexOf(".");

                if (a != b)
                    return false;
                else if (c - a < 2)
                    return false;
                else
                    return true;
            }          
        }

        private bool validateSerial(String serial)
        {
            // Any non-empty string passes.
            if (serial.Length > 0)  
                return true;
            else return false;
        }

        /// <summary>
        /// Blocks the calling thread. While Unlocked is true with both credentials present, it
        /// posts them each round; a success of 2 ends the process, and any other reply ends the
        /// loop. Missing credentials exit at once. When no reply arrives, or while Unlocked is
        /// false, it sleeps 60 seconds and goes round again.
        /// </summary>
        private bool register()
        {
            bool repeat = true;
            string errorMessage = "";
            try
            {
                while (repeat)
                {

                    var values = new NameValueCollection();

                    if (Properties.Settings.Default.Unlocked)
                    {
                        if (String.IsNullOrEmpty(Settings.Default.Email) || String.IsNullOrEmpty(Settings.Default.Serial))
                        {
                            setStringValue(ref errorMessage, "post_invalid", selectedLanguge);
                            Console.WriteLine("Serial and email is empty EXIT");
                            MessageBox.Show(errorMessage);
                            Environment.Exit(0);
                        }
                        else
                        {
                            values["email"] = Settings.Default.Email;
                            values["serienummer"] = Settings.Default.Serial;
                            var response = Http.Post(registrationLinkTarget, values);

                            int success = 0;
                            if (response != null)
                            {
                                Console.WriteLine("Instring; " + System.Text.Encoding.Default.GetString(response));
                                JObject json = JObject.Parse(System.Text.Encoding.Default.GetString(response));
                                success = (int)json["success"];
                                if (success == 2)
                                {
                                    // The 10 second timer calls Environment.Exit from a pool
                                    // thread, so the modal message box below cannot keep the
                                    // process alive longer than that.
                                    System.Timers.Timer timer = new System.Timers.Timer(10000);
                                    // Hook up the Elapsed event for the timer. 
                                    timer.Elapsed += OnKillCommand;
                                    timer.Enabled = true;
                                    Console.WriteLine("Result code 2 EXIT");
                                    setStringValue(ref errorMessage, "post_invalid", selectedLanguge);
                                    MessageBox.Show(errorMessage);
                                    Environment.Exit(0);
                                }
                                else
                                {
                                    repeat = false;
                                }
                            }
                        }
                    }
                    // This also runs after a good reply, so a successful pass returns only after
                    // one more 60 second wait.
                    Thread.Sleep(60000);
                }
            }
            catch (Exception exc)
            {
                // Any exception, including a reply that is not valid JSON, shows the post_error
                // text. Every path that does not exit returns true.
                Console.WriteLine("Error: " + exc.Message + " " + errorMessage);
                setStringValue(ref errorMessage, "post_error", selectedLanguge);
                MessageBox.Show(errorMessage);
            }
            return true;
        }

        private static void OnKillCommand(Object source, ElapsedEventArgs e)
        {
            Console.WriteLine("Kill command EXIT");
            Environment.Exit(0);
        }
        /// <summary>
        /// Clears the unlock flag and both credentials, saves them and ends the process at once.
        /// </summary>
        private void buttonTestOnly_Click(object sender, EventArgs e)
        {
            Console.WriteLine("TEST ONLY CLICK EXIT");
            Properties.Settings.Default.Unlocked = false;
            Properties.Settings.Default.Email = "";
            Properties.Settings.Default.Serial = "";
            Properties.Settings.Default.Save();
            Environment.Exit(0);
        }

        
        private void MainMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab switch reloads the whole form from settings.
            setConfiguration();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restores the window from the tray and switches to the dashboard tab.
            Visible = true;
            WindowState = FormWindowState.Normal;
            MainMenu.SelectedTab = DashboardTab;
        }

        public static void OnApplicationExit(System.Object sender, System.EventArgs e)
        {
            
        }

        private void updateMouseKeyboardStatistics()
        {

            // Compares the dates as dd/MM/yyyy strings, so the shift runs at most once per
            // calendar day. Each key and click counter moves one day older, the day-five values
            // are dropped and today's values start at zero.
            if (Properties.Settings.Default.day1Date.ToString("dd/MM/yyyy") != DateTime.Today.ToString("dd/MM/yyyy"))
            {
                Properties.Settings.Default.day5Keys = Properties.Settings.Default.day4Keys;
                Properties.Settings.Default.day4Keys = Properties.Settings.Default.day3Keys;
                Properties.Settings.Default.day3Keys = Properties.Settings.Default.day2Keys;
                Properties.Settings.Default.day2Keys = Properties.Settings.Default.day1Keys;
                Properties.Settings.Default.day1Keys = 0;
                Properties.Settings.Default.day5Clicks = Properties.Settings.Default.day4Clicks;
                Properties.Settings.Default.day4Clicks = Properties.Settings.Default.day3Clicks;
                Properties.Settings.Default.day3Clicks = Properties.Settings.Default.day2Clicks;
                Properties.Settings.Default.day2Clicks = Properties.Settings.Default.day1Clicks;
                Properties.Settings.Default.day1Clicks = 0;

                Properties.Settings.Default.day5Date = Properties.Settings.Default.day4Date;
                Properties.Settings.Default.day4Date = Properties.Settings.Default.day3Date;
                Properties.Settings.Default.day3Date = Properties.Settings.Default.day2Date;
                Properties.Settings.Default.day2Date = Properties.Settings.Default.day1Date;
                Properties.Settings.Default.day1Date = DateTime.Today;

                // keyDatesTotal counts the day changes seen so far. longBreaksToday is reset after
                // the Save, so this call does not persist its zero.
                Properties.Settings.Default.keyDatesTotal = Properties.Settings.Default.keyDatesTotal + 1;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.longBreaksToday = 0;
            }
        }


    }
}
