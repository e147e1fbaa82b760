/*
 * Runs a high-side or low-side DSAT fault test by sequencing two collaborators. The trigger setup
 * generates the fault, then the scope is configured, the test runs, its Result is copied, and the
 * fault is cleared. Fixed sleeps of 0.5 s and 1 s separate the stages and block the calling
 * thread.
 */
using System;
using System.Threading;

namespace AutomatedTestTool62EM1
{
    public class RunDSATTests:IRunDSATTests
    {
        private IGateSignalValidationTest GateSignalValidationTestObj;       
        private ICustomTriggerSetup CustomTriggerSetupObj;
        public string Result { private set; get; }

        public RunDSATTests(IGateSignalValidationTest gateSignalValidationTest, ICustomTriggerSetup customTriggerSetup)
        {
            this.GateSignalValidationTestObj = gateSignalValidationTest;
            this.CustomTriggerSetupObj = customTriggerSetup;
            // Result stays empty until one of the Run methods completes.
            Result = String.Empty;

        }

        public void RunHiSideDSATTest()
        {
            CustomTriggerSetupObj.GenerateHiSideDSAT();
            Thread.Sleep(500);
            GateSignalValidationTestObj.SetupScopeHiSideDSATFaultTest();
            Thread.Sleep(1000);
            GateSignalValidationTestObj.RunDSATHITest();
            // Result is copied after the test and before the clear step, so it holds this run's
            // outcome.
            Result = GateSignalValidationTestObj.Result;
            CustomTriggerSetupObj.ClearHiSideDSAT();
        }

        public void RunLoSideDSATTest()
        {
            CustomTriggerSetupObj.GenerateLoSideDSAT();
            Thread.Sleep(500);
            GateSignalValidationTestObj.SetupScopeLoSideDSATFaultTest();
            Thread.Sleep(1000);
            GateSignalValidationTestObj.RunDSATLoTest();
            // Each Run method overwrites Result, so only the latest test's outcome is kept.
            Result = GateSignalValidationTestObj.Result;
            CustomTriggerSetupObj.ClearLoSideDSAT();
        }
    }   
}
