/*
 * Handles the settings tabs of the main window: break timing, notifications, alert sounds, startup
 * and update options, and mouse button mappings. Handlers for settings controls write to
 * Properties.Settings.Default and call Save right away, so stored settings follow the controls
 * without a separate apply step. Timing values go from the text boxes through input2seconds into
 * the _Current settings and are copied to _User. After that, setConfiguration is called and a
 * message is added to the mouse usage queue. Break setup windows, demo sounds and update checks
 * each run on their own thread, and the update check returns to the form through Invoke. Mouse
 * mappings translate between display names and codes through the two-column Program.options table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Net;
using System.Deployment.Application;
using System.IO;
using System.Resources;
using Microsoft.Win32;
using System.Media;
using System.Windows.Threading;

namespace CyreRel
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        #region SET CONFIGURATION
        /// <summary>
        /// Toggles between two states tracked by editConfiguration. The first click unlocks the
        /// seven timing text boxes and relabels the button as save. The next click locks them,
        /// stores the values and relabels the button as edit. While editing, the TextChanged
        /// handlers below disable this button whenever any box holds a value that converts to zero
        /// seconds or less, so saving is blocked until every box is positive.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e) //User
        {
            // editConfiguration false means the boxes are currently locked, so this click starts
            // editing.
            if (!editConfiguration) //editbutton is clicked
            {
                textBoxGOsmall.Enabled = true;
                textBoxGOlarge.Enabled = true;
                textBoxBREAKsmall.Enabled = true;
                textBoxBREAKlarge.Enabled = true;
                textBoxWarningtime.Enabled = true;
                textBoxDailylimit.Enabled = true;
                this.textboxStandingTime.Enabled = true;
                // The caption comes from the language resources under the saveButton key, so it
                // follows the selected language.
                setLanguageValue(buttonSave, "saveButton", selectedLanguge);
                editConfiguration = true;
            }
            else //savebutton is clicked
            {
                textBoxGOsmall.Enabled = false;
                textBoxGOlarge.Enabled = false;
                textBoxBREAKsmall.Enabled = false;
                textBoxBREAKlarge.Enabled = false;
                textBoxWarningtime.Enabled = false;
                textBoxDailylimit.Enabled = false;
                this.textboxStandingTime.Enabled = false;
                // Each box is converted to seconds and stored as the active _Current value;
                // standing time has a single setting and is written directly.
                Properties.Settings.Default.GOsmall_Current = input2seconds(textBoxGOsmall.Text);
                Properties.Settings.Default.GOlarge_Current = input2seconds(textBoxGOlarge.Text);
                Properties.Settings.Default.BREAKsmall_Current = input2seconds(textBoxBREAKsmall.Text);
                Properties.Settings.Default.BREAKlarge_Current = input2seconds(textBoxBREAKlarge.Text);
                Properties.Settings.Default.Warningtime_Current = input2seconds(textBoxWarningtime.Text);
                Properties.Settings.Default.Dailylimit_Current = input2seconds(textBoxDailylimit.Text);
                Properties.Settings.Default.standingTime = input2seconds(textboxStandingTime.Text);

                // The _User copies are filled from the _Current values just written, so this block
                // must stay after the conversions. The Custom button later restores exactly these
                // six values; standing time has no _User copy.
                Properties.Settings.Default.GOsmall_User = Properties.Settings.Default.GOsmall_Current;
                Properties.Settings.Default.GOlarge_User = Properties.Settings.Default.GOlarge_Current;
                Properties.Settings.Default.BREAKsmall_User = Properties.Settings.Default.BREAKsmall_Current;
                Properties.Settings.Default.BREAKlarge_User = Properties.Settings.Default.BREAKlarge_Current;
                Properties.Settings.Default.Warningtime_User = Properties.Settings.Default.Warningtime_Current;
                Properties.Settings.Default.Dailylimit_User = Properties.Settings.Default.Dailylimit_Current;
                // Saving first means the values are already persisted when setConfiguration runs.
                Properties.Settings.Default.Save();
                setConfiguration();

                // use the queue to notify the mouse-usage-thread to update microbreak-window-settings on next mouse-event
                MouseUsageManager.mouseUsageMessageQueue.Add(new MouseUsageMessage(1000));

                // Back to the locked state, so the next click starts editing again.
                setLanguageValue(buttonSave, "editButton", selectedLanguge);
                editConfiguration = false;
            }
        }
        /// <summary>
        /// Restores the last saved user values into the active _Current settings, persists them and
        /// applies them the same way the save branch does. Only the six timing values that have
        /// _User copies are restored; standingTime keeps whatever value it currently has.
        /// </summary>
        private void buttonCustom_Click(object sender, EventArgs e) //Custom
        {
            Properties.Settings.Default.GOsmall_Current = Properties.Settings.Default.GOsmall_User;
            Properties.Settings.Default.GOlarge_Current = Properties.Settings.Default.GOlarge_User;
            Properties.Settings.Default.BREAKsmall_Current = Properties.Settings.Default.BREAKsmall_User;
            Properties.Settings.Default.BREAKlarge_Current = Properties.Settings.Default.BREAKlarge_User;
            Properties.Settings.Default.Warningtime_Current = Properties.Settings.Default.Warningtime_User;
            Properties.Settings.Default.Dailylimit_Current = Properties.Settings.Default.Dailylimit_User;
            Properties.Settings.Default.Save();
            setConfiguration();
            // Same queue message as after saving, so the mouse usage side also receives the
            // restored values.
            MouseUsageManager.mouseUsageMessageQueue.Add(new MouseUsageMessage(1000));
        }

        /// <summary>
        /// Resets the active values to the stored _Default settings, including standing time from
        /// defaultStandingTime. The _User copies are left untouched, so the Custom button can still
        /// bring back the user's own values afterwards.
        /// </summary>
        private void buttonDefault_Click(object sender, EventArgs e) //Default
        {
            Properties.Settings.Default.GOsmall_Current = Properties.Settings.Default.GOsmall_Default;
            Properties.Settings.Default.GOlarge_Current = Properties.Settings.Default.GOlarge_Default;
            Properties.Settings.Default.BREAKsmall_Current = Properties.Settings.Default.BREAKsmall_Default;
            Properties.Settings.Default.BREAKlarge_Current = Properties.Settings.Default.BREAKlarge_Default;
            Properties.Settings.Default.Warningtime_Current = Properties.Settings.Default.Warningtime_Default;
            Properties.Settings.Default.Dailylimit_Current = Properties.Settings.Default.Dailylimit_Default;
            Properties.Settings.Default.standingTime = Properties.Settings.Default.defaultStandingTime;

            Properties.Settings.Default.Save();
            setConfiguration();
            MouseUsageManager.mouseUsageMessageQueue.Add(new MouseUsageMessage(1000));
        }

        /// <summary>
        /// Enables the save button only when all seven timing boxes show the accepted-input color
        /// that the TextChanged handlers assign to values above zero. The color itself acts as the
        /// shared validity flag, so a handler that set a different color for valid input would
        /// block saving.
        /// </summary>
        private void setSaveButtonIsEnabled() 
        {
            // Starts true and is combined with each box's check, so a single box outside the
            // accepted color is enough to disable saving.
            bool enableSavebutton = true;
            enableSavebutton = enableSavebutton && textBoxGOsmall.ForeColor == Color.FromArgb(0, 153, 214);
            enableSavebutton = enableSavebutton && textBoxGOlarge.ForeColor == Color.FromArgb(0, 153, 214);
            enableSavebutton = enableSavebutton && textBoxBREAKsmall.ForeColor == Color.FromArgb(0, 153, 214);
            enableSavebutton = enableSavebutton && textBoxBREAKlarge.ForeColor == Color.FromArgb(0, 153, 214);
            enableSavebutton = enableSavebutton && textBoxWarningtime.ForeColor == Color.FromArgb(0, 153, 214);
            enableSavebutton = enableSavebutton && textBoxDailylimit.ForeColor == Color.FromArgb(0, 153, 214);
            enableSavebutton = enableSavebutton && textboxStandingTime.ForeColor == Color.FromArgb(0, 153, 214);
            

            buttonSave.Enabled = enableSavebutton;
            // A blocked button shows the localized inputError text; otherwise the label is
            // cleared. The label is colored red in both cases, which only shows when there is
            // text.
            if (!enableSavebutton) this.labelError.Text = inputError;
            else this.labelError.Text = "";
            labelError.ForeColor = Color.Red;
        }

        /// <summary>
        /// Each timing box validates itself on every text change. Text that converts to more than
        /// zero seconds gets the accepted color, anything else turns red, and the save button state
        /// is then recomputed from all seven boxes. For example, a value that converts to 0 turns
        /// the box red and disables saving until it is changed.
        /// </summary>
        private void textBoxGOsmall_TextChanged(object sender, EventArgs e) 
        {
            int seconds = this.input2seconds(this.textBoxGOsmall.Text);
            if (seconds > 0)
            {
                this.textBoxGOsmall.ForeColor = Color.FromArgb(0, 153, 214);
            }
            else
            {
                this.textBoxGOsmall.ForeColor = Color.Red;
            }
            this.setSaveButtonIsEnabled();
        }
        /// <summary>
        /// Same rule as the GOsmall handler, written with the condition inverted: zero or less is
        /// red, positive is accepted.
        /// </summary>
        private void textBoxGOlarge_TextChanged(object sender, EventArgs e) 
        {
            int seconds = this.input2seconds(this.textBoxGOlarge.Text);
            if (seconds <= 0)
                this.textBoxGOlarge.ForeColor = Color.Red;
            else
                this.textBoxGOlarge.ForeColor = Color.FromArgb(0, 153, 214);
            this.setSaveButtonIsEnabled();
        }
        /// <summary>
        /// Same positive-seconds check for the small break length.
        /// </summary>
        private void textBoxBREAKsmall_TextChanged(object sender, EventArgs e) 
        {
            int seconds = this.input2seconds(this.textBoxBREAKsmall.Text);
            if (seconds > 0)
            {
                this.textBoxBREAKsmall.ForeColor = Color.FromArgb(0, 153, 214);
            }
            else
            {
                this.textBoxBREAKsmall.ForeColor = Color.Red;
            }
            this.setSaveButtonIsEnabled();
        }
        /// <summary>
        /// Same positive-seconds check for the large break length.
        /// </summary>
        private void textBoxBREAKlarge_TextChanged(object sender, EventArgs e) 
        {
            int seconds = this.input2seconds(this.textBoxBREAKlarge.Text);
            if (seconds <= 0)
                this.textBoxBREAKlarge.ForeColor = Color.Red;
            else
                this.textBoxBREAKlarge.ForeColor = Color.FromArgb(0, 153, 214);
            this.setSaveButtonIsEnabled();
        }
        /// <summary>
        /// Same check for the warning time; zero is rejected like a negative value.
        /// </summary>
        private void textBoxWarningtime_TextChanged(object sender, EventArgs e) 
        {
            int seconds = this.input2seconds(this.textBoxWarningtime.Text);
            if (seconds <= 0)
                this.textBoxWarningtime.ForeColor = Color.Red;
            else
                this.textBoxWarningtime.ForeColor = Color.FromArgb(0, 153, 214);
            this.setSaveButtonIsEnabled();
        }
        /// <summary>
        /// Same check for the daily limit.
        /// </summary>
        private void textBoxDailylimit_TextChanged(object sender, EventArgs e) 
        {
            int seconds = this.input2seconds(this.textBoxDailylimit.Text);
            if (seconds <= 0)
                this.textBoxDailylimit.ForeColor = Color.Red;
            else
                this.textBoxDailylimit.ForeColor = Color.FromArgb(0, 153, 214);
            this.setSaveButtonIsEnabled();
        }
        /// <summary>
        /// Standing time follows the same check and counts toward setSaveButtonIsEnabled just like
        /// the six break timing boxes.
        /// </summary>
        private void textboxStandingTime_TextChanged(object sender, EventArgs e)
        {
            int seconds = this.input2seconds(this.textboxStandingTime.Text);
            if (seconds <= 0)
                this.textboxStandingTime.ForeColor = Color.Red;
            else
                this.textboxStandingTime.ForeColor = Color.FromArgb(0, 153, 214);
            this.setSaveButtonIsEnabled();
        }
        #endregion

        #region NOTIFICATIONS
        /// <summary>
        /// Both branches persist the new checked state and pass it on to
        /// changeStateNotificationControls, so the break controls always mirror the stored flag.
        /// </summary>
        private void enableNotifications_CheckedChanged(object sender, EventArgs e)
        {
            if (!enableNotifications.Checked)
            {
                Properties.Settings.Default.notificationsEnabled = false;
                Properties.Settings.Default.Save();
                this.changeStateNotificationControls(false);
            }
            else if (enableNotifications.Checked)
            {
                Properties.Settings.Default.notificationsEnabled = true;
                Properties.Settings.Default.Save();
                this.changeStateNotificationControls(true);
            }
        }
        
        /// <summary>
        /// Enables or greys out the five break rows together, each row being a label, a configure
        /// button and a desk-move checkbox. Only Enabled changes, not the per-break settings, so
        /// turning notifications back on shows each row with its previous values.
        /// </summary>
        private void changeStateNotificationControls(bool state)
        {
            labelLongBreak1.Enabled = state;
            labelLongBreak2.Enabled = state;
            labelLongBreak3.Enabled = state;
            labelLongBreak4.Enabled = state;
            labelLongBreak5.Enabled = state;
            this.configBreak1.Enabled = state;
            this.configBreak2.Enabled = state;
            this.configBreak3.Enabled = state;
            this.configBreak4.Enabled = state;
            this.configBreak5.Enabled = state;
            this.moveDeskBreak1.Enabled = state;
            this.moveDeskBreak2.Enabled = state;
            this.moveDeskBreak3.Enabled = state;
            this.moveDeskBreak4.Enabled = state;
            this.moveDeskBreak5.Enabled = state;
        }

        /// <summary>
        /// Opens the setup window for break 1 on a new STA thread with its own message loop, so
        /// that window runs independently of this form. The shared breakWindowSetup field is
        /// overwritten on every click. The loop started by Application.Run is not tied to the
        /// window, and the background flag keeps the thread from holding the process open.
        /// </summary>
        private void configBreak1_Click(object sender, EventArgs e)
        {
            Thread breakWindowThread = new Thread(delegate () {
                breakWindowSetup = new BreakWindowSetup();
                breakWindowSetup.Show();
                breakWindowSetup.setBreakNumber(1);
                Application.Run();
            });
            // Windows Forms needs a single-threaded apartment on any thread that creates windows,
            // and the apartment must be set before Start.
            breakWindowThread.SetApartmentState(ApartmentState.STA);
            breakWindowThread.IsBackground = true;
            breakWindowThread.Start();
        }

        /// <summary>
        /// Same as configBreak1_Click but for break 2; among the five handlers, only the number
        /// passed to setBreakNumber differs.
        /// </summary>
        private void configBreak2_Click(object sender, EventArgs e)
        {
            Thread breakWindowThread = new Thread(delegate () {
                breakWindowSetup = new BreakWindowSetup();
                breakWindowSetup.Show();
                breakWindowSetup.setBreakNumber(2);
                Application.Run();
            });
            breakWindowThread.SetApartmentState(ApartmentState.STA);
            breakWindowThread.IsBackground = true;
            breakWindowThread.Start();
        }

        /// <summary>
        /// Break 3 variant of the same thread-per-window setup.
        /// </summary>
        private void configBreak3_Click(object sender, EventArgs e)
        {
            Thread breakWindowThread = new Thread(delegate () {
                breakWindowSetup = new BreakWindowSetup();
                breakWindowSetup.Show();
                breakWindowSetup.setBreakNumber(3);
                Application.Run();
            });
            breakWindowThread.SetApartmentState(ApartmentState.STA);
            breakWindowThread.IsBackground = true;
            breakWindowThread.Start();
        }

        /// <summary>
        /// Break 4 variant of the same setup.
        /// </summary>
        private void configBreak4_Click(object sender, EventArgs e)
        {
            Thread breakWindowThread = new Thread(delegate () {
                breakWindowSetup = new BreakWindowSetup();
                breakWindowSetup.Show();
                breakWindowSetup.setBreakNumber(4);
                Application.Run();
            });
            breakWindowThread.SetApartmentState(ApartmentState.STA);
            breakWindowThread.IsBackground = true;
            breakWindowThread.Start();
        }

        /// <summary>
        /// Break 5 variant of the same setup.
        /// </summary>
        private void configBreak5_Click(object sender, EventArgs e)
        {
            Thread breakWindowThread = new Thread(delegate () {
                breakWindowSetup = new BreakWindowSetup();
                breakWindowSetup.Show();
                breakWindowSetup.setBreakNumber(5);
                Application.Run();
            });
            breakWindowThread.SetApartmentState(ApartmentState.STA);
            breakWindowThread.IsBackground = true;
            breakWindowThread.Start();
        }
        

        /// <summary>
        /// Mirrors the checkbox into break1DeskMove and saves immediately on every toggle.
        /// </summary>
        private void moveDeskBreak1_CheckedChanged(object sender, EventArgs e)
        {
            if (moveDeskBreak1.Checked)
            {
                Properties.Settings.Default.break1DeskMove = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.break1DeskMove = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Break 2 counterpart; each of these checkbox handlers writes only its own setting.
        /// </summary>
        private void moveDeskBreak2_CheckedChanged(object sender, EventArgs e)
        {
            if (moveDeskBreak2.Checked)
            {
                Properties.Settings.Default.break2DeskMove = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.break2DeskMove = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Break 3 counterpart.
        /// </summary>
        private void moveDeskBreak3_CheckedChanged(object sender, EventArgs e)
        {
            if (moveDeskBreak3.Checked)
            {
                Properties.Settings.Default.break3DeskMove = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.break3DeskMove = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Break 4 counterpart.
        /// </summary>
        private void moveDeskBreak4_CheckedChanged(object sender, EventArgs e)
        {
            if (moveDeskBreak4.Checked)
            {
                Properties.Settings.Default.break4DeskMove = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.break4DeskMove = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Break 5 counterpart.
        /// </summary>
        private void moveDeskBreak5_CheckedChanged(object sender, EventArgs e)
        {
            if (moveDeskBreak5.Checked)
            {
                Properties.Settings.Default.break5DeskMove = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.break5DeskMove = false;
                Properties.Settings.Default.Save();
            }
        }

        #endregion

        #region LANGUAGE
        /// <summary>
        /// Hands the string to the shell through Process.Start, which opens it with the system's
        /// default handler. Any failure is reduced to the localized linkError message.
        /// </summary>
        private void visitLink(string website)
        {
            try
            {
                Process.Start(website);
            }
            catch (Exception)
            {
                MessageBox.Show(linkError);
            }
        }

        /// <summary>
        /// Stores the item position, not its text, as the language setting, so reordering the combo
        /// items changes which language a saved value refers to. With no selection the position is
        /// -1, and that value is saved as well.
        /// </summary>
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Language = comboBoxLanguage.SelectedIndex;
            Properties.Settings.Default.Save();
            setLanguage();
        }
        #endregion

        #region ALERTS
        /// <summary>
        /// Enables the sound picker, demo and browse controls only while sounds are on, then
        /// persists the flag. The chosen sound itself is kept when sounds are switched off.
        /// </summary>
        private void checkbox_playSound_CheckedChanged(object sender, EventArgs e)
        {
            if (checkbox_playSound.Checked == true)
            {
                soundSelector.Enabled = true;
                playDemo.Enabled = true;
                browseFile.Enabled = true;
            }
            else
            {
                soundSelector.Enabled = false;
                playDemo.Enabled = false;
                browseFile.Enabled = false;
            }
            // The checked state is stored after the controls are updated, on every change in
            // either direction.
            Properties.Settings.Default.playSound = checkbox_playSound.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Plays the selected alert once on a separate thread, so loading the file does not hold up
        /// the form. The file is looked up in the Alerts folder under WorkingDirectory, and the
        /// player is chosen by the file extension.
        /// </summary>
        private void playDemo_Click(object sender, EventArgs e)
        {
            Thread playSoundThread = new Thread(delegate ()
            {
                // Set from inside the thread before any work, so this thread does not keep the
                // process running.
                Thread.CurrentThread.IsBackground = true;
                string soundFile = Properties.Settings.Default.currentSound;
                // An empty currentSound means no file was chosen; this is reported instead of
                // building a path.
                if (soundFile != "")
                {
                    // Example: a WorkingDirectory of C:\Data and currentSound beep.wav give
                    // C:\Data\Alerts/beep.wav.
                    string path = Path.Combine(Properties.Settings.Default.WorkingDirectory, "Alerts/" + soundFile);
                    try
                    {
                        // Only the exact extensions .mp3 and .wav have a case. Any other extension
                        // matches neither case, and nothing plays and no message is shown.
                        switch (Path.GetExtension(path))
                        {
                            case ".mp3":
                                // The Windows Media Player COM control handles mp3 files; play
                                // returns without waiting for the sound to finish.
                                WMPLib.WindowsMediaPlayer player = new WMPLib.WindowsMediaPlayer();
                                player.URL = path;
                                player.controls.play();
                                break;
                            case ".wav":
                                // SoundPlayer handles wav files; the two catch blocks below cover
                                // a missing file and a file it cannot play.
                                SoundPlayer s = new SoundPlayer();
                                s.SoundLocation = path;
                                s.Play();
                                break;
                        }
                    }
                    catch (FileNotFoundException)
                    {
                        MessageBox.Show("File cannot be found " + path);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("We could not play this file");
                    }
                }
                else
                {
                    string message = "No file selected";
                    MessageBox.Show(message);
                }
            });
            playSoundThread.Start();
        }

        /// <summary>
        /// Copies a chosen audio file into the Alerts folder, adds it to the sound list, selects it
        /// and stores it as the current sound. The copy runs first, so a failed copy leaves both
        /// the list and the setting unchanged.
        /// </summary>
        private void browseFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog browseFile = new OpenFileDialog();
            browseFile.Filter = "All Supported Audio | *.mp3; *.wma; *.wav; | MP3s | *.mp3 | WMAs | *.wma | WAVs | *.wav";
            browseFile.Multiselect = false;
            if (browseFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // File.Copy without the overwrite flag throws an IOException when a file with
                    // that name already exists in Alerts, and the catch reports it.
                    File.Copy(browseFile.FileName, Path.Combine(Properties.Settings.Default.WorkingDirectory, "Alerts/" + browseFile.SafeFileName));
                    soundSelector.Items.Add(browseFile.SafeFileName);
                    // Selecting the new last item also raises soundSelector_SelectedIndexChanged,
                    // which stores the same name; the explicit assignment below repeats that.
                    soundSelector.SelectedIndex = soundSelector.Items.Count - 1;
                    Properties.Settings.Default.currentSound = soundSelector.GetItemText(soundSelector.SelectedItem);
                    Properties.Settings.Default.Save();
                }
                catch (IOException)
                {
                    MessageBox.Show("Can't add file, filename already exists");
                }
            }
        }
        
        /// <summary>
        /// Stores the selected file name as the current sound; empty item text leaves the stored
        /// name unchanged.
        /// </summary>
        private void soundSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (soundSelector.GetItemText(soundSelector.SelectedItem) != "")
            {
                Properties.Settings.Default.currentSound = soundSelector.GetItemText(soundSelector.SelectedItem);
                Properties.Settings.Default.Save();
            }
        }

        #endregion
        
        #region SETTINGS

        /// <summary>
        /// Adds or removes a value named after the product under the current user's Run key,
        /// holding the executable path, so Windows starts the program at logon. DeleteValue is
        /// called with throwOnMissingValue false, so unchecking when no entry exists does not raise
        /// an error.
        /// </summary>
        private void checkBox_startOnBoot_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_startOnBoot.Checked)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                {
                    key.SetValue(System.Windows.Forms.Application.ProductName, System.Windows.Forms.Application.ExecutablePath);
                }
            }
            else
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                {
                    key.DeleteValue(System.Windows.Forms.Application.ProductName, false);
                }
            }
            // The checkbox state is stored after the registry has been changed.
            Properties.Settings.Default.Start_On_Boot = checkBox_startOnBoot.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Only stores the preference; no update check happens here.
        /// </summary>
        private void checkBox_checkForUpdates_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Check_For_Updates = checkBox_checkForUpdates.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs the update check on a background thread so the network request and its dialogs do
        /// not freeze the form. Passing true asks for a message even when there is no update or the
        /// server cannot be reached.
        /// </summary>
        private void button_manualUpdate_Click(object sender, EventArgs e)
        {
            Thread updateCheckThread = new Thread(() => InstallUpdate(true));
            updateCheckThread.IsBackground = true;
            updateCheckThread.Start();
        }

        /// <summary>
        /// Reads a short text file from updateLinkTarget whose first line is a version and whose
        /// second line is a download link, and offers to install when that version is newer than
        /// ProductVersion. Example: a file holding 2.1.0 and then a link, checked against
        /// ProductVersion 2.0.5, compares greater, so the icon turns green and the user is asked.
        /// If the user accepts, the installer is downloaded into the temp folder, started, and the
        /// program exits.
        /// </summary>
        private void InstallUpdate(bool showMessage)
        {
            try
            {
                WebClient client = new WebClient();

                //when no update return early
                if (updateLinkTarget == null) { return; }

                //Download link and read it
                Stream stream = client.OpenRead(updateLinkTarget);
                string updateLabel;
                using (StreamReader reader = new StreamReader(stream))
                {
                    // Disposing the reader also closes the response stream it wraps.
                    updateLabel = reader.ReadToEnd();
                }

                //Split it into new version and link
                string[] updateInfo = updateLabel.Split('\n');
                // A malformed first line makes Version.Parse throw, and a response without a
                // second line makes the index below throw; all of these exception types are in the
                // filter of the catch at the end.
                Version newVersion = Version.Parse(updateInfo[0]);
                string link = updateInfo[1];

                //Compare them to see if we are in need of updating
                Version applicationVersion = Version.Parse(System.Windows.Forms.Application.ProductVersion);
                // Versions are compared component by component, so 2.10 counts as newer than 2.9,
                // unlike in a string comparison.
                if (newVersion > applicationVersion)
                {
                    //Update the image on the window's thread
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // This method runs on a worker thread, so the icon change is marshalled to
                        // the form's thread through Invoke, which waits until it has run.
                        updateIcon.Image = Properties.Resources.Updates_green;
                    }));

                    //show message
                    string message = "";
                    string caption = "";
                    // Caption and message are filled through ref from the language resources for
                    // the selected language.
                    setStringValue(ref caption, "updateAvailable", this.selectedLanguge);
                    setStringValue(ref message, "updateNow", this.selectedLanguge);
                    
                    // The installer is always saved under the same name in the user's temp folder,
                    // so a later download replaces an earlier one.
                    FileInfo installer = new FileInfo(Path.GetTempPath() + "BrimeVia Break Installer.exe");
                    DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.OKCancel);
                    if (result == DialogResult.OK)
                    {
                        Console.WriteLine("UPDATE CLICK EXIT");
                        // DownloadFile blocks this worker thread until the installer is completely
                        // saved, so Process.Start only runs on a finished file.
                        client.DownloadFile(link, installer.FullName);
                        Process.Start(installer.FullName);
                        // Exit is requested on the form's thread after the installer has been
                        // launched, ending the process right away.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            Environment.Exit(0);
                        }));
                    }
                }
                else
                {
                    // When there is no newer version, only callers passing true get a message.
                    if (showMessage)
                    {
                        MessageBox.Show("No update available");
                    }
                }
            }
            catch (Exception e) when (e is WebException || e is FormatException || e is ArgumentException || e is IndexOutOfRangeException || e is OverflowException)
            {
                // An unreachable server or an update file without a version line and a link.
                if (showMessage)
                {
                    MessageBox.Show("Could not connect to server");
                }
            }
        }

        //https://stackoverflow.com/a/17334427
        //https://docs.microsoft.com/de-de/visualstudio/deployment/walkthrough-manually-checking-for-and-installing-updates-with-detailed-progress-and-information
        private void InstallUpdateSyncWithInfo()
        {
            // Uses ClickOnce deployment; only a network-deployed application can query for an
            // update, and otherwise a message says this version does not check. info stays null
            // unless CheckForDetailedUpdate succeeds, and every catch returns before info is used.
            UpdateCheckInfo info = null;

            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;

                try
                {
                    // Contacts the deployment server synchronously. The three catches tell apart a
                    // network failure, a broken deployment and a non-ClickOnce install, and each
                    // of them ends the method.
                    info = ad.CheckForDetailedUpdate();

                }
                catch (DeploymentDownloadException dde)
                {
                    MessageBox.Show("The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: " + dde.Message);
                    return;
                }
                catch (InvalidDeploymentException ide)
                {
                    MessageBox.Show("Cannot check for a new version of the application. The ClickOnce deployment is corrupt. Please redeploy the application and try again. Error: " + ide.Message);
                    return;
                }
                catch (InvalidOperationException ioe)
                {
                    MessageBox.Show("This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message);
                    return;
                }

                if (info.UpdateAvailable)
                {
                    Boolean doUpdate = true;

                    // An optional update asks first. A required update only informs the user and
                    // then proceeds, because doUpdate stays true.
                    if (!info.IsUpdateRequired)
                    {
                        DialogResult dr = MessageBox.Show("An update is available. Would you like to update the application now?", "Update Available", MessageBoxButtons.OKCancel);
                        if (!(DialogResult.OK == dr))
                        {
                            doUpdate = false;
                        }
                    }
                    else
                    {
                        // Display a message that the app MUST reboot. Display the minimum required version.
                        MessageBox.Show("This application has detected a mandatory update from your current " +
                            "version to version " + info.MinimumRequiredVersion + "." +
                            " The application will now install the update and restart.",
                            "Update Available", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }

                    if (doUpdate)
                    {
                        try
                        {
                            // Update downloads and installs synchronously, and Restart then
                            // relaunches the program. A download failure only shows a message, and
                            // the program keeps running the current version.
                            ad.Update();
                            MessageBox.Show("The application has been upgraded, and will now restart.");
                            System.Windows.Forms.Application.Restart();
                        }
                        catch (DeploymentDownloadException dde)
                        {
                            MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + dde);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("There is currently no update available.");
                }
            }
            else
            {
                MessageBox.Show("This version doesn't check for updates.");
            }
        }
        #endregion
        
        #region MOUSE

        /// <summary>
        /// Refills the seven mouse action combo boxes from Program.options, a two-column table of
        /// display name and code. In each box it selects the name whose code matches that button's
        /// saved setting. Length of a two-dimensional array counts every cell, so halving it gives
        /// the row count: six rows give a Length of 12 and six iterations. A box whose saved code
        /// matches no row is left without a selection.
        /// </summary>
        private void setupMouseConfig()
        {
            // Clearing first keeps repeated calls, such as the one at the end of applyMouseConfig,
            // from duplicating entries.
            this.leftbutton_options.Items.Clear();
            this.right_button_options.Items.Clear();
            this.middle_button_options.Items.Clear();
            this.thumb_button_1_options.Items.Clear();
            this.thumb_button_2_options.Items.Clear();
            this.scroll_up_options.Items.Clear();
            this.scroll_down_options.Items.Clear();

            for (int x = 0; x < Program.options.Length / 2; x++)
            {
                string name = Program.options[x, 0];
                string code = Program.options[x, 1];
                //Add to all comboBio
                this.leftbutton_options.Items.Add(name);
                this.right_button_options.Items.Add(name);
                this.middle_button_options.Items.Add(name);
                this.thumb_button_1_options.Items.Add(name);
                this.thumb_button_2_options.Items.Add(name);
                this.scroll_down_options.Items.Add(name);
                this.scroll_up_options.Items.Add(name);
                //Select item that matches current config
                
                if (Properties.Settings.Default.leftClickUser == code)
                {
                    leftbutton_options.SelectedItem = name;
                }
                if (Properties.Settings.Default.rightClickUser == code)
                {
                    right_button_options.SelectedItem = name;
                }
                if (Properties.Settings.Default.middleClickUser == code)
                {
                    middle_button_options.SelectedItem = name;
                }
                if (Properties.Settings.Default.thumbClick1User == code)
                {
                    thumb_button_1_options.SelectedItem = name;
                }
                if (Properties.Settings.Default.thumbClick2User == code)
                {
                    thumb_button_2_options.SelectedItem = name;
                }
                if (Properties.Settings.Default.scrollDownUser == code)
                {
                    scroll_down_options.SelectedItem = name;
                }
                if (Properties.Settings.Default.scrollUpUser == code)
                {
                    scroll_up_options.SelectedItem = name;
                }
            }
        }
        /// <summary>
        /// Converts each box's selected display name back to its code, saves all seven codes, shows
        /// the saved notice for five seconds and rebuilds the boxes from the saved codes. Every box
        /// must have a selection, because SelectedItem is read through ToString.
        /// </summary>
        private void applyMouseConfig(object sender, EventArgs e)
        {

            //update Properties with new values
            Properties.Settings.Default.leftClickUser =  getOptionCode(leftbutton_options.SelectedItem.ToString());
            Properties.Settings.Default.rightClickUser = getOptionCode(right_button_options.SelectedItem.ToString());
            Properties.Settings.Default.middleClickUser = getOptionCode(middle_button_options.SelectedItem.ToString());
            Properties.Settings.Default.thumbClick1User = getOptionCode(thumb_button_1_options.SelectedItem.ToString());
            Properties.Settings.Default.thumbClick2User = getOptionCode(thumb_button_2_options.SelectedItem.ToString());
            Properties.Settings.Default.scrollDownUser = getOptionCode(scroll_down_options.SelectedItem.ToString());
            Properties.Settings.Default.scrollUpUser = getOptionCode(scroll_up_options.SelectedItem.ToString());
            Properties.Settings.Default.Save();

            this.settings_saved.Show();

            // A one-off Windows Forms timer ticks on the form's thread, so the handler can hide
            // the label directly; stopping the timer inside the tick makes the notice hide once.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 5000;
            t.Tick += new EventHandler((object s, EventArgs x) =>
            {
                this.settings_saved.Hide();
                t.Stop();
            });
            t.Start();

            // Rebuilding reselects each box from the codes just saved, so the display shows the
            // stored values.
            setupMouseConfig();
        }

        /// <summary>
        /// Linear lookup from display name to code over the same table. With duplicate names the
        /// last matching row wins, and an unknown name yields an empty string.
        /// </summary>
        private string getOptionCode(string value)
        {
            string result = "";
            for (int x = 0; x < Program.options.Length / 2; x++)
            {
                if (value == Program.options[x, 0])
                {
                    result = Program.options[x, 1];
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the _Default codes into the _User settings and saves them, then selects the first
        /// entry of every box and shows the default notice for five seconds. The boxes are set to
        /// index 0 rather than looked up from the default codes, so the display matches the stored
        /// defaults only while the first row of Program.options holds the default for every button.
        /// </summary>
        private void DefaultMouseConfig(object sender, EventArgs e)
        {


            //Update properties back zo default
            Properties.Settings.Default.leftClickUser = Properties.Settings.Default.leftClickDefault;
            Properties.Settings.Default.rightClickUser = Properties.Settings.Default.rightClickDefault;
            Properties.Settings.Default.middleClickUser = Properties.Settings.Default.middleClickDefault;
            Properties.Settings.Default.thumbClick1User = Properties.Settings.Default.thumbClick1Default;
            Properties.Settings.Default.thumbClick2User = Properties.Settings.Default.thumbClick2Default;
            Properties.Settings.Default.scrollDownUser = Properties.Settings.Default.scrollDownDefault;
            Properties.Settings.Default.scrollUpUser = Properties.Settings.Default.scrollUpDefault;
            Properties.Settings.Default.Save();

            //Update UI
            this.leftbutton_options.SelectedItem =  this.leftbutton_options.Items[0];
            // Items[0] requires that setupMouseConfig has already filled the boxes; an empty box
            // throws here.
            this.right_button_options.SelectedItem = this.right_button_options.Items[0];
            this.middle_button_options.SelectedItem = this.middle_button_options.Items[0];
            this.thumb_button_1_options.SelectedItem = this.thumb_button_1_options.Items[0];
            this.thumb_button_2_options.SelectedItem = this.thumb_button_2_options.Items[0];
            this.scroll_down_options.SelectedItem = this.scroll_down_options.Items[0];
            this.scroll_up_options.SelectedItem = this.scroll_up_options.Items[0];
            
            this.settings_default.Show();

            // Same self-stopping five-second timer as in applyMouseConfig, here for the default
            // notice.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 5000;
            t.Tick += new EventHandler((object s, EventArgs x) =>
            {
                this.settings_default.Hide();
                t.Stop();
            });
            t.Start();
        }

        #endregion
    }
}
