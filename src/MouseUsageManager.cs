/*
 * Tracks how long the mouse is in use and drives a break reminder from it. A one-second timer
 * counts active seconds toward a small-break interval, a large-break interval and a daily limit.
 * Meanwhile, start consumes usage messages from a static queue and turns each one into an
 * indicator mode, which it posts as a MouseUsageReport. Usage id 0 runs the idle checks for small,
 * large and day breaks; other ids run the checks for use, which decide whether a small or a large
 * break is coming and how overdue it is. Sounds, the break window and the desk pop-up run on their
 * own threads, and the timer thread and the thread running start both read and write the same
 * counters and flags.
 */
using System;
using System.Collections.Concurrent;
using WMPLib;
using System.Windows;
using System.Threading;
using System.Windows.Forms;
using System.Media;
using System.IO;
using System.Windows.Threading;
using CyreRel.Properties;
using System.Timers;

namespace CyreRel
{
    public class MouseUsageManager
    {
        /// <summary>
        /// Set by processMouseUsed and cleared by processMouseNotUsed; secondEvent reads it to
        /// choose between zeroing counterBreak and measuring time since lastTimestamp.
        /// </summary>
        private bool mouseIsActive;
        /// <summary>
        /// True once an idle stretch has reached breakSmall seconds; while it holds, secondEvent
        /// stops advancing the usage counters, and the next use clears it.
        /// </summary>
        private bool smallBreakComplete;
        /// <summary>
        /// Set together with smallBreakComplete when idleness reaches breakLarge; processMouseUsed
        /// reads it to credit a kept long break.
        /// </summary>
        private bool largeBreakComplete;
        private DateTime lastUnusedTimestamp;

        /// <summary>
        /// Limits the alert sound and break window to once per overdue stretch; cleared whenever
        /// the usage counter is back below goSmall or a break completes.
        /// </summary>
        private bool playedSound = false;
        private bool showNotification = false;
        /// <summary>
        /// Second-of-minute (0 to 59) of the last processed message; -1 so the first message always
        /// differs.
        /// </summary>
        private int lastMouseUsage = -1;

        /// <summary>
        /// Break window created on its own STA thread by ShowBreakWindow; null until the first one
        /// is shown, and replaced by each later one.
        /// </summary>
        private BreakWindow viewer;
        private System.Timers.Timer secondTimer;
        /// <summary>
        /// Idle seconds since lastTimestamp, recomputed on each timer tick while the mouse is
        /// inactive and zeroed on use.
        /// </summary>
        private int counterBreak;
        private int counterDayLimit;

        public int CounterDayLimit
        {
            get { return counterDayLimit; }
            set { counterDayLimit = value; }
        }

        /// <summary>
        /// Time of the last processed use; restored from and saved to Settings, so counterBreak
        /// also covers time the program was not running.
        /// </summary>
        private DateTime lastTimestamp = DateTime.Now;

        /// <summary>
        /// Each counted flag lets its statistic rise once per break episode; the ignored flags are
        /// cleared only together with the necessary flags when a break is kept.
        /// </summary>
        private bool countedIgnoredSmallBreak = false;
        private bool countedNecessarySmallBreak = false;
        private bool countedIgnoredLongBreak = false;
        private bool countedNecessaryLongBreak = false;

        private DeskPopupSitting deskPopup;
        /// <summary>
        /// Starts at the earliest representable date so the first message always passes the
        /// ordering check in start.
        /// </summary>
        private DateTime latestMessageTimeStamp = new DateTime(1, 1, 1);

        /// <summary>
        /// Sent with every report; each processing method overwrites it, so the last one called
        /// wins.
        /// </summary>
        private int currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_ON;
        /// <summary>
        /// Seconds counterDeskStanding must reach before the desk pop-up may appear; overwritten by
        /// updateSettings.
        /// </summary>
        private int deskStanding = 1200;
        public int counterDeskStanding = 0;
        public int counterGoSmall = 0;
        public int counterGoLarge = 0;
        /// <summary>
        /// Derived thresholds, all recomputed by updateSettings.
        /// </summary>
        private int smallBreakEnd, warningStart, largeBreakEnd, largeBreakDue;
        /// <summary>
        /// Limits the desk pop-up to one per stretch; set again when a long break is kept, ignored,
        /// or counted in the red range.
        /// </summary>
        private bool showDeskNotification = true;

