/*
 * Runs activation and the start-up registration checks against a licence service that gives no
 * answer in the tests, and checks that the unlock settings stay as they were. The static checks on
 * MainWindow are fed by rewriting their JSON files in App.Folder. Each call reads the file again,
 * so each write changes the next result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CyreRel.Properties;
using Xunit;

namespace CyreRel.Tests
{
    /// <summary>
    /// The licensed modules' activation and start-up checks, which get no answer here, and the
    /// JSON settings files.
    /// </summary>
    [Collection("App")]
    public class LicenceTests
    {
        private readonly App app;

        public LicenceTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void ActivationWithoutAnAnswerLeavesTheModulesLocked()
        {
            // Starts both modules locked, so the test can see that a failed activation keeps them
            // locked.
            Settings.Default.deskMoveUnlocked = false;
            Settings.Default.practifitUnlocked = false;
            try
            {
                app.Ui(() =>
                {
                    App.Call(app.Window, "lockDeskConfiguration");
                    App.Call(app.Window, "lockPractifitConfiguration");
                    app.Control<TextBox>("serialDeskMove").Text = "DESK-0001";
                    app.Control<TextBox>("serialPractifit").Text = "FIT-0001";
                    app.Control<Label>("practifitActiveTill").Text = "";
                });
                // Both activation buttons get no answer, and the desk tab shows the retry message.
                app.Click("activateDeskTabButton_Click");
                app.Click("activatePractifitTabButton_Click");
                Assert.Equal("Please try again later", app.Ui(() => app.Control<Label>("deskActivationError").Text));
                Assert.False(Settings.Default.deskMoveUnlocked || Settings.Default.practifitUnlocked);
                // A locked desk module keeps the break's move-desk option disabled.
                Assert.False(app.Ui(() => app.Control<CheckBox>("moveDeskBreak1").Enabled));
                Assert.Equal("", app.Ui(() => app.Control<Label>("practifitActiveTill").Text));
            }
            finally
            {
                // Unlocks the modules again and hides their blocking panels even if an assertion
                // fails, since the other tests in the collection expect open modules.
                Settings.Default.deskMoveUnlocked = true;
                Settings.Default.practifitUnlocked = true;
                app.Ui(() =>
                {
                    app.Control<Panel>("panelBlockDeskConfig").Visible = false;
                    app.Control<Panel>("panelBlockPractifit").Visible = false;
                });
            }
        }

        [Fact]
        public void TheStartUpChecksWithoutAnAnswerChangeNothing()
        {
            Settings.Default.deskMoveSerial = "DESK-0001";
            Settings.Default.practifitSerial = "FIT-0001";
            // Without an answer, the registration checks keep both modules unlocked instead of
            // locking them.
            App.Call(app.Window, "checkDeskRegistration");
            App.Call(app.Window, "checkPractifitRegistration");
            Assert.True(Settings.Default.deskMoveUnlocked && Settings.Default.practifitUnlocked);
        }

        [Fact]
        public void TheModuleAndExerciseStaticsReadTheirJsonFiles()
        {
            // With no file, the Practifit tabs cannot be activated.
            File.Delete(Path.Combine(App.Folder, Program.PractifitSettingsFile));
            Assert.False(MainWindow.CanActivatePractifitTabs());
            // ValidTill is written as dd-MM-yyyy; tomorrow passes and a past date does not.
            File.WriteAllText(Path.Combine(App.Folder, Program.PractifitSettingsFile), "{ \"ValidTill\": \"" + DateTime.Today.AddDays(1).ToString("dd-MM-yyyy") + "\" }");
            Assert.True(MainWindow.CanActivatePractifitTabs());
            File.WriteAllText(Path.Combine(App.Folder, Program.PractifitSettingsFile), "{ \"ValidTill\": \"01-01-2020\" }");
            Assert.False(MainWindow.CanActivatePractifitTabs());

            File.WriteAllText(Path.Combine(App.Folder, Program.DeskActivationFile), "{ \"Activated\": true }");
            Assert.True(MainWindow.CanActivateDeskTabs());
            // exercises.json is read each time one of the two static properties is accessed.
            File.WriteAllText(Path.Combine(App.Folder, "exercises.json"), "{ \"ExercisesEnabled\": true, \"ShortestExerciseDuration\": 45 }");
            Assert.True(MainWindow.Get_Exercise_Enabled);
            Assert.Equal(45, MainWindow.Get_Shortest_Break_Duration);
        }
    }
}
