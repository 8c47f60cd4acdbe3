using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CyreRel.Properties;
using Xunit;

namespace CyreRel.Tests
{
    /// <summary>
    /// HookProcThread, started by Program.Main, through the user32 stand-in on the test display.
    /// </summary>
    [Collection("App")]
    public class HookTests
    {
        private readonly App app;

        public HookTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void KeysAndClicksAnywhereAreCountedAndMarkTheComputerAsUsed()
        {
            int keys = Settings.Default.day1Keys, keysTotal = Settings.Default.keyPressesTotal;
            int clicks = Settings.Default.day1Clicks, clicksTotal = Settings.Default.mouseclicksTotal;
            DateTime before = DateTime.Now;

            App.Xdotool("mousemove 1590 890 type abc");
            App.Xdotool("click 3");

            Assert.True(App.WaitUntil(() => Settings.Default.day1Clicks == clicks + 1, 3000));
            Assert.Equal(keys + 3, Settings.Default.day1Keys);
            Assert.Equal(keysTotal + 3, Settings.Default.keyPressesTotal);
            Assert.Equal(clicksTotal + 1, Settings.Default.mouseclicksTotal);

            // The usage manager takes one message a second, so the mouse keeps moving until it has
            // taken a "used" one.
            int step = 0;
            Assert.True(App.WaitUntil(() =>
            {
                App.Xdotool("mousemove_relative -- " + (step++ % 2 * 2 - 1) + " 0");
                return (DateTime)App.Get(MainWindow.mouseUsageManager, "lastTimestamp") >= before;
            }, 5000));
        }

        [Fact]
        public void AButtonWithAnActionDoesItsKeystrokeOrMediaKey()
        {
            var pressed = new List<Keys>();
            Form target = app.Ui(() =>
            {
                var form = new Form { KeyPreview = true, Text = "hook target" };
                form.KeyDown += (sender, e) => pressed.Add(e.KeyData);
                form.Show();
                form.Activate();
                return form;
            });
            try
            {
                Settings.Default.scrollUpUser = "selectAll";
                Settings.Default.scrollDownUser = "volMute";
                App.Xdotool("search --name \"hook target\" windowactivate --sync mousemove --window %1 50 50");
                Assert.True(App.WaitUntil(() => app.Ui(() => Form.ActiveForm == target)));
                int keys = Settings.Default.day1Keys;

                App.Xdotool("click 4");
                // Mono may hand the A to the form without the Control flag: both keys reach it.
                Assert.True(App.WaitUntil(() => app.Ui(() => pressed.Any(key => (key & Keys.KeyCode) == Keys.A)), 3000));
                Assert.Contains(Keys.ControlKey, app.Ui(() => pressed.Select(key => key & Keys.KeyCode).ToArray()));

                // The mute key comes back from the display to the keyboard hook as one key press.
                keys = Settings.Default.day1Keys;
                App.Xdotool("click 5");
                Assert.True(App.WaitUntil(() => Settings.Default.day1Keys == keys + 1, 3000));
            }
            finally
            {
                Settings.Default.scrollUpUser = "noChange";
                Settings.Default.scrollDownUser = "noChange";
                app.Ui(() => target.Close());
            }
        }
    }
}
