using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CyreRel.Properties;
using Microsoft.Win32;
using Xunit;

namespace CyreRel.Tests
{
    /// <summary>
    /// The main window's tabs, menus, statistics and the rules they rest on.
    /// </summary>
    [Collection("App")]
    public class ConfigurationTests
    {
        private readonly App app;

        public ConfigurationTests(App app)
        {
            this.app = app;
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));

        private int SelectedTab() => app.Ui(() => app.Control<TabControl>("MainMenu").SelectedIndex);

        [Fact]
        public void TimesAreWrittenAndReadAsHoursMinutesSeconds()
        {
            Assert.Equal("01:02:05", App.Call(app.Window, "seconds2input", 3725));
            Assert.Equal("100:00:00", App.Call(app.Window, "seconds2input", 360000));
            Assert.Equal(5025, App.Call(app.Window, "input2seconds", "01:23:45"));
            Assert.Equal(-1, App.Call(app.Window, "input2seconds", "100:00:00"));
            Assert.Equal(-1, App.Call(app.Window, "input2seconds", "01:2x:45"));
        }

        [Fact]
        public void ALanguageLookupFailsForAMissingKeyAnEmptyCellOrAMissingColumn()
        {
            var rows = (List<List<string>>)App.Get(app.Window, "csvLanguageData");
            var label = new Label { Text = "unchanged" };
            app.Ui(() => rows.Insert(1, new List<string> { "emptyCell", "", "" }));
            try
            {
                Assert.True((bool)App.Call(app.Window, "setLanguageValue", label, "statistics", 1));
                Assert.Equal("Statistieken", label.Text);
                Assert.False((bool)App.Call(app.Window, "setLanguageValue", label, "noSuchKey", 0));
                Assert.False((bool)App.Call(app.Window, "setLanguageValue", label, "emptyCell", 0));
                Assert.False((bool)App.Call(app.Window, "setLanguageValue", label, "statistics", 2));
                Assert.False((bool)App.Call(app.Window, "setLanguageValue", label, "statistics", -1));
                Assert.Equal("Statistieken", label.Text);
            }
            finally
            {
                app.Ui(() => rows.RemoveAt(1));
            }
        }

