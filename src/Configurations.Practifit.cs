/*
 * Activates and rechecks a serial-based module. Activation posts the entered serial and, when
 * success is 1, stores the serial, the unlock flag and the end date from the reply, then hides the
 * blocking panel. checkPractifitRegistration posts the stored serial again and either refreshes
 * the end date or locks the module. Locking resets each of the five break slots that still name
 * this module's break type to "personal_message", so no break keeps pointing at a locked module.
 * setupExcercises_Click assigns that type to slots 1, 3 and 5.
 */
using Newtonsoft.Json.Linq;
using CyreRel.Properties;
using System;
using System.Collections.Specialized;
using System.Net;
using System.Windows.Forms;

namespace CyreRel
{
    public partial class MainWindow : Form
    {
        #region Practifit
        /// <summary>
        /// Posts only when a serial was entered. Any failure, whether from the server or from a
        /// missing reply, goes only to the console, and no label shows it.
        /// </summary>
        private void activatePractifitTabButton_Click(object sender, EventArgs e)
        {
            var url = "https://www.breakcoach.example/app/practifit/post_registration_practifit.php";
            if (serialPractifit.Text.Length > 0)
            {
                var values = new NameValueCollection();
                values["serienummer"] = serialPractifit.Text;
                var response = Http.Post(url, values);

                int success = 0;
                if (response != null)
                {
                    Console.WriteLine("Instring; " + System.Text.Encoding.Default.GetString(response));

                    JObject json = JObject.Parse(System.Text.Encoding.Default.GetString(response));
                    success = (int)json["success"];
                    if (success == 1)
                    {
                        Console.WriteLine(json["message"]);
                        Console.WriteLine(json["date"]);
                        Settings.Default.practifitUnlocked = true;
                        Settings.Default.practifitSerial = serialPractifit.Text;
                        // The end date is stored as the reply's text and shown unchanged by
                        // unlockPractifitConfiguration.
                        Settings.Default.practifitEndDate = json["date"].ToString();
                        Settings.Default.Save();
                        unlockPractifitConfiguration();
                    }
                    else
                    {
                        Console.WriteLine(json["message"]);
                    }
                }
                else
                {
                    Console.WriteLine("Didn't receive any feedback");
                }
            }

        }

        private void viewPrices_Click(object sender, EventArgs e)
        {
            visitLink(activationcodeTarget);
        }
        /// <summary>
        /// Runs only while the module is marked unlocked. A success of 1 saves the newest end date
        /// and unlocks again; 2 or any other code shows the message, clears the flag and locks. A
        /// WebException is logged and leaves the state as it was.
        /// </summary>
        private void checkPractifitRegistration()
        {
            try
            {
                var urlCheckAccount = "https://www.breakcoach.example/app/practifit/check_expiration_date_practifit.php";


                if (Settings.Default.practifitUnlocked == true && (Settings.Default.practifitSerial != "" || Settings.Default.practifitSerial != null))
                {
                    var values = new NameValueCollection();
                    values["serienummer"] = Settings.Default.practifitSerial;
                    var responseCheck = Http.Post(urlCheckAccount, values);

                    int success = 0;
                    if (responseCheck != null)
                    {
                        Console.WriteLine("Instring; " + System.Text.Encoding.Default.GetString(responseCheck));
                        JObject json = JObject.Parse(System.Text.Encoding.Default.GetString(responseCheck));
                        success = (int)json["success"];
                        if (success == 1)
                        {
                            JValue date = (JValue)json["date"];
                            Settings.Default.practifitEndDate = date.ToString();
                            Settings.Default.Save();
                            unlockPractifitConfiguration();
                        }
                        else if (success == 2)
                        {
                            JValue message = (JValue)json["message"];
                            Console.WriteLine(message.ToString());
                            MessageBox.Show(message.ToString());
                            Settings.Default.practifitUnlocked = false;
                            Settings.Default.Save();
                            lockPractifitConfiguration();
                        }
                        else
                        {
                            JValue message = (JValue)json["message"];
                            Console.WriteLine(message.ToString());
                            MessageBox.Show(message.ToString());
                            Settings.Default.practifitUnlocked = false;
                            Settings.Default.Save();
                            lockPractifitConfiguration();
                        }
                    }
                }
            }
            catch (WebException exc)
            {
                Console.WriteLine("ERROR:" + exc.Message);
            }
        }

        /// <summary>
        /// Hiding panelBlockPractifit exposes the module's controls, and the stored end date is
        /// appended to the activation text.
        /// </summary>
        private void unlockPractifitConfiguration()
        {
            panelBlockPractifit.Visible = false;
            if (Settings.Default.practifitEndDate != "" || Settings.Default.practifitEndDate != null)
            {
                practifitActiveTill.Text = "Deze module is geactiveerd tot " + Settings.Default.practifitEndDate;
            }
        }

        /// <summary>
        /// Shows the blocking panel again, then checks each break slot on its own and saves after
        /// every change it makes.
        /// </summary>
        private void lockPractifitConfiguration()
        {
            panelBlockPractifit.Visible = true;
            if (Settings.Default.break1Type == "practifit")
            {
                Settings.Default.break1Type = "personal_message";
                Settings.Default.Save();
            }
            if (Settings.Default.break2Type == "practifit")
            {
                Settings.Default.break2Type = "personal_message";
                Settings.Default.Save();
            }
            if (Settings.Default.break3Type == "practifit")
            {
                Settings.Default.break3Type = "personal_message";
                Settings.Default.Save();
            }
            if (Settings.Default.break4Type == "practifit")
            {
                Settings.Default.break4Type = "personal_message";
                Settings.Default.Save();
            }
            if (Settings.Default.break5Type == "practifit")
            {
                Settings.Default.break5Type = "personal_message";
                Settings.Default.Save();
            }
        }

        private void goToSettingsButton_Click(object sender, EventArgs e)
        {
            MainMenu.SelectedIndex = 1;
        }

        /// <summary>
        /// Sets slots 1, 3 and 5 without checking the unlock flag. A later
        /// lockPractifitConfiguration turns those slots back to "personal_message".
        /// </summary>
        private void setupExcercises_Click(object sender, EventArgs e)
        {
            Settings.Default.break1Type = "practifit";
            Settings.Default.break3Type = "practifit";
            Settings.Default.break5Type = "practifit";
            Settings.Default.Save();

        }
        #endregion
    }
}
