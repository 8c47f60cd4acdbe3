// Stand-in for the HidLibrary package (USB HID devices on Windows). The devices are not on this
// machine: which ones are plugged in is read from a text file at every Enumerate, one line per
// interface: "vendor product featureReportLength" (decimal or 0x hex). The file is named by the
// variable HID_DEVICES, else hid-devices.txt beside the program; no file means no devices.
// Written feature reports are printed. The desk (vendor 0x12d3) keeps a height in memory: report 5
// with 0x7F bytes moves it up a step, with 0x80 bytes down a step; report 4 returns the height in
// bytes 4 and 5, low byte first. Other reads return a zeroed report.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace HidLibrary
{
    public static class HidDevices
    {
        public static IEnumerable<HidDevice> Enumerate(int vendorId, int productId)
        {
            var file = Environment.GetEnvironmentVariable("HID_DEVICES")
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hid-devices.txt");
            var devices = new List<HidDevice>();
            if (!File.Exists(file)) return devices;
            var lines = File.ReadAllLines(file);
            for (int i = 0; i < lines.Length; i++)
            {
                var fields = lines[i].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 3 && Number(fields[0]) == vendorId && Number(fields[1]) == productId)
                    devices.Add(new HidDevice(string.Format("hid#vid_{0:x4}&pid_{1:x4}#{2}", vendorId, productId, i), (short)Number(fields[2])));
            }
            return devices;
        }

        private static int Number(string text)
        {
            return text.StartsWith("0x") ? int.Parse(text.Substring(2), NumberStyles.HexNumber) : int.Parse(text);
        }
    }

    public class HidDeviceCapabilities
    {
        public short FeatureReportByteLength { get; internal set; }
    }

    public class HidDevice
    {
        private const int StepSize = 10;
        private static readonly Dictionary<string, int> deskHeights = new Dictionary<string, int>();

        public string DevicePath { get; }
        public HidDeviceCapabilities Capabilities { get; } = new HidDeviceCapabilities();

        internal HidDevice(string devicePath, short featureReportLength)
        {
            DevicePath = devicePath;
            Capabilities.FeatureReportByteLength = featureReportLength;
        }

        public bool WriteFeatureData(byte[] data)
        {
            Console.WriteLine("HID " + DevicePath + " <- " + BitConverter.ToString(data));
            if (data.Length > 1 && data[0] == 0x05 && (data[1] == 0x7F || data[1] == 0x80))
            {
                lock (deskHeights)
                    deskHeights[DevicePath] = Height() + (data[1] == 0x7F ? StepSize : -StepSize);
            }
            return true;
        }

        public bool ReadFeatureData(out byte[] data, byte reportId = 0)
        {
            data = new byte[Capabilities.FeatureReportByteLength];
            if (data.Length > 0) data[0] = reportId;
            if (reportId == 0x04 && data.Length > 5)
            {
                int height = Height();
                data[4] = (byte)(height & 0xFF);
                data[5] = (byte)(height >> 8);
            }
            return true;
        }

        private int Height()
        {
            lock (deskHeights)
                return deskHeights.TryGetValue(DevicePath, out int height) ? height : 1000;
        }
    }
}
