namespace AutomatedTestTool62EM1
{
    /// <summary>
    /// Contract for hi-side and lo-side DSAT test runs, reporting through a read-only Result.
    /// </summary>
    public interface IRunDSATTests
    {
        string Result
        {
            get;
        }

        void RunHiSideDSATTest();

        void RunLoSideDSATTest();
    }
}
