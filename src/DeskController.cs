/*
 * Finds HID desks by vendor and product ID, keeps the ones whose feature report is 64 bytes long,
 * and moves them or reads their height through feature reports. The constructor starts a
 * background loop that enumerates devices once a second. When a device appears, the loop
 * initializes every desk, then either opens the setup window (when no heights are saved) or sorts
 * the current height into sitting or standing in the settings. Each move writes a report to every
 * desk, reads back report 1 and pauses 20 ms, then reads report 4 for the height. The raw height
 * lives in totalAmount, byte4 and byte5, which the polling, reading and moving code share across
 * threads.
 */
using HidLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace CyreRel
{
    class DeskController
    {
        private MainWindow _form;

        /// <summary>
        /// Vendor and product IDs passed to HidDevices.Enumerate on every poll.
        /// </summary>
        const int desk_vendor = 0x12d3;
        const int desk_product = 0x0002;


        DeskSetup deskSetup;
        /// <summary>
        /// Only ever set to false, once the setup window has been started, so that window opens at
        /// most once per controller even if both heights stay zero.
        /// </summary>
        private bool showDeskSetup = true;
        /// <summary>
        /// Last raw height computed by readDeskHeight. getCurrentMode and both move methods compare
        /// against it.
        /// </summary>
        int totalAmount;
        /// <summary>
        /// Shared by readDeskHeight and returnDeskHeight, and kept between reads.
        /// </summary>
        int byte4 = 0;
        int byte5 = 0;
        /// <summary>
        /// The loops in sendDesktoNewHeight check this flag before each step. stopDesk sets it and
        /// sendDesktoNewHeight clears it.
        /// </summary>
        private bool stopMovingDesk = false;
        public static DeskController instance;


        /// <summary>
        /// Replaced by a fresh list on every poll, so desks that disappear drop out within about a
        /// second.
        /// </summary>
        private List<HidDevice> desk_devices_64 = new List<HidDevice>();

        public DeskController()
        {
            // Polls forever, so the thread is marked background and does not keep the process
            // alive.
            Thread findDevicesThread = new Thread(() => checkNewDevices());
            findDevicesThread.IsBackground = true;
            findDevicesThread.Start();
        }
        /// <summary>
        /// The device poll already runs from the constructor; this only attaches the window.
        /// </summary>
        public void Start(MainWindow form)
        {
            _form = form;
        }
        /// <summary>
        /// Replaces the window that updateDeskValues calls into.
        /// </summary>
        public void TakeFrom(MainWindow form)
        {
            _form = form;
        }

        /// <summary>
        /// Lazily creates the shared controller. Because the constructor starts polling, the first
        /// access also starts device discovery.
        /// </summary>
        public static DeskController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DeskController();
                }
                return instance;
            }
        }
        /// <summary>
        /// Runs for the life of the process on the thread started by the constructor. A device
        /// counts as new when its DevicePath is not in the previous poll's list.
        /// </summary>
        public void checkNewDevices()
        {
            while (true)
            {
                bool new_devices_found = false;
                List<HidDevice> device_found_list = new List<HidDevice>();
                IEnumerable<HidDevice> found_desk_devices = HidDevices.Enumerate(desk_vendor, desk_product);
                List<HidDevice> desk_devices = found_desk_devices.ToList();

                foreach (HidDevice desk_device in desk_devices)
                {
                    // Devices with these IDs but a different feature report length are ignored.
                    if (desk_device.Capabilities.FeatureReportByteLength == 64)
                    {
                        device_found_list.Add(desk_device);

                        bool device_found = false;
                        foreach (HidDevice local_registered_device in desk_devices_64)
                        {
                            if (local_registered_device.DevicePath.Equals(desk_device.DevicePath))
                            {
                                device_found = true;
                            }
                        }

                        if (device_found == false)
                        {
                            new_devices_found = true;
                            Console.WriteLine("New desk device is found");
                            // Added here so that initDesk below also reaches the new desk,
                            // together with the desks already known.
                            desk_devices_64.Add(desk_device);
                        }
                    }
                }
                if (new_devices_found)
                {
                    initDesk();
                    // Both saved heights at zero is taken to mean setup has never been done.
                    if (
                        Properties.Settings.Default.deskSittingHeight == 0 &&
                        Properties.Settings.Default.deskStandingHeight == 0 &&
                        showDeskSetup
                        )
                    {
                        // The setup window gets its own STA thread with a message loop, because
                        // this polling thread is neither STA nor pumping messages. Closing the
                        // window hands control back to the main window through updateDeskValues.
                        Thread setupWindow = new Thread(() =>
                        {
                            deskSetup = new DeskSetup();
                            deskSetup.Show();
                            deskSetup.TopMost = true;
                            deskSetup.FormClosing += (object o, System.Windows.Forms.FormClosingEventArgs form) =>
                            {
                                updateDeskValues();
                            };

                            System.Windows.Forms.Application.Run();
                        });
                        setupWindow.SetApartmentState(ApartmentState.STA);
                        setupWindow.IsBackground = true;
                        setupWindow.Start();
                        showDeskSetup = false;
                    }
                    else
                    {
                        // Heights are already saved, so the current height is sorted into sitting
                        // or standing instead.
                        getCurrentMode();


                    }
                }
                // Swaps in this poll's list, which holds the same devices as the list just
                // initialized but drops any that were not found this time.
                desk_devices_64 = device_found_list;
                if(desk_devices_64.Count > 0)
                {
                    Properties.Settings.Default.LinakDeskStatus = true;
                }
                else
                {
                    Properties.Settings.Default.LinakDeskStatus = false;
                }
                // Sets the one-second polling interval.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Writes a fixed four-byte report twice to each desk. Each write is followed by a read of
        /// report 1 and a 20 ms pause. It runs after discovery and before every height read or
        /// move.
        /// </summary>
        public void initDesk()
        {
            Console.WriteLine("Initizalizing desk....");
            byte[] output = new byte[] { 0x03, 0x04, 0x00, 0xfb };
            for (int i = 0; i < desk_devices_64.Count; i++)
            {
                for (int u = 0; u < 2; u++)
                {
                    desk_devices_64[i].WriteFeatureData(output);
                    byte[] results_1;
                    desk_devices_64[i].ReadFeatureData(out results_1, 0x01);
                    Thread.Sleep(20);
                }
            }
            Console.WriteLine("Desk initialized");
        }

        private void getCurrentMode()
        {
            Console.WriteLine("Getting current mode.....");
            readDeskHeight();
            // Converts saved heights to raw units. Example: a sitting height of 72 gives (72 - 60)
            // * 100 = 1200, so readings from 1100 to 1300 count as sitting.
            int totalSitting = (Properties.Settings.Default.deskSittingHeight - 60) * 100;
            int totalStanding = (Properties.Settings.Default.deskStandingHeight - 60) * 100;

            // Standing is checked first, so it wins where the bands overlap. Example: with sitting
            // 72 and standing 73, the bands are 1100–1300 and 1200–1400, and a reading of 1250 is
            // recorded as standing.
            if (totalAmount >= totalStanding - 100 &&
               totalAmount <= totalStanding + 100)
            {
                Console.WriteLine("User is standing");
                Properties.Settings.Default.deskSitting = "standing";
                Properties.Settings.Default.deskModeChanged = true;
            }
            else if (totalAmount >= totalSitting - 100 &&
                    totalAmount <= totalSitting + 100)
            {
                Console.WriteLine("User is sitting");
                Properties.Settings.Default.deskSitting = "sitting";
                Properties.Settings.Default.deskModeChanged = true;
            }
            else
            {
                // When the height is in neither band, the mode and the change flag are left
                // untouched.
                Console.WriteLine("Unknown height, need to show disparity window");
            }
            Console.WriteLine("Current mode retrieved");
        }

        /// <summary>
        /// Only raises the flag. A running sendDesktoNewHeight loop stops at its next check.
        /// </summary>
        public void stopDesk()
        {
            stopMovingDesk = true;
            byte[] output = new byte[] { 0x05, 0x01, 0x80, 0x01, 0x80, 0x01, 0x80, 0x01, 0x80 };

        }
        
        /// <summary>
        /// Makes a single step: for each desk it writes the report, reads report 1 and pauses 20
        /// ms. Callers repeat it while they watch the height.
        /// </summary>
        public void sendDeskDown()
        {
            byte[] output = new byte[] { 0x05, 0x80, 0x80, 0x80, 0x80 };
            for (int i = 0; i < desk_devices_64.Count; i++)
            {
                desk_devices_64[i].WriteFeatureData(output);
                byte[] results_1;
                desk_devices_64[i].ReadFeatureData(out results_1, 0x01);
                Thread.Sleep(20);
            }

        }
        /// <summary>
        /// Makes the same single step as sendDeskDown, with a different report.
        /// </summary>
        public void sendDeskUp()
        {
            byte[] output = new byte[] { 0x05, 0x7F, 0x7F, 0x7F, 0x7F };
            for (int i = 0; i < desk_devices_64.Count; i++)
            {
                desk_devices_64[i].WriteFeatureData(output);
                byte[] results_1;
                desk_devices_64[i].ReadFeatureData(out results_1, 0x01);
                Thread.Sleep(20);
            }
        }
        /// <summary>
        /// Raw height is bytes 4 and 5 of feature report 4, combined as 256 * byte5 + byte4.
        /// Example: byte5 = 4 and byte4 = 176 give 1200. With several desks, the last one read
        /// wins. With none, the previous bytes are reused.
        /// </summary>
        public void readDeskHeight()
        {
            for (int i = 0; i < desk_devices_64.Count; i++)
            {
                byte[] results;
                string result_output = "";
                int y = 0;
                
                desk_devices_64[i].ReadFeatureData(out results, 0x04);
                foreach (byte b in results)
                {
                    result_output += ", [" + y + "] " + b;
                    if (y == 4)
                    {
                        byte4 = b;
                    }
                    if (y == 5)
                    {
                        byte5 = b;
                    }
                    y++;
                }

            }
            totalAmount = 256 * byte5 + byte4;
            
        }

        /// <summary>
        /// Returns the reading in saved-height units by reversing the conversion, with integer
        /// truncation. Example: 1200 / 100 = 12, plus 60 gives 72.
        /// </summary>
        public int returnDeskHeight()
        {
            initDesk();
            // This local hides the field, so the shared totalAmount is not updated here, though
            // byte4 and byte5 are.
            int totalAmount = 0;
            for (int i = 0; i < desk_devices_64.Count; i++)
            {
                byte[] results;
                string result_output = "";
                int y = 0;

                desk_devices_64[i].ReadFeatureData(out results, 0x04);
                foreach (byte b in results)
                {
                    result_output += ", [" + y + "] " + b;
                    if (y == 4)
                    {
                        byte4 = b;
                    }
                    if (y == 5)
                    {
                        byte5 = b;
                    }
                    y++;
                }
            }
            totalAmount = 256 * byte5 + byte4;
            totalAmount = (totalAmount / 100) + 60;
            return totalAmount;
        }

        /// <summary>
        /// Returns at once. The move runs on a new thread, in steps, until a reading reaches or
        /// passes the goal or stopDesk is called. A reading already equal to the goal sends
        /// nothing. Example: a goal of 110 becomes (110 - 60) * 100 = 5000 raw.
        /// </summary>
        public void sendDesktoNewHeight(int goal)
        {
            // Cleared before the thread starts, so an earlier stopDesk does not cancel this move.
            stopMovingDesk = false;
            Console.WriteLine("====================");
            Console.WriteLine("Stop move desk: " + stopMovingDesk);
            Console.WriteLine("====================");
            Thread t = new Thread(() => {
                initDesk();
                readDeskHeight();
                // Reassigns the captured parameter, so the loops below compare raw units.
                goal = (goal - 60) * 100;
                if (totalAmount < goal)
                {
                    while (totalAmount < goal && !stopMovingDesk)
                    {
                        Console.WriteLine("====================");
                        Console.WriteLine("Stop move desk: " + stopMovingDesk);
                        Console.WriteLine("====================");
                        sendDeskUp();
                        readDeskHeight();
                    }
                }
                else if (totalAmount > goal)
                {
                    while (totalAmount > goal && !stopMovingDesk)
                    {
                        Console.WriteLine("====================");
                        Console.WriteLine("Stop move desk: " + stopMovingDesk);
                        Console.WriteLine("====================");
                        sendDeskDown();
                        readDeskHeight();
                    }
                }
            });
            t.Start();
        }

        /// <summary>
        /// Runs on the setup window's thread from its FormClosing handler. It forwards to the
        /// window given to Start or TakeFrom, and only logs if none was given.
        /// </summary>
        public void updateDeskValues()
        {
            if (_form != null) 
            {
                _form.onClosingRunDeskConfiguration();

            }
            else
            {
                Console.WriteLine("==============");
                Console.WriteLine("==== Can't do that");
                Console.WriteLine("==============");
            }
        }
        /// <summary>
        /// Takes the goal in raw units and blocks the caller. It writes a report that carries the
        /// goal, then re-reads the height, until the reading equals the goal exactly. Neither
        /// stopDesk nor anything else ends this loop.
        /// </summary>
        public void sendDeskToRawHeight(int goal)
        {
            initDesk();
            readDeskHeight();
            byte[] goalBytes = BitConverter.GetBytes(goal);
            // Reversing puts the most significant byte first on little-endian machines. Example:
            // 1200 is 0x000004B0 and becomes 00 00 04 B0.
            if (BitConverter.IsLittleEndian) Array.Reverse(goalBytes);

            byte[] command = new byte[] { 0x05 };
            byte[] tail = new byte[] { 0x01, 0x80, 0x01, 0x80, 0x01, 0x80 };

            // Holds 1 + 4 + 6 = 11 bytes: the command byte, the goal and the tail.
            var report = new byte[command.Length + goalBytes.Length + tail.Length];

            Buffer.BlockCopy(command, 0, report, 0, command.Length);
            Buffer.BlockCopy(goalBytes, 0, report, command.Length, goalBytes.Length);
            Buffer.BlockCopy(tail, 0, report, command.Length + goalBytes.Length, tail.Length);

            while (!(totalAmount == goal))
            {
                for (int i = 0; i < desk_devices_64.Count; i++)
                {
                    desk_devices_64[i].WriteFeatureData(report);
                    byte[] results_1;
                    desk_devices_64[i].ReadFeatureData(out results_1, 0x01);
                    Thread.Sleep(20);
                }
                readDeskHeight();
            }



        }

    }
}
