/*
 * Keeps the desk tab in step with the persisted settings. It copies the stored desk connection
 * flag into the status label and the move and stop buttons, shows and edits the sit/stand timer
 * intervals and the three stored heights, and sends height and stop commands through the shared
 * DeskController instance. Interval edits follow a two-click cycle tracked by the
 * editDeskConfiguration flag, and the TextChanged handlers allow saving only while both boxes
 * parse to a positive number of seconds. Height calibration runs in a separate DeskSetup form on
 * its own UI thread, and activation posts the desk serial and unlocks the tab from the JSON reply.
 */
using Newtonsoft.Json.Linq;
using CyreRel.Properties;
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Windows.Threading;

namespace CyreRel
{
    public partial class MainWindow : Form
    {
        #region MoveDesk
        /// <summary>
        /// Acts only on changes of state. The deskConnected field remembers the last state shown,
        /// so the controls are rebuilt only when the stored status and that field disagree; when
        /// both say connected, nothing is touched.
        /// </summary>
        private void updateDeskConnectionPanel()
        {
            if (!Settings.Default.LinakDeskStatus && deskConnected == true)
            {
                // All three move buttons and all three stop buttons are disabled and grayed
                // together, so no command can be sent while the settings report no desk.
                labelConnectionStatusDesk.Text = disconnected;
                labelConnectionStatusDesk.ForeColor = Color.Red;
                deskConnected = false;
                ManualSittingMode.Enabled = false;
                ManualDynamicMode.Enabled = false;
                ManualStandingMode.Enabled = false;
                StopDeskMove1.Enabled = false;
                StopDeskMove2.Enabled = false;
                StopDeskMove3.Enabled = false;
                ManualSittingMode.BackgroundImage = Properties.Resources.MoveGray;
                ManualDynamicMode.BackgroundImage = Properties.Resources.MoveGray;
                ManualStandingMode.BackgroundImage = Properties.Resources.MoveGray;
                StopDeskMove1.BackgroundImage = Properties.Resources.PauseGray;
                StopDeskMove2.BackgroundImage = Properties.Resources.PauseGray;
                StopDeskMove3.BackgroundImage = Properties.Resources.PauseGray;

            }
            else if (Settings.Default.LinakDeskStatus && deskConnected == false)
            {
                labelConnectionStatusDesk.Text = connected;
                labelConnectionStatusDesk.ForeColor = Color.DarkGreen;
                deskConnected = true;
                ManualSittingMode.Enabled = true;
                ManualDynamicMode.Enabled = true;
                ManualStandingMode.Enabled = true;
                StopDeskMove1.Enabled = true;
                StopDeskMove2.Enabled = true;
                StopDeskMove3.Enabled = true;
                ManualSittingMode.BackgroundImage = Properties.Resources.MoveDark;
                ManualDynamicMode.BackgroundImage = Properties.Resources.MoveDark;
                ManualStandingMode.BackgroundImage = Properties.Resources.MoveDark;
                StopDeskMove1.BackgroundImage = Properties.Resources.PauseDark;
                StopDeskMove2.BackgroundImage = Properties.Resources.PauseDark;
                StopDeskMove3.BackgroundImage = Properties.Resources.PauseDark;
                // Clears the message that editSitStandHeight_Click writes into label17 when no
                // desk was connected.
                label17.Text = "";
            }
            else if (!Settings.Default.LinakDeskStatus && deskConnected == false)
            {
                // Both sides already say disconnected, so only the status text and colour are
                // refreshed and the buttons keep their current state.
                labelConnectionStatusDesk.Text = disconnected;
                labelConnectionStatusDesk.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// Starts the controller with this window and hands the window to it with TakeFrom, then
        /// redraws the panel from the status stored at that moment.
        /// </summary>
        private void checkDeskConnectionStatus()
        {
            DeskController.Instance.Start(this);
            DeskController.Instance.TakeFrom(this);

            updateDeskConnectionPanel();
        }

        /// <summary>
        /// Fills the tab from settings. The down box shows standingTime and the up box shows
        /// sittingTime. Heights are shown as the raw stored number with " cm" appended, so a stored
        /// 72 becomes "72 cm".
        /// </summary>
        public void setDeskConfiguration()
        {
            textboxMoveDeskDownTime.Text = seconds2input(Properties.Settings.Default.standingTime);
            textboxDeskMoveUpTime.Text = seconds2input(Properties.Settings.Default.sittingTime);


            textboxSittingHeight.Text = (Properties.Settings.Default.deskSittingHeight) + " cm";
            textboxSitStandHeight.Text = (Properties.Settings.Default.deskSitStandHeight) + " cm";
            textboxStandingHeight.Text = (Properties.Settings.Default.deskStandingHeight) + " cm";


        }

        /// <summary>
        /// The first click enables the two interval boxes and relabels the button as save. The
        /// second click parses both boxes with input2seconds, persists them and reloads the boxes
        /// through setDeskConfiguration, so they show the values in the format seconds2input
        /// produces.
        /// </summary>
        private void editDeskSettings_Click(object sender, EventArgs e)
        {
            if (!editDeskConfiguration)
            {
                textboxDeskMoveUpTime.Enabled = true;
                textboxMoveDeskDownTime.Enabled = true;

                setLanguageValue(editDeskSettings, "saveButton", selectedLanguge);
                editDeskConfiguration = true;
            }
            else
            {
                textboxDeskMoveUpTime.Enabled = false;
                textboxMoveDeskDownTime.Enabled = false;


                // The up box is saved to sittingTime and the down box to standingTime, the same
                // pairing setDeskConfiguration reads, so a round trip returns each value to its
                // own box.
                Settings.Default.sittingTime = input2seconds(textboxDeskMoveUpTime.Text);
                Settings.Default.standingTime = input2seconds(textboxMoveDeskDownTime.Text);
                Settings.Default.Save();
                setDeskConfiguration();


                setLanguageValue(editDeskSettings, "editButton", selectedLanguge);
                editDeskConfiguration = false;
            }
        }

        /// <summary>
        /// Copies the default intervals into the live settings and redisplays them, but calls no
        /// Save, so they are persisted only when some later Save runs.
        /// </summary>
        private void defaultDeskSettings_Click(object sender, EventArgs e)
        {
            Settings.Default.standingTime = Settings.Default.defaultStandingTime;
            Settings.Default.sittingTime = Settings.Default.defaultSittingTime;
            setDeskConfiguration();
        }

        /// <summary>
        /// The text colour doubles as the validity flag: a parsed value of zero or less turns the
        /// text red, and setDeskSaveButtonIsEnabled reads the colour back.
        /// </summary>
        private void textboxDeskMoveUpTime_TextChanged(object sender, EventArgs e)
        {
            int seconds = input2seconds(textboxDeskMoveUpTime.Text);

            if (seconds > 0)
            {
                textboxDeskMoveUpTime.ForeColor = Color.Black;
            }
            else
            {
                textboxDeskMoveUpTime.ForeColor = Color.Red;
            }
            setDeskSaveButtonIsEnabled();
        }

        private void textboxMoveDeskDownTime_TextChanged(object sender, EventArgs e)
        {
            int seconds = input2seconds(textboxMoveDeskDownTime.Text);

            if (seconds > 0)
            {
                textboxMoveDeskDownTime.ForeColor = Color.Black;
            }
            else
            {
                textboxMoveDeskDownTime.ForeColor = Color.Red;

            }
            setDeskSaveButtonIsEnabled();
        }
        /// <summary>
        /// Decides the save button's state from the two boxes' foreground colours alone. Example:
        /// up box black and down box red gives canSet false, which disables the button and shows
        /// inputError.
        /// </summary>
        private void setDeskSaveButtonIsEnabled()
        {
            bool canSet = true;

            canSet = canSet && (textboxDeskMoveUpTime.ForeColor == Color.Black);
            canSet = canSet && (textboxMoveDeskDownTime.ForeColor == Color.Black);


            editDeskSettings.Enabled = canSet;
            if (!canSet) labelDeskError.Text = inputError;
            else labelDeskError.Text = "";
            labelDeskError.ForeColor = Color.Red;

        }

        /// <summary>
        /// Flips the stored flag instead of reading the checkbox, so the setting matches the
        /// checkbox only as long as the two started out in agreement.
        /// </summary>
        private void checkShowNotificationWindow_CheckedChanged(object sender, EventArgs e)
        {
            if (Settings.Default.showDeskNotificationWindow == true)
            {
                Settings.Default.showDeskNotificationWindow = false;
                Settings.Default.Save();
            }
            else if (Settings.Default.showDeskNotificationWindow == false)
            {
                Settings.Default.showDeskNotificationWindow = true;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Checked means fixed timing: smart moving is switched off and the interval controls are
        /// shown. Unchecked switches smart moving on and hides those controls.
        /// </summary>
        private void lockDeskMoveSmart_CheckedChanged(object sender, EventArgs e)
        {
            if (lockDeskMoveSmart.Checked == true)
            {
                Settings.Default.SmartDeskMove = false;
                Settings.Default.Save();
                labelTimeTillDeskUp.Visible = true;
                labelTimeTillDeskDown.Visible = true;
                textboxDeskMoveUpTime.Visible = true;
                textboxMoveDeskDownTime.Visible = true;
                editDeskSettings.Visible = true;
                defaultDeskSettings.Visible = true;
            }
            else if (lockDeskMoveSmart.Checked == false)
            {
                Settings.Default.SmartDeskMove = true;
                Settings.Default.Save();
                labelTimeTillDeskUp.Visible = false;
                labelTimeTillDeskDown.Visible = false;
                textboxDeskMoveUpTime.Visible = false;
                textboxMoveDeskDownTime.Visible = false;
                editDeskSettings.Visible = false;
                defaultDeskSettings.Visible = false;
            }
        }

        private void deskConnectionStatusCheck_Click(object sender, EventArgs e)
        {
            updateDeskConnectionPanel();
        }

        /// <summary>
        /// Needs a connected desk and a calibrated height, because a height of zero marks one that
        /// was never set or was cleared by resetHeights_Click. The saved position string is what
        /// testButtonPractice_Click passes to checkSmartDeskBreaks.
        /// </summary>
        private void ManualSittingMode_Click(object sender, EventArgs e)
        {
            if (Settings.Default.LinakDeskStatus == true && Settings.Default.deskSittingHeight != 0)
            {
                DeskController.Instance.sendDesktoNewHeight(Settings.Default.deskSittingHeight);
                Settings.Default.deskSitting = "sitting";
                Settings.Default.Save();
            }
        }
        private void ManualDynamicMode_Click(object sender, EventArgs e)
        {
            if (Settings.Default.LinakDeskStatus == true && Settings.Default.deskSitStandHeight != 0)
            {
                DeskController.Instance.sendDesktoNewHeight(Settings.Default.deskSitStandHeight);
                Settings.Default.deskSitting = "sit/stand";
                Settings.Default.Save();
            }
        }
        private void ManualStandingMode_Click(object sender, EventArgs e)
        {
            if (Settings.Default.LinakDeskStatus == true && Settings.Default.deskStandingHeight != 0)
            {
                DeskController.Instance.sendDesktoNewHeight(Settings.Default.deskStandingHeight);
                Settings.Default.deskSitting = "standing";
                Settings.Default.Save();
            }
        }

        private void StopDeskMove_Click(object sender, EventArgs e)
        {
            // Sends the stop command whatever the stored connection state is.
            DeskController.Instance.stopDesk();
        }

        /// <summary>
        /// Scans the open forms by name so that a second setup window is not opened. The empty
        /// catch swallows any error raised during that enumeration and leaves canSet as it was.
        /// </summary>
        private void editSitStandHeight_Click(object sender, EventArgs e)
        {
            bool canSet = true;
            FormCollection fc = Application.OpenForms;
            try
            {
                foreach (Form frm in fc)
                {
                    if (frm.Name == "DeskSetup")
                    {
                        canSet = false;
                    }
                }
            }
            catch (Exception)
            { }

            if (canSet && Settings.Default.LinakDeskStatus)
            {
                label17.Text = "";

                // The setup form runs on its own STA thread with its own message loop from
                // Application.Run, so it stays responsive apart from the main window. IsBackground
                // lets the process end without waiting for this thread.
                System.Threading.Thread thread = new System.Threading.Thread(() =>
                {
                    deskSetup = new DeskSetup();
                    deskSetup.Show();
                    deskSetup.TopMost = true;
                    // Closing the setup form reloads the heights shown on this tab through
                    // onClosingRunDeskConfiguration.
                    deskSetup.FormClosing += (o, form) => { onClosingRunDeskConfiguration(); };
                    Application.Run();
                });
                thread.SetApartmentState(System.Threading.ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                // Runs right after the thread starts, before any calibration is done, so the new
                // heights show up only through the closing callback.
                setDeskConfiguration();
            }
            else if (!Settings.Default.LinakDeskStatus)
            {
                label17.ForeColor = Color.Red;
                label17.Text = NoDeskConnected;
            }
        }

        /// <summary>
        /// Called from the setup form's thread, so Invoke moves the refresh onto this window's
        /// thread; WinForms controls may only be changed from the thread that created them.
        /// </summary>
        public void onClosingRunDeskConfiguration()
        {
            Invoke(new Action(() =>
            {
                setDeskConfiguration();
            }));
        }

        /// <summary>
        /// Zero heights make the three manual move handlers skip their commands. The zeros are not
        /// saved here, and setConfiguration redraws the form.
        /// </summary>
        private void resetHeights_Click(object sender, EventArgs e)
        {
            Settings.Default.deskSittingHeight = 0;
            Settings.Default.deskSitStandHeight = 0;
            Settings.Default.deskStandingHeight = 0;
            setConfiguration();
        }

        /// <summary>
        /// Does nothing while the serial box is empty. A reply whose success is 1 stores the serial
        /// and the unlock flag and unlocks the tab; any other code shows the server's message; no
        /// reply at all shows noFeedback.
        /// </summary>
        private void activateDeskTabButton_Click(object sender, EventArgs e)
        {
            deskActivationError.Text = "";
            var url = "https://www.breakcoach.example/app/deskCoach/post_registration_deskCoach.php";
            if (serialDeskMove.Text.Length > 0)
            {
                var values = new NameValueCollection();
                values["serienummer"] = serialDeskMove.Text;
                var response = Http.Post(url, values);

                int success = 0;
                if (response != null)
                {
                    Console.WriteLine("Instring; " + System.Text.Encoding.Default.GetString(response));

                    // The response bytes are decoded with the system default encoding and must
                    // form a JSON object with an integer success field.
                    JObject json = JObject.Parse(System.Text.Encoding.Default.GetString(response));
                    success = (int)json["success"];
                    if (success == 1)
                    {
                        Settings.Default.deskMoveUnlocked = true;
                        Settings.Default.deskMoveSerial = serialDeskMove.Text;
                        Settings.Default.Save();
                        unlockDeskConfiguration();
                    }
                    else
                    {
                        deskActivationError.Text = (String)json["message"];
                        Console.WriteLine(json["message"]);
                    }
                }
                else
                {
                    deskActivationError.Text = noFeedback;
                    Console.WriteLine("Didn't receive any feedback");
                }
            }

        }
        /// <summary>
        /// Rechecks a stored registration, and only while the feature is marked unlocked. A success
        /// of 1 leaves everything as it is; 2 or any other code shows the server message, clears
        /// the unlock flag and locks the tab. A WebException is logged and changes nothing.
        /// </summary>
        private void checkDeskRegistration()
        {
            Console.WriteLine(Settings.Default.deskMoveSerial);
            try
            {
                var urlCheckAccount = "https://www.breakcoach.example/app/deskCoach/check_expiration_date_deskCoach.php";


                if (Settings.Default.deskMoveUnlocked == true && (Settings.Default.deskMoveSerial != "" || Settings.Default.deskMoveSerial != null))
                {
                    var values = new NameValueCollection();
                    values["serienummer"] = Settings.Default.deskMoveSerial;
                    var responseCheck = Http.Post(urlCheckAccount, values);

                    int success = 0;
                    if (responseCheck != null)
                    {
                        Console.WriteLine("Instring; " + System.Text.Encoding.Default.GetString(responseCheck));
                        JObject json = JObject.Parse(System.Text.Encoding.Default.GetString(responseCheck));
                        success = (int)json["success"];
                        if (success == 1)
                        {
                        }
                        else if (success == 2)
                        {
                            JValue message = (JValue)json["message"];
                            Console.WriteLine(message.ToString());
                            MessageBox.Show(message.ToString());
                            Settings.Default.deskMoveUnlocked = false;
                            Settings.Default.Save();
                            lockDeskConfiguration();
                        }
                        else
                        {
                            JValue message = (JValue)json["message"];
                            Console.WriteLine(message.ToString());
                            MessageBox.Show(message.ToString());
                            Settings.Default.deskMoveUnlocked = false;
                            Settings.Default.Save();
                            lockDeskConfiguration();
                        }
                    }
                }
            }
            catch (WebException exc)
            {
                Console.WriteLine("ERROR:" + exc.Message);
            }
        }
        #endregion
    }
}
