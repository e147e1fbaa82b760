/*
 * Talks to a USB HID device found by vendor and product ID. The constructor opens the first match
 * and subscribes to its insert and remove events, which flip the connection flag and raise
 * UpdateStatus. Writes send a report built from the caller's bytes, and reads copy one report into
 * the caller's buffer.
 */
using HidLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AutomatedTestFixture62EM1
{
     public class VALNEBEXCommLib : IPCTSCommLib
    {
        public delegate void UpdateEvents(object sender, EventArgsCommon args);
        public event UpdateEvents UpdateStatus;
        /// <summary>
        /// This field is static, so every instance shares one device and each new instance replaces
        /// it.
        /// </summary>
        private static HidDevice _device;
        static readonly int _delay = 1;
        static readonly int _timeout = 1;
        static bool _IslogComm = false;

        private bool _IsDeviceConnected = true;
        private readonly int VALNEBEXVendorId = 0x04d8;
        private readonly int VALNEBEXProductId = 0x003f;

        public VALNEBEXCommLib()
        {
            // Only the first matching device is used; if none matches, the flag is cleared and no
            // event is raised.
            _device = HidDevices.Enumerate(VALNEBEXVendorId, VALNEBEXProductId).FirstOrDefault();
            if (_device == null)
            {
                _IsDeviceConnected = false;
                return;
            }
            _device.OpenDevice();
            if (_device.IsConnected)
            {
                // No handler can be attached to UpdateStatus during construction, so this raises
                // nothing unless a derived class overrides OnUpdate.
                OnUpdate(new EventArgsCommon(true));
                _device.Inserted += _device_Inserted;
                _device.Removed += _device_Removed;
                _device.MonitorDeviceEvents = true;
                
            }
            else
            {
                OnUpdate(new EventArgsCommon(false));
                _IsDeviceConnected = false;
            }

        }

        public bool IsVALNEBEXConnected() => _IsDeviceConnected;

        protected virtual void OnUpdate(EventArgsCommon E)
        {
            if (UpdateStatus != null)
                UpdateStatus(this, E);
        }

        public void WriteToDevice(byte[] Data)
        {
            // When the device is missing or disconnected, the write is dropped silently.
            if (_device == null || !_device.IsConnected) return;
            // The report is one byte longer than Data and repeats its first byte, so {A, B} is
            // sent as {A, A, B}; an empty Data throws here.
            byte[] OutData = new byte[Data.Length + 1];
            OutData[0] = Data[0];
            Data.CopyTo(OutData, 1);
            _device.Write(OutData);
            System.Threading.Thread.Sleep(_delay);
        }

        public void ReadFromDevice(ref byte[] Data)
        {
            if (_device == null || !_device.IsConnected) return;
            // Waits at most _timeout (1) for a report; any non-success status zeroes the caller's
            // buffer instead of leaving earlier bytes in it.
            HidDeviceData inData = _device.Read(_timeout);
            if (inData.Status != HidDeviceData.ReadStatus.Success)
            {
                Array.Clear(Data, 0, Data.Length);
                return;
            }
            // Copies the whole report, so Data must be at least as long as the report or
            // Array.Copy throws.
            Array.Copy(inData.Data, Data, inData.Data.Length);
        }

        void _device_Removed()
        {
            _IsDeviceConnected = false;
            OnUpdate(new EventArgsCommon(false));
        }

        void _device_Inserted()
        {
            _IsDeviceConnected = true;
            OnUpdate(new EventArgsCommon(true));
        }
    }
}