        //SETTINGS //

        private int goSmall = 10 * 60,
            goLarge = 120 * 60,
            breakSmall = 30,
            breakLarge = 10 * 60,
            warningTime = 10,
            dailyLimit = 360 * 60;

        /// <summary>
        /// Shared input for start, which any thread may add to. Usage id 0 means idle, 1000 means
        /// settings changed, and any other id means use.
        /// </summary>
        public static BlockingCollection<MouseUsageMessage> mouseUsageMessageQueue
            = new BlockingCollection<MouseUsageMessage>();

        public MouseUsageManager()
        {
            // Thresholds are loaded at construction, so the field defaults above are replaced
            // before any comparison.
            updateSettings(); // USING var settings
        }

        /// <summary>
        /// Copies the current limits from Settings.Default and recomputes the derived thresholds.
        /// Running counters are left as they are, so a changed limit applies to the interval
        /// already in progress.
        /// </summary>
        private void updateSettings()
        {
            deskStanding = Settings.Default.standingTime;
            goSmall = Settings.Default.GOsmall_Current;
            goLarge = Settings.Default.GOlarge_Current;
            breakSmall = Settings.Default.BREAKsmall_Current;
            breakLarge = Settings.Default.BREAKlarge_Current;
            warningTime = Settings.Default.Warningtime_Current;
            dailyLimit = Settings.Default.Dailylimit_Current;

            // Thresholds in seconds, with the field defaults. smallBreakEnd = 600 + 30 = 630 is the
            // end of the small-break window, warningStart = 600 - 10 = 590 starts the warning,
            // largeBreakEnd = 600 + 600 = 1200 is the end of the large-break window, and
            // largeBreakDue = 7200 - 600 = 6600 is the long-interval count from which the next
            // break is a large one.
            smallBreakEnd = goSmall + breakSmall;
            warningStart = goSmall - warningTime;
            largeBreakEnd = goSmall + breakLarge;
            largeBreakDue = goLarge - goSmall;
        }

        /// <summary>
        /// Raises secondEvent about once per second on a thread-pool thread. Each call creates and
        /// starts another timer; earlier ones are not stopped here.
        /// </summary>
        public void startSecondTimer()
        {
            secondTimer = new System.Timers.Timer();
            secondTimer.Elapsed += secondEvent;
            secondTimer.Interval = 1000;
            secondTimer.Enabled = true;
        }

        /// <summary>
        /// Advances the usage counters only while no small break has completed, so a finished break
        /// pauses the clock until the next use. Example with the defaults: 600 ticks without a
        /// completed small break bring counterGoSmall from 0 to goSmall.
        /// </summary>
        private void secondEvent(Object source, ElapsedEventArgs e)
        {
            if (!smallBreakComplete)
            {
                counterGoSmall++;
                counterGoLarge++;
                CounterDayLimit++;

                // Running values are mirrored into Settings.Default on each tick; they are written
                // to disk only by the Save in the exit handler.
                Settings.Default.GoSmall_Running = counterGoSmall;

                Settings.Default.GoLarge_Running = counterGoLarge;

                Settings.Default.Dailylimit_Last_Update = DateTime.Now;
                Settings.Default.Dailylimit_Running = CounterDayLimit;

                // DeskSittingStandingCounter:
                if (Settings.Default.deskSitting != "sitting" && Settings.Default.SmartDeskMove && Settings.Default.deskMoveUnlocked)
                {
                    counterDeskStanding++;
                }

            }


            if (mouseIsActive)
            {
                counterBreak = 0;                
            }
            else
            {
                // Measured from lastTimestamp rather than incremented, so a delayed tick does not
                // skew it. Example: a tick 45 seconds after the last use gives 45.
                counterBreak = (int)(DateTime.Now - lastTimestamp).TotalSeconds;
                // Advances the open break window's progress once per idle second.
                performStep();
                Console.WriteLine("counterBreak: " + counterBreak);
            }
        }

