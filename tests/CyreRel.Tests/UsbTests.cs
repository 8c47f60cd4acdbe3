/*
 * Tests the USB devices end to end through App.HidDevicesFile, where each line lists one device
 * and the program notices additions and removals. Packet writes appear on the console as lines
 * starting with HID, followed by the device path and the bytes written, and App.CaptureConsole
 * gathers them. The desk test goes from plugging in, through the setup wizard and the manual move
 * buttons, to unplugging. The other tests check that the mouse, split keyboard and numpad receive
 * the LED colour of the current mode, that a mode asked for during a write still arrives, and that
 * a failed write does not block later ones. Each test empties the file at the end so the next one
 * starts with nothing plugged in.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyreRel.Properties;
using Xunit;

namespace CyreRel.Tests
{
    /// <summary>
    /// The desk, the mouse, the keyboards and the light through the HidLibrary stand-in.
    /// </summary>
    [Collection("App")]
    public class UsbTests
    {
        // On the second line: a desk of its own in the stand-in (the desk tests use the first).
        private const string Desk = "\n0x12d3 0x0002 64\n";
        /// <summary>
        /// Four device lines in two pairs that share their first two numbers. In the written paths
        /// the mouse appears as #1 and the split keyboard as #3.
        /// </summary>
        private const string MouseAndSplitKeyboard = "1241 41118 8\n1241 41118 65\n2321 8584 6\n2321 8584 8\n";

        private readonly App app;

        public UsbTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void APluggedDeskIsSetUpWithTheWizardAndMovedByTheDeskButtons()
        {
            // Starts unplugged and with no heights, so the plug-in finds no saved heights and the
            // setup wizard opens.
            File.WriteAllText(App.HidDevicesFile, "");
            Assert.True(App.WaitUntil(() => !Settings.Default.LinakDeskStatus));
            Settings.Default.deskSittingHeight = 0;
            Settings.Default.deskStandingHeight = 0;
            File.WriteAllText(App.HidDevicesFile, Desk);
            Assert.True(App.WaitUntil(() => Settings.Default.LinakDeskStatus));
            Assert.True(App.WaitUntil(() => app.Ui(() => app.Control<Label>("labelConnectionStatusDesk").Text) == "Connected"));

            // The stand-in desk starts at 70 cm and moves 1 mm a step.
            DeskSetup wizard = App.WaitFor(() => App.Forms().OfType<DeskSetup>().FirstOrDefault(form => form.IsHandleCreated));
            // The wizard runs on a thread of its own. That thread is kept so the test can check it
            // is a background thread, and the wizard's handlers are called through Invoke.
            var wizardThread = (System.Threading.Thread)wizard.Invoke(new Func<System.Threading.Thread>(() => System.Threading.Thread.CurrentThread));
            Action save = () => wizard.Invoke(new Action(() => App.Call(wizard, "saveButton_Click", null, EventArgs.Empty)));
            // Each save stores the next height in turn: 70 as sitting, 73 after thirty 1 mm steps
            // as sit/stand, and 79 after sixty more as standing.
            save();
            for (int step = 0; step < 30; step++) DeskController.Instance.sendDeskUp();
            save();
            for (int step = 0; step < 60; step++) DeskController.Instance.sendDeskUp();
            save();
            Assert.Equal(new[] { 70, 73, 79 }, new[] { Settings.Default.deskSittingHeight, Settings.Default.deskSitStandHeight, Settings.Default.deskStandingHeight });
            // sitDown_Click drives the desk back to 70.
            wizard.Invoke(new Action(() => App.Call(wizard, "sitDown_Click", null, EventArgs.Empty)));
            Assert.True(App.WaitUntil(() => DeskController.Instance.returnDeskHeight() == 70), "sat down");
            Assert.True(wizardThread.IsBackground, "wizard's thread in the background");
            // The main window shows the saved standing height with its unit.
            Assert.True(App.WaitUntil(() => app.Ui(() => app.Control<TextBox>("textboxStandingHeight").Text) == "79 cm"), "heights shown");

            // Stops right after starting to stand, so after 0.5 s the desk is still short of 79.
            app.Click("ManualStandingMode_Click");
            app.Click("StopDeskMove_Click");
            System.Threading.Thread.Sleep(500);
            Assert.True(DeskController.Instance.returnDeskHeight() < 79, "stopped");

            // The wizard opened again from the desk tab and closed at once: its thread does not
            // keep the program running and its height timer stops.
            DeskSetup again = App.OpenForm<DeskSetup>(() => app.Click("editSitStandHeight_Click"));
            wizardThread = (System.Threading.Thread)again.Invoke(new Func<System.Threading.Thread>(() => System.Threading.Thread.CurrentThread));
            // deskHeightTimer is a System.Timers.Timer, which closing the form must stop.
            var heightTimer = (System.Timers.Timer)App.Get(again, "deskHeightTimer");
            again.Invoke(new Action(again.Close));
            Assert.True(wizardThread.IsBackground, "second wizard's thread in the background");
            Assert.False(heightTimer.Enabled);

            // Sit/stand mode drives the desk to the 73 cm saved by the wizard and stores the
            // posture.
            app.Click("ManualDynamicMode_Click");
            Assert.True(App.WaitUntil(() => DeskController.Instance.returnDeskHeight() == 73), "sit/stand height " + DeskController.Instance.returnDeskHeight());
            Assert.Equal("sit/stand", Settings.Default.deskSitting);

            // Unplugging clears the status and sets the desk tab's label to Disconnected.
            File.WriteAllText(App.HidDevicesFile, "");
            Assert.True(App.WaitUntil(() => !Settings.Default.LinakDeskStatus));
            Assert.True(App.WaitUntil(() => app.Ui(() => app.Control<Label>("labelConnectionStatusDesk").Text) == "Disconnected"));
        }

        [Fact]
        public void MouseAndKeyboardShowOnlineAndTakeTheLedColourOfTheBreakState()
        {
            // The split keyboard is recognised by the keyboard label's text.
            File.WriteAllText(App.HidDevicesFile, MouseAndSplitKeyboard);
            Assert.True(App.WaitUntil(() => app.Ui(() => app.Control<Label>("keyboardConnectionLabel").Text) == "BrimeVia Split Break Keyboard"));
            Assert.True(Settings.Default.MouseConnected);

            // Builds red the same way it should reach the mouse, to compare with the write.
            string red = BitConverter.ToString((byte[])App.Call(typeof(MouseLedManager), "GenerateColourPacket", (byte)255, (byte)0, (byte)0));
            // Collects output until the keyboard's write appears, so the mouse write must come
            // before it to be in the text.
            string written = App.CaptureConsole(output =>
            {
                MouseLedManager.Instance.updateIndicator(Program.indicatorModes.RED_ON);
                return output.Contains("#3 <- 30-91-01");
            });
            // The mouse packet is the colour packet after a leading 00 byte.
            Assert.Contains("HID hid#vid_04d9&pid_a09e#1 <- 00-" + red, written);
            Assert.Contains("HID hid#vid_0911&pid_2188#3 <- 30-91-01-00-00-00-00-00", written);

            // With the devices gone, the label returns to the non-split keyboard name and the
            // mouse is no longer connected.
            File.WriteAllText(App.HidDevicesFile, "");
            Assert.True(App.WaitUntil(() => app.Ui(() => app.Control<Label>("keyboardConnectionLabel").Text) == "BrimeVia Break Keyboard"));
            Assert.False(Settings.Default.MouseConnected);
        }

        [Fact]
        public void AModeAskedDuringAWriteIsAppliedAfterItAndAFailedWriteHoldsNoLaterOneBack()
        {
            File.WriteAllText(App.HidDevicesFile, MouseAndSplitKeyboard);
            Assert.True(App.WaitUntil(() => Settings.Default.SplitKeyboardConnected));
            // Past the 2 s in which a write defers the next one.
            System.Threading.Thread.Sleep(2500);
            string written = App.CaptureConsole(output =>
            {
                if (output == "")
                {
                    // Asks for orange and then red at once, so red is asked for while orange is
                    // being written and must follow it.
                    MouseLedManager.Instance.updateIndicator(Program.indicatorModes.ORANGE_ON);
                    MouseLedManager.Instance.updateIndicator(Program.indicatorModes.RED_ON);
                }
                return output.Contains("#3 <- 30-91-01");
            });
            // These are the keyboard bytes written for red in the mouse and keyboard test.
            Assert.Contains("#3 <- 30-91-01", written);

            // Two mice, one without its colour interface: the write fails on the second.
            File.WriteAllText(App.HidDevicesFile, "");
            // Unplugs, then waits past the deferral time again so the failing write is tried at
            // once.
            Assert.True(App.WaitUntil(() => !Settings.Default.MouseConnected));
            System.Threading.Thread.Sleep(2500);
            Assert.Contains("LED write failed", App.CaptureConsole(output =>
            {
                // Plugs the devices in from inside the capture, so the failure is logged while the
                // output is being collected.
                if (output == "") File.WriteAllText(App.HidDevicesFile, "1241 41118 8\n1241 41118 8\n1241 41118 65\n");
                return output.Contains("LED write failed");
            }));
            Assert.Contains("#3 <- 30-91", App.CaptureConsole(output =>
            {
                // Plugging the normal set back in must still bring a keyboard write, showing that
                // the failure held no later write back.
                if (output == "") File.WriteAllText(App.HidDevicesFile, MouseAndSplitKeyboard);
                return output.Contains("#3 <- 30-91");
            }));

            File.WriteAllText(App.HidDevicesFile, "");
            Assert.True(App.WaitUntil(() => !Settings.Default.SplitKeyboardConnected));
        }

        [Fact]
        public void ANumpadOnItsOwnTakesTheLedColourOfTheBreakState()
        {
            // Lists a numpad with no split keyboard or mouse.
            File.WriteAllText(App.HidDevicesFile, "9610 8448 6\n9610 8448 8\n");
            Assert.True(App.WaitUntil(() => Settings.Default.NumpadKeyboardConnected));

            // A change of mode: a deferred mode equal to the applied one is not retried.
            var mode = Equals(App.Get(MouseLedManager.Instance, "currentMode"), Program.indicatorModes.RED_ON) ? Program.indicatorModes.RED_GLOW : Program.indicatorModes.RED_ON;
            // The mode chosen differs from currentMode, so updateIndicator has a change to write.
            string written = App.CaptureConsole(output =>
            {
                if (output == "") MouseLedManager.Instance.updateIndicator(mode);
                return output.Contains("<- 30-91-01");
            });
            // The numpad's write goes to its #1 path.
            Assert.Contains("HID hid#vid_258a&pid_2100#1 <- 30-91-01-00-00-00-00-00", written);

            File.WriteAllText(App.HidDevicesFile, "");
            Assert.True(App.WaitUntil(() => !Settings.Default.NumpadKeyboardConnected));
        }
    }
}
