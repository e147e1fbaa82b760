/*
 * Runs gate-signal checks on an oscilloscope reached through ITekScope by assigning properties
 * such as ChannelID, MaskID or HorizontalScale and then calling the command method that applies
 * them, so each assignment must come before its call. Each test method sets channels, timebase and
 * trigger, waits with Thread.Sleep for acquisitions, and copies the scope's Result string into
 * Result. Channel, mask and trigger state persists on the scope between calls, so each method
 * works from whatever earlier calls left.
 */
using System.Threading;
using System.Windows.Forms;
using TeKScopedll4_8;

namespace AutomatedTestFixture62EM1
{
    public class RunGateSignalValidationTest : IGateSignalValidationTest
    {
        /// <summary>
        /// One scope instance is shared by every method; its properties act as staged arguments, so
        /// a value such as ChannelID stays in effect until the next assignment.
        /// </summary>
        private ITekScope TekScopeObj;
        #region Common Setup Methods

        /// <summary>
        /// Holds the scope's Result text from the latest measurement or mask-status read; each such
        /// method overwrites it, and it is null until one runs.
        /// </summary>
        public string Result { get; private set; }
        public RunGateSignalValidationTest(ITekScope _TekScope,string _scopesetupfilename)
        {
            TekScopeObj = _TekScope;
            // The setup file name is written to the scope before RunInitialScopeSetup runs, so it
            // is already set when RecallSetup is called.
            TekScopeObj.SetupFileName = _scopesetupfilename;
            RunInitialScopeSetup();
        }

        private void RunInitialScopeSetup()
        {
            // Does nothing when the scope reports it is not connected; the other methods have no
            // such check and send their commands regardless.
            if (TekScopeObj._IsConnected)
            {
                // ChannelID selects each channel before its attenuation is applied, so the four
                // pairs set channels 1 to 4 to an attenuation of 1 in turn.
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
                TekScopeObj.RecallSetup();
                // Gives the scope one second after the recall before the timebase and trigger mode
                // are sent.
                Thread.Sleep(1000);
                // These two settings are sent after the recall, so they take effect on top of the
                // recalled setup.
                TekScopeObj.HorizontalScale = "10e-6";
                TekScopeObj.SetHorizontalScale();
                TekScopeObj.TriggerMode = "Normal";
                TekScopeObj.SetTriggerMode();
            }
        }

        /// <summary>
        /// Builds the low-side DSAT view: SetupScope applies the common offsets, position, timebase
        /// and RUNSTOP acquisition, then channel 2 is shown and triggered while channel 1 is
        /// hidden.
        /// </summary>
        public void SetupScopeLoSideDSATFaultTest()
        {
            SetupScope();
            SetupScopeForDSATTest("2", "1");

        }

        /// <summary>
        /// Turns ChOn on and ChOff off, then sets ChannelID back to ChOn so the trigger settings
        /// that follow are applied with ChOn selected: a rising edge at threshold 5.6 with DC
        /// coupling and a 400e-9 timebase.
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
            TekScopeObj.TriggerThreshold = "5.6";
            TekScopeObj.SetupTrigger();
            TekScopeObj.HorizontalScale = "400e-9";
            TekScopeObj.SetHorizontalScale();
        }

        

        /// <summary>
        /// Mirrors the low-side setup, with channel 1 shown and triggered and channel 2 hidden.
        /// </summary>
        public void SetupScopeHiSideDSATFaultTest()
        {
            SetupScope();
            SetupScopeForDSATTest("1", "2");
        }