        /// <summary>
        /// Blocks its calling thread consuming mouseUsageMessageQueue for as long as the collection
        /// is not marked complete, so it needs a thread of its own. If startSecondTimer runs first,
        /// secondEvent measures idleness from this object's creation until lastTimestamp is
        /// restored here.
        /// </summary>
        public void start()
        {
            try
            {
                lastTimestamp = Settings.Default.LastTimestamp;
            }
            catch (System.NullReferenceException)
            {
                lastTimestamp = DateTime.Now;
            }

            // Saves lastTimestamp when the process exits, so the next run measures idleness from
            // the real last use.
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                Settings.Default.LastTimestamp = lastTimestamp;
                Settings.Default.Save();
            };
            
            // Seeds the queue so the loop evaluates idle state at once instead of waiting for
            // input.
            mouseUsageMessageQueue.Add(new MouseUsageMessage(0));

            foreach (MouseUsageMessage message in mouseUsageMessageQueue.GetConsumingEnumerable())
            {

                // detects a change of the usage settings while the program is running
                if (message.ussageId == 1000)
                {
                    updateSettings();
                    continue;
                }

                // Only the second field (0 to 59) is compared with lastMouseUsage. A message is
                // dropped if it shares that value with the last processed one, even a minute
                // later, or if its timestamp is not newer than the latest processed. This keeps
                // processing to about one message per second.
                int ts = message.messageTimeStamp.Second;

                if (ts != lastMouseUsage && latestMessageTimeStamp < message.messageTimeStamp)
                {
                    latestMessageTimeStamp = message.messageTimeStamp;
                    lastMouseUsage = ts;

                    if (message.ussageId == 0)
                    {
                        processMouseNotUsed();
                    }

                    else
                    {
                        processMouseUsed();
                    }

                    // A report is posted only for messages that passed the filter.
                    sendMouseUsageReport();
                }

                // When the queue runs dry, the loop waits half a second and adds an idle message,
                // so it keeps cycling and idle handling runs without input.
                if (mouseUsageMessageQueue.Count == 0)
                {
                    Thread.Sleep(500);
                    if (mouseUsageMessageQueue.Count == 0)
                        mouseUsageMessageQueue.Add(new MouseUsageMessage(0));
                }
            }
        }

        private void processMouseNotUsed()
        {
            // Small, then large, then day handling. Each may overwrite currentMouseUsageIndicator,
            // so the later ones take precedence, and the day limit's red wins.
            mouseIsActive = false;
            lastUnusedTimestamp = DateTime.Now;
            processSmallBreak();
            processLargeBreak();

            processDayBreak();
        }

        /// <summary>
        /// Acts only below the daily limit. While idleness is shorter than breakLarge, it sets the
        /// slow indicator variants from counterGoSmall; once idleness reaches breakLarge, it
        /// restarts both intervals. Example with the defaults: counterBreak 10 and counterGoSmall
        /// 620 give ORANGE_SLOW, replacing the ORANGE_FAST that processSmallBreak set just before.
        /// </summary>
        private void processLargeBreak()
        {
            if (CounterDayLimit < dailyLimit)
            {

                if (counterBreak < breakLarge)
                {

                    if (counterGoSmall < goSmall)
                    {
                        if (counterGoSmall < warningStart)
                        {
                            currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_ON;
                            playedSound = false;
                        }
                        else
                        {
                            currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_SLOW;
                            playedSound = false;
                        }
                    }

                    else
                    {
                        currentMouseUsageIndicator = (int)Program.indicatorModes.ORANGE_SLOW;
                    }
                }

                else
                {
                    // Both break flags are set here; processMouseUsed credits the kept long break
                    // when use resumes.
                    counterGoSmall = 0;
                    counterGoLarge = 0;

                    Settings.Default.GoSmall_Running = counterGoSmall;
                    Settings.Default.GoLarge_Running = counterGoLarge;

                    currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_ON;

                    smallBreakComplete = true;
                    largeBreakComplete = true;
                    playedSound = false;
                }
            }

        }