        [Fact]
        public void TheSettingRowsSetTheColoursAndWarningTimeUntilABadNumber()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "languageSupport.csv");
            string shipped = File.ReadAllText(file);
            try
            {
                File.WriteAllText(file, "key;English\nsetting;ColorGreen;1;2;3\nsetting,ColorRed,4,5,6\nsetting;ColorOrange;7;8\nsetting;WarningTime;42\n");
                var rows = (List<List<string>>)App.Get(app.Window, "csvLanguageData");
                int languageRows = app.Ui(() => rows.Count);
                app.Ui(() => App.Call(app.Window, "loadSettingsData"));
                Assert.Equal(languageRows, app.Ui(() => rows.Count));
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, new[] { Settings.Default.ColorGreenR, Settings.Default.ColorGreenG, Settings.Default.ColorGreenB, Settings.Default.ColorRedR, Settings.Default.ColorRedG, Settings.Default.ColorRedB });
                Assert.Equal(42, Settings.Default.Warningtime_User);

                File.WriteAllText(file, "setting;WarningTime;soon\nsetting;ColorGreen;9;9;9\n");
                app.Window.BeginInvoke(new Action(() => App.Call(app.Window, "loadSettingsData")));
                Assert.Equal("Could not load settings data!", App.CloseMessageBox());
                Assert.Equal(1, Settings.Default.ColorGreenR);
            }
            finally
            {
                File.WriteAllText(file, shipped);
                app.Ui(() => App.Call(app.Window, "loadSettingsData"));
            }
        }

        [Fact]
        public void TheStatisticsShowFiveDaysAndTheAverageAndRollOverToANewDay()
        {
            Settings.Default.day1Date = DateTime.Today.AddDays(-1);
            Settings.Default.day1Keys = 50;
            Settings.Default.day2Keys = 40;
            Settings.Default.day1Clicks = 7;
            Settings.Default.keyDatesTotal = 2;
            app.Ui(() => App.Call(app.Window, "updateMouseKeyboardStatistics"));
            Assert.Equal(new[] { 0, 50, 40, 0, 7, 3 }, new[] { Settings.Default.day1Keys, Settings.Default.day2Keys, Settings.Default.day3Keys, Settings.Default.day1Clicks, Settings.Default.day2Clicks, Settings.Default.keyDatesTotal });
            Assert.Equal(DateTime.Today, Settings.Default.day1Date);
            app.Ui(() => App.Call(app.Window, "updateMouseKeyboardStatistics"));
            Assert.Equal(3, Settings.Default.keyDatesTotal);

            Settings.Default.keyPressesTotal = 1000;
            Settings.Default.mouseclicksTotal = 301;
            Assert.True(App.WaitUntil(() => app.Ui(() => app.Control<Label>("average_keypresses").Text) == "You have an average of 333 keystrokes and 100 mouse clicks per day"));
            var points = (List<KeyValuePair<string, double>>)App.Get(app.Ui(() => app.Control<Chart>("chart1").Series["Keystrokes"].Points), "points");
            Assert.Equal(new double[] { 0, 0, 40, 50, 0 }, app.Ui(() => points.Select(point => point.Value).ToArray()));
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), app.Ui(() => points.Last().Key));
        }

        [Fact]
        public void SavesFromSeveralThreadsAtOnceLeaveEachSettingOnce()
        {
            Exception failure = null;
            var savers = Enumerable.Range(0, 4).Select(_ => new System.Threading.Thread(() =>
            {
                try
                {
                    for (int save = 0; save < 25; save++) Settings.Default.Save();
                }
                catch (Exception e)
                {
                    failure = e;
                }
            })).ToList();
            savers.ForEach(saver => saver.Start());
            savers.ForEach(saver => saver.Join());
            Assert.Null(failure);
            foreach (string file in Directory.GetFiles(App.Folder, "user.config", SearchOption.AllDirectories))
            {
                var names = System.Xml.Linq.XDocument.Load(file).Descendants("setting").Select(setting => (string)setting.Attribute("name")).ToList();
                Assert.Equal(Settings.Default.Properties.Count, names.Distinct().Count());
                Assert.Equal(names.Count, names.Distinct().Count());
            }
        }

        [Fact]
        public void TheSideButtonsConfigurationIconAndLinksOpenTheirPages()
        {
            app.Click("BreakTimesButton_Click");
            Assert.Equal(1, SelectedTab());
            app.Click("mouseConfigButton_Click");
            Assert.Equal(3, SelectedTab());
            app.Click("deskConfigButton_Click");
            Assert.Equal(5, SelectedTab());
            app.Click("configuration_Click");
            Assert.Equal(2, SelectedTab());
            app.Click("dashboardButton_Click");
            Assert.Equal(0, SelectedTab());

            // There is no browser here: visitLink answers with its link error.
            app.Window.BeginInvoke(new Action(() => App.Call(app.Window, "aboutCyreRel_Click", null, EventArgs.Empty)));
            Assert.Equal("Kon website niet openen!", App.CloseMessageBox());
        }

        [Fact]
        public void TheConfigurationTabSetsStartOnBootSoundAndChecksForUpdates()
        {
            const string run = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
            Registry.CurrentUser.CreateSubKey(run).Dispose();
            var startOnBoot = app.Control<CheckBox>("checkBox_startOnBoot");
            app.Ui(() => startOnBoot.Checked = true);
            Assert.True(Settings.Default.Start_On_Boot);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
            {
                Assert.Equal(Application.ExecutablePath, key.GetValue("BrimeVia Break"));
            }
            app.Ui(() => startOnBoot.Checked = false);
            Assert.False(Settings.Default.Start_On_Boot);

            var playSound = app.Control<CheckBox>("checkbox_playSound");
            app.Ui(() => playSound.Checked = false);
            Assert.False(Settings.Default.playSound || app.Ui(() => app.Control<ComboBox>("soundSelector").Enabled));
            app.Ui(() => playSound.Checked = true);
            Assert.Contains("playing " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Alerts/to-the-point.mp3"),
                App.CaptureConsole(output => { if (output == "") app.Click("playDemo_Click"); return output.Contains(".mp3"); }));

            string chime = Path.Combine(App.Folder, "chime.wav");
            File.WriteAllBytes(chime, new byte[44]);
            app.Window.BeginInvoke(new Action(() => App.Call(app.Window, "browseFile_Click", null, EventArgs.Empty)));
            Form dialog = App.WaitFor(() => App.Forms().FirstOrDefault(form => form.Text == "Open" && form.IsHandleCreated));
            dialog.Invoke(new Action(() =>
            {
                Control[] controls = Descendants(dialog).ToArray();
                controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = chime;
                controls.OfType<Button>().First(button => button.Text.Replace("&", "") == "Open").PerformClick();
            }));
            string added = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Alerts", "chime.wav");
            try
            {
                Assert.True(App.WaitUntil(() => Settings.Default.currentSound == "chime.wav"));
                Assert.True(File.Exists(added));
            }
            finally
            {
                File.Delete(added);
                app.Ui(() => app.Control<ComboBox>("soundSelector").SelectedItem = "to-the-point.mp3");
            }

            app.Click("button_manualUpdate_Click");
            Assert.Equal("Could not connect to server", App.CloseMessageBox());

            // A version file with a newer version turns the update icon green and asks; one
            // without a version line and a link is reported as a failed check.
            object server = App.Get(app.Window, "updateLinkTarget");
            string version = Path.Combine(App.Folder, "version.txt");
            var updateIcon = app.Control<PictureBox>("updateIcon");
            Image icon = app.Ui(() => updateIcon.Image);
            try
            {
                App.Set(app.Window, "updateLinkTarget", version);
                File.WriteAllText(version, "99.0\nfile:///nowhere/installer.exe");
                app.Click("button_manualUpdate_Click");
                App.CloseMessageBox();
                Assert.NotSame(icon, app.Ui(() => updateIcon.Image));

                version = Path.Combine(App.Folder, "no-version.txt");
                App.Set(app.Window, "updateLinkTarget", version);
                File.WriteAllText(version, "no version here");
                app.Click("button_manualUpdate_Click");
                Assert.Equal("Could not connect to server", App.CloseMessageBox());
            }
            finally
            {
                App.Set(app.Window, "updateLinkTarget", server);
                app.Ui(() => updateIcon.Image = icon);
            }
        }

        [Fact]
        public void AMouseButtonActionIsSavedAndTheDefaultsRestored()
        {
            var scrollUp = app.Control<ComboBox>("scroll_up_options");
            app.Ui(() => scrollUp.SelectedItem = "Copy (Ctrl + C)");
            app.Click("applyMouseConfig");
            Assert.Equal("copy", Settings.Default.scrollUpUser);
            Assert.Equal("noChange", Settings.Default.middleClickUser);

            app.Click("DefaultMouseConfig");
            Assert.Equal("noChange", Settings.Default.scrollUpUser);
            Assert.Equal(0, app.Ui(() => scrollUp.SelectedIndex));
            // The restored defaults are saved for the next start.
            foreach (string file in Directory.GetFiles(App.Folder, "user.config", SearchOption.AllDirectories))
            {
                Assert.Equal("noChange", System.Xml.Linq.XDocument.Load(file).Descendants("setting").Single(setting => (string)setting.Attribute("name") == "scrollUpUser").Value);
            }
        }
    }
}
