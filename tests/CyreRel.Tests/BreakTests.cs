using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyreRel.Properties;
using Xunit;

namespace CyreRel.Tests
{
    /// <summary>
    /// The small break's alert, the large break's window and its setup.
    /// </summary>
    [Collection("App")]
    public class BreakTests
    {
        private readonly App app;

        public BreakTests(App app)
        {
            this.app = app;
        }

        private static BreakWindow OpenBreakWindow(MouseUsageManager manager)
        {
            return App.OpenForm<BreakWindow>(() => App.Call(manager, "ShowBreakWindow"));
        }

        private static string Text(Form form, string label) => (string)form.Invoke(new Func<string>(() => ((Control)App.Get(form, label)).Text));

        private static bool Shown(Form form, string control) => (bool)form.Invoke(new Func<bool>(() => ((Control)App.Get(form, control)).Visible));

        private static void Close(Form form) => form.Invoke(new Action(form.Close));

        [Fact]
        public void ASmallBreakDuePlaysTheAlertSound()
        {
            Settings.Default.playSound = true;
            Settings.Default.currentSound = "to-the-point.mp3";
            var manager = new MouseUsageManager { counterGoSmall = Settings.Default.GOsmall_Current + 1 };
            string output = App.CaptureConsole(written =>
            {
                if (written == "") App.Call(manager, "processMouseUsed");
                return written.Contains(".mp3");
            });
            Assert.Contains("WMPLib stand-in: playing " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Alerts/to-the-point.mp3"), output);
        }

        [Fact]
        public void TheLargeBreakWindowShowsTheMessageCountsDownAndClosesAtZero()
        {
            Settings.Default.longBreaksToday = 0;
            Settings.Default.break1Type = "personal_message";
            Settings.Default.break1Title = "Stretch";
            Settings.Default.break1Text = "Walk to the window.";
            Settings.Default.BREAKlarge_Current = 3;
            var manager = new MouseUsageManager();
            BreakWindow window = OpenBreakWindow(manager);
            Assert.True((bool)window.Invoke(new Func<bool>(() => System.Threading.Thread.CurrentThread.IsBackground)));
            Assert.Equal(new[] { "Stretch", "Walk to the window." }, new[] { Text(window, "breakTitle"), Text(window, "breakText") });
            Assert.True(App.WaitUntil(() => Text(window, "breakCounter") == "00:03"));

            App.Call(manager, "performStep");
            App.Call(manager, "performStep");
            Assert.Equal("00:01", Text(window, "breakCounter"));
            App.Call(manager, "performStep");
            Assert.True(App.WaitUntil(() => window.IsDisposed));
            Assert.Equal(1, Settings.Default.longBreaksToday);
        }

        [Fact]
        public void TheBreakWindowShowsAnRssItemOrAnExerciseAndIgnoreCountsTheBreak()
        {
            string feed = Path.Combine(App.Folder, "feed.xml");
            File.WriteAllText(feed, "<feed xmlns=\"http://www.w3.org/2005/Atom\"><title>Tips</title><id>urn:tips</id><updated>2026-12-01T00:00:00Z</updated>"
                + "<entry><title>Desk tip</title><id>urn:tip1</id><updated>2026-12-01T00:00:00Z</updated><summary>&lt;p&gt;Raise&lt;/p&gt;\n\n  &lt;b&gt;your screen&lt;/b&gt;</summary></entry>"
                + "<entry><title>Second</title><id>urn:tip2</id><updated>2026-12-01T00:00:00Z</updated><summary>Not shown</summary></entry></feed>");
            Settings.Default.longBreaksToday = 1;
            Settings.Default.break2Type = "rss_feed";
            Settings.Default.break2Rss = feed;
            Settings.Default.break3Type = "practifit";
            Settings.Default.break4Type = "rss_feed";
            Settings.Default.break4Rss = Path.Combine(App.Folder, "missing.xml");
            var manager = new MouseUsageManager();

            BreakWindow window = OpenBreakWindow(manager);
            Assert.Equal(new[] { "Desk tip", "Raise your screen" }, new[] { Text(window, "breakTitle"), Text(window, "breakText") });
            window.Invoke(new Action(() => App.Call(window, "ignoreButton_Click", null, EventArgs.Empty)));
            Assert.True(App.WaitUntil(() => window.IsDisposed));
            Assert.Equal(2, Settings.Default.longBreaksToday);

            window = OpenBreakWindow(manager);
            Assert.Equal("Shoulder rolls", Text(window, "exerciseTitle"));
            Assert.True(Shown(window, "exerciseInstructions") && !Shown(window, "breakTitle"));
            Close(window);

            Settings.Default.longBreaksToday = 3;
            window = OpenBreakWindow(manager);
            Assert.Equal("We could not load the RSS feed", Text(window, "breakTitle"));
            // A feed whose item has no summary, and a document that is no feed.
            string noSummary = Path.Combine(App.Folder, "no-summary.xml");
            File.WriteAllText(noSummary, "<feed xmlns=\"http://www.w3.org/2005/Atom\"><title>Tips</title><id>urn:tips</id><updated>2026-12-01T00:00:00Z</updated>"
                + "<entry><title>No text</title><id>urn:tip1</id><updated>2026-12-01T00:00:00Z</updated></entry></feed>");
            string page = Path.Combine(App.Folder, "page.xml");
            File.WriteAllText(page, "<html><body>Not a feed</body></html>");
            foreach (string rss in new[] { noSummary, page })
            {
                window.Invoke(new Action(() => ((Label)App.Get(window, "breakTitle")).Text = ""));
                window.Invoke(new Action(() => App.Call(window, "setRSS", rss)));
                Assert.Equal("We could not load the RSS feed", Text(window, "breakTitle"));
            }
            Close(window);
        }

        [Fact]
        public void TheBreakSetupSavesTheTypeOfEachLongBreak()
        {
            var setup = App.OpenForm<BreakWindowSetup>(() => app.Click("configBreak5_Click"));
            setup.Invoke(new Action(() =>
            {
                var type = (ComboBox)App.Get(setup, "comboBox1");
                Assert.Equal(3, type.Items.Count);
                type.SelectedIndex = 1;
                ((TextBox)App.Get(setup, "rssFeedUrl")).Text = "https://news.example/feed";
                App.Call(setup, "saveBreakSetup_Click", null, EventArgs.Empty);
            }));
            Assert.Equal("rss_feed", Settings.Default.break5Type);
            Assert.Equal("https://news.example/feed", Settings.Default.break5Rss);
            Assert.True(App.WaitUntil(() => setup.IsDisposed));

            setup = App.OpenForm<BreakWindowSetup>(() => app.Click("configBreak5_Click"));
            setup.Invoke(new Action(() =>
            {
                Assert.Equal("https://news.example/feed", ((TextBox)App.Get(setup, "rssFeedUrl")).Text);
                ((ComboBox)App.Get(setup, "comboBox1")).SelectedIndex = 0;
                ((TextBox)App.Get(setup, "breakTitleSetup")).Text = "Tea";
                App.Call(setup, "saveBreakSetup_Click", null, EventArgs.Empty);
            }));
            Assert.Equal(new[] { "personal_message", "Tea" }, new[] { Settings.Default.break5Type, Settings.Default.break5Title });
        }

        [Fact]
        public void PractifitSetsUpExerciseBreaksAndItsTestButtonShowsOne()
        {
            app.Click("setupExcercises_Click");
            Assert.Equal(new[] { "practifit", "practifit", "practifit" }, new[] { Settings.Default.break1Type, Settings.Default.break3Type, Settings.Default.break5Type });

            Settings.Default.longBreaksToday = 0;
            // Started from another folder, the exercises are still read from the program's.
            Environment.CurrentDirectory = App.Folder;
            BreakWindow window;
            try
            {
                window = App.OpenForm<BreakWindow>(() => app.Click("testButtonPractice_Click"));
            }
            finally
            {
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
            Assert.Equal("Shoulder rolls", Text(window, "exerciseTitle"));
            Assert.True((bool)window.Invoke(new Func<bool>(() => ((PictureBox)App.Get(window, "exercisePicture")).Image != null)));
            // The window's thread does not keep the program running.
            Assert.True((bool)window.Invoke(new Func<bool>(() => System.Threading.Thread.CurrentThread.IsBackground)));
            Close(window);
        }
    }
}