        /// <summary>
        /// Shows channels 1 and 2, hides 3 and 4, widens the timebase to 40e-6 and then pauses 100
        /// ms.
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
            TekScopeObj.HorizontalScale = "40e-6";
            TekScopeObj.SetHorizontalScale();
            Thread.Sleep(100);
        }

        /// <summary>
        /// Configures nothing despite its name: it reads the MEAN of measurement slot MEAS4, which
        /// must already be defined on the scope, into Result.
        /// </summary>
        public void SetupScopeToMeasureLoSideTrigFreq()
        {
            TekScopeObj.MeasurementID = "MEAS4";
            TekScopeObj.MeasurementType = "MEAN";
            TekScopeObj.GetMeasurement();
            Result = TekScopeObj.Result;
            
        }

        /// <summary>
        /// Works the same as the low-side read but takes its value from slot MEAS3.
        /// </summary>
        public void SetupScopeToMeasureHiSideTrigFreq()
        {
            TekScopeObj.MeasurementID = "MEAS3";
            TekScopeObj.MeasurementType = "MEAN";
            TekScopeObj.GetMeasurement();
            Result = TekScopeObj.Result;
        }

        /// <summary>
        /// Turns on masks 1 and 2, waits 3.5 s for acquisitions, and reads only mask 1's status
        /// into Result; afterwards mask 1 and channel 1 are turned off while mask 2 stays on.
        /// </summary>
        public void RunDSATHITest()
        {

            //Select Mask 1 Pass
            TekScopeObj.MaskID = "1";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();

            //Select Mask 2 fail
            TekScopeObj.MaskID = "2";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();
            Thread.Sleep(3500);
            //Check the result
            TekScopeObj.MaskID = "1";
            TekScopeObj.GetMaskTestStatus();
            Result = TekScopeObj.Result;

            //Turnoff everything
            TekScopeObj.MaskID = "1";
            TekScopeObj.MaskState = "OFF";
            TekScopeObj.TurnOnOffMask();
            TekScopeObj.ChannelID = "1";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();
        }

        /// <summary>
        /// Mirrors the high-side test: both masks go on, mask 2's status is read, then mask 2 and
        /// channel 2 are turned off.
        /// </summary>
        public void RunDSATLoTest()
        {
            //Select Mask 2 Pass
            TekScopeObj.MaskID = "2";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();
            //Select Mask 1 Fail
            TekScopeObj.MaskID = "1";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();
            Thread.Sleep(3500);
            //Check the result
            TekScopeObj.MaskID = "2";
            TekScopeObj.GetMaskTestStatus();
            Result = TekScopeObj.Result;
            //Turnoff everything
            TekScopeObj.MaskID = "2";
            TekScopeObj.MaskState = "OFF";
            TekScopeObj.TurnOnOffMask();
            TekScopeObj.ChannelID = "2";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();
        }

        /// <summary>
        /// Hides channels 3 and 4, shows 1 and 2 at a 400e-9 timebase, and triggers on the given
        /// channel and edge at threshold 10 with DC coupling, then pauses 500 ms.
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
            Thread.Sleep(500);
        }

        /// <summary>
        /// Triggers on channel 1's falling edge, waits a further 3.5 s (4 s in all after the
        /// trigger setup), and reads the MEAN of MEAS1 into Result.
        /// </summary>
        public void RunTestDeadtimeHiSide()
        {
            SetupDeadTimeMeasurement("1", "FALL");
            Thread.Sleep(3500);
            TekScopeObj.MeasurementID = "MEAS1";
            TekScopeObj.MeasurementType = "MEAN";
            TekScopeObj.GetMeasurement();
            Result = TekScopeObj.Result;
        }

        /// <summary>
        /// Only pauses 500 ms; it sends nothing to the scope and leaves Result unchanged.
        /// </summary>
        public void ResetPreviousCalls()
        {
            Thread.Sleep(500);
        
        }

        /// <summary>
        /// Works the same as the high-side dead-time read but triggers on channel 2's falling edge
        /// and reads MEAS2.
        /// </summary>
        public void RunTestDeadtimeLoSide()
        {
            SetupDeadTimeMeasurement("2", "FALL");
            Thread.Sleep(3500);
            TekScopeObj.MeasurementID = "MEAS2";
            TekScopeObj.MeasurementType = "MEAN";
            TekScopeObj.GetMeasurement();
            Result = TekScopeObj.Result;
        }

        /// <summary>
        /// Shows only channel 3 and sets a 200e-9 timebase with horizontal position 50. It then
        /// triggers on channel 3's falling edge at threshold 10 and runs mask 3 for 3.5 s, storing
        /// its status before turning mask 3 and channel 3 off.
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
            TekScopeObj.TriggerThreshold = "10";
            TekScopeObj.SetupTrigger();

            TekScopeObj.MaskID = "3";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();
            Thread.Sleep(3500);
            // MaskID is still 3 at this point, so the status query reads mask 3 without
            // reselecting it.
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
        /// Low-side copy of the high-side turn-off test, using channel 4 and mask 4.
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
            TekScopeObj.TriggerThreshold = "10";
            TekScopeObj.SetupTrigger();
            TekScopeObj.MaskID = "4";
            TekScopeObj.MaskState = "ON";
            TekScopeObj.TurnOnOffMask();
            Thread.Sleep(3500);
            TekScopeObj.GetMaskTestStatus();
            Result = TekScopeObj.Result;
            TekScopeObj.MaskID = "4";
            TekScopeObj.MaskState = "OFF";
            TekScopeObj.TurnOnOffMask();
            TekScopeObj.ChannelID = "4";
            TekScopeObj.ChannelState = "OFF";
            TekScopeObj.SelectChannel();
        }

        /// <summary>
        /// Common base for both DSAT setups: vertical offset 5.0 on all four channels, horizontal
        /// position 20, a 400e-9 timebase and RUNSTOP acquisition.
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
            TekScopeObj.HorizontalPose = "20";
            TekScopeObj.SetChannelPositionHorizontal();
            TekScopeObj.HorizontalScale = "400e-9";
            TekScopeObj.SetHorizontalScale();
            TekScopeObj.AcqusitionMode = "RUNSTOP";
            TekScopeObj.SetAcquisitionMode();
        }

        #endregion

        private bool disposedValue;
    }
}
