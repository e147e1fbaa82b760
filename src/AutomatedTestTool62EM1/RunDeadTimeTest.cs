using System;

namespace AutomatedTestTool62EM1
{
    public class RunDeadTimeTest: IRunDeadTimeTest
    {
        public string Val { private set;  get; }
        private IGateSignalValidationTest GateSignalValidationTestObj;
        public bool _IsTestPass { private set; get; }
        private ConvertExpotoDb temp; 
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
            temp = new ConvertExpotoDb(GateSignalValidationTestObj.Result);

            if (temp.dtVal < _deadtimeLimit.LValue || temp.dtVal > _deadtimeLimit.UValue)
            {
                _IsTestPass = false;
            }
            Val = temp.dtVal.ToString();
        }


        public void RunDeadTimeTestLoSide()
        {
            _IsTestPass = true;

            GateSignalValidationTestObj.RunTestDeadtimeLoSide();
            temp = new ConvertExpotoDb(GateSignalValidationTestObj.Result);

            if (temp.dtVal < _deadtimeLimit.LValue || temp.dtVal > _deadtimeLimit.UValue)
            {
                _IsTestPass = false;
            }
            Val = temp.dtVal.ToString();
        }
    }
}
