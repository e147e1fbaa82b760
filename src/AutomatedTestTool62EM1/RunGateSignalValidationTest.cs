/*
 * Runs gate signal checks on an oscilloscope through a shared ITekScope object. The checks are
 * mean measurements, DSAT mask tests, dead-time measurements and two-level turn-off mask tests.
 * Every scope action follows one pattern: set properties such as ChannelID, MaskID or
 * MeasurementID on the scope object, then call the method that acts on them. The constructor
 * applies an initial setup once, and each later test builds on whatever channel, trigger and mask
 * state earlier calls left. Measuring methods copy the scope's Result string into Result for the
 * caller to read after the call.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using TeKScopedll4_8;

namespace AutomatedTestTool62EM1
{
    
    
    /// <summary>
    /// This is the Gate signal validation test class
    /// Scope object is to be passed
    /// </summary>
    
    //Change1-TeK4-8 reference- dll is expecting 4-8 version
    
    public class RunGateSignalValidationTest : IGateSignalValidationTest
    {       
        #region Declarations
        #region Properties
        /// <summary>
        /// Copied to the scope's trigger threshold only inside the DSAT setup methods, so set it
        /// before calling SetupScopeHiSideDSATFaultTest or SetupScopeLoSideDSATFaultTest.
        /// </summary>
        public string DSATTriggerThreshold { get; set; }
        /// <summary>
        /// Used as the trigger threshold by both normal turn-off tests; set it before calling them.
        /// </summary>
        public string TwoLevelTurnOffTriggerThreshold { get; set; }

        /// <summary>
        /// Holds the scope result from the most recent measuring or mask-status call. Methods that
        /// take no reading leave it unchanged.
        /// </summary>
        public string Result { get; private set; }

        #endregion Properties
        #region Private
       
        /// <summary>
        /// Property values written here stay between calls. A property that a method does not set
        /// keeps whatever the previous call left.
        /// </summary>
        private ITekScope TekScopeObj;
        #endregion Private
        

        
        #endregion Declarations
      
        #region Methods/Operations/Constructors


        /// <summary>
        /// Sets the setup file name before RunInitialScopeSetup, because RecallSetup inside it
        /// works from that name.
        /// </summary>
        public RunGateSignalValidationTest(ITekScope _TekScope, string _scopesetupfilename)
        {
            this.TekScopeObj = _TekScope;
            this.TekScopeObj.SetupFileName = _scopesetupfilename;
            this.RunInitialScopeSetup();
            
        }
        #region IGateSignalTest Implementation
        private void RunInitialScopeSetup()
        {
            // When the scope is not connected, nothing is sent and no error is raised, so later
            // calls run against an unconfigured scope.
            if (TekScopeObj._IsConnected)
            {
                // Sets attenuation 1.0 on each of the four channels, one ChannelID at a time,
                // before the setup file is recalled.
                TekScopeObj.ChannelID = "1";
                TekScopeObj.ChannelAttenuation = "1.0000E+00";
                TekScopeObj.SetChannelAttenuation();

                TekScopeObj.ChannelID = "2";
                TekScopeObj.ChannelAttenuation = "1.0000E+00";
                TekScopeObj.SetChannelAttenuation();

                TekScopeObj.ChannelID = "3";
                TekScopeObj.ChannelAttenuation = "1.0000E+00";
                TekScopeObj.SetChannelAttenuation();

                TekScopeObj.ChannelID = "4";
                TekScopeObj.ChannelAttenuation = "1.0000E+00";
                TekScopeObj.SetChannelAttenuation();

                // Waits one second after the recall, then sets horizontal scale and trigger mode.
                // Because they come after the recall, these two values replace whatever the
                // recalled file held.
                TekScopeObj.RecallSetup();
                Thread.Sleep(1000);
                TekScopeObj.HorizontalScale = "10e-6";
                TekScopeObj.SetHorizontalScale();
                TekScopeObj.TriggerMode = "Normal";
                TekScopeObj.SetTriggerMode();
            }
        }
        /// <summary>
        /// For the low side, channel 2 is shown and used as the trigger, and channel 1 is hidden.
        /// </summary>
        public void SetupScopeLoSideDSATFaultTest()
        {
            this.SetupScope();
            SetupScopeForDSATTest("2", "1");
        }
        /// <summary>
        /// Turns ChOn on and ChOff off. It then triggers on the rising edge of ChOn at
        /// DSATTriggerThreshold and sets a 400e-9 horizontal scale, the same value SetupScope has
        /// just applied.
        /// </summary>
        private void SetupScopeForDSATTest(string ChOn, string ChOff)
        {

            TekScopeObj.ChannelID = ChOn;
            TekScopeObj.ChannelState = "ON";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = ChOff;
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = ChOn;
            TekScopeObj.EdgeType = "RISE";
            TekScopeObj.ChannelCoupling = "DC";
            TekScopeObj.TriggerType = "EDGE";
            TekScopeObj.TriggerThreshold = DSATTriggerThreshold;
            TekScopeObj.SetupTrigger();

            TekScopeObj.HorizontalScale = "400e-9";
            TekScopeObj.SetHorizontalScale();

        }

        /// <summary>
        /// The high side mirrors the low side: channel 1 is shown and triggers, and channel 2 is
        /// hidden.
        /// </summary>
        public void SetupScopeHiSideDSATFaultTest()
        {
            this.SetupScope();
            SetupScopeForDSATTest("1", "2");

        }
        /// <summary>
        /// Shows channels 1 and 2, hides 3 and 4, widens the horizontal scale to 40e-6 and pauses
        /// 100 ms. Both trigger-frequency readers below expect this view.
        /// </summary>
        public void SelectChannelAndScaleFreqMeas()
        {
            TekScopeObj.ChannelID = "1";
            TekScopeObj.ChannelState = "ON";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "2";
            TekScopeObj.ChannelState = "ON";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "3";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "4";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.HorizontalScale = "40e-6"; //change1.4.3 Horizontal Scale change from 10 to 40.
            TekScopeObj.SetHorizontalScale();
            Thread.Sleep(100);
        }

        /// <summary>
        /// Reads the mean of measurement slot MEAS4 as it is defined on the scope. The high side
        /// uses MEAS3, and dead time uses MEAS1 and MEAS2.
        /// </summary>
        public void SetupScopeToMeasureLoSideTrigFreq()
        {

            TekScopeObj.MeasurementID = "MEAS4";
            TekScopeObj.MeasurementType="MEAN";
            TekScopeObj.GetMeasurement();
            Result = TekScopeObj.Result;

        }

        public void SetupScopeToMeasureHiSideTrigFreq()
        {
            TekScopeObj.MeasurementID = "MEAS3";
            TekScopeObj.MeasurementType = "MEAN";
            TekScopeObj.GetMeasurement();
            Result = TekScopeObj.Result;
        }
        /// <summary>
        /// Enables masks 1 and 2, waits 4.5 s for acquisitions, and then reads the pass/fail status
        /// of mask 1 only. Afterwards only mask 1 and channel 1 are switched off, so mask 2 stays
        /// on.
        /// </summary>
        public void RunDSATHITest()
        {
            TekScopeObj.MaskID = "1";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();

            TekScopeObj.MaskID = "2";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();

            Thread.Sleep(4500); // change4.3.3.2 After 10 acquisitions ensured. Reduce wait time.

            // MaskID is 2 after the second enable, so it is set back to 1 here. Without this,
            // GetMaskTestStatus would report mask 2.
            TekScopeObj.MaskID = "1";
            TekScopeObj.GetMaskTestStatus();
            Result = TekScopeObj.Result;

            TekScopeObj.MaskID = "1";
            TekScopeObj.MaskState = "OFF";
            TekScopeObj.TurnOnOffMask();

            TekScopeObj.ChannelID = "1";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();
        }

        /// <summary>
        /// Mirrors RunDSATHITest with the roles swapped: status comes from mask 2, and mask 2 and
        /// channel 2 are switched off, leaving mask 1 on.
        /// </summary>
        public void RunDSATLoTest()
        {
            TekScopeObj.MaskID = "2";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();

            TekScopeObj.MaskID = "1";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();

            Thread.Sleep(4500); // change4.3.3.2 After 10 acquisitions ensured. Reduce wait time.

            TekScopeObj.MaskID = "2";
            TekScopeObj.GetMaskTestStatus();
            Result = TekScopeObj.Result;

            TekScopeObj.MaskID = "2";
            TekScopeObj.MaskState = "OFF";
            TekScopeObj.TurnOnOffMask();

            TekScopeObj.ChannelID = "2";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();
        }
        /// <summary>
        /// Shows both gate channels 1 and 2 and hides 3 and 4. It then triggers on the given
        /// channel and edge at a fixed threshold of "10", at a 400e-9 horizontal scale, and pauses
        /// 500 ms.
        /// </summary>
        private void SetupDeadTimeMeasurement(string TriggerOnChannel, string EdgeType)
        {
            TekScopeObj.ChannelID = "3";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "4";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "1";
            TekScopeObj.ChannelState = "ON";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "2";
            TekScopeObj.ChannelState = "ON";
            TekScopeObj.SelectChannel();

            TekScopeObj.HorizontalScale = "400e-9";
            TekScopeObj.SetHorizontalScale();

            TekScopeObj.ChannelID = TriggerOnChannel;
            TekScopeObj.EdgeType = EdgeType;
            TekScopeObj.ChannelCoupling = "DC";
            TekScopeObj.TriggerType = "EDGE";
            TekScopeObj.TriggerThreshold = "10";
            TekScopeObj.SetupTrigger();

            Thread.Sleep(500); // change4.3.3.2 After 10 acquisitions ensured. Reduce wait time.
        }
        /// <summary>
        /// Triggers on the falling edge of channel 1 and reads the mean of MEAS1. With the 500 ms
        /// pause inside the setup, the wait before reading is about 5 s in total.
        /// </summary>
        public void RunTestDeadtimeHiSide()
        {
            SetupDeadTimeMeasurement("1", "FALL");

            Thread.Sleep(4500); // change4.3.3.2 After 10 acquisitions ensured. Reduce wait time.
            TekScopeObj.MeasurementID = "MEAS1";       
            TekScopeObj.MeasurementType = "MEAN";
            TekScopeObj.GetMeasurement();
            Result = TekScopeObj.Result;
            
        }
        public void Clear()
        {
            //To Clear the status bit for deadtime command 
            TekScopeObj.Clear();
        }
        /// <summary>
        /// Only waits 500 ms; it sends nothing to the scope.
        /// </summary>
        public void ResetPreviousCalls()
        {
            Thread.Sleep(500);
        }
        /// <summary>
        /// Same sequence as the high side, but triggered on the falling edge of channel 2 and read
        /// from MEAS2.
        /// </summary>
        public void RunTestDeadtimeLoSide()
        {
            SetupDeadTimeMeasurement("2", "FALL");
            
            Thread.Sleep(4500); // change4.3.3.2 After 10 acquisitions ensured. Reduce wait time.
            TekScopeObj.MeasurementID = "MEAS2";
            TekScopeObj.MeasurementType = "MEAN";
            TekScopeObj.GetMeasurement();
            Result = TekScopeObj.Result;
           
        }
        /// <summary>
        /// Shows only channel 3 at a 200e-9 scale with horizontal position 50. It triggers on
        /// channel 3's falling edge at TwoLevelTurnOffTriggerThreshold, runs mask 3 for 4.5 s,
        /// stores its status, then switches mask 3 and channel 3 off.
        /// </summary>
        public void RunTestNormalTurnOffHiSide()
        {

            TekScopeObj.ChannelID = "3";
            TekScopeObj.ChannelState = "ON";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "4";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "1";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "2";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.HorizontalScale = "200e-9";
            TekScopeObj.SetHorizontalScale();

            TekScopeObj.HorizontalPose = "50";
            TekScopeObj.SetChannelPositionHorizontal();

            TekScopeObj.ChannelID = "3";
            TekScopeObj.EdgeType = "FALL";
            TekScopeObj.ChannelCoupling = "DC";
            TekScopeObj.TriggerType = "EDGE";
            TekScopeObj.TriggerThreshold = TwoLevelTurnOffTriggerThreshold;
            TekScopeObj.SetupTrigger();

            TekScopeObj.MaskID = "3";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();
            Thread.Sleep(4500); // change4.3.3.2 After 10 acquisitions ensured. Reduce wait time.

            // MaskID is still 3 from the enable above, so the status read refers to mask 3.
            TekScopeObj.GetMaskTestStatus();
            Result = TekScopeObj.Result;

            TekScopeObj.MaskID = "3";
            TekScopeObj.MaskState = "OFF";
            TekScopeObj.TurnOnOffMask();

            TekScopeObj.ChannelID = "3";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();
        }
        /// <summary>
        /// Mirrors the high-side turn-off test using channel 4 and mask 4, and switches both off at
        /// the end.
        /// </summary>
        public void RunTestNormalTurnOffLoSide()
        {
            TekScopeObj.ChannelID = "4";
            TekScopeObj.ChannelState = "ON";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "3";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "1";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.ChannelID = "2";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();

            TekScopeObj.HorizontalScale = "200e-9";
            TekScopeObj.SetHorizontalScale();

            TekScopeObj.HorizontalPose = "50";
            TekScopeObj.SetChannelPositionHorizontal();

            TekScopeObj.ChannelID = "4";
            TekScopeObj.EdgeType = "FALL";
            TekScopeObj.ChannelCoupling = "DC";
            TekScopeObj.TriggerType = "EDGE";
            TekScopeObj.TriggerThreshold = TwoLevelTurnOffTriggerThreshold;
            TekScopeObj.SetupTrigger();

            TekScopeObj.MaskID = "4";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();
            Thread.Sleep(4500); // change4.3.3.2 After 10 acquisitions ensured. Reduce wait time.

            TekScopeObj.GetMaskTestStatus();
            Result = TekScopeObj.Result;
          
            TekScopeObj.MaskID = "4";
            TekScopeObj.MaskState = "OFF";
            TekScopeObj.TurnOnOffMask();

            TekScopeObj.ChannelID = "4";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();
        }

        #endregion IGateSignalTest Implementation

        /// <summary>
        /// Sets vertical offset 5.0 on all four channels, horizontal position 20, a 400e-9 scale
        /// and RUNSTOP acquisition. Both DSAT setup methods call it before applying their channel
        /// and trigger choices.
        /// </summary>
        private void SetupScope()
        {
            TekScopeObj.ChannelID = "1";
            TekScopeObj.VerticalOffset = "5.0";
            TekScopeObj.SetChannelOffsetVertical();

            TekScopeObj.ChannelID = "2";
            TekScopeObj.VerticalOffset = "5.0";
            TekScopeObj.SetChannelOffsetVertical();

            TekScopeObj.ChannelID = "3";
            TekScopeObj.VerticalOffset = "5.0";
            TekScopeObj.SetChannelOffsetVertical();

            TekScopeObj.ChannelID = "4";
            TekScopeObj.VerticalOffset = "5.0";
            TekScopeObj.SetChannelOffsetVertical();

            TekScopeObj.HorizontalPose = "20";//change1.7.2
            TekScopeObj.SetChannelPositionHorizontal();

            TekScopeObj.HorizontalScale = "400e-9";
            TekScopeObj.SetHorizontalScale();

            TekScopeObj.AcqusitionMode = "RUNSTOP";
            TekScopeObj.SetAcquisitionMode();
        }
      
        #endregion   
        #region Function Generator methods
        #endregion Function Generator methods
        #region IDisposible Implementation

        #region IDisposable Support
        private bool disposedValue;

        #endregion IDisposable Support
        #endregion IDisposible Implementation




    }
}
