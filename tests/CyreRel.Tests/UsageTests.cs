/*
 * Tests MouseUsageManager's counting on private instances with chosen counters: the mode it picks
 * from work time, the time left it reports, and how idle time clears the counters. Each test first
 * holds back the program's own manager by swapping its static message queue, so the program's
 * reports do not mix with the test's. Reports are caught by swapping
 * MainWindow.mouseUsageReportsQueue for a private one. The dashboard test goes the other way,
 * putting a report on the real queue and reading the labels, progress bar and indicator colour.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CyreRel.App.Presentation;
using CyreRel.Properties;
using Xunit;

namespace CyreRel.Tests
{
    /// <summary>
    /// MouseUsageManager's timing and the dashboard that shows it.
    /// </summary>
    [Collection("App")]
    public class UsageTests
    {
        private readonly App app;

        public UsageTests(App app)
        {
            this.app = app;
        }

        /// <summary>
        /// Holds the program's own usage manager back (it waits on a queue that gets no more
        /// messages) while the action runs, so that it sends no report meanwhile.
        /// </summary>
        private static void WithProgramManagerPaused(Action action)
        {
            // Keeps the live queue to restore and gives the manager a new, empty one. The 1.2 s
            // pause comes before the action starts.
            var queue = MouseUsageManager.mouseUsageMessageQueue;
            MouseUsageManager.mouseUsageMessageQueue = new BlockingCollection<MouseUsageMessage>();
            Thread.Sleep(1200);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally, so a failed assertion still gives the program its queue
                // back.
                MouseUsageManager.mouseUsageMessageQueue = queue;
                queue.Add(new MouseUsageMessage(0));
            }
        }

        /// <summary>
        /// A manager with the default times: small break due after 600 s of work for 30 s, large
        /// break due after 7200 s for 600 s, warning 10 s before, day limit 21600 s.
        /// </summary>
        private static MouseUsageManager Manager(int goSmall, int goLarge, int dayUsed, int idle = 0)
        {
            Settings.Default.GOsmall_Current = 600;
            Settings.Default.GOlarge_Current = 7200;
            Settings.Default.BREAKsmall_Current = 30;
            Settings.Default.BREAKlarge_Current = 600;
            Settings.Default.Warningtime_Current = 10;
            Settings.Default.Dailylimit_Current = 21600;
            // Notifications and sound are off, so the mode changes raise no window and play
            // nothing.
            Settings.Default.notificationsEnabled = false;
            Settings.Default.playSound = false;
            var manager = new MouseUsageManager { counterGoSmall = goSmall, counterGoLarge = goLarge, CounterDayLimit = dayUsed };
            // counterBreak is private and holds the idle seconds that processMouseNotUsed works
            // with.
            App.Set(manager, "counterBreak", idle);
            return manager;
        }

        private static int Mode(MouseUsageManager manager) => (int)App.Get(manager, "currentMouseUsageIndicator");

        private static MouseUsageReport Report(MouseUsageManager manager)
        {
            // Swaps in a private queue only around the call, so the dashboard never sees these
            // reports. Last throws if no update report was sent.
            var shared = MainWindow.mouseUsageReportsQueue;
            var reports = new BlockingCollection<MouseUsageReport>();
            MainWindow.mouseUsageReportsQueue = reports;
            App.Call(manager, "sendMouseUsageReport");
            MainWindow.mouseUsageReportsQueue = shared;
            return reports.ToArray().Last(report => report.isUpdate);
        }

        [Fact]
        public void WorkTimeSetsTheIndicatorModeAndTheTimeLeftOfEachRange()
        {
            WithProgramManagerPaused(() =>
            {
                // {work since the last break, work since the last large break, work today, mode}
                int[][] ladder =
                {
                    new[] { 100, 100, 5000, 0 },     // working
                    new[] { 595, 100, 5000, 2 },     // warning
                    new[] { 610, 100, 5000, 6 },     // small break due
                    new[] { 700, 100, 5000, 10 },    // small break ignored
                    new[] { 8000, 100, 5000, 11 },   // past the large interval
                    new[] { 22000, 100, 22000, 8 },  // day limit
                    new[] { 100, 6600, 5000, 1 },    // a large break comes next
                    new[] { 595, 6600, 5000, 3 },    // its warning
                    new[] { 700, 6600, 5000, 7 },    // large break due
                    new[] { 1500, 6600, 5000, 11 },  // large break ignored
                };
                foreach (int[] step in ladder)
                {
                    // Each row gets a fresh manager. With the default 600 s interval and 10 s
                    // warning, 595 falls in the last 10 s (mode 2) and 610 is past the interval
                    // (mode 6). 8000 is past the 7200 s large interval even though only 100 s were
                    // counted since the large break.
                    var manager = Manager(step[0], step[1], step[2]);
                    App.Call(manager, "processMouseUsed");
                    Assert.Equal(step[3], Mode(manager));
                }

                // Time left is the interval minus the count: 600 - 100 = 500 to the small break,
                // 7200 - 6600 = 600 to the large one, and 21600 - 5000 = 16600 to the day limit.
                // The day's 5000 s are the total use.
                MouseUsageReport report = Report(Manager(100, 6600, 5000));
                Assert.Equal(new[] { 500, 600, 16600, 5000 }, new[] { report.timeToSmallBreak, report.timeToLargeBreak, report.timeToDayLimit, report.totalMouseUsage });
                // Counts past each limit report 0, not a negative time.
                report = Report(Manager(610, 7300, 22000));
                Assert.Equal(new[] { 0, 0, 0 }, new[] { report.timeToSmallBreak, report.timeToLargeBreak, report.timeToDayLimit });
            });
        }

        [Fact]
        public void IdleTimeCompletesTheBreaksAndTheDayAndTheSmallBreakIsTakenBackOnReturn()
        {
            WithProgramManagerPaused(() =>
            {
                // 40 s idle is more than the 30 s small break, so the small-break count is cleared
                // while the large one keeps its 3000 s.
                var manager = Manager(300, 3000, 5000, idle: 40);
                App.Call(manager, "processMouseNotUsed");
                Assert.Equal(new[] { 0, 3000, 0 }, new[] { manager.counterGoSmall, manager.counterGoLarge, Mode(manager) });
                // A cleared count leaves the whole 600 s until the next small break.
                Assert.Equal(600, Report(manager).timeToSmallBreak);
                // On return, 30 s come off both the large and the day counts: 3000 - 30 = 2970 and
                // 5000 - 30 = 4970.
                App.Call(manager, "processMouseUsed");
                Assert.Equal(new[] { 2970, 4970 }, new[] { manager.counterGoLarge, manager.CounterDayLimit });

                // 700 s idle is more than the 600 s large break, so both counts end at 0.
                manager = Manager(300, 3000, 5000, idle: 700);
                App.Call(manager, "processMouseNotUsed");
                App.Call(manager, "processMouseUsed");
                Assert.Equal(new[] { 0, 0 }, new[] { manager.counterGoSmall, manager.counterGoLarge });

                // Past the 21600 s limit, 100 s of idle time still leaves the day-limit mode.
                manager = Manager(300, 3000, 22000, idle: 100);
                App.Call(manager, "processMouseNotUsed");
                Assert.Equal(8, Mode(manager));

                // 43200 s (12 h) of idle time clears all counters and the day's long-break count,
                // which starts here at 3.
                Settings.Default.longBreaksToday = 3;
                manager = Manager(300, 3000, 22000, idle: 43200);
                App.Call(manager, "processMouseNotUsed");
                Assert.Equal(new[] { 0, 0, 0, 0, 0 }, new[] { manager.counterGoSmall, manager.counterGoLarge, manager.CounterDayLimit, Settings.Default.longBreaksToday, Mode(manager) });
            });
        }

        [Fact]
        public void TheDashboardShowsTheReportedTimesProgressAndIndicatorColour()
        {
            WithProgramManagerPaused(() =>
            {
                // Sets the interval the progress bar divides by: 300 s left of 600 is 50 %.
                Settings.Default.GOsmall_Current = 600;
                // 3725 s of use shows as 01:02:05, and 300 s to the small break shows as 00:05:00.
                MainWindow.mouseUsageReportsQueue.Add(new MouseUsageReport((int)Program.indicatorModes.ORANGE_ON, 3725, 300, 3600, 20000));
                Assert.True(App.WaitUntil(() => app.Ui(() => app.Control<Label>("textBoxShortBreak").Text) == "00:05:00"));
                Assert.Equal("01:02:05", app.Ui(() => app.Control<Label>("textBoxTotalUsage").Text));
                Assert.Equal(50, app.Ui(() => app.Control<CircularProgressBar>("progressbarSmallBreak").Value));
                Assert.Equal(Color.Orange, app.Ui(() => app.Control<Panel>("panelIndicator").BackColor));
                // The tray icon is the same Icon object the window holds in iconOrange.
                Assert.Same(App.Get(app.Window, "iconOrange"), app.Ui(() => app.Control<NotifyIcon>("notifyIcon1").Icon));

                // The orange and red fades in the later half of a second.
                foreach (var mode in new[] { Program.indicatorModes.ORANGE_GLOW, Program.indicatorModes.RED_GLOW })
                {
                    // Waits for a point between 600 and 850 ms into the second, so setDashboard
                    // runs inside the fade.
                    Assert.True(App.WaitUntil(() => DateTime.Now.Millisecond >= 600 && DateTime.Now.Millisecond < 850, 2000));
                    Color faded = app.Ui(() =>
                    {
                        App.Set(app.Window, "currentMouseUsageIndicator", (int)mode);
                        App.Call(app.Window, "setDashboard");
                        return app.Control<Panel>("panelIndicator").BackColor;
                    });
                    // Red stays at 255, and blue of at least 144 shows the colour was lightened;
                    // the colour's text is the failure message.
                    Assert.True(faded.R == 255 && faded.B >= 12 * 12, faded.ToString());
                }
            });
        }
    }
}
