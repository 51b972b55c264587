using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using HidSharp;

namespace ZenviZa
{
    /// <summary>
    /// A printer reached over USB HID.
    /// </summary>
    class HIDDevice : Device
    {
        private HidDevice device;
        private HidStream stream;
        private string name;

        public HIDDevice(HidDevice device, string name)
        {
            this.device = device;
            this.name = name;
        }

        /// <summary>
        /// Opens the device on its own thread so the caller, usually the UI, is not held.
        /// </summary>
        public override void connectAndRead()
        {
            Thread connectionThread = new Thread(connect);
            connectionThread.IsBackground = true;
            connectionThread.Start();
        }

        /// <summary>
        /// Opens the device and starts the readThread.
        /// </summary>
        private void connect()
        {
            try
            {
                stream = device.Open();
                stream.ReadTimeout = Timeout.Infinite;
            }
            catch (Exception e)
            {
                configForm.threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Could not connect to " + getName()));
                Console.WriteLine("Exception caught in HID device - connect()");
                mostRecentException = e;
                return;
            }

            startReading();
        }

        /// <summary>
        /// A blocking read of one input report; returns its data without the report ID and the
        /// zero padding that fills the report.
        /// </summary>
        protected override byte[] read()
        {
            try
            {
                byte[] report = new byte[device.GetMaxInputReportLength()];
                int numRead = stream.Read(report, 0, report.Length);
                while (numRead > 1 && report[numRead - 1] == 0)
                {
                    numRead--;
                }
                byte[] data = new byte[Math.Max(numRead - 1, 0)];
                Array.Copy(report, 1, data, 0, data.Length);
                return data;
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught in HID device - read()");
                mostRecentException = e;
            }
            closeConnection();
            return new byte[0];
        }

        /// <summary>
        /// Sends the bytes in output reports of the device's maximum length, report ID 0 first.
        /// </summary>
        public override bool send(byte[] toSend)
        {
            try
            {
                int reportLength = device.GetMaxOutputReportLength();
                for (int offset = 0; offset < toSend.Length; offset += reportLength - 1)
                {
                    byte[] report = new byte[reportLength];
                    Array.Copy(toSend, offset, report, 1, Math.Min(reportLength - 1, toSend.Length - offset));
                    stream.Write(report);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught in HID device - send()");
                mostRecentException = e;
                return false;
            }
            return true;
        }

        public override bool isConnected()
        {
            return stream != null && keepReading;
        }

        public override void closeConnection()
        {
            keepReading = false;
            if (stream != null)
            {
                stream.Close();
            }
        }

        public override string getName()
        {
            return name;
        }

        /// <summary>
        /// Finds the printer maker's HID devices, leaving out those whose names can't be read.
        /// </summary>
        public static List<HIDDevice> searchForHIDDevicesFiltered()
        {
            List<HIDDevice> result = new List<HIDDevice>();
            foreach (HidDevice hid in DeviceList.Local.GetHidDevices())
            {
                try
                {
                    if (hid.GetManufacturer().Contains("Raltefen"))
                    {
                        string serial = "";
                        try
                        {
                            serial = hid.GetSerialNumber();
                        }
                        catch (Exception)
                        {
                        }
                        result.Add(new HIDDevice(hid, hid.GetProductName() + " (" + (serial != "" ? serial : hid.DevicePath) + ")"));
                    }
                }
                catch (Exception)
                {
                    Console.WriteLine("Could not read the name of HID device " + hid.DevicePath);
                }
            }
            return result;
        }
    }
}
