using System;

namespace NorveRix
{
    public class HidDeviceEventMonitor : EventArgs
    {
        private readonly bool IsConnected;
        public HidDeviceEventMonitor(bool IsConnected)
        {
            this.IsConnected = IsConnected;
        }
        public bool GetConnectionStatus { get { return this.IsConnected; } }
    }
}
