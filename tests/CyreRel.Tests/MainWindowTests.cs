/*
 * Tests the main window as the user meets it: the dashboard and tray menu at start, hiding to the
 * tray on close and restoring on double-click, editing break times, and switching language.
 * Controls are looked up by name through app.Control and touched on the window's thread through
 * app.Ui. Private handlers are called through App.Call. The language tests rewrite the shipped CSV
 * files next to the test binary for the length of one action, then check that accented text
 * arrives intact in the main window and in both setup windows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyreRel.Properties;
using Xunit;

namespace CyreRel.Tests
{
    [Collection("App")]
    public class MainWindowTests
    {
        private readonly App app;

        public MainWindowTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void StartShowsTheDashboardWithTheTrayMenuAndClosingHidesToTheTray()
        {
            // The sound list is filled at start, and the first tab, the dashboard, is selected.
            Assert.Contains("to-the-point.mp3", app.Ui(() => app.Control<ComboBox>("soundSelector").Items.Cast<string>().ToArray()));
            Assert.Equal(0, app.Ui(() => app.Control<TabControl>("MainMenu").SelectedIndex));
            Assert.Equal("Your workplace at a glance", app.Ui(() => app.Control<Label>("subLabelDashboard").Text));
            var tray = app.Control<NotifyIcon>("notifyIcon1");
            Assert.Equal(new[] { "settingsToolStripMenuItem", "configureToolStripMenuItem", "exitToolStripMenuItem" },
                app.Ui(() => tray.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Select(item => item.Name).ToArray()));

            // A close by the user hides the window rather than ending the program, which stays in
            // the tray.
            app.Ui(() => app.Window.Close());
            Assert.True(App.WaitUntil(() => !app.Ui(() => app.Window.Visible)));

            // A left double-click on the tray icon restores the window.
            app.Ui(() => App.Call(app.Window, "notifyIcon1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            // Under Mono, showing the minimised window raises SizeChanged again, which hides it: only
            // the restore of the state and the tab can be checked here.
            Assert.True(App.WaitUntil(() => app.Ui(() => app.Window.WindowState) == FormWindowState.Normal));
            Assert.Equal(0, app.Ui(() => app.Control<TabControl>("MainMenu").SelectedIndex));
            // Makes the window visible again for the later tests.
            app.Ui(() => app.Window.Visible = true);

            // A shutdown, logoff or exit request is not turned into a minimise.
            var shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
            // Called directly with WindowsShutDown; the handler must leave Cancel false so the
            // system can close the program.
            app.Ui(() => App.Call(app.Window, "MainWidow_FormClosing", null, shutdown));
            Assert.False(shutdown.Cancel);
        }

        [Fact]
        public void BreakTimesAreEditedSavedAndSetBackToDefault()
        {
            var goSmall = app.Control<TextBox>("textBoxGOsmall");
            var save = app.Control<Button>("buttonSave");
            // buttonSave_Click toggles edit mode, and this first click enables the time fields.
            app.Click("buttonSave_Click");
            Assert.True(app.Ui(() => goSmall.Enabled));

            // A single-digit hour fails the hh:mm:ss check: the text turns red and saving is
            // blocked until it is corrected.
            app.Ui(() => goSmall.Text = "0:15:00");
            Assert.Equal(Color.Red, app.Ui(() => goSmall.ForeColor));
            Assert.False(app.Ui(() => save.Enabled));
            Assert.Equal("Use hh:mm:ss to enter values", app.Ui(() => app.Control<Label>("labelError").Text));

            app.Ui(() => goSmall.Text = "00:15:00");
            Assert.True(app.Ui(() => save.Enabled));
            // 00:15:00 is 900 s; it is saved to both the current and the user value, and the
            // fields lock again.
            app.Click("buttonSave_Click");
            Assert.Equal(900, Settings.Default.GOsmall_Current);
            Assert.Equal(900, Settings.Default.GOsmall_User);
            Assert.False(app.Ui(() => goSmall.Enabled));

            // The default small-break interval is 600 s, shown as 00:10:00.
            app.Click("buttonDefault_Click");
            Assert.Equal(600, Settings.Default.GOsmall_Current);
            Assert.Equal("00:10:00", app.Ui(() => goSmall.Text));

            var notifications = app.Control<CheckBox>("enableNotifications");
            // Turning notifications off also disables the per-break configuration button.
            app.Ui(() => notifications.Checked = false);
            Assert.False(Settings.Default.notificationsEnabled || app.Ui(() => app.Control<Button>("configBreak1").Enabled));
            app.Ui(() => notifications.Checked = true);
            Assert.True(Settings.Default.notificationsEnabled);
            app.Ui(() => app.Control<CheckBox>("moveDeskBreak3").Checked = false);
            Assert.False(Settings.Default.break3DeskMove);
            // Unlocking the desk module, as at every start, keeps the choice.
            app.Ui(() => App.Call(app.Window, "unlockDeskConfiguration"));
            Assert.False(Settings.Default.break3DeskMove);
        }

        [Fact]
        public void ChoosingALanguageSwitchesTheTextsToItsColumn()
        {
            var language = app.Control<ComboBox>("comboBoxLanguage");
            var breakTimes = app.Control<Button>("breakTimesButton");
            Assert.Equal(new object[] { "English", "Nederlands" }, app.Ui(() => language.Items.Cast<object>().ToArray()));

            // Index 1 takes the second column of the language file for every text and stores 1 as
            // the language.
            app.Ui(() => language.SelectedIndex = 1);
            Assert.Equal("Pauzetijden", app.Ui(() => breakTimes.Text));
            Assert.Equal(1, Settings.Default.Language);

            app.Ui(() => language.SelectedIndex = 0);
            Assert.Equal("Break Times", app.Ui(() => breakTimes.Text));
        }

        /// <summary>
        /// Writes a language file with a translation that has an accent and a plus sign, runs the
        /// action and puts the shipped file back.
        /// </summary>
        private static void WithTranslation(string name, string row, Action action)
        {
            // Keeps the shipped text so that the finally block can write it back even when the
            // action fails.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            string shipped = File.ReadAllText(file);
            try
            {
                // Inserts a new row under the key with the two test texts and renames the shipped
                // row to the key plus "Shipped", so a lookup can find only the new row. If no line
                // starts with the key, nothing is replaced.
                File.WriteAllText(file, shipped.Replace("\n" + row + ";", "\n" + row + ";Café + tea;Café + thee\n" + row + "Shipped;"));
                action();
            }
            finally
            {
                File.WriteAllText(file, shipped);
            }
        }

        [Fact]
        public void TheLanguageFilesAreReadAsUtf8()
        {
            // Chooses English, so the setup windows take the first column.
            Settings.Default.Language = 0;
            var rows = (List<List<string>>)App.Get(app.Window, "csvLanguageData");
            var language = app.Control<ComboBox>("comboBoxLanguage");
            // Reloading clears the parsed rows first, then drops language entries beyond the first
            // two, which loadLanguageData adds again.
            Action reload = () => app.Ui(() =>
            {
                rows.Clear();
                App.Call(app.Window, "loadLanguageData");
                while (language.Items.Count > 2) language.Items.RemoveAt(2);
            });
            var label = new Label();
            WithTranslation("languageSupport.csv", "statistics", () =>
            {
                reload();
                // setLanguageValue reports that the key was found and writes column 1 into the
                // label.
                Assert.True((bool)app.Ui(() => App.Call(app.Window, "setLanguageValue", label, "statistics", 1)));
            });
            // Reloads from the shipped file; the label keeps the text it was given.
            reload();
            Assert.Equal("Café + thee", label.Text);

            WithTranslation("languageSupportBreakSetup.csv", "explanation", () =>
            {
                // Each setup window reads its own file when built, so it is built inside the
                // translation and disposed on the UI thread.
                var setup = app.Ui(() => new BreakWindowSetup());
                Assert.Equal("Café + tea", app.Ui(() => ((Label)App.Get(setup, "explanationLabel")).Text));
                app.Ui(() => setup.Dispose());
            });

            WithTranslation("languageSupportDeskSetup.csv", "step1Title", () =>
            {
                var setup = app.Ui(() => new DeskSetup());
                Assert.Equal("Café + tea", app.Ui(() => ((Label)App.Get(setup, "labelTitle")).Text));
                app.Ui(() => setup.Dispose());
            });
        }
    }
}
