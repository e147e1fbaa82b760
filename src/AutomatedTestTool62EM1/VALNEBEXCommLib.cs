/*
 * Communicates over USB HID with a test board found by a fixed vendor and product ID, using
 * HidLibrary. The constructor opens the first matching device. When that device is connected, it
 * hooks insert and remove events, which keep _IsDeviceConnected current and raise UpdateStatus.
 * WriteToDevice and ReadFromDevice do nothing when no device is open or connected. The device
 * handle is static, so every instance uses the handle the latest constructor found.
 */
using System;
using System.Linq;
using System.Threading;
using HidLibrary;


namespace AutomatedTestTool62EM1
{
    
    public class VALNEBEXCommLib : IPCTSCommLib
    {
        #region Data Members and Properties
        public delegate void UpdateEvents(object sender, EventArgsCommon args);
        public event UpdateEvents UpdateStatus;
        private static HidDevice _device;
        /// <summary>
        /// Wait in milliseconds after each write, before the caller can send or read again.
        /// </summary>
        private static readonly int _delay = 10;
        /// <summary>
        /// Read timeout in milliseconds passed to HidDevice.Read.
        /// </summary>
        private static readonly int _timeout = 20;
        static bool _IslogComm = false;
        /// <summary>
        /// Starts true and is cleared by the constructor when no device is found or it is not
        /// connected. After that, only the insert and remove handlers change it.
        /// </summary>
        private bool _IsDeviceConnected = true;
        private readonly int VALNEBEXVendorId = 0x04D8;
        private readonly int VALNEBEXProductId = 0x003F;
        #endregion

        #region Methods/Operations/Constructors

        public VALNEBEXCommLib()
        {

            _device = HidDevices.Enumerate(this.VALNEBEXVendorId, this.VALNEBEXProductId).FirstOrDefault();
            if (_device != null)
            {
                _device.OpenDevice();
                if (_device.IsConnected)
                {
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
            else
            {
                // No matching device was found, so no events are hooked, and insertion later will
                // not set the flag back to true.
                _IsDeviceConnected = false;
            }

        }

        public bool IsVALNEBEXConnected()
        {
            return _IsDeviceConnected;
        }

        protected virtual void OnUpdate(EventArgsCommon E)
        {
            UpdateEvents handler = UpdateStatus;
            if (handler != null)
            {
                handler(this, E);
            }
        }

        public void WriteToDevice(byte[] Data)
        {
            if (_device != null && _device.IsConnected)
            {
                // Prepends a zero report ID byte to the payload. For example, a 3-byte command {a,
                // b, c} is sent as 4 bytes {0x00, a, b, c}.
                byte[] buffer = new byte[Data.Length + 1];
                buffer[0] = 0x00;
                Data.CopyTo(buffer, 1);
                _device.Write(buffer);
                Thread.Sleep(_delay);
            }

        }
        public void ReadFromDevice(ref byte[] Data)
        {
            if (_device != null && _device.IsConnected)
            {
                HidDeviceData hidDeviceData = _device.Read(_timeout);
                // On a timeout or failed read, the caller's buffer is zeroed rather than left
                // holding stale bytes.
                if (hidDeviceData.Status != HidDeviceData.ReadStatus.Success)
                {
                    Array.Clear(Data, 0, Data.Length);
                    return;
                }
                // Copies the whole received report into Data. Array.Copy throws if Data is shorter
                // than the report.
                Array.Copy(hidDeviceData.Data, Data, hidDeviceData.Data.Length);
            }

        }

        private void _device_Removed()
        {
            _IsDeviceConnected = false;
            OnUpdate(new EventArgsCommon(false));
        }

        private void _device_Inserted()
        {
            _IsDeviceConnected = true;
            OnUpdate(new EventArgsCommon(true));
        }
        #endregion
    }
}
