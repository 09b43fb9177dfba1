// Stand-in for HidLibrary, the Windows USB HID library, which no package registry serves.
// It talks to the stand-in keypads of StandInKeypads.cs instead of the USB bus.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace HidLibrary
{
    public delegate void InsertedEventHandler();
    public delegate void RemovedEventHandler();
    public delegate void ReadReportCallback(HidReport report);

    public class HidReport
    {
        public byte ReportId { get; set; }
        public byte[] Data { get; set; }
    }

    public static class HidDevices
    {
        public static IEnumerable<HidDevice> Enumerate(int vendorId)
        {
            return StandInKeypads.Plugged()
                .Where(k => k.VendorId == vendorId)
                .SelectMany(k => k.Paths.Select(p => new HidDevice(k, p)))
                .ToList();
        }

        public static IEnumerable<HidDevice> Enumerate(int vendorId, params int[] productIds)
        {
            return Enumerate(vendorId).Where(d => productIds.Contains(d.Keypad.ProductId)).ToList();
        }

        public static HidDevice GetDevice(string devicePath)
        {
            return StandInKeypads.Plugged()
                .Where(k => k.Paths.Contains(devicePath))
                .Select(k => new HidDevice(k, devicePath))
                .FirstOrDefault();
        }
    }

    /// <summary>One interface of a plugged keypad, as the program opens it.</summary>
    public class HidDevice
    {
        private readonly BlockingCollection<byte[]> input = new BlockingCollection<byte[]>();
        private bool monitor;

        internal HidDevice(StandInKeypad keypad, string path)
        {
            Keypad = keypad;
            DevicePath = path;
        }

        internal StandInKeypad Keypad { get; }
        public string DevicePath { get; }
        public bool IsOpen { get; private set; }
        public bool IsConnected { get { return Keypad.Plugged; } }

        public event InsertedEventHandler Inserted;
        public event RemovedEventHandler Removed;

        public void OpenDevice()
        {
            IsOpen = true;
            Keypad.Attach(this);
        }

        /// <summary>Closes this handle: it takes no more reports, and writes through it fail.</summary>
        public void CloseDevice()
        {
            IsOpen = false;
            Keypad.Detach(this);
        }

        /// <summary>Turned on, it reports the keypad as inserted once, from another thread.</summary>
        public bool MonitorDeviceEvents
        {
            get { return monitor; }
            set
            {
                monitor = value;
                if (value)
                {
                    new Thread(() =>
                    {
                        if (IsConnected) Inserted?.Invoke();
                        else Removed?.Invoke();
                    }) { IsBackground = true }.Start();
                }
            }
        }

        public HidReport CreateReport()
        {
            return new HidReport { Data = new byte[64] };
        }

        public bool WriteReport(HidReport report, int timeout)
        {
            if (!IsOpen || !IsConnected) return false;
            return Keypad.Receive(report.ReportId, report.Data);
        }

        /// <summary>Hands the next 64-byte input report to the callback, on another thread.</summary>
        public void ReadReport(ReadReportCallback callback)
        {
            new Thread(() =>
            {
                byte[] data = input.Take();
                callback(new HidReport { Data = data });
            }) { IsBackground = true }.Start();
        }

        internal void Deliver(byte[] record)
        {
            byte[] data = new byte[64];
            Array.Copy(record, data, Math.Min(64, record.Length));
            input.Add(data);
        }
    }
}
