namespace AutomatedTestTool62EM1
{
    /// <summary>
    /// Contract for hi-side and lo-side dead-time tests, exposing a string value and a pass flag,
    /// both read-only.
    /// </summary>
    public interface IRunDeadTimeTest
    {
        string Val
        {
            get;
        }

        bool _IsTestPass
        {
            get;
        }

        void RunDeadTimeTestHiSide();

        void RunDeadTimeTestLoSide();
    }
}
