/*
 * Tracks how long the user has spent in the current desk mode using a one-second timer, and opens
 * a reminder popup once the configured sitting or standing limit is passed. startDeskTimer must be
 * called to begin ticking. Each tick adds one to counterDeskTime, and when the local or saved
 * deskModeChanged flag is set it first reloads the settings and resets the counter. Any mode other
 * than "sitting" is timed against standingTime.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ServiceModel;
using System.Windows;
using System.Timers;
namespace CyreRel
{
    public class DeskUsageManager
    {
        private bool UsershowDeskNotificationWindow;
        private string deskSittingMode;
        private bool showNotification = true;
        /// <summary>
        /// Starts true so that the first tick loads the saved settings before any mode is compared.
        /// </summary>
        private bool deskModeChanged = true;
        private bool sittingTimeComplete;
        private bool standingTimeComplete;
        public int counterDeskTime;
        /// <summary>
        /// These are defaults in seconds, since each tick adds one, and the saved values replace
        /// them on the first tick.
        /// </summary>
        private int sittingTime = 3600;
        private int standingTime = 1200;
        public int counterStandingTime;
        System.Timers.Timer deskTimer;
        private DeskPopupSitting deskPopup;
        public void startDeskTimer()
        {
            // No SynchronizingObject is set, so Elapsed runs on a thread-pool thread rather than
            // the UI thread.
            deskTimer = new System.Timers.Timer();
            deskTimer.Elapsed += new ElapsedEventHandler(deskTimerEvent);
            deskTimer.Interval = 1000;
            deskTimer.Enabled = true;
        }
        void updateSettings() {
            Console.WriteLine("Updating settings");
            // Resetting the counter here restarts timing from zero after any mode or setting
            // change.
            counterDeskTime = 0;
            UsershowDeskNotificationWindow = Properties.Settings.Default.showDeskNotificationWindow;
            deskSittingMode = Properties.Settings.Default.deskSitting;
            sittingTime = Properties.Settings.Default.sittingTime;
            standingTime = Properties.Settings.Default.standingTime;
            // The popup shows at most once per reload, because only this line sets
            // showNotification back to true.
            showNotification = true;
            deskModeChanged = false;
            // Clearing the saved flag stops the next tick from reloading again.
            Properties.Settings.Default.deskModeChanged = false;
        }

        private void deskTimerEvent(Object sender, EventArgs e)
        {
            counterDeskTime+=1; //Counter Time Sofar

            if (Properties.Settings.Default.deskModeChanged || deskModeChanged) {
                updateSettings();
            }

            if (deskSittingMode != "sitting")
            {
                //check time is up
                if (counterDeskTime > standingTime)
                {
                    // For example, with standingTime 1200 the counter goes past the limit 1201
                    // ticks after the reload tick, and this branch then runs on every later tick.
                    standingTimeComplete = true;
                    // When the window is turned off or SmartDeskMove is set, showNotification
                    // stays true, so the popup can still appear later if that changes.
                    if (showNotification && UsershowDeskNotificationWindow && !Properties.Settings.Default.SmartDeskMove)
                    {
                        ShowPopupWindow("standing");
                        showNotification = false;
                    }
                }

            }
            else if (deskSittingMode == "sitting")
            {
                //the int that stores the sittingtime done so far is greater than the time to do the activity for
                if (counterDeskTime > sittingTime)
                {
                    sittingTimeComplete = true;
                    //the user wants to show the desk notification window
                    if (showNotification && UsershowDeskNotificationWindow && !Properties.Settings.Default.SmartDeskMove)
                    {
                        ShowPopupWindow("sitting");
                        showNotification = false;
                    }
                }
            }
            else
            {
                //check time is up
                if (counterDeskTime > sittingTime)
                {
                    sittingTimeComplete = true;
                    //the user wants to show the desk notification window
                    if (showNotification && UsershowDeskNotificationWindow && !Properties.Settings.Default.SmartDeskMove)
                    {
                        ShowPopupWindow("sitting");
                        showNotification = false;
                    }
                }
            }

        }
        private void ShowPopupWindow(String mode)
        {
            Thread newWindowThread = new Thread(new ThreadStart(() => 
                {
                    // Each call replaces deskPopup with a new window created on this thread.
                    deskPopup = new DeskPopupSitting();
                    deskPopup.Show();
                    deskPopup.TopMost = true;
                    deskPopup.setMode(mode);
                    deskPopup.SetDesktopLocation(0, 0);
                    System.Windows.Forms.Application.Run();
                }));
            // The popup needs its own STA thread, and Application.Run keeps that thread processing
            // messages while the window is open.
            newWindowThread.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the process alive after the foreground threads
            // end.
            newWindowThread.IsBackground = true;
            newWindowThread.Start();
        }
    }
}
