/*
 * Event data that carries one connection flag, fixed at construction and read through
 * GetConnectionStatus.
 */
using System;

namespace AutomatedTestFixture62EM1
{
    public class EventArgsCommon : EventArgs
    {
        private readonly Boolean IsConnected;

        public EventArgsCommon(Boolean IsConnected)
        {
            this.IsConnected = IsConnected;
        }

        public Boolean GetConnectionStatus { get { return IsConnected; } }
    }
}
