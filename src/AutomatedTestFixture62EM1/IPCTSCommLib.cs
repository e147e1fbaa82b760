/*
 * Contract for byte-array exchange with the test device, plus a connection query and a
 * status-change event.
 */
using System;

namespace AutomatedTestFixture62EM1
{
    public interface IPCTSCommLib
    {
        void ReadFromDevice(ref Byte[] Data);
        void WriteToDevice(byte[] Data);
        event VALNEBEXCommLib.UpdateEvents UpdateStatus;
        bool IsVALNEBEXConnected();
    }
}