        /// <summary>
        /// Same structure with breakSmall and the fast variants. Example with the defaults: after
        /// 30 idle seconds counterGoSmall is reset and smallBreakComplete stops the timer counting;
        /// the following processLargeBreak then sees counterGoSmall 0 and keeps GREEN_ON.
        /// </summary>
        private void processSmallBreak()
        {
            if (CounterDayLimit < dailyLimit)
            {

                if (counterBreak < breakSmall)
                {

                    if (counterGoSmall < goSmall)
                    {

                        if (counterGoSmall < warningStart)
                        {
                            currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_ON;
                            playedSound = false;
                        }
                        else
                        {
                            currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_FAST;
                            playedSound = false;
                        }

                    }

                    else
                    {
                        currentMouseUsageIndicator = (int)Program.indicatorModes.ORANGE_FAST;
                    }
                }

                else
                {
                    counterGoSmall = 0;
                    Settings.Default.GoSmall_Running = counterGoSmall;

                    smallBreakComplete = true;

                    currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_ON;

                    playedSound = false;
                }

            }

        }

        /// <summary>
        /// At or past dailyLimit, the indicator stays RED_ON until idleness reaches twice
        /// dailyLimit (43200 seconds with the defaults), which starts a new day with all counters
        /// and longBreaksToday at zero. The reset branch does not check the day counter, so any
        /// idle stretch that long resets.
        /// </summary>
        private void processDayBreak()
        {
            if (CounterDayLimit >= dailyLimit && counterBreak < 2 * dailyLimit)
            {
                currentMouseUsageIndicator = (int)Program.indicatorModes.RED_ON;
            }
            else if (counterBreak >= 2 * dailyLimit)
            {
                counterGoSmall = 0;
                counterBreak = 0;
                counterGoLarge = 0;
                CounterDayLimit = 0;

                Settings.Default.longBreaksToday = 0;

                currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_ON;

                Settings.Default.GoSmall_Running = counterGoSmall;
                Settings.Default.GoLarge_Running = counterGoLarge;
                Settings.Default.Dailylimit_Running = CounterDayLimit;
            }

        }

