/*
 * Pushes an indicator mode, a colour plus a steady or glowing pattern, to up to five kinds of USB
 * HID device found by vendor and product ID. A background thread enumerates the five ID pairs once
 * a second and sorts their interfaces into lists by feature report length. It re-sends the current
 * mode whenever an interface path it has not seen before appears. updateIndicator either defers a
 * mode through two 2-second timers or starts a thread that reads colours from the application
 * settings, builds the byte reports and writes them to every matched device. The device lists, the
 * current and pending modes and the lock-out flag are shared by the detection thread, the write
 * threads and the timer callbacks, and devicesLock keeps a detection pass and the writes from
 * overlapping.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using HidLibrary;
using System.Threading;
using System.Collections.Concurrent;
using CyreRel;

namespace CyreRel
{
    class MouseLedManager
    {
        private MainWindow mw;

        /// <summary>
        /// Vendor and product ID pairs passed to HidDevices.Enumerate; each of the five pairs has
        /// its own branch in the detection pass and its own lists.
        /// </summary>
        private const int VENDOR_ID = 1241;
        private const int PRODUCT_ID = 41118;

        private const int KB_split_VENDOR_ID = 2321;
        private const int KB_split_PRODUCT_ID = 8584;

        private const int KB_compact_VENDOR_ID = 1452;
        private const int KB_compact_PRODUCT_ID = 598;

        private const int numpad_VENDOR_ID = 9610;
        private const int numpad_PRODUCT_ID = 8448;

        private const int BLINK_VENDOR_ID = 10168;
        private const int BLINK_PRODUCT_ID = 493;

        /// <summary>
        /// Created on first access to Instance, which is also what starts the detection thread.
        /// </summary>
        private static MouseLedManager instance;

        /// <summary>
        /// Each list holds the current interfaces of one ID pair whose FeatureReportByteLength
        /// equals the number in the list name. A device is only written to when every list it needs
        /// is non-empty.
        /// </summary>
        private List<HidDevice> blk_devices_9 = new List<HidDevice>();

        private List<HidDevice> kb_split_devices_6 = new List<HidDevice>();
        private List<HidDevice> kb_split_devices_8 = new List<HidDevice>();

        private List<HidDevice> kb_compact_devices_6 = new List<HidDevice>();
        private List<HidDevice> kb_compact_devices_8 = new List<HidDevice>();

        private List<HidDevice> kb_numpad_devices_6 = new List<HidDevice>();
        private List<HidDevice> kb_numpad_devices_8 = new List<HidDevice>();

        /// <summary>
        /// The mouse pair's lists; updateIndicator writes to the i-th 8-byte interface and the i-th
        /// 65-byte interface as one unit.
        /// </summary>
        private List<HidDevice> devices_8 = new List<HidDevice>();
        private List<HidDevice> devices_65 = new List<HidDevice>();


        /// <summary>
        /// Set after a completed write and cleared by ledTimer; while it is true, updateIndicator
        /// only records the mode. Marked volatile because it is read on caller threads and written
        /// on write threads and timer pool threads.
        /// </summary>
        private volatile bool ledRecentlyChanged = false;
        /// <summary>
        /// System.Timers.Timer has AutoReset true by default, so both timers keep firing every 2000
        /// ms on pool threads until stopped. ledTimer just keeps clearing the flag, and
        /// mouseUpdateTimer keeps retrying the pending mode until a write thread stops it.
        /// </summary>
        System.Timers.Timer ledTimer = new System.Timers.Timer(2000);
        System.Timers.Timer mouseUpdateTimer = new System.Timers.Timer(2000);
        /// <summary>
        /// currentMode is the last mode fully written, or accepted with no device present. newMode
        /// is the last mode that was deferred. The detection pass re-sends currentMode and the
        /// retry timer sends newMode.
        /// </summary>
        Program.indicatorModes currentMode = Program.indicatorModes.GREEN_ON;
        Program.indicatorModes newMode = Program.indicatorModes.GREEN_ON;

        /// <summary>
        /// Held by a detection pass while it changes the lists and by a write thread while it
        /// walks them. Write threads take turns under it, so a later one applies its mode once
        /// the running one is done.
        /// </summary>
        private readonly object devicesLock = new object();
                
        /// <summary>
        /// Private, so Instance is the only way to get a manager. The timer handlers are attached
        /// before the detection thread starts, so the first pass can already use the deferral path.
        /// </summary>
        private MouseLedManager()
        {
            // Only clears the flag; because the timer is restarted after every write, the flag
            // stays set for 2 seconds after the most recent write.
            ledTimer.Elapsed += (sender, e) =>
            {
                ledRecentlyChanged = false;
            };

            // Retries the pending mode. If it already equals currentMode nothing is sent and the
            // timer keeps ticking harmlessly; if the call is still blocked, updateIndicator
            // restarts this timer and the wait begins again.
            mouseUpdateTimer.Elapsed += (sender, e) =>
            {
                if (currentMode != newMode)
                {
                    updateIndicator(newMode);
                }
            };

            // Start thread to detect new devices
            Thread detectionThread = new Thread(() => checkNewDevices());
            // A background thread, so its endless loop does not keep the process alive on exit.
            detectionThread.IsBackground = true;
            detectionThread.Start();
        }

        /// <summary>
        /// Polls once a second for the five vendor and product pairs. New device paths are first
        /// appended to the live lists to mark a change. The lists are then replaced by this pass's
        /// candidates, which drops unplugged devices, and the colour push below walks them.
        /// </summary>
        private void checkNewDevices()
        {
            // The loop never ends; each pass holds devicesLock for the whole scan and swap, and
            // sleeps outside it.
            while (true)
            {
                lock (devicesLock)
                {
                    // Set only when an interface path missing from the live list appears; a
                    // removal alone leaves it false, so unplugging a device sends nothing.
                    bool changedFound = false;

                    // Fresh lists for this pass only; they replace the live lists once all five
                    // pairs are scanned.
                    List<HidDevice> candidates_8 = new List<HidDevice>();
                    List<HidDevice> candidates_65 = new List<HidDevice>();
                
                    List<HidDevice> kb_split_candidates_6 = new List<HidDevice>();
                    List<HidDevice> kb_split_candidates_8 = new List<HidDevice>();

                    List<HidDevice> kb_compact_candidates_6 = new List<HidDevice>();
                    List<HidDevice> kb_compact_candidates_8 = new List<HidDevice>();

                    List<HidDevice> kb_numpad_candidates_6 = new List<HidDevice>();
                    List<HidDevice> kb_numpad_candidates_8 = new List<HidDevice>();

                    List<HidDevice> blk_candidates_9 = new List<HidDevice>();

                    // Each ID pair can show up as several interfaces; the loops below sort them by
                    // feature report length.
                    var mouseEnum = HidDevices.Enumerate(VENDOR_ID, PRODUCT_ID);
                    var kb_split_Enum = HidDevices.Enumerate(KB_split_VENDOR_ID, KB_split_PRODUCT_ID);
                    var kb_compact_Enum = HidDevices.Enumerate(KB_compact_VENDOR_ID, KB_compact_PRODUCT_ID);
                    var kb_numpad_Enum = HidDevices.Enumerate(numpad_VENDOR_ID, numpad_PRODUCT_ID);
                    var blk_Enum = HidDevices.Enumerate(BLINK_VENDOR_ID, BLINK_PRODUCT_ID);

                    // ToList materialises each enumeration once, so the loops below do not
                    // enumerate the devices again.
                    var mouseFound = mouseEnum.ToList();
                    var kb_split_Found = kb_split_Enum.ToList();
                    var kb_compact_Found = kb_compact_Enum.ToList();
                    var kb_numpad_Found = kb_numpad_Enum.ToList();
                    var blk_Found = blk_Enum.ToList();

                    foreach (var item in mouseFound)
                    {
                        // Interfaces are told apart only by feature report length, so a mouse
                        // interface of any length other than 8 or 65 is ignored. The duplicate
                        // test compares DevicePath strings, and the inner loop keeps scanning
                        // after a match.
                        if (item.Capabilities.FeatureReportByteLength == 8)
                        {
                            candidates_8.Add(item);
                            bool isFound = false;
                            foreach (HidDevice dev in devices_8)
                            {
                                if (dev.DevicePath.Equals(item.DevicePath))
                                {
                                    isFound = true;
                                }
                            }
                            // Example: on the first pass devices_8 is empty, so every 8-byte
                            // interface counts as new, changedFound becomes true, and the current
                            // mode is sent after the swap.
                            if (!isFound)
                            {
                                changedFound = true;
                                devices_8.Add(item);
                            }
                        }
                        // The two length tests exclude each other, so an interface lands in at
                        // most one mouse list.
                        if (item.Capabilities.FeatureReportByteLength == 65)
                        {
                            candidates_65.Add(item);
                            bool isFound = false;
                            foreach (HidDevice dev in devices_65)
                            {
                                if (dev.DevicePath.Equals(item.DevicePath))
                                {
                                    isFound = true;
                                }
                            }
                            if (!isFound)
                            {
                                changedFound = true;
                                devices_65.Add(item);
                            }
                        }
                    }

                    // The keyboard pairs use lengths 6 and 8. Both are tracked even though only
                    // the 8-byte interface is written, because updateIndicator needs both lists
                    // non-empty before it writes to a keyboard.
                    foreach (var item in kb_split_Found)
                    {
                        if (item.Capabilities.FeatureReportByteLength == 6)
                        {
                            kb_split_candidates_6.Add(item);
                            bool isFound = false;
                            foreach (HidDevice dev in kb_split_devices_6)
                            {
                                if (dev.DevicePath.Equals(item.DevicePath))
                                {
                                    isFound = true;
                                }
                            }
                            if (!isFound)
                            {
                                changedFound = true;
                                kb_split_devices_6.Add(item);
                            }
                        }
                        if (item.Capabilities.FeatureReportByteLength == 8)
                        {
                            kb_split_candidates_8.Add(item);
                            bool isFound = false;
                            foreach (HidDevice dev in kb_split_devices_8)
                            {
                                if (dev.DevicePath.Equals(item.DevicePath))
                                {
                                    isFound = true;
                                }
                            }
                            if (!isFound)
                            {
                                changedFound = true;
                                kb_split_devices_8.Add(item);
                            }
                        }
                    }

                    foreach (var item in kb_compact_Found)
                    {
                        if (item.Capabilities.FeatureReportByteLength == 6)
                        {
                            kb_compact_candidates_6.Add(item);
                            bool isFound = false;
                            foreach (HidDevice dev in kb_compact_devices_6)
                            {
                                if (dev.DevicePath.Equals(item.DevicePath))
                                {
                                    isFound = true;
                                }
                            }
                            if (!isFound)
                            {
                                changedFound = true;
                                kb_compact_devices_6.Add(item);
                            }
                        }
                        if (item.Capabilities.FeatureReportByteLength == 8)
                        {
                            kb_compact_candidates_8.Add(item);
                            bool isFound = false;
                            foreach (HidDevice dev in kb_compact_devices_8)
                            {
                                if (dev.DevicePath.Equals(item.DevicePath))
                                {
                                    isFound = true;
                                }
                            }
                            if (!isFound)
                            {
                                changedFound = true;
                                kb_compact_devices_8.Add(item);
                            }
                        }
                    }

                    foreach (var item in kb_numpad_Found)
                    {
                        if (item.Capabilities.FeatureReportByteLength == 6)
                        {
                            kb_numpad_candidates_6.Add(item);
                            bool isFound = false;
                            foreach (HidDevice dev in kb_numpad_devices_6)
                            {
                                if (dev.DevicePath.Equals(item.DevicePath))
                                {
                                    isFound = true;
                                }
                            }
                            if (!isFound)
                            {
                                changedFound = true;
                                kb_numpad_devices_6.Add(item);
                            }
                        }
                        if (item.Capabilities.FeatureReportByteLength == 8)
                        {
                            kb_numpad_candidates_8.Add(item);
                            bool isFound = false;
                            foreach (HidDevice dev in kb_numpad_devices_8)
                            {
                                if (dev.DevicePath.Equals(item.DevicePath))
                                {
                                    isFound = true;
                                }
                            }
                            if (!isFound)
                            {
                                changedFound = true;
                                kb_numpad_devices_8.Add(item);
                            }
                        }
                    }

                    // The last pair is kept only when its report length is 9.
                    foreach (var item in blk_Found)
                    {
                        if (item.Capabilities.FeatureReportByteLength == 9)
                        {
                            blk_candidates_9.Add(item);
                            bool isFound = false;
                            foreach (HidDevice dev in blk_devices_9)
                            {
                                if (dev.DevicePath.Equals(item.DevicePath))
                                {
                                    isFound = true;
                                }
                            }
                            if (!isFound)
                            {
                                changedFound = true;
                                blk_devices_9.Add(item);
                            }
                        }
                    }

                    // The swap happens before updateIndicator is called, so the write thread sees
                    // this pass's devices. That thread can only take the lock after this pass
                    // releases it.
                    kb_split_devices_6 = kb_split_candidates_6;
                    kb_split_devices_8 = kb_split_candidates_8;

                    kb_compact_devices_6 = kb_compact_candidates_6;
                    kb_compact_devices_8 = kb_compact_candidates_8;

                    kb_numpad_devices_6 = kb_numpad_candidates_6;
                    kb_numpad_devices_8 = kb_numpad_candidates_8;

                    devices_8 = candidates_8;
                    devices_65 = candidates_65;

                    blk_devices_9 = blk_candidates_9;

                    // From here updateIndicator either defers, during the lock-out or while the
                    // left button is held, or starts a thread that blocks on devicesLock until
                    // this pass ends.
                    if (changedFound)
                    {
                        updateIndicator(currentMode);
                    }

                    // Runs under the lock so the published flags match the lists just swapped in.
                    checkDevicesConnected();
                }
                // Sleeping outside the lock gives queued write threads a window to run between
                // passes.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Creates the single manager lazily, on the first read of this property.
        /// </summary>
        public static MouseLedManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MouseLedManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Turns a hex string into bytes, two characters per byte: the even indexes 0, 2, 4 each
        /// parse a pair in base 16, so "0A1B" gives {0x0A, 0x1B}. Both upper and lower case digits
        /// parse. An empty string gives an empty array. With an odd length, the last Substring runs
        /// past the end and throws ArgumentOutOfRangeException.
        /// </summary>
        private static byte[] StringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
             .Where(x => x % 2 == 0)
             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
             .ToArray();
        }

        /// <summary>
        /// Uses a duration of 4, the same value updateIndicator passes for steady modes.
        /// </summary>
        private static byte[] GenerateLedSettingPacket(bool glow)
        {
            return GenerateLedSettingPacket(glow, 4);
        }

        /// <summary>
        /// Builds the LED setting report from a fixed template by replacing the three bytes at
        /// offset 10. Steady mode writes one fixed triple. Glow mode starts from another triple and
        /// sets bits 7 to 9 from seconds.
        /// </summary>
        private static byte[] GenerateLedSettingPacket(bool glow, int seconds)
        {
            byte[] newPacket = StringToByteArray("F0EE750FFB47B757CD6B000000D525470A1F7B867F4432D7016FE618E4D8A157B56E2C0AAC4B53D7E2EE038A82CB74D78A6EBE0A3DCBA5D6236F650BE54A26D6");
            byte[] packetMiddlePart;

            // In steady mode seconds is ignored entirely.
            if (!glow)
            {
                packetMiddlePart = StringToByteArray("F78E76"); 
            }
            else
            {
                packetMiddlePart = StringToByteArray("F608F6");

                // BitArray numbers bits least significant first within each byte. Bit 7 is
                // therefore the top bit of the first byte, bits 8 and 9 are the two lowest bits of
                // the second byte, and the third byte is never touched.
                BitArray bits = new BitArray(packetMiddlePart);

                // Only 3 to 8 have cases, and updateIndicator passes 3, 5 or 8 when glowing.
                // Example: seconds 3 clears bit 9, sets bit 8 and clears bit 7. That makes the
                // second byte's lowest bit 1 and its next bit 0, and clears the first byte's top
                // bit.
                switch (seconds)
                {
                    case 3:
                        bits.Set(9, false);
                        bits.Set(8, true);
                        bits.Set(7, false);
                        break;
                    case 4:
                        bits.Set(9, false);
                        bits.Set(8, false);
                        bits.Set(7, true);
                        break;
                    case 5:
                        bits.Set(9, true);
                        bits.Set(8, true);
                        bits.Set(7, true);
                        break;
                    case 6:
                        bits.Set(9, true);
                        bits.Set(8, true);
                        bits.Set(7, true);
                        break;
                    case 7:
                        bits.Set(9, true);
                        bits.Set(8, false);
                        bits.Set(7, false);
                        break;
                    case 8:
                        bits.Set(9, true);
                        bits.Set(8, false);
                        bits.Set(7, true);
                        break;
                    // Any other value, including zero or a negative number, clears all three bits.
                    default:
                        bits.Set(9, false);
                        bits.Set(8, false);
                        bits.Set(7, false);
                        break;
                }

                // Writes the modified bits back over the same three-byte array, replacing its
                // original bytes.
                bits.CopyTo(packetMiddlePart, 0);
            }

            // ConstrainedCopy either copies all three bytes or throws without changing the
            // template.
            Array.ConstrainedCopy(packetMiddlePart, 0, newPacket, 10, 3);
            return newPacket;
        }


        /// <summary>
        /// Builds the colour report from a fixed template by replacing the 13 bytes from offset 24.
        /// The three channels are each XORed with four masks and bit-packed into those bytes.
        /// </summary>
        private static byte[] GenerateColourPacket(byte red, byte green, byte blue)
        {
            byte[] newPacket = StringToByteArray("126EF70BF7CB3553D96C385AF54BB5D600EEF50B73493A5600000000000000000000000077CB3557006E770AF7CB3557E06D070707C7C555E0E7070207C04559");

            // A mask of 0x00 leaves its channel unchanged, so blueComb1 equals blue and redComb3
            // equals red.
            byte redMask1 = 0xEE;
            byte redMask2 = 0x96;
            byte redMask3 = 0x00;
            byte redMask4 = 0x15;

            byte greenMask1 = 0xDC;
            byte greenMask2 = 0xEF;
            byte greenMask3 = 0xAE;
            byte greenMask4 = 0xEE;

            byte blueMask1 = 0x00;
            byte blueMask2 = 0x15;
            byte blueMask3 = 0x6A;
            byte blueMask4 = 0xDC;
            

            // XOR on two bytes yields an int in C#, hence the cast back to byte.
            byte redComb1 = (byte)(red ^ redMask1);
            byte redComb2 = (byte)(red ^ redMask2);
            byte redComb3 = (byte)(red ^ redMask3);
            byte redComb4 = (byte)(red ^ redMask4);


            byte greenComb1 = (byte)(green ^ greenMask1);
            byte greenComb2 = (byte)(green ^ greenMask2);
            byte greenComb3 = (byte)(green ^ greenMask3);
            byte greenComb4 = (byte)(green ^ greenMask4);

            byte blueComb1 = (byte)(blue ^ blueMask1);
            byte blueComb2 = (byte)(blue ^ blueMask2);
            byte blueComb3 = (byte)(blue ^ blueMask3);
            byte blueComb4 = (byte)(blue ^ blueMask4);


            // Starts all zero, so the first |= into each byte acts as a plain assignment.
            byte[] packetMiddlePart = new byte[13];

            // blueComb1 fills byte 0 whole, with no split.
            packetMiddlePart[0] |= blueComb1;
            // Most bytes are built from two halves that never overlap. One value shifted right by
            // one fills bits 0 to 6; another, shifted left by seven and cast to byte, keeps only
            // its lowest bit as bit 7. Example: green 0x01 gives greenComb1 0xDD, which puts 0x6E
            // here and 0x80 into byte 2.
            packetMiddlePart[1] |= (byte)(greenComb1 >> 1);
            // greenComb3's lowest bit lands in byte 1, while its upper seven bits go to byte 7.
            packetMiddlePart[1] |= (byte)(greenComb3 << 7);
            packetMiddlePart[2] |= (byte)(greenComb1 << 7);
            packetMiddlePart[2] |= (byte)(redComb1 >> 1);
            packetMiddlePart[3] |= (byte)(redComb1 << 7);
            packetMiddlePart[3] |= (byte)(blueComb2 >> 1);
            packetMiddlePart[4] |= (byte)(blueComb2 << 7);
            packetMiddlePart[4] |= (byte)(greenComb2 >> 1);
            packetMiddlePart[5] |= (byte)(greenComb2 << 7);
            packetMiddlePart[5] |= (byte)(redComb2 >> 1);
            packetMiddlePart[6] |= (byte)(redComb2 << 7);
            packetMiddlePart[6] |= (byte)(blueComb3 >> 1);
            packetMiddlePart[7] |= (byte)(blueComb3 << 7);
            packetMiddlePart[7] |= (byte)(greenComb3 >> 1);
            // redComb3 fills byte 8 whole. Byte 9 then starts a new chain with only its low seven
            // bits set, since nothing supplies its bit 7.
            packetMiddlePart[8] |= redComb3;
            packetMiddlePart[9] |= (byte)(blueComb4 >> 1);
            packetMiddlePart[10] |= (byte)(blueComb4 << 7);
            packetMiddlePart[10] |= (byte)(greenComb4 >> 1);
            packetMiddlePart[11] |= (byte)(greenComb4 << 7);
            packetMiddlePart[11] |= (byte)(redComb4 >> 1);
            // Byte 12 receives only bit 7; its low seven bits stay zero.
            packetMiddlePart[12] |= (byte)(redComb4 << 7);

            // Overwrites the 13 template bytes starting at offset 24; the rest of the template is
            // sent unchanged.
            Array.ConstrainedCopy(packetMiddlePart, 0, newPacket, 24, 13);
            return newPacket;
        }

        /// <summary>
        /// Publishes connection flags to the application settings from the live lists. The mouse
        /// flag comes from the 8-byte list and each keyboard flag from its 6-byte list. The last ID
        /// pair gets no flag, and a keyboard counts as connected even when its 8-byte interface is
        /// absent.
        /// </summary>
        private void checkDevicesConnected()
        {
            if (devices_8.Count > 0)
                CyreRel.Properties.Settings.Default.MouseConnected = true;
            else
                CyreRel.Properties.Settings.Default.MouseConnected = false;

            // Each flag is set both ways on every pass, so a device that disappears is reported as
            // disconnected a second later.
            if(kb_split_devices_6.Count > 0)
                CyreRel.Properties.Settings.Default.SplitKeyboardConnected = true;
            else
                CyreRel.Properties.Settings.Default.SplitKeyboardConnected = false;

            if (kb_compact_devices_6.Count > 0)
                CyreRel.Properties.Settings.Default.CompactKeyboardConnected = true;
            else
                CyreRel.Properties.Settings.Default.CompactKeyboardConnected = false;

            if (kb_numpad_devices_6.Count > 0)
                CyreRel.Properties.Settings.Default.NumpadKeyboardConnected = true;
            else
                CyreRel.Properties.Settings.Default.NumpadKeyboardConnected = false;
        }

        /// <summary>
        /// Entry point for a mode change. It returns at once on the caller's thread; the writes
        /// themselves run on a new thread.
        /// </summary>
        public void updateIndicator(Program.indicatorModes mode)
        {
            // wait out a recent colour change or a held left button before changing the colour again
            if (ledRecentlyChanged || HookProcThread.leftButtonDown)
            {
                // Only the latest deferred mode is kept, so calls made while blocked overwrite
                // each other.
                newMode = mode;
                // Stop followed by Start resets the countdown, so the retry fires 2 seconds after
                // the last deferred call rather than the first.
                mouseUpdateTimer.Stop();
                mouseUpdateTimer.Start();
                Console.WriteLine("mouseUpdateTimer");
                return;
            }

            // A new thread per call. Several can queue on devicesLock and then run one after
            // another, in whatever order the lock grants.
            new System.Threading.Thread(() =>
            {
                // One write at a time, and none while the detection thread changes the lists: a
                // call made during a write waits for it, then applies its own mode.
                lock (devicesLock)
                {
                    try
                    {

                        // Stops the retries before writing, so a deferred mode that this write
                        // makes stale is not retried. If this write throws, nothing here schedules
                        // a retry.
                        mouseUpdateTimer.Stop();

                        // Stays empty if the mode matches none of the twelve cases. The keyboards
                        // then get an empty report, and all colours stay 0.
                        byte[] headerOnData = new byte[0];

                        // The three keyboard headers differ only in their third byte, one value
                        // per colour group.
                        byte[] headerOnGreen = new byte[] { 0x30, 0x91, 0x02, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        byte[] headerOnOrange = new byte[] { 0x30, 0x91, 0x03, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        byte[] headerOnRed = new byte[] { 0x30, 0x91, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        byte red = 0;
                        byte green = 0;
                        byte blue = 0;
                        int blinkRed = 0;
                        int blinkGreen = 0;
                        int blinkBlue = 0;
                        bool glow = false;
                        // The defaults match the steady case: no glow and a duration of 4.
                        int seconds = 4;

                        // Each colour has four modes. ON is steady, while GLOW passes 8 seconds,
                        // FAST 3 and SLOW 5 to the setting packet. RGB bytes come from the
                        // settings, together with separate int blink colours for the
                        // single-interface device.
                        switch (mode)
                        {
                            case Program.indicatorModes.GREEN_ON:
                                red = CyreRel.Properties.Settings.Default.ColorGreenR;
                                green = CyreRel.Properties.Settings.Default.ColorGreenG;
                                blue = CyreRel.Properties.Settings.Default.ColorGreenB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorGreenR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorGreenG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorGreenB;
                                headerOnData = headerOnGreen;
                                glow = false;
                                seconds = 4;
                                break;
                            case Program.indicatorModes.GREEN_GLOW:
                                red = CyreRel.Properties.Settings.Default.ColorGreenR;
                                green = CyreRel.Properties.Settings.Default.ColorGreenG;
                                blue = CyreRel.Properties.Settings.Default.ColorGreenB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorGreenR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorGreenG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorGreenB;
                                headerOnData = headerOnGreen;
                                glow = true;
                                seconds = 8;
                                break;
                            case Program.indicatorModes.GREEN_FAST:
                                red = CyreRel.Properties.Settings.Default.ColorGreenR;
                                green = CyreRel.Properties.Settings.Default.ColorGreenG;
                                blue = CyreRel.Properties.Settings.Default.ColorGreenB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorGreenR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorGreenG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorGreenB;
                                headerOnData = headerOnGreen;
                                glow = true;
                                seconds = 3;
                                break;
                            case Program.indicatorModes.GREEN_SLOW:
                                red = CyreRel.Properties.Settings.Default.ColorGreenR;
                                green = CyreRel.Properties.Settings.Default.ColorGreenG;
                                blue = CyreRel.Properties.Settings.Default.ColorGreenB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorGreenR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorGreenG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorGreenB;
                                headerOnData = headerOnGreen;
                                glow = true;
                                seconds = 5;
                                break;


                            case Program.indicatorModes.ORANGE_ON:
                                red = CyreRel.Properties.Settings.Default.ColorOrangeR;
                                green = CyreRel.Properties.Settings.Default.ColorOrangeG;
                                blue = CyreRel.Properties.Settings.Default.ColorOrangeB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorOrangeR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorOrangeG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorOrangeB;
                                headerOnData = headerOnOrange;
                                glow = false;
                                seconds = 4;
                                break;
                            case Program.indicatorModes.ORANGE_GLOW:
                                red = CyreRel.Properties.Settings.Default.ColorOrangeR;
                                green = CyreRel.Properties.Settings.Default.ColorOrangeG;
                                blue = CyreRel.Properties.Settings.Default.ColorOrangeB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorOrangeR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorOrangeG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorOrangeB;
                                headerOnData = headerOnOrange;
                                glow = true;
                                seconds = 8;
                                break;
                            case Program.indicatorModes.ORANGE_FAST:
                                red = CyreRel.Properties.Settings.Default.ColorOrangeR;
                                green = CyreRel.Properties.Settings.Default.ColorOrangeG;
                                blue = CyreRel.Properties.Settings.Default.ColorOrangeB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorOrangeR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorOrangeG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorOrangeB;
                                headerOnData = headerOnOrange;
                                glow = true;
                                seconds = 3;
                                break;
                            case Program.indicatorModes.ORANGE_SLOW:
                                red = CyreRel.Properties.Settings.Default.ColorOrangeR;
                                green = CyreRel.Properties.Settings.Default.ColorOrangeG;
                                blue = CyreRel.Properties.Settings.Default.ColorOrangeB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorOrangeR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorOrangeG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorOrangeB;
                                headerOnData = headerOnOrange;
                                glow = true;
                                seconds = 5;
                                break;


                            case Program.indicatorModes.RED_ON:
                                red = CyreRel.Properties.Settings.Default.ColorRedR;
                                green = CyreRel.Properties.Settings.Default.ColorRedG;
                                blue = CyreRel.Properties.Settings.Default.ColorRedB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorRedR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorRedG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorRedB;
                                headerOnData = headerOnRed;
                                glow = false;
                                seconds = 4;
                                break;
                            case Program.indicatorModes.RED_GLOW:
                                red = CyreRel.Properties.Settings.Default.ColorRedR;
                                green = CyreRel.Properties.Settings.Default.ColorRedG;
                                blue = CyreRel.Properties.Settings.Default.ColorRedB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorRedR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorRedG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorRedB;
                                headerOnData = headerOnRed;
                                glow = true;
                                seconds = 8;
                                break;
                            case Program.indicatorModes.RED_FAST:
                                red = CyreRel.Properties.Settings.Default.ColorRedR;
                                green = CyreRel.Properties.Settings.Default.ColorRedG;
                                blue = CyreRel.Properties.Settings.Default.ColorRedB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorRedR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorRedG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorRedB;
                                headerOnData = headerOnRed;
                                glow = true;
                                seconds = 3;
                                break;
                            case Program.indicatorModes.RED_SLOW:
                                red = CyreRel.Properties.Settings.Default.ColorRedR;
                                green = CyreRel.Properties.Settings.Default.ColorRedG;
                                blue = CyreRel.Properties.Settings.Default.ColorRedB;
                                blinkRed = CyreRel.Properties.Settings.Default.BlinkColorRedR;
                                blinkGreen = CyreRel.Properties.Settings.Default.BlinkColorRedG;
                                blinkBlue = CyreRel.Properties.Settings.Default.BlinkColorRedB;
                                headerOnData = headerOnRed;
                                glow = true;
                                seconds = 5;
                                break;
                        }

                        // Exits early when no mouse, keyboard or numpad has both interfaces and no status
                        // light is present. currentMode still takes the mode, so the retry timer stops
                        // re-sending it, and no lock-out window starts.
                        if (((devices_65.Count() == 0 || devices_8.Count() == 0) && (kb_split_devices_6.Count() == 0 || kb_split_devices_8.Count() == 0) && (kb_compact_devices_6.Count() == 0 || kb_compact_devices_8.Count() == 0) && (kb_numpad_devices_6.Count() == 0 || kb_numpad_devices_8.Count() == 0) && (blk_devices_9.Count() == 0)) )
                        {
                            currentMode = mode;
                            return;
                        }

                        // The mouse pair is written only when both of its interface lists are
                        // non-empty.
                        if (devices_65.Count() != 0 && devices_8.Count() != 0)
                        {
                            // Walks the 8-byte list and uses the same index in the 65-byte list,
                            // so interfaces are paired by enumeration order.
                            for (int i = 0; i < devices_8.Count(); i++)
                            {
                                // Every device gets its whole exchange twice; the keyboard and
                                // light loops below do the same.
                                for (int j = 0; j < 2; j++)
                                {

                                    // Each 65-byte report is preceded by an 8-byte command and a
                                    // read of feature report 1 whose result is unused. The first
                                    // command comes before the setting packet and the second
                                    // before the colour packet.
                                    devices_8[i].WriteFeatureData(StringToByteArray("013B117D99493557"));
                                    devices_8[i].ReadFeatureData(out byte[] dummy, 1);

                                    // Byte 0 is the report ID, set to 0, and the generated packet
                                    // fills the buffer from byte 1. CopyTo throws if a packet is
                                    // longer than 64 bytes.
                                    byte[] ledSetting = new byte[65];
                                    GenerateLedSettingPacket(glow, seconds).CopyTo(ledSetting, 1);
                                    ledSetting[0] = 0x00;
                                    devices_65[i].WriteFeatureData(ledSetting);
                                    // A 20 ms pause follows every report written in this method.
                                    Thread.Sleep(20);

                                    devices_8[i].WriteFeatureData(StringToByteArray("013B117D9949B557"));
                                    devices_8[i].ReadFeatureData(out dummy, 1);

                                    byte[] ledColour = new byte[65];
                                    GenerateColourPacket(red, green, blue).CopyTo(ledColour, 1);
                                    ledColour[0] = 0x00;
                                    devices_65[i].WriteFeatureData(ledColour);
                                    Thread.Sleep(20);
                                }
                            }
                        }
                        // The keyboards get only the 8-byte header for the mode's colour group;
                        // glow, duration and the RGB settings are not sent to them.
                        if (kb_split_devices_6.Count() != 0 && kb_split_devices_8.Count() != 0)
                        {
                            for (int i = 0; i < kb_split_devices_8.Count(); i++)
                            {
                                for (int j = 0; j < 2; j++)
                                {
                                    // Written to the 8-byte interface, then feature report 1 is
                                    // read back and ignored.
                                    kb_split_devices_8[i].WriteFeatureData(headerOnData);
                                    kb_split_devices_8[i].ReadFeatureData(out byte[] dummy, 1);
                                    Thread.Sleep(20);
                                }
                            }
                        }

                        if (kb_compact_devices_6.Count() != 0 && kb_compact_devices_8.Count() != 0)
                        {
                            for (int i = 0; i < kb_compact_devices_8.Count(); i++)
                            {
                                for (int j = 0; j < 2; j++)
                                {
                                    kb_compact_devices_8[i].WriteFeatureData(headerOnData);
                                    kb_compact_devices_8[i].ReadFeatureData(out byte[] dummy, 1);
                                    Thread.Sleep(20);
                                }
                            }
                        }

                        if (kb_numpad_devices_6.Count() != 0 && kb_numpad_devices_8.Count() != 0)
                        {
                            for (int i = 0; i < kb_numpad_devices_8.Count(); i++)
                            {
                                for (int j = 0; j < 2; j++)
                                {
                                    kb_numpad_devices_8[i].WriteFeatureData(headerOnData);
                                    kb_numpad_devices_8[i].ReadFeatureData(out byte[] dummy, 1);
                                    Thread.Sleep(20);
                                }
                            }
                        }

                        // This device takes a single 8-byte report carrying the blink colour.
                        if (blk_devices_9.Count() != 0)
                        {
                            // Re-encodes each decimal value so that its tens and units become the
                            // two hex digits: 42 becomes 4*16 + 2 = 66, which is 0x42. Above 99
                            // the result leaves that form, and the byte cast keeps only the low 8
                            // bits: 255 gives 25*16 + 5 = 405, which is stored as 149 (0x95).
                            int redDigits = blinkRed / 10 * 16 + blinkRed % 10;
                            int greenDigits = blinkGreen / 10 * 16 + blinkGreen % 10;
                            int blueDigits = blinkBlue / 10 * 16 + blinkBlue % 10;

                            // The three converted channels sit in bytes 2 to 4, between fixed
                            // bytes.
                            byte[] blk_color_on = new byte[] { 0x01, 0x6e, (byte)redDigits, (byte)greenDigits, (byte)blueDigits, 0x01, 0xff, 0x00 };
                            Console.WriteLine(greenDigits);
                            // Unlike the other device kinds, these writes are not followed by a
                            // feature read.
                            for (int i = 0; i < blk_devices_9.Count(); i++)
                            {
                                for (int j = 0; j < 2; j++)
                                {
                                    blk_devices_9[i].WriteFeatureData(blk_color_on);
                                    Thread.Sleep(20);
                                }
                            }
                        }

                        // ledRecentlyChanged defers new calls for the next 2 seconds.
                        currentMode = mode;
                        ledRecentlyChanged = true;
                        // Restarting ledTimer starts a fresh 2-second lock-out from this write.
                        // The timer keeps ticking afterwards, but each tick only clears the flag
                        // again.
                        ledTimer.Stop();
                        ledTimer.Start();

                    }
                    catch (Exception e)
                    {
                        // A device unplugged during the write, or a mouse whose two interface
                        // lists differ in length.
                        Console.WriteLine("LED write failed: " + e.Message);
                    }
                }
            }).Start();
        }
    }
}
