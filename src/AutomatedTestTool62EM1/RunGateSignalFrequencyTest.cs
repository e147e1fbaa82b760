/*
 * Measures the low- or high-side trigger frequency through the gate signal validation object and
 * checks FreqVal from the converted Result against the frequency limits. The constructor selects
 * the measurement channel and scale once, before any run. Each run resets _IsPass and overwrites
 * Val.
 */
using System;

namespace AutomatedTestTool62EM1
{
    public class RunGateSignalFrequencyTest: IRunGateSignalFrequencyTest
    {
        private IGateSignalValidationTest GateSignalValidationTestObj;
        public bool _IsPass { private set;  get; }
        public string Val { private set; get; }
        private GetLimitsFreq _limitsFreq;
        
        public RunGateSignalFrequencyTest(IGateSignalValidationTest _GateSignalValidationTestObj,GetLimitsFreq FreqLimits)
        {
            _IsPass = true;
            Val = String.Empty;
            this.GateSignalValidationTestObj = _GateSignalValidationTestObj;
            _limitsFreq = FreqLimits;
            GateSignalValidationTestObj.SelectChannelAndScaleFreqMeas();
        }

        public void RunTestLoSide()
        {
            _IsPass = true;
            GateSignalValidationTestObj.SetupScopeToMeasureLoSideTrigFreq();

            ConvertExpotoDb frequency = new ConvertExpotoDb(GateSignalValidationTestObj.Result);
            Val = frequency.FreqVal.ToString();
            
            // Limits are inclusive: with LValue 9 and UValue 11, a FreqVal of 11 passes and 11.5
            // fails. Val is stored before the check, so a failing value is still reported.
            if (frequency.FreqVal < _limitsFreq.LValue || frequency.FreqVal > _limitsFreq.UValue)
            {
               _IsPass = false;
            }
        }

        public void RunTestHiSide()
        {
            _IsPass = true;
            // Sets up the scope for the high side; the measurement is then read from the shared
            // Result property.
            GateSignalValidationTestObj.SetupScopeToMeasureHiSideTrigFreq();

            ConvertExpotoDb frequency = new ConvertExpotoDb(GateSignalValidationTestObj.Result);
            Val = frequency.FreqVal.ToString();
            if (frequency.FreqVal < _limitsFreq.LValue || frequency.FreqVal > _limitsFreq.UValue)
            {
                _IsPass = false;
            }
        }
    }
}
