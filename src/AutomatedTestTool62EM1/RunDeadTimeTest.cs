/*
 * Runs a high- or low-side dead-time measurement through the gate signal validation object,
 * converts its Result with ConvertExpotoDb and checks dtVal against the dead-time limits. Each run
 * resets the pass flag first, so _IsTestPass and Val describe only the latest run.
 */
using System;

namespace AutomatedTestTool62EM1
{
    public class RunDeadTimeTest: IRunDeadTimeTest
    {
        public string Val { private set;  get; }
        private IGateSignalValidationTest GateSignalValidationTestObj;
        public bool _IsTestPass { private set; get; }
        private ConvertExpotoDb deadTime; 
        private GetLimitsDeadTime _deadtimeLimit;

        public RunDeadTimeTest(IGateSignalValidationTest _GateSignalValidationTestObj, GetLimitsDeadTime _DtLimit)
        {
            this.GateSignalValidationTestObj = _GateSignalValidationTestObj;
            Val = String.Empty;
            _IsTestPass = true;
            _deadtimeLimit = _DtLimit;
        }

        public void RunDeadTimeTestHiSide()
        {
            _IsTestPass = true;

            GateSignalValidationTestObj.RunTestDeadtimeHiSide();
            deadTime = new ConvertExpotoDb(GateSignalValidationTestObj.Result);

            // Both bounds are inclusive: with limits 1 and 3, a dtVal of 3 passes and 3.1 fails.
            // Val is written even on failure.
            if (deadTime.dtVal < _deadtimeLimit.LValue || deadTime.dtVal > _deadtimeLimit.UValue)
            {
                _IsTestPass = false;
            }
            Val = deadTime.dtVal.ToString();
        }


        public void RunDeadTimeTestLoSide()
        {
            _IsTestPass = true;

            GateSignalValidationTestObj.RunTestDeadtimeLoSide();
            deadTime = new ConvertExpotoDb(GateSignalValidationTestObj.Result);

            if (deadTime.dtVal < _deadtimeLimit.LValue || deadTime.dtVal > _deadtimeLimit.UValue)
            {
                _IsTestPass = false;
            }
            Val = deadTime.dtVal.ToString();
        }
    }
}