        /// <summary>
        /// Ends any idle stretch: credits kept breaks, restarts counting, picks the large or small
        /// ladder from counterGoLarge, and may open the desk pop-up. The credit checks rely on
        /// counterBreak still holding the idle length from the last timer tick, so they must come
        /// before counterBreak is zeroed.
        /// </summary>
        private void processMouseUsed()
        {
            mouseIsActive = true;
            CheckOpenWindowResetProgressbar();
            lastTimestamp = DateTime.Now;

            if (smallBreakComplete)
            {
                // The timer kept counting idle seconds as use until counterBreak reached
                // breakSmall, so roughly breakSmall seconds are taken back. With the defaults, 30
                // is subtracted from both counters.
                CounterDayLimit -= breakSmall;
                counterGoLarge -= breakSmall;

                // If processLargeBreak already zeroed counterGoLarge, the subtraction above leaves
                // it at -breakSmall; this sets it back to 0.
                if (counterBreak >= breakLarge)
                {
                    counterGoLarge = 0;
                    Settings.Default.GoLarge_Running = counterGoLarge;
                }

                counterBreak = 0;
                playedSound = false;

                // A small break counts as kept only if it was flagged necessary; clearing both
                // flags opens the next episode.
                if (countedNecessarySmallBreak)
                {
                    Settings.Default.totalKeptSmallBreaks++;
                    countedNecessarySmallBreak = false;
                    countedIgnoredSmallBreak = false;
                }

            }

            // Counting resumes from the next timer tick.
            smallBreakComplete = false;


            if (largeBreakComplete)
            {

                if (countedNecessaryLongBreak)
                {
                    Settings.Default.totalKeptLongBreaks++;
                    countedNecessaryLongBreak = false;
                    countedIgnoredLongBreak = false;
                    showDeskNotification = true;
                }

            }

            largeBreakComplete = false;
            counterBreak = 0;





            // Once counterGoLarge reaches largeBreakDue (6600 with the defaults), the current small
            // interval ends in a large break rather than a small one.
            if (counterGoLarge >= largeBreakDue)
            {
                processLargeBreakRequired();
            }
            else
            {
                processSmallBreakRequired();
            }



            // The pop-up appears once standing time reaches deskStanding. showDeskNotification
            // then blocks repeats, and counterDeskStanding is not reset here.
            if (counterDeskStanding >= deskStanding && Settings.Default.deskSitting != "sitting" && Settings.Default.SmartDeskMove && showDeskNotification && Settings.Default.deskMoveUnlocked)
            {                
                // Windows Forms windows need an STA thread, and Application.Run keeps that thread
                // pumping messages so the pop-up stays responsive.
                Thread thread = new Thread(() =>
                {
                    deskPopup = new DeskPopupSitting();
                    deskPopup.Show();
                    deskPopup.TopMost = true;
                    deskPopup.setMode(Settings.Default.deskSitting);
                    deskPopup.SetDesktopLocation(0, 0);
                    System.Windows.Forms.Application.Run();
                });

                thread.SetApartmentState(ApartmentState.STA);

                // A background thread, so the pop-up's message loop does not keep the process
                // alive on exit.
                thread.IsBackground = true;
                thread.Start();

                showDeskNotification = false;
            }
        }


        private void processLargeBreakRequired()
        {

            // Ranges on counterGoSmall: below warningStart, then [warningStart, goSmall) for the
            // warning, [goSmall, largeBreakEnd) while the large break is due, [largeBreakEnd,
            // dailyLimit) once it is ignored, and red beyond that.
            if (counterGoSmall < warningStart)
            {
                currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_GLOW;
                playedSound = false;
            }
            else
            {
                if (counterGoSmall >= warningStart && counterGoSmall < goSmall)
                {
                    currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_SLOW;
                    playedSound = false;
                }
                else
                {
                    if (counterGoSmall >= goSmall && counterGoSmall < largeBreakEnd)
                    {
                        currentMouseUsageIndicator = (int)Program.indicatorModes.ORANGE_SLOW;

                        // Sound, break window and the necessary-break count happen once per
                        // stretch through playedSound. Example with the defaults: counterGoSmall
                        // 700 lies in [600, 1200), so ORANGE_SLOW shows and, the first time, the
                        // alert plays.
                        if (!playedSound)
                        {
                            Thread t = new Thread(new ThreadStart(() => playSound()));
                            t.IsBackground = true;
                            t.Start();
                            playedSound = true;

                            if (Settings.Default.notificationsEnabled)
                            {
                                ShowBreakWindow();
                            }

                            if (!countedNecessaryLongBreak)
                            {
                                Settings.Default.totalNecessaryLongBreaks++;
                                countedNecessaryLongBreak = true;
                            }
                        }
                    }
                    else
                    {
                        // An ignored long break is counted once per episode and allows the desk
                        // pop-up again.
                        if (counterGoSmall >= largeBreakEnd && counterGoSmall < dailyLimit)
                        {
                            currentMouseUsageIndicator = (int)Program.indicatorModes.RED_SLOW;
                            if (!countedIgnoredLongBreak)
                            {
                                Settings.Default.totalIgnoredLongBreaks++;
                                countedIgnoredLongBreak = true;
                                showDeskNotification = true;
                            }

                        }
                        else
                        {
                            // Beyond dailyLimit, the long break is still counted as necessary if
                            // it never was.
                            currentMouseUsageIndicator = (int)Program.indicatorModes.RED_ON;

                            if (!countedNecessaryLongBreak)
                            {
                                Settings.Default.totalNecessaryLongBreaks++;
                                countedNecessaryLongBreak = true;
                                showDeskNotification = true;
                            }

                        }
                    }
                }
            }
        }


