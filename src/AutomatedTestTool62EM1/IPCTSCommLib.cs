namespace AutomatedTestTool62EM1
{
    /// <summary>
    /// Contract for byte-level device I/O with a status update event.
    /// </summary>
    public interface IPCTSCommLib
    {
        /// <summary>
        /// Because the buffer is passed by ref, an implementation may replace the array itself.
        /// </summary>
        void ReadFromDevice(ref byte[] Data);
        void WriteToDevice(byte[] Data);

        event VALNEBEXCommLib.UpdateEvents UpdateStatus;

        bool IsVALNEBEXConnected();        
    }
}
