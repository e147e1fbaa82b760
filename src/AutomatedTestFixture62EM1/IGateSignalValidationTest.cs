/*
 * Contract for scope-based gate checks: scope views for DSAT faults and trigger frequency, DSAT
 * mask tests, and per-side dead-time and turn-off tests, with the latest reading exposed as Result
 * text.
 */
namespace AutomatedTestFixture62EM1
{
    public interface IGateSignalValidationTest
    {
        string Result { get; }
        void SetupScopeLoSideDSATFaultTest();
        void SetupScopeHiSideDSATFaultTest();
        void SetupScopeToMeasureLoSideTrigFreq();
        void SetupScopeToMeasureHiSideTrigFreq();
        void RunDSATHITest();
        void RunDSATLoTest();
        void RunTestDeadtimeHiSide();
        void RunTestDeadtimeLoSide();
        void RunTestNormalTurnOffHiSide();
        void RunTestNormalTurnOffLoSide();
        void SelectChannelAndScaleFreqMeas();
        void ResetPreviousCalls();
    }
}
