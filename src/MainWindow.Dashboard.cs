/*
 * Keeps the main window's dashboard, navigation and settings view up to date, and applies the
 * selected language to its texts. Usage reports arrive on mouseUsageReportsQueue and start copies
 * their values into shared fields; updateDashboard then marshals setDashboard onto the UI thread,
 * which draws those fields together with values from Settings.Default. When the queue runs empty,
 * start queues a fresh report after a short pause, so the dashboard keeps redrawing for as long as
 * the loop runs. seconds2input and input2seconds convert between a count of seconds and the
 * hh:mm:ss text shown in the text boxes.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Drawing;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using System.Windows.Forms;
using WindowsInput;
using WindowsInput.Native;
using static CyreRel.Program;
using Resources = CyreRel.Properties.Resources;
using Settings = CyreRel.Properties.Settings;

namespace CyreRel
{
    public partial class MainWindow : Form
    {

        /// <summary>
        /// Applies the texts for the language chosen in comboBoxLanguage to every localized
        /// control, chart legend and string field. Each setter returns false when it cannot apply
        /// its key. Failures are only collected in success, so the remaining calls still run and
        /// one incomplete key never blocks the others. The user sees a single message at the end.
        /// </summary>
        private void setLanguage()
        {
            // Stored so that the language index is also available to code outside this method.
            // Every call below passes this same index.
            selectedLanguge = comboBoxLanguage.SelectedIndex;

            bool success = true;
            if (!setLanguageValue(this, "titleBar", selectedLanguge)) success = false;
            if (!setLanguageValue(myWorkspace, "myWorkspaceTopBar", selectedLanguge)) success = false;
            if (!setLanguageValue(aboutCyreRel, "aboutCyreRel", selectedLanguge)) success = false;

            if (!setLanguageValue(labelMyWorkspace, "myWorkspace", selectedLanguge)) success = false;
            if (!setLanguageValue(labelMenu, "labelMenu", selectedLanguge)) success = false;
            if (!setLanguageValue(dashboardButton, "dashboard", selectedLanguge)) success = false;
            if (!setLanguageValue(breakTimesButton, "breakTimes", selectedLanguge)) success = false;
            if (!setLanguageValue(mouseConfigButton, "mouseConfiguration", selectedLanguge)) success = false;
            if (!setLanguageValue(labelPaidModules, "labelPaidModules", selectedLanguge)) success = false;
            if (!setLanguageValue(deskConfigButton, "deskCoach", selectedLanguge)) success = false;

            if (!setLanguageValue(labelConnectedDevices, "connectedDevices", selectedLanguge)) success = false;

            if (!setLanguageValue(dashboardTitle, "dashboard", selectedLanguge)) success = false;
            if (!setLanguageValue(subLabelDashboard, "subLabelDashboard", selectedLanguge)) success = false;

            if (!setLanguageValue(labelTotalUsage, "totalUsage", selectedLanguge)) success = false;
            if (!setLanguageValue(labelRemainingToSmall, "timeToSmall", selectedLanguge)) success = false;
            if (!setLanguageValue(labelRemainingToLarge, "timeToLarge", selectedLanguge)) success = false;
            if (!setLanguageValue(labelRemainigToLimit, "timeToDayLimit", selectedLanguge)) success = false;

            // Chart series are looked up by their fixed series names, not by localized text, so
            // only the legend text changes here. Renaming a series in the designer would break
            // these lookups and the ones in setDashboard.
            if (!setLegendValue(chart1.Series["Keystrokes"], "keystrokes", selectedLanguge)) success = false;
            if (!setLegendValue(chart1.Series["Mouse clicks"], "mouseClicks", selectedLanguge)) success = false;

            // setStringValue writes through ref into a string field rather than a control.
            // averageText is used later as the format string for the average line in setDashboard,
            // so it must keep its {0} and {1} placeholders in every language.
            if (!setStringValue(ref averageText, "averageText", selectedLanguge)) success = false;

            if (!setLanguageValue(breakTimesTab, "breakTimes", selectedLanguge)) success = false;
            if (!setLanguageValue(breakTimesLabel, "breakTimes", selectedLanguge)) success = false;
            if (!setLanguageValue(breakTimesSubLabel, "breakTimesSubLabel", selectedLanguge)) success = false;
            if (!setLanguageValue(labelTimerExplanation, "timerExplanation", selectedLanguge)) success = false;


            if (!setLanguageValue(settingsLabel, "settings", selectedLanguge)) success = false;
            if (!setLanguageValue(labelTimeToSmall, "goSmall", selectedLanguge)) success = false;
            if (!setLanguageValue(labelTimeToLarge, "goLarge", selectedLanguge)) success = false;
            if (!setLanguageValue(labelDurationSmall, "breakSmall", selectedLanguge)) success = false;
            if (!setLanguageValue(labelDurationLarge, "breakLarge", selectedLanguge)) success = false;
            if (!setLanguageValue(labelDurationWaring, "warningTime", selectedLanguge)) success = false;
            if (!setLanguageValue(labeldurationTotal, "dayLimit", selectedLanguge)) success = false;
            if (!setLanguageValue(labelDurationStandingTime, "labelDurationStandingWork", selectedLanguge)) success = false;

            if (!setLanguageValue(notificationsLabel, "notifications", selectedLanguge)) success = false;
            if (!setLanguageValue(enableNotifications, "enableNotifications", selectedLanguge)) success = false;

            if (!setLanguageValue(labelLongBreak1, "labelLongBreak1", selectedLanguge)) success = false;
            if (!setLanguageValue(labelLongBreak2, "labelLongBreak2", selectedLanguge)) success = false;
            if (!setLanguageValue(labelLongBreak3, "labelLongBreak3", selectedLanguge)) success = false;
            if (!setLanguageValue(labelLongBreak4, "labelLongBreak4", selectedLanguge)) success = false;
            if (!setLanguageValue(labelLongBreak5, "labelLongBreak5", selectedLanguge)) success = false;

            // The five config buttons and the five move-desk buttons share one key each, so they
            // always show the same caption.
            if (!setLanguageValue(configBreak1, "labelConfigButton", selectedLanguge)) success = false;
            if (!setLanguageValue(configBreak2, "labelConfigButton", selectedLanguge)) success = false;
            if (!setLanguageValue(configBreak3, "labelConfigButton", selectedLanguge)) success = false;
            if (!setLanguageValue(configBreak4, "labelConfigButton", selectedLanguge)) success = false;
            if (!setLanguageValue(configBreak5, "labelConfigButton", selectedLanguge)) success = false;

            if (!setLanguageValue(moveDeskBreak1, "labelMoveDesk", selectedLanguge)) success = false;
            if (!setLanguageValue(moveDeskBreak2, "labelMoveDesk", selectedLanguge)) success = false;
            if (!setLanguageValue(moveDeskBreak3, "labelMoveDesk", selectedLanguge)) success = false;
            if (!setLanguageValue(moveDeskBreak4, "labelMoveDesk", selectedLanguge)) success = false;
            if (!setLanguageValue(moveDeskBreak5, "labelMoveDesk", selectedLanguge)) success = false;





            // inputError and the desk status strings below are only stored here. They take effect
            // wherever later code assigns them to a control, not at the moment the language
            // changes.
            if (!setStringValue(ref inputError, "inputError", selectedLanguge)) success = false;

            if (!setLanguageValue(buttonSave, "editButton", selectedLanguge)) success = false;
            if (!setLanguageValue(buttonDefault, "defaultButton", selectedLanguge)) success = false;

            if (!setLanguageValue(configurationTitle, "configuration", selectedLanguge)) success = false;
            if (!setLanguageValue(labelLanguage, "languageSelect", selectedLanguge)) success = false;
            if (!setLanguageValue(checkBox_startOnBoot, "startOnBoot", selectedLanguge)) success = false;
            if (!setLanguageValue(checkBox_checkForUpdates, "checkForUpdates", selectedLanguge)) success = false;
            if (!setLanguageValue(button_manualUpdate, "manualUpdate", selectedLanguge)) success = false;

            if (!setLanguageValue(checkbox_playSound, "play_sound_check", selectedLanguge)) success = false;
            if (!setLanguageValue(browseFile, "browse_sound_file", selectedLanguge)) success = false;
            

            if (!setLanguageValue(mouseConfigLabel, "mouseConfiguration", selectedLanguge)) success = false;
            if (!setLanguageValue(button_1, "button_1", selectedLanguge)) success = false;
            if (!setLanguageValue(button_2, "button_2", selectedLanguge)) success = false;
            if (!setLanguageValue(button_3, "button_3", selectedLanguge)) success = false;
            if (!setLanguageValue(button_3_scroll_up, "button_3_scroll_up", selectedLanguge)) success = false;
            if (!setLanguageValue(button_3_scroll_down, "button_3_scroll_down", selectedLanguge)) success = false;
            if (!setLanguageValue(button_4, "button_4", selectedLanguge)) success = false;
            if (!setLanguageValue(button_5, "button_5", selectedLanguge)) success = false;
            if (!setLanguageValue(restore_defaults, "restore_defaults", selectedLanguge)) success = false;
            if (!setLanguageValue(save_buttons, "saveButtons", selectedLanguge)) success = false;
            if (!setLanguageValue(settings_saved, "settingsSaved", selectedLanguge)) success = false;
            if (!setLanguageValue(settings_default, "settingsDefault", selectedLanguge)) success = false;

            if (!setLanguageValue(statisticsLabel, "statistics", selectedLanguge)) success = false;

            if (!setLanguageValue(activationPanelDeskCoachTitle, "deskCoach", selectedLanguge)) success = false;
            if (!setLanguageValue(activationLabel, "activationLabel", selectedLanguge)) success = false;
            if (!setLanguageValue(keyActivationExplanation, "keyActivationExplanation", selectedLanguge)) success = false;
            if (!setLanguageValue(activateDeskTabButton, "activateDeskTabButton", selectedLanguge)) success = false;

            if (!setLanguageValue(labelDeskCoachInformation, "labelDeskCoachInformation", selectedLanguge)) success = false;
            if (!setLanguageValue(explanationDeskActivation, "explanationDeskActivation", selectedLanguge)) success = false;
            if (!setLanguageValue(viewPrices, "viewPrices", selectedLanguge)) success = false;
            if (!setLanguageValue(labelOnlyAvailableFor, "labelOnlyAvailableFor", selectedLanguge)) success = false;

            if (!setLanguageValue(deskConnectionStatus, "deskConnectionStatus", selectedLanguge)) success = false;


            if (!setLanguageValue(checkShowNotificationWindow, "deskShowNotification", selectedLanguge)) success = false;
            if (!setLanguageValue(lockDeskMoveSmart, "moveDeskOnSetTimes", selectedLanguge)) success = false;
            if (!setLanguageValue(labelTimeTillDeskUp, "labelDurationSittingWork", selectedLanguge)) success = false;
            if (!setLanguageValue(labelTimeTillDeskDown, "labelDurationStandingWork", selectedLanguge)) success = false;

            if (!setLanguageValue(defaultDeskSettings, "defaultDeskSettingsButton", selectedLanguge)) success = false;
            if (!setLanguageValue(editDeskSettings, "editDeskSettingsButton", selectedLanguge)) success = false;

            if (!setLanguageValue(labelSittingHeight, "labelSittingHeight", selectedLanguge)) success = false;
            if (!setLanguageValue(labelSitStandHeight, "labelSitStandHeight", selectedLanguge)) success = false;
            if (!setLanguageValue(labelStandingHeight, "labelStandingHeight", selectedLanguge)) success = false;
            if (!setLanguageValue(editSitStandHeight, "editSitStandHeight", selectedLanguge)) success = false;
            if (!setLanguageValue(resetHeights, "resetHeights", selectedLanguge)) success = false;

            if (!setStringValue(ref NoDeskConnected, "NoDeskConnected", selectedLanguge)) success = false;
            if (!setStringValue(ref connected, "connected", selectedLanguge)) success = false;
            if (!setStringValue(ref disconnected, "disconnected", selectedLanguge)) success = false;
            if (!setStringValue(ref noFeedback, "noFeedback", selectedLanguge)) success = false;

            if (!setLanguageValue(fitnessCoach, "fitnessCoach", selectedLanguge)) success = false;
            if (!setLanguageValue(labelPractifitExplained, "pracitfitExplained", selectedLanguge)) success = false;
            if (!setLanguageValue(labelShortSetup, "labelShortSetup", selectedLanguge)) success = false;
            if (!setLanguageValue(setupExcercises, "setupExercises", selectedLanguge)) success = false;

            
            

            if (!setLanguageValue(explanationLongSetup, "explanationLongSetup", selectedLanguge)) success = false;
            if (!setLanguageValue(longSetupStep1, "longSetupStep1", selectedLanguge)) success = false;
            if (!setLanguageValue(longSetupStep2, "longSetupStep2", selectedLanguge)) success = false;
            if (!setLanguageValue(longSetupStep3, "longSetupStep3", selectedLanguge)) success = false;
            if (!setLanguageValue(goToSettingsButton, "goToSettings", selectedLanguge)) success = false;


            // Shown at most once per call, however many keys failed.
            if (!success) MessageBox.Show("Language data incomplete!");
        }

        private void enableControl(Control ctrl, bool enabled)
        {
            ctrl.Enabled = enabled;
        }

        /// <summary>
        /// Replaces any previous mouseUsageManager with a new instance, then calls startSecondTimer
        /// before start on that instance.
        /// </summary>
        private void mouseUsageManageStarter()
        {
            mouseUsageManager = new MouseUsageManager();
            mouseUsageManager.startSecondTimer();
            mouseUsageManager.start();
        }

        /// <summary>
        /// Replaces deskUsageManager with a new instance and starts its desk timer.
        /// </summary>
        private void deskUsageManagerStarter()
        {
            deskUsageManager = new DeskUsageManager();
            deskUsageManager.startDeskTimer();
        }




        /// <summary>
        /// Consumes usage reports for as long as the process runs. GetConsumingEnumerable blocks
        /// while the queue is empty, and the loop refills the queue itself, so this method never
        /// returns and occupies its calling thread. That is why the UI work goes through
        /// updateDashboard, which marshals it onto the form's thread.
        /// </summary>
        private void start()
        {
            foreach (MouseUsageReport report in mouseUsageReportsQueue.GetConsumingEnumerable())
            {
                // A report whose isUpdate is false leaves the stored values as they were. It still
                // triggers the redraw below, which is how the filler reports added by
                // refreshMouseUsageReport keep the blinking indicator animated.
                if (report.isUpdate)
                {
                    // Raises the flag before overwriting the current mode, so setDashboard sends
                    // the mouse LED an update only when the mode actually changed, not on every
                    // report.
                    if (report.indicatorMode != currentMouseUsageIndicator)
                    {
                        updateIndicator = true;
                    }


                    currentMouseUsageIndicator = report.indicatorMode;
                    totalMouseUsage = report.totalMouseUsage;
                    timeToSmallBreak = report.timeToSmallBreak;
                    timeToLargeBreak = report.timeToLargeBreak;
                    timeToDayLimit = report.timeToDayLimit;
                }


                // update ui
                updateDashboard();

                // Only refills an empty queue. If real reports are waiting, they are processed
                // first and no filler report is added on top of them. The result is about one
                // redraw every 50 ms while idle.
                if (mouseUsageReportsQueue.Count == 0)
                {
                    refreshMouseUsageReport(50);
                }
            }
        }

        /// <summary>
        /// Sleeps on the caller's thread before queueing a new report; a delay of zero or less
        /// queues it at once.
        /// </summary>
        private void refreshMouseUsageReport(int delay)
        {
            if (delay > 0) Thread.Sleep(delay);
            mouseUsageReportsQueue.Add(new MouseUsageReport());

        }

        /// <summary>
        /// Runs setDashboard on the form's UI thread. Invoke waits until the update has finished,
        /// so the report loop never redraws two passes at the same time. Any exception, from either
        /// branch, is caught and dropped, so the steps after the failing one in setDashboard are
        /// skipped for that pass only.
        /// </summary>
        private void updateDashboard()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        setDashboard();



                    }));
                }
                else
                {
                    setDashboard();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Redraws the dashboard from the shared time fields and Settings.Default, updates the
        /// indicator colour, logo and tray icon, then refreshes the device connection panels. This
        /// runs on every report, so it must stay cheap.
        /// </summary>
        private void setDashboard()
        {
            // UI update time values
            textBoxDayLimit.Text = seconds2input(timeToDayLimit);
            // seconds2input formats each remaining time as hh:mm:ss. For example, 5025 seconds
            // becomes 01:23:45.
            textBoxLargeBreak.Text = seconds2input(timeToLargeBreak);
            textBoxShortBreak.Text = seconds2input(timeToSmallBreak);
            textBoxTotalUsage.Text = seconds2input(totalMouseUsage);

            // UI Progress bars
            progressbarSmallBreak.Value = (int)(100 - (decimal)timeToSmallBreak / Settings.Default.GOsmall_Current * 100);
            // Each bar shows the share of its interval already used. With 900 seconds left of a
            // 3600-second interval: 900 / 3600 * 100 = 25, so the bar shows 75. Decimal arithmetic
            // keeps the fraction exact before the cast. A zero limit, or a result outside the
            // bar's range, throws, and updateDashboard swallows the exception.
            progressbarLargeBreak.Value = (int)(100 - (decimal)timeToLargeBreak / Settings.Default.GOlarge_Current * 100);
            progressbarDayLimit.Value = (int)(100 - (decimal)timeToDayLimit / Settings.Default.Dailylimit_Current * 100);

            // Both series are cleared and rebuilt from the five stored days in the order day5 down
            // to day1. The same date labels are used in both series, so their points line up. The
            // "/" in the format is the culture's date separator.
            chart1.Series["Keystrokes"].Points.Clear();
            chart1.Series["Keystrokes"].Points.AddXY(Settings.Default.day5Date.ToString("dd/MM/yyyy"), Settings.Default.day5Keys);
            chart1.Series["Keystrokes"].Points.AddXY(Settings.Default.day4Date.ToString("dd/MM/yyyy"), Settings.Default.day4Keys);
            chart1.Series["Keystrokes"].Points.AddXY(Settings.Default.day3Date.ToString("dd/MM/yyyy"), Settings.Default.day3Keys);
            chart1.Series["Keystrokes"].Points.AddXY(Settings.Default.day2Date.ToString("dd/MM/yyyy"), Settings.Default.day2Keys);
            chart1.Series["Keystrokes"].Points.AddXY(Settings.Default.day1Date.ToString("dd/MM/yyyy"), Settings.Default.day1Keys);
            

            chart1.Series["Mouse clicks"].Points.Clear();
            chart1.Series["Mouse clicks"].Points.AddXY(Settings.Default.day5Date.ToString("dd/MM/yyyy"), Settings.Default.day5Clicks);
            chart1.Series["Mouse clicks"].Points.AddXY(Settings.Default.day4Date.ToString("dd/MM/yyyy"), Settings.Default.day4Clicks);
            chart1.Series["Mouse clicks"].Points.AddXY(Settings.Default.day3Date.ToString("dd/MM/yyyy"), Settings.Default.day3Clicks);
            chart1.Series["Mouse clicks"].Points.AddXY(Settings.Default.day2Date.ToString("dd/MM/yyyy"), Settings.Default.day2Clicks);
            chart1.Series["Mouse clicks"].Points.AddXY(Settings.Default.day1Date.ToString("dd/MM/yyyy"), Settings.Default.day1Clicks);

            chart1.Refresh();


            // daysKeys ends up holding mouse clicks and dayPresses holds key presses. The format
            // below takes presses as {0} and clicks as {1}.
            int daysKeys;
            int dayPresses;
            // With no counted days, the raw totals are shown so the division by zero below is
            // avoided. Otherwise integer division truncates: 1000 presses over 3 days shows 333.
            if (Settings.Default.keyDatesTotal == 0)
            {
                daysKeys = Settings.Default.mouseclicksTotal;
                dayPresses = Settings.Default.keyPressesTotal;
            }
            else
            {
                daysKeys = Settings.Default.mouseclicksTotal / Settings.Default.keyDatesTotal;
                dayPresses = Settings.Default.keyPressesTotal / Settings.Default.keyDatesTotal;
            }
            average_keypresses.Text = string.Format(averageText, dayPresses.ToString(), daysKeys.ToString());

            

            // update indicator
            
            int milli = DateTime.Now.Millisecond;
            // The current millisecond (0 to 999) divided by 50 gives a phase from 0 to 19. Each
            // step is 50 ms, and the animation below is driven by this phase.
            milli = milli / 50;
            Color panelColor = Color.White;
            // Resets to the neutral look on every pass, so blink modes show black in their off
            // phase. iconCurrent is not reset, so glow modes and off phases keep the previous tray
            // icon.
            logoCurrent = logoBlack;
            if (updateIndicator)
            {
                // Sent only when start flagged a mode change. The flag is cleared at once so the
                // next pass does not send the same mode again.
                MouseLedManager.Instance.updateIndicator((indicatorModes)currentMouseUsageIndicator);
                updateIndicator = false;
            }
            if (currentMouseUsageIndicator == (int)indicatorModes.GREEN_ON)
            {
                panelColor = Color.Green;
                logoCurrent = logoGreen;
                iconCurrent = iconGreen;
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.GREEN_GLOW)
            {
                // Glow modes fade from a strong colour toward white over each second. The phase 0
                // to 19 gives 0 to 228, which stays a valid colour component. For example, phase
                // 10 gives Color.FromArgb(120, 255, 120). Glow modes change only the panel colour,
                // not the logo or icon.
                int rgb = 12 * milli;
                panelColor = Color.FromArgb(rgb, 255, rgb);
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.GREEN_FAST)
            {
                // Phases 0-4 and 10-14 give an even quotient, so fast modes are lit for two 250 ms
                // windows each second.
                if (((milli / 5) % 2) == 0)
                {
                    panelColor = Color.Green;
                    logoCurrent = logoGreen;
                    iconCurrent = iconGreen;
                }
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.GREEN_SLOW)
            {
                // Slow modes are lit during the first half of each second (phases 0-9) and dark
                // for the second half.
                if (milli < 10)
                {
                    panelColor = Color.Green;
                    logoCurrent = logoGreen;
                    iconCurrent = iconGreen;
                }
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.ORANGE_ON)
            {
                panelColor = Color.Orange;
                logoCurrent = logoOrange;
                iconCurrent = iconOrange;
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.ORANGE_GLOW)
            {
                int rgb = 12 * milli;
                panelColor = Color.FromArgb(255, 255, rgb);
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.ORANGE_FAST)
            {
                if (((milli / 5) % 2) == 0)
                {
                    panelColor = Color.Orange;
                    logoCurrent = logoOrange;
                    iconCurrent = iconOrange;
                }
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.ORANGE_SLOW)
            {
                if (milli < 10)
                {
                    panelColor = Color.Orange;
                    logoCurrent = logoOrange;
                    iconCurrent = iconOrange;
                }
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.RED_ON)
            {
                panelColor = Color.Red;
                logoCurrent = logoRed;
                iconCurrent = iconRed;
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.RED_GLOW)
            {
                int rgb = 12 * milli;
                panelColor = Color.FromArgb(255, rgb, rgb);
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.RED_FAST)
            {
                if (((milli / 5) % 2) == 0)
                {
                    panelColor = Color.Red;
                    logoCurrent = logoRed;
                    iconCurrent = iconRed;
                }
            }
            else if (currentMouseUsageIndicator == (int)indicatorModes.RED_SLOW)
            {
                if (milli < 10)
                {
                    panelColor = Color.Red;
                    logoCurrent = logoRed;
                    iconCurrent = iconRed;
                }
            }

            // The panel colour, logo and tray icon are all applied together from the values chosen
            // above. Modes that match no branch show white with the black logo.
            panelIndicator.BackColor = panelColor;
            pictureBox1.Image = logoCurrent;
            notifyIcon1.Icon = iconCurrent;


            // Connection panels are refreshed on every dashboard pass. Each one only rewrites its
            // controls when its own rules below say so.
            updateDeskConnectionPanel();

            updateMouseConnectionPanel();
            updateKeyboardConnectionPanel();
            updateNumpadConnectionPanel();


        }

        /// <summary>
        /// All six pointer events on the indicator panel queue the same MouseUsageMessage(1) to
        /// MouseUsageManager's static queue. Each of these events, a single move included, sends
        /// one message.
        /// </summary>
        private void panelIndicator_MouseDown(object sender, MouseEventArgs e)
        {
            MouseUsageManager.mouseUsageMessageQueue.Add(new MouseUsageMessage(1));
        }

        private void panelIndicator_MouseEnter(object sender, EventArgs e)
        {
            MouseUsageManager.mouseUsageMessageQueue.Add(new MouseUsageMessage(1));
        }

        private void panelIndicator_MouseHover(object sender, EventArgs e)
        {
            MouseUsageManager.mouseUsageMessageQueue.Add(new MouseUsageMessage(1));
        }

        private void panelIndicator_MouseLeave(object sender, EventArgs e)
        {
            MouseUsageManager.mouseUsageMessageQueue.Add(new MouseUsageMessage(1));
        }

        private void panelIndicator_MouseMove(object sender, MouseEventArgs e)
        {
            MouseUsageManager.mouseUsageMessageQueue.Add(new MouseUsageMessage(1));
        }

        private void panelIndicator_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUsageManager.mouseUsageMessageQueue.Add(new MouseUsageMessage(1));
        }


        /// <summary>
        /// Brings the window back as a normal window shown in the taskbar, then opens the
        /// break-times tab directly.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowInTaskbar = true;
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
            MainMenu.SelectedTab = breakTimesTab;
        }

        /// <summary>
        /// Restores the window in the same way and opens the configuration tab.
        /// </summary>
        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowInTaskbar = true;
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
            MainMenu.SelectedTab = configurationTab;
        }

        /// <summary>
        /// Settings are saved first because Environment.Exit ends the process at once, without the
        /// usual form closing sequence.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Console.WriteLine("toolstrip menu exit");
            Properties.Settings.Default.Save();
            Environment.Exit(0);
        }

        /// <summary>
        /// Splits the seconds into hours, minutes and seconds and pads each part to two digits.
        /// 5025 gives 1 hour, 23 minutes and 45 seconds, so "01:23:45". The result is eight
        /// characters long only while hours stay below 100, which is the length input2seconds
        /// requires.
        /// </summary>
        private string seconds2input(int seconds)
        {
            string output = "";
            int hours = seconds / 3600;
            seconds -= (hours * 3600);
            int minutes = seconds / 60;
            seconds -= (minutes * 60);

            if (hours < 10) output += "0";
            output += (hours);
            output += ":";
            if (minutes < 10) output += "0";
            output += (minutes);
            output += ":";
            if (seconds < 10) output += "0";
            output += (seconds);

            return output;
        }

        /// <summary>
        /// Parses hh:mm:ss back into seconds and returns -1 for any text it cannot read. Only the
        /// length and the digits at positions 0-1, 3-4 and 6-7 are checked; the separator
        /// characters are never looked at. For example, "01:23:45" gives 3600 + 1380 + 45 = 5025.
        /// </summary>
        private int input2seconds(string input)
        {
            int output = 0;
            //hh:mm:ss
            //01:23:45

            if (input.Length != 8) return -1;
            try
            {
                string hourstring = input.Substring(0, 2);
                string minstring = input.Substring(3, 2);
                string secstring = input.Substring(6, 2);

                output += (Convert.ToInt32(hourstring)) * 3600;
                output += (Convert.ToInt32(minstring)) * 60;
                output += (Convert.ToInt32(secstring));
                return output;

            }
            catch
            {
                // Conversion errors also map to -1, so callers only need one check for bad input.
                return -1;
            }

        }


        private void myWorkspace_Click(object sender, EventArgs e)
        {
            // Centres the selector bar under myWorkspace using only its width, so this relies on
            // myWorkspace sitting at the left edge of the bar's container.
            topSelectorPanel.Left = myWorkspace.Width / 2 - topSelectorPanel.Width / 2;
        }

        private void aboutCyreRel_Click(object sender, EventArgs e)
        {
            // Centres the selector bar under aboutCyreRel using its left edge plus half its width,
            // then opens a web page through visitLink.
            topSelectorPanel.Left = aboutCyreRel.Left + aboutCyreRel.Width / 2 - topSelectorPanel.Width / 2;
            visitLink("https://www.vendor.example/products/break-timer/");
        }
        private void configuration_Click(object sender, EventArgs e)
        {
            // Tab indices used in this file are 0 dashboard, 1 break times, 2 configuration, 3
            // mouse configuration and 5 desk. They must match the tab order of MainMenu.
            MainMenu.SelectedIndex = 2;
        }

        private void updateIcon_Click(object sender, EventArgs e)
        {
            // InstallUpdate(true) runs on a background thread so the UI stays responsive. Being a
            // background thread, it does not keep the process alive on exit.
            Thread installerThread = new Thread(() => InstallUpdate(true));
            installerThread.IsBackground = true;
            installerThread.Start();
        }

        private void notificationCentre_Click(object sender, EventArgs e)
        {
            visitLink("https://www.vendor.example/products/break-timer/");
        }

        private void dashboardButton_Click(object sender, EventArgs e)
        {
            // Clears every side-menu highlight first, so only the clicked button keeps the light
            // blue back colour. The same pattern repeats in the three handlers below.
            resetAllButtonBackColors();
            dashboardButton.BackColor = Color.FromArgb(229, 244, 250);
            MainMenu.SelectedIndex = 0;
        }

        private void BreakTimesButton_Click(object sender, EventArgs e)
        {
            resetAllButtonBackColors();
            breakTimesButton.BackColor = Color.FromArgb(229, 244, 250);
            MainMenu.SelectedIndex = 1;
        }

        private void mouseConfigButton_Click(object sender, EventArgs e)
        {
            resetAllButtonBackColors();
            mouseConfigButton.BackColor = Color.FromArgb(229, 244, 250);
            MainMenu.SelectedIndex = 3;
        }

        private void deskConfigButton_Click(object sender, EventArgs e)
        {
            resetAllButtonBackColors();
            deskConfigButton.BackColor = Color.FromArgb(229, 244, 250);
            MainMenu.SelectedIndex = 5;
        }

        /// <summary>
        /// Covers the four side-menu buttons. A new navigation button must be added here, or its
        /// highlight will stay on after another button is clicked.
        /// </summary>
        private void resetAllButtonBackColors()
        {
            dashboardButton.BackColor = Color.White;
            breakTimesButton.BackColor = Color.White;
            mouseConfigButton.BackColor = Color.White;
            deskConfigButton.BackColor = Color.White;

        }

        /// <summary>
        /// Compares the MouseConnected setting with the cached mouseConnected flag. A change either
        /// way swaps the icon and resyncs the flag. A disconnected state is redrawn on every pass,
        /// while a connected state that has not changed leaves the controls untouched. The label
        /// text is the same in all branches.
        /// </summary>
        private void updateMouseConnectionPanel()
        {
            if ((!Settings.Default.MouseConnected) && (mouseConnected))
            {
                mouseConnectionImage.Image = Resources.Offline_icon;
                mouseConnectionLabel.Text = MouseConnection;
                mouseConnected = false;
            }
            else if ((Settings.Default.MouseConnected) && (!mouseConnected))
            {
                mouseConnectionImage.Image = Resources.Online_icon;
                mouseConnectionLabel.Text = MouseConnection;
                mouseConnected = true;
            }
            else if ((!Settings.Default.MouseConnected) && (!mouseConnected))
            {
                mouseConnectionImage.Image = Resources.Offline_icon;
                mouseConnectionLabel.Text = MouseConnection;
                mouseConnected = false;
            }
        }

        /// <summary>
        /// A keyboard counts as connected when exactly one of the split or compact settings is set;
        /// the label then names which one. Redraws happen only on a transition from the cached
        /// keyboardConnected flag, or on every pass while neither keyboard is present. No branch
        /// handles both settings being set at once, so the panel stays as it was in that case.
        /// </summary>
        private void updateKeyboardConnectionPanel()
        {
            if ((!Settings.Default.SplitKeyboardConnected) && (!Settings.Default.CompactKeyboardConnected) && (keyboardConnected))
            {
                keyboardConnectionImage.Image = Resources.Offline_icon;
                keyboardConnectionLabel.Text = NoKeyboard;
                keyboardConnected = false;
            }
            else if ((Settings.Default.SplitKeyboardConnected) && (!Settings.Default.CompactKeyboardConnected) && (!keyboardConnected))
            {
                keyboardConnectionImage.Image = Resources.Online_icon;
                keyboardConnectionLabel.Text = SplitKeyboard;
                keyboardConnected = true;
            }
            else if ((!Settings.Default.SplitKeyboardConnected) && (Settings.Default.CompactKeyboardConnected) && (!keyboardConnected))
            {
                keyboardConnectionImage.Image = Resources.Online_icon;
                keyboardConnectionLabel.Text = CompactKeyboard;
                keyboardConnected = true;
            }
            else if ((!Settings.Default.SplitKeyboardConnected) && (!Settings.Default.CompactKeyboardConnected) && (!keyboardConnected))
            {
                keyboardConnectionImage.Image = Resources.Offline_icon;
                keyboardConnectionLabel.Text = NoKeyboard;
                keyboardConnected = false;
            }
        }

        /// <summary>
        /// Same rules as the mouse panel, driven by NumpadKeyboardConnected and the cached
        /// numpadConnected flag.
        /// </summary>
        private void updateNumpadConnectionPanel()
        {
            if ((!Settings.Default.NumpadKeyboardConnected) && (numpadConnected))
            {
                NumpadConnectionImage.Image = Resources.Offline_icon;
                numpadConnectionLabel.Text = numpad;
                numpadConnected = false;
            }
            else if ((Settings.Default.NumpadKeyboardConnected) && (!numpadConnected))
            {
                NumpadConnectionImage.Image = Resources.Online_icon;
                numpadConnectionLabel.Text = numpad;
                numpadConnected = true;
            }
            else if ((!Settings.Default.NumpadKeyboardConnected) && (!numpadConnected))
            {
                NumpadConnectionImage.Image = Resources.Offline_icon;
                numpadConnectionLabel.Text = numpad;
                numpadConnected = false;
            }
        }

        /// <summary>
        /// Fills the settings view from Settings.Default and clears its error labels. Durations are
        /// shown as hh:mm:ss through seconds2input, and desk heights as whole text with a " cm"
        /// suffix.
        /// </summary>
        private void setConfiguration()
        {
            labelError.Text = "";
            label17.Text = "";
            deskActivationError.Text = "";
            textBoxGOsmall.Text = seconds2input(Settings.Default.GOsmall_Current);
            textBoxGOlarge.Text = seconds2input(Settings.Default.GOlarge_Current);
            textBoxBREAKsmall.Text = seconds2input(Settings.Default.BREAKsmall_Current);
            textBoxBREAKlarge.Text = seconds2input(Settings.Default.BREAKlarge_Current);
            textBoxWarningtime.Text = seconds2input(Settings.Default.Warningtime_Current);
            textBoxDailylimit.Text = seconds2input(Settings.Default.Dailylimit_Current);
            textboxStandingTime.Text = seconds2input(Settings.Default.standingTime);
            textboxSittingHeight.Text = (Settings.Default.deskSittingHeight) + " cm";
            textboxSitStandHeight.Text = (Settings.Default.deskSitStandHeight) + " cm";
            textboxStandingHeight.Text = (Settings.Default.deskStandingHeight) + " cm";
            checkBox_checkForUpdates.Checked = Settings.Default.Check_For_Updates;
            checkBox_startOnBoot.Checked = Settings.Default.Start_On_Boot;
            checkbox_playSound.Checked = Settings.Default.playSound;
            
            // The checkbox is the inverse of SmartDeskMove: smart movement unchecks it and hides
            // the manual timing fields and their buttons. Turning smart movement off checks the
            // box and shows them. Both branches set the same six controls, so a change here must
            // keep both sides in step.
            if(Settings.Default.SmartDeskMove)
            {
                lockDeskMoveSmart.Checked = false;
                labelTimeTillDeskUp.Visible = false;
                labelTimeTillDeskDown.Visible = false;

                textboxDeskMoveUpTime.Visible = false;
                textboxMoveDeskDownTime.Visible = false;

                editDeskSettings.Visible = false;
                defaultDeskSettings.Visible = false;
            }
            else
            {
                lockDeskMoveSmart.Checked = true;
                labelTimeTillDeskUp.Visible = true;
                labelTimeTillDeskDown.Visible = true;

                textboxDeskMoveUpTime.Visible = true;
                textboxMoveDeskDownTime.Visible = true;

                editDeskSettings.Visible = true;
                defaultDeskSettings.Visible = true;
            }


        }



    }
}
