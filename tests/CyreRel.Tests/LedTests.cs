/*
 * Calls MouseLedManager's private static packet builders directly through App.Call on the type,
 * then follows the write path end to end. A light listed in App.HidDevicesFile receives its first
 * packet, and a colour asked for while the left mouse button is down is written only after the
 * button is released. Written packets are read back from the console text that App.CaptureConsole
 * collects, where they appear as dash-separated hex.
 */
using System;
using System.IO;
using CyreRel.Properties;
using Xunit;

namespace CyreRel.Tests
{
    /// <summary>
    /// MouseLedManager's packets and when it writes them.
    /// </summary>
    [Collection("App")]
    public class LedTests
    {
        /// <summary>
        /// Invokes a static member of MouseLedManager by name and expects a byte array back.
        /// </summary>
        private static byte[] Call(string method, params object[] args) => (byte[])App.Call(typeof(MouseLedManager), method, args);

        [Fact]
        public void HexTextBecomesBytesAndAnOddLengthIsRefused()
        {
            // Each pair of hex digits becomes one byte. With an odd length the last digit has no
            // partner, and the call throws.
            Assert.Equal(new byte[] { 0x0A, 0x1B }, Call("StringToByteArray", "0A1B"));
            Assert.Throws<ArgumentOutOfRangeException>(() => Call("StringToByteArray", "0A1"));
        }

        [Fact]
        public void TheSettingPacketCarriesSteadyOrGlowWithItsSeconds()
        {
            // Reads the three mode bytes at offsets 10 to 12 as dash-separated hex.
            string Mode(byte[] packet) => BitConverter.ToString(packet, 10, 3);
            // Checks steady, then glow with its default, then glow with 3, 8 and 9 seconds; only
            // these three bytes are compared.
            Assert.Equal("F7-8E-76", Mode(Call("GenerateLedSettingPacket", false)));
            Assert.Equal("F6-08-F6", Mode(Call("GenerateLedSettingPacket", true)));
            Assert.Equal("76-09-F6", Mode(Call("GenerateLedSettingPacket", true, 3)));
            Assert.Equal("F6-0A-F6", Mode(Call("GenerateLedSettingPacket", true, 8)));
            Assert.Equal("76-08-F6", Mode(Call("GenerateLedSettingPacket", true, 9)));
        }

        [Fact]
        public void TheColourPacketSpreadsEachChannelOverItsMiddleBytes()
        {
            // An all-zero colour gives the template, from which only the middle bytes may differ.
            byte[] template = Call("GenerateColourPacket", (byte)0, (byte)0, (byte)0);
            byte[] packet = Call("GenerateColourPacket", (byte)0x12, (byte)0x34, (byte)0x56);
            Assert.Equal(0x56, packet[24]);
            // Byte 25 is worked out from green by two xors and shifts. 0x34 ^ 0xDC = 0xE8, which
            // shifted right gives 0x74. 0x34 ^ 0xAE = 0x9A, whose low bit 0 lands in bit 7 while
            // the rest shifts out of the byte, so the result is 0x74.
            Assert.Equal(unchecked((byte)(((0x34 ^ 0xDC) >> 1) | ((0x34 ^ 0xAE) << 7))), packet[25]);
            Assert.Equal(0x12, packet[32]);
            // Bytes 0 to 23 and from 37 to the end match the template, so the colour changes bytes
            // 24 to 36 only.
            Assert.Equal(BitConverter.ToString(template, 0, 24), BitConverter.ToString(packet, 0, 24));
            Assert.Equal(BitConverter.ToString(template, 37), BitConverter.ToString(packet, 37));
        }

        [Fact]
        public void TheLightGetsTheBlinkColourAndWritesWaitWhileTheLeftButtonIsHeld()
        {
            // A write in the last 2 seconds would defer the plugged light's write.
            System.Threading.Thread.Sleep(2500);
            // Lists the light and waits for its first write, the line holding "<- 01-6E".
            File.WriteAllText(App.HidDevicesFile, "10168 493 9\n");
            Assert.True(App.WaitUntil(() => App.CaptureConsole(output => output.Contains("<- 01-6E")).Contains("<- 01-6E")));
            // Waits again so that the write under test is not deferred by the one just made.
            System.Threading.Thread.Sleep(2500);

            // App.Xdotool presses the left button, and the test waits until the hook sees it held.
            App.Xdotool("mousemove 1590 890 mousedown 1");
            Assert.True(App.WaitUntil(() => HookProcThread.leftButtonDown));
            // CaptureConsole calls the lambda with the output so far until it returns true. The
            // first call asks for slow red; once the timer logs while the button is still held,
            // the button is released a second later.
            string written = App.CaptureConsole(output =>
            {
                if (output == "") MouseLedManager.Instance.updateIndicator(Program.indicatorModes.RED_SLOW);
                if (output.Contains("mouseUpdateTimer") && HookProcThread.leftButtonDown)
                {
                    System.Threading.Thread.Sleep(1000);
                    App.Xdotool("mouseup 1");
                }
                return output.Contains("<- 01-6E");
            });
            Assert.False(HookProcThread.leftButtonDown);
            // The timer's log comes before the packet, so the write waited for the release.
            Assert.Contains("mouseUpdateTimer", written.Substring(0, written.IndexOf("<- 01-6E")));
            Assert.Contains("HID hid#vid_27b8&pid_01ed#0 <- 01-6E-"
                + Settings.Default.BlinkColorRedR.ToString("00") + "-" + Settings.Default.BlinkColorRedG.ToString("00") + "-"
                + Settings.Default.BlinkColorRedB.ToString("00") + "-01-FF-00", written);
            // Empties the device list so the light is gone for the next test.
            File.WriteAllText(App.HidDevicesFile, "");
        }
    }
}
