/*
 * Event argument that carries a connection flag, fixed at construction and readable through
 * GetConnectionStatus.
 */
using System;

namespace AutomatedTestTool62EM1
{
    public class EventArgsCommon : EventArgs
    {
        private readonly bool IsConnected;
        public EventArgsCommon(bool IsConnected)
        {
            this.IsConnected = IsConnected;
        }
        public bool GetConnectionStatus { get { return this.IsConnected; } }
    }
}
