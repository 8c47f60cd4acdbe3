/*
 * Drives the desk coach of the running program through the shared App fixture. A desk is plugged
 * in by writing a device line to App.HidDevicesFile, then moved through DeskController.Instance,
 * and the test checks the heights and the posture that the private getCurrentMode derives from
 * them. The reminder test ticks DeskUsageManager and MouseUsageManager by hand through App.Call
 * and catches the DeskPopupSitting that opens on its own thread. The other tests click main-window
 * and break-window handlers. Every test reads and writes Settings.Default, which all classes in
 * the "App" collection share, so each test leaves the heights and switches as the others expect.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CyreRel.Properties;
using Xunit;

namespace CyreRel.Tests
{
    /// <summary>
    /// Desk Coach, behind its licence: the desk's heights and postures and the reminders.
    /// </summary>
    [Collection("App")]
    public class DeskTests
    {
        private readonly App app;

        /// <summary>
        /// xUnit hands in the one App fixture of the "App" collection, and tests in one collection
        /// never run in parallel, so the shared settings are not changed by two tests at once.
        /// </summary>
        public DeskTests(App app)
        {
            this.app = app;
        }

        /// <summary>
        /// Sets heights of 70 and 110 cm only where a height is 0, so that a reset by an earlier
        /// test still leaves two heights to compare with. It then lists one desk in the devices
        /// file and blocks until the program reports the desk connected, pausing 1.5 s more before
        /// returning.
        /// </summary>
        private static void PlugInTheDesk()
        {
            if (Settings.Default.deskSittingHeight == 0) Settings.Default.deskSittingHeight = 70;
            if (Settings.Default.deskStandingHeight == 0) Settings.Default.deskStandingHeight = 110;
            File.WriteAllText(App.HidDevicesFile, "0x12d3 0x0002 64\n");
            Assert.True(App.WaitUntil(() => Settings.Default.LinakDeskStatus));
            Thread.Sleep(1500);
        }

        [Fact]
        public void HeightsConvertToDeskUnitsAndThePostureIsFoundFromThem()
        {
            PlugInTheDesk();
            DeskController desk = DeskController.Instance;
            // Drives to 80 cm and waits for the reported height to arrive there.
            desk.sendDesktoNewHeight(80);
            Assert.True(App.WaitUntil(() => desk.returnDeskHeight() == 80));
            // Nine 1 mm steps add only 0.9 cm, so the whole-centimetre height still reads 80.
            for (int step = 0; step < 9; step++) desk.sendDeskUp();
            Assert.Equal(80, desk.returnDeskHeight());

            // With sitting at 80 and standing at 110, the current 80 cm is taken as sitting.
            Settings.Default.deskSittingHeight = 80;
            Settings.Default.deskStandingHeight = 110;
            App.Call(desk, "getCurrentMode");
            Assert.Equal("sitting", Settings.Default.deskSitting);
            // Moving the standing height down to 81 makes the same 80 cm count as standing.
            Settings.Default.deskStandingHeight = 81;
            App.Call(desk, "getCurrentMode");
            Assert.Equal("standing", Settings.Default.deskSitting);
            // With 70 and 110 the height of 80 lies between the two, and the mode set beforehand
            // is left as it is.
            Settings.Default.deskSitting = "sit/stand";
            Settings.Default.deskStandingHeight = 110;
            Settings.Default.deskSittingHeight = 70;
            App.Call(desk, "getCurrentMode");
            Assert.Equal("sit/stand", Settings.Default.deskSitting);
        }

        [Fact]
        public void TheReminderOpensOnceTheSittingOrStandingTimeIsOver()
        {
            Settings.Default.showDeskNotificationWindow = true;
            Settings.Default.SmartDeskMove = false;
            Settings.Default.sittingTime = 2;
            Settings.Default.standingTime = 60;
            Settings.Default.deskSitting = "sitting";
            var reminders = new DeskUsageManager();
            // Each deskTimerEvent call stands for one tick; with sittingTime 2, three ticks still
            // open nothing.
            for (int second = 0; second < 3; second++) App.Call(reminders, "deskTimerEvent", null, EventArgs.Empty);
            Assert.Empty(App.Forms().OfType<DeskPopupSitting>());
            // The fourth tick opens the popup. It lives on a thread of its own, so its label and
            // its handlers are reached through Invoke.
            DeskPopupSitting popup = App.OpenForm<DeskPopupSitting>(() => App.Call(reminders, "deskTimerEvent", null, EventArgs.Empty));
            Assert.True(App.WaitUntil(() => (string)popup.Invoke(new Func<string>(() => ((Label)App.Get(popup, "deskMoveTitle")).Text)) == "Sitting time is up!"));
            var popupThread = (Thread)popup.Invoke(new Func<Thread>(() => Thread.CurrentThread));
            // Ignoring the reminder sets deskModeChanged. A background thread cannot keep the
            // process alive after the main window ends.
            popup.Invoke(new Action(() => App.Call(popup, "ignore_Click", null, EventArgs.Empty)));
            Assert.True(Settings.Default.deskModeChanged);
            Assert.True(popupThread.IsBackground);

            Settings.Default.deskSitting = "standing";
            reminders = new DeskUsageManager();
            // In standing mode the limit is 60, so ten ticks open nothing; the 0.5 s wait gives a
            // late popup time to appear.
            for (int second = 0; second < 10; second++) App.Call(reminders, "deskTimerEvent", null, EventArgs.Empty);
            Thread.Sleep(500);
            Assert.Empty(App.Forms().OfType<DeskPopupSitting>());

            // Standing for the smart desk's standing time, at the next activity.
            Settings.Default.SmartDeskMove = true;
            // With smart moves on, a mouse-usage tick whose counterDeskStanding is far beyond the
            // 60 s standing time opens the same popup class.
            var usage = new MouseUsageManager { counterGoSmall = 100, counterDeskStanding = 100000 };
            popup = App.OpenForm<DeskPopupSitting>(() => App.Call(usage, "processMouseUsed"));
            Settings.Default.SmartDeskMove = false;
            popupThread = (Thread)popup.Invoke(new Func<Thread>(() => Thread.CurrentThread));
            popup.Invoke(new Action(() => App.Call(popup, "ignore_Click", null, EventArgs.Empty)));
            Assert.True(popupThread.IsBackground);
        }

        [Fact]
        public void SittingAndStandingTimesAreEditedAndSmartMovesSwitchedOn()
        {
            // The first click of editDeskSettings_Click opens the fields for editing and the
            // second click saves them.
            app.Click("editDeskSettings_Click");
            app.Ui(() =>
            {
                app.Control<TextBox>("textboxDeskMoveUpTime").Text = "00:45:00";
                app.Control<TextBox>("textboxMoveDeskDownTime").Text = "00:15:00";
            });
            app.Click("editDeskSettings_Click");
            // hh:mm:ss text is stored in seconds: 00:45:00 gives 2700 and 00:15:00 gives 900. The
            // move-up time is the sitting time and the move-down time is the standing time.
            Assert.Equal(new[] { 2700, 900 }, new[] { Settings.Default.sittingTime, Settings.Default.standingTime });

            // The checkbox works the other way round from the setting: unchecked turns smart moves
            // on.
            app.Ui(() => app.Control<CheckBox>("lockDeskMoveSmart").Checked = false);
            Assert.True(Settings.Default.SmartDeskMove);
            app.Ui(() => app.Control<CheckBox>("lockDeskMoveSmart").Checked = true);
            Assert.False(Settings.Default.SmartDeskMove);
        }

        [Fact]
        public void TheBreakWindowMovesTheDeskAndHeightsCanBeReset()
        {
            PlugInTheDesk();
            Settings.Default.SmartDeskMove = true;
            Settings.Default.break1DeskMove = true;
            Settings.Default.longBreaksToday = 0;
            Settings.Default.break1Type = "personal_message";
            // The standing height of 90 is the target that moveDeskUp_Click must reach.
            Settings.Default.deskStandingHeight = 90;
            BreakWindow window = App.OpenForm<BreakWindow>(() => app.Click("testButtonPractice_Click"));
            // The window's controls belong to its own thread, so the checks and the click run
            // inside Invoke.
            window.Invoke(new Action(() =>
            {
                // Told that the user is sitting, the window offers only the move up.
                window.checkSmartDeskBreaks("sitting");
                Assert.True(((Button)App.Get(window, "moveDeskUp")).Visible);
                Assert.False(((Button)App.Get(window, "moveDeskDown")).Visible);
                App.Call(window, "moveDeskUp_Click", null, EventArgs.Empty);
                window.Close();
            }));
            Assert.Equal("standing", Settings.Default.deskSitting);
            // The break window saves the posture as standing and then drives the desk to 90 cm.
            Assert.True(App.WaitUntil(() => DeskController.Instance.returnDeskHeight() == 90));
            Settings.Default.SmartDeskMove = false;

            // resetHeights_Click clears all three heights; the test then restores 70 and 110 for
            // the tests that follow.
            app.Click("resetHeights_Click");
            Assert.Equal(new[] { 0, 0, 0 }, new[] { Settings.Default.deskSittingHeight, Settings.Default.deskSitStandHeight, Settings.Default.deskStandingHeight });
            Settings.Default.deskSittingHeight = 70;
            Settings.Default.deskStandingHeight = 110;
        }
    }
}
