namespace AutomatedTestTool62EM1
{
    /// <summary>
    /// Contract for lo-side and hi-side gate signal frequency tests, exposing a read-only pass flag
    /// and value.
    /// </summary>
    public interface IRunGateSignalFrequencyTest
    {
        bool _IsPass
        {
            get;
        }

        string Val
        {
            get;
        }

        void RunTestLoSide();

        void RunTestHiSide();
    }
}