        private void processSmallBreakRequired()
        {
            // Same ladder as the large case, with smallBreakEnd closing the small-break window and
            // goLarge and dailyLimit as the later bounds.
            if (counterGoSmall < warningStart)
            {
                currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_ON;
                playedSound = false;
            }
            else
            {
                if (counterGoSmall >= warningStart && counterGoSmall < goSmall)
                {
                    currentMouseUsageIndicator = (int)Program.indicatorModes.GREEN_FAST;
                    playedSound = false;
                }
                else
                {
                    // With the defaults, 615 falls in [600, 630): ORANGE_FAST, one sound, and one
                    // necessary small break. Unlike the large case, the count sits outside the
                    // playedSound check, and no break window opens.
                    if (counterGoSmall >= goSmall && counterGoSmall < smallBreakEnd)
                    {
                        currentMouseUsageIndicator = (int)Program.indicatorModes.ORANGE_FAST;

                        if (!playedSound)
                        {
                            Thread t = new Thread(new ThreadStart(() => playSound()));
                            t.IsBackground = true;
                            t.Start();
                            playedSound = true;
                        }

                        if (!countedNecessarySmallBreak)
                        {
                            Settings.Default.totalNecessarySmallBreaks++;
                            countedNecessarySmallBreak = true;
                        }

                    }
                    else
                    {
                        if (counterGoSmall >= smallBreakEnd && counterGoSmall < goLarge)
                        {
                            // Past smallBreakEnd the small break counts as ignored; across the
                            // three red ranges, the flag lets it rise at most once per episode.
                            currentMouseUsageIndicator = (int)Program.indicatorModes.RED_FAST;

                            if (!countedIgnoredSmallBreak)
                            {
                                Settings.Default.totalIgnoredSmallBreaks++;
                                countedIgnoredSmallBreak = true;
                            }
                        }
                        else
                        {
                            if (counterGoSmall >= goLarge && counterGoSmall < dailyLimit)
                            {
                                currentMouseUsageIndicator = (int)Program.indicatorModes.RED_SLOW;
                                if (!countedIgnoredSmallBreak)
                                {
                                    Settings.Default.totalIgnoredSmallBreaks++;
                                    countedIgnoredSmallBreak = true;
                                }

                            }
                            else
                            {
                                currentMouseUsageIndicator = (int)Program.indicatorModes.RED_ON;
                                if (!countedIgnoredSmallBreak)
                                {
                                    Settings.Default.totalIgnoredSmallBreaks++;
                                    countedIgnoredSmallBreak = true;
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the remaining times for display, clamped at zero. Example with the defaults:
        /// counterGoSmall 650 gives 600 - 650 = -50, reported as 0; right after a completed small
        /// break, smallLeft is the full 600.
        /// </summary>
        private void sendMouseUsageReport()
        {
            int dayUsed = CounterDayLimit;

            int smallLeft = goSmall - counterGoSmall;
            if (smallBreakComplete)
                smallLeft = goSmall;
            smallLeft = Math.Max(0, smallLeft);

            int largeLeft = Math.Max(0, goLarge - counterGoLarge);

            int dayLeft = 0;
            // dayLeft stays 0 once the limit is reached, never negative.
            if (CounterDayLimit < dailyLimit)
                dayLeft = dailyLimit - CounterDayLimit;

            MainWindow.mouseUsageReportsQueue.Add(
                new MouseUsageReport(currentMouseUsageIndicator, dayUsed, smallLeft, largeLeft, dayLeft));
        }

        /// <summary>
        /// Runs on its own background thread. It looks for the chosen file in the Alerts folder
        /// under WorkingDirectory and picks the player by extension; the switch compares
        /// case-sensitively, and other extensions play nothing.
        /// </summary>
        private void playSound()
        {
            if (Settings.Default.playSound)
            {
                if (Settings.Default.currentSound != "")
                {
                    string soundUrl = Path.Combine(Settings.Default.WorkingDirectory,
                                  "Alerts/" + Settings.Default.currentSound);

                    try
                    {
                        switch (Path.GetExtension(soundUrl))
                        {
                            case ".mp3":
                                WindowsMediaPlayer player = new WindowsMediaPlayerClass();
                                player.URL = soundUrl;
                                player.controls.play();
                                break;

                            case ".wav":
                                SoundPlayer wr = new SoundPlayer();
                                wr.SoundLocation = soundUrl;
                                wr.Play();
                                break;
                        }
                    }
                    
                    catch (FileNotFoundException) 
                    {
                        System.Windows.Forms.MessageBox.Show(
                            "File cannot be found " + soundUrl);
                    }

                    catch (InvalidOperationException) 
                    { 
                        System.Windows.Forms.MessageBox.Show(
                            "We could not play this file"); 
                    }
                }
            }
        }

        /// <summary>
        /// Opens the break window on a new STA background thread with its own message loop and
        /// stores it in viewer, which performStep and resetProgressbar later reach through Invoke.
        /// The progress bar is sized to the large-break length.
        /// </summary>
        private void ShowBreakWindow()
        {

            Thread thread = new Thread(() =>
            {
                viewer = new BreakWindow();
                viewer.Show();
                viewer.TopMost = true;
                viewer.setupProgressBar(Settings.Default.BREAKlarge_Current);
                viewer.checkSmartDeskBreaks(Settings.Default.deskSitting);
                viewer.SetDesktopLocation(0, 0);
                System.Windows.Forms.Application.Run();
            });

            thread.SetApartmentState(ApartmentState.STA);

            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Finds the open form named BreakWindow and closes it. Called from another thread, it
        /// re-invokes itself on the form's thread and returns, so Close runs on the owning thread;
        /// any exception is discarded.
        /// </summary>
        private void DisposeBreakWindow()
        {
            FormCollection fc = System.Windows.Forms.Application.OpenForms;
            try
            {
                foreach (Form frm in fc)
                {
                    if (frm.Name == "BreakWindow")
                    {
                        if (frm.InvokeRequired)
                        {
                            frm.Invoke(new Action(DisposeBreakWindow));
                            return;
                        }

                        frm.Close();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Called from the timer thread each idle second. It matches the open form by name but
        /// calls into viewer, marshalling to viewer's thread first; if viewer is null or unusable,
        /// the exception is swallowed and the step is skipped.
        /// </summary>
        private void performStep()
        {
            FormCollection fc = System.Windows.Forms.Application.OpenForms;
            try
            {
                foreach (Form frm in fc)
                {
                    if (frm.Name == "BreakWindow")
                    {
                        try
                        {
                            if (viewer.InvokeRequired)
                            {
                                viewer.Invoke(new Action(performStep));
                                return;
                            }

                            viewer.performStep();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on each use: if a break window is open, its progress bar is set up again from the
        /// start, after first moving onto the form's thread.
        /// </summary>
        private void CheckOpenWindowResetProgressbar()
        {
            FormCollection fc = System.Windows.Forms.Application.OpenForms;
            try
            {
                foreach (Form frm in fc)
                {
                    if (frm.Name == "BreakWindow")
                    {
                        if (frm.InvokeRequired)
                        {
                            frm.Invoke(new Action(CheckOpenWindowResetProgressbar));
                            return;
                        }

                        resetProgressbar();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Marshals to viewer's thread before touching it; any failure, including a null viewer, is
        /// swallowed.
        /// </summary>
        private void resetProgressbar()
        {
            try
            {
                if (viewer.InvokeRequired)
                {
                    viewer.Invoke(new Action(resetProgressbar));
                    return;
                }

                viewer.setupProgressBar(Settings.Default.BREAKlarge_Current);
            }
            catch (Exception) { }
        }
    }
}
