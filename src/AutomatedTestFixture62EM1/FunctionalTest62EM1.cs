/*
 * Runs a functional test of a unit under test through a test-board communication object and a
 * bench power supply, and turns each board reply into voltages, PWM frequencies and duty cycles
 * that are checked against limits. A caller picks a customer setup, which sets the mode flags and
 * the gate-voltage windows. It then calls ConfigureTestSetup to program the board, runs the
 * individual checks, and finishes with EndTestAndCleanup. Every exchange reuses one outgoing and
 * one incoming byte buffer: byte 0 of the outgoing buffer carries the command, and replies are
 * decoded from byte 2 onward as big-endian byte pairs. Each check rewrites Result as a '+'-joined
 * string of values and PASS/FAIL marks, while the class only ever sets BUT_Passed to false, so a
 * single failed check leaves it false.
 */
using System;
using System.Threading;

namespace AutomatedTestFixture62EM1
{
    /// <summary>
    /// Holds the two device handles, the shared command buffers, the customer-setup flags and the
    /// last gate readings. Its public methods are meant to be called in sequence on one instance,
    /// because several of them read state that an earlier call left in the flags, the static fields
    /// or the incoming buffer.
    /// </summary>
    public class FunctionalTest62EM1 : IFunctionalTest62EM1, IDisposable
    {
        /// <summary>
        /// Bench supply handle; only SetVoltageLevelBUT uses it, always on channel 2 with a 0.5 A
        /// current setting.
        /// </summary>
        private IKeithlyPowerSupplyControl KeithlyPowerSupplyControlObj;
        /// <summary>
        /// Test-board link used for every command: each exchange writes USB_OUTBuffer and, where a
        /// reply is needed, reads it back into USB_INBuffer.
        /// </summary>
        private IPCTSCommLib VALNEBEXCommLibObj;

        /// <summary>
        /// Set by the first Dispose call so that later calls skip the cleanup.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Text left for the caller after each check, built as values and PASS or FAIL marks joined
        /// by '+', for example "5.02+PASS".
        /// </summary>
        public string Result { get; private set; }

        /// <summary>
        /// Outgoing command frame shared by all methods; byte 0 holds the command code and the
        /// following bytes hold its arguments. Each command overwrites only the bytes it needs, so
        /// bytes past those keep whatever the previous command left there.
        /// </summary>
        private byte[] USB_OUTBuffer = new byte[64];
        /// <summary>
        /// Reply buffer, passed by ref to ReadFromDevice; status is read from byte 2 and
        /// measurements as high/low byte pairs starting at byte 2.
        /// </summary>
        private byte[] USB_INBuffer = new byte[65];


        /// <summary>
        /// Gate-on voltage window in volts, inclusive at both ends. These limits are static, so
        /// ConfigureCustomerSetup on any instance changes them for every instance; setup 6 sets
        /// this window to 13.6–16 and every other setup sets 17–21.
        /// </summary>
        private static double GV_On_Min = 17;
        private static double GV_On_Max = 21;

        /// <summary>
        /// Gate-off voltage window in volts, inclusive; every customer setup sets it to 4–6.
        /// </summary>
        private static double GV_Off_Min = 4;
        private static double GV_Off_Max = 6;

        /// <summary>
        /// Last gate readings, written by the private gate-measuring methods and read by
        /// CheckRangeHiLoGateOnOffVoltage. They are static and start at 0, so a range check run
        /// before both measuring calls compares zeros or another instance's values; a zero off
        /// reading is below the off minimum of 4 and reports FAIL.
        /// </summary>
        private static double HT_OnV_Gate_Volt = 0;
        private static double HT_OffV_Gate_Volt = 0;
        private static double LT_OnV_Gate_Volt = 0;
        private static double LT_OffV_Gate_Volt = 0;


        /// <summary>
        /// Customer-setup flags, written only by ConfigureCustomerSetup. They choose the trigger
        /// pull-up level, whether the _Single trigger commands or the _Diff ones are sent, whether
        /// a reset command follows setup and fault recovery, and whether the _HA or _LA fault
        /// patterns are expected. Diff_Input_Mode is only read back through its getter.
        /// </summary>
        private bool Trig_In_Level_15V = false;
        private bool Single_Trig_Hi_Mode = false;
        private bool Host_Ctrl_Reset = false;
        private bool Diff_Input_Mode = false;
        private bool Fault_Level = false;

        /// <summary>
        /// Overall verdict, starting true; checks in this class only ever set it to false, so after
        /// a run it stays true only if no check failed.
        /// </summary>
        public bool BUT_Passed = true;

        /// <summary>
        /// Stores the two handles; no device traffic happens until ConfigureTestSetup or a check is
        /// called.
        /// </summary>
        public FunctionalTest62EM1(IPCTSCommLib Obj, IKeithlyPowerSupplyControl keithlyPowerSupplyControlObj)
        {
            VALNEBEXCommLibObj = Obj;
            USB_OUTBuffer[0] = 0;
            KeithlyPowerSupplyControlObj = keithlyPowerSupplyControlObj;
        }
        /// <summary>
        /// Read-only views of the flags chosen by the last ConfigureCustomerSetup call; all are
        /// false until that call.
        /// </summary>
        public bool GetTriggerInLevel() => Trig_In_Level_15V;
        public bool GetTriggerMode() => Single_Trig_Hi_Mode;
        public bool GetCtrlResetSelection() => Host_Ctrl_Reset;
        public bool GetFaultLevel() => Fault_Level;
        public bool GetDifferentialInputMode() => Diff_Input_Mode;
        /// <summary>
        /// Maps a customer setup number to mode flags and gate limits. Setups 0, 2, 3 and 4 give
        /// the same result: Trig_In_Level_15V set with all other flags off. Setups 1 and 7 add
        /// Fault_Level, 5 sets Diff_Input_Mode, 6 changes the gate-on window, 8 sets
        /// Host_Ctrl_Reset and 9 sets Single_Trig_Hi_Mode; setups 5, 8 and 9 also clear
        /// Trig_In_Level_15V. Call this before ConfigureTestSetup, which reads the flags.
        /// </summary>
        public void ConfigureCustomerSetup(int Cust_Setup_Sel)
        {
            switch (Cust_Setup_Sel)
            {
                case 0:
                    Trig_In_Level_15V = true;
                    Single_Trig_Hi_Mode = false;
                    Host_Ctrl_Reset = false;
                    Diff_Input_Mode = false;
                    Fault_Level = false;
                    GV_On_Min = 17;
                    GV_On_Max = 21;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
                case 1:
                    Trig_In_Level_15V = true;
                    Single_Trig_Hi_Mode = false;
                    Host_Ctrl_Reset = false;
                    Diff_Input_Mode = false;
                    Fault_Level = true;
                    GV_On_Min = 17;
                    GV_On_Max = 21;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
                case 2:
                    Trig_In_Level_15V = true;
                    Single_Trig_Hi_Mode = false;
                    Host_Ctrl_Reset = false;
                    Diff_Input_Mode = false;
                    Fault_Level = false;
                    GV_On_Min = 17;
                    GV_On_Max = 21;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
                case 3:
                    Trig_In_Level_15V = true;
                    Single_Trig_Hi_Mode = false;
                    Host_Ctrl_Reset = false;
                    Diff_Input_Mode = false;
                    Fault_Level = false;
                    GV_On_Min = 17;
                    GV_On_Max = 21;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
                case 4:
                    Trig_In_Level_15V = true;
                    Single_Trig_Hi_Mode = false;
                    Host_Ctrl_Reset = false;
                    Diff_Input_Mode = false;
                    Fault_Level = false;
                    GV_On_Min = 17;
                    GV_On_Max = 21;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
                case 5:
                    Trig_In_Level_15V = false;
                    Single_Trig_Hi_Mode = false;
                    Host_Ctrl_Reset = false;
                    Diff_Input_Mode = true;
                    Fault_Level = false;
                    GV_On_Min = 17;
                    GV_On_Max = 21;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
                case 6:
                    Trig_In_Level_15V = true;
                    Single_Trig_Hi_Mode = false;
                    Host_Ctrl_Reset = false;
                    Diff_Input_Mode = false;
                    Fault_Level = false;
                    // Setup 6 is the only case with a different gate-on window; the off window
                    // stays 4–6. For example, a high-side on reading of 15.2 V passes here but
                    // fails in setup 0, where the minimum is 17.
                    GV_On_Min = 13.6;
                    GV_On_Max = 16;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
                case 7:
                    Trig_In_Level_15V = true;
                    Single_Trig_Hi_Mode = false;
                    Host_Ctrl_Reset = false;
                    Diff_Input_Mode = false;
                    Fault_Level = true;
                    GV_On_Min = 17;
                    GV_On_Max = 21;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
                case 8:
                    Trig_In_Level_15V = false;
                    Single_Trig_Hi_Mode = false;
                    Host_Ctrl_Reset = true;
                    Diff_Input_Mode = false;
                    Fault_Level = false;
                    GV_On_Min = 17;
                    GV_On_Max = 21;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
                case 9:
                    Trig_In_Level_15V = false;
                    Single_Trig_Hi_Mode = true;
                    Host_Ctrl_Reset = false;
                    Diff_Input_Mode = false;
                    Fault_Level = false;
                    GV_On_Min = 17;
                    GV_On_Max = 21;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
                // Any other number, including negatives, clears every flag, which selects the 5 V
                // trigger pull-up, the _Diff trigger commands, no reset and the _LA fault
                // patterns, with the standard limits.
                default:
                    Trig_In_Level_15V = false;
                    Single_Trig_Hi_Mode = false;
                    Host_Ctrl_Reset = false;
                    Diff_Input_Mode = false;
                    Fault_Level = false;
                    GV_On_Min = 17;
                    GV_On_Max = 21;
                    GV_Off_Min = 4;
                    GV_Off_Max = 6;
                    break;
            }
        }
        /// <summary>
        /// Programs the board control registers from the setup flags, then selects the temperature
        /// resistor. The frame layout sent here matches the one EndTestAndCleanup sends to shut the
        /// board down.
        /// </summary>
        public void ConfigureTestSetup()
        {
            ushort Temp_PWM_DC = 0;

            // Bytes 1–12 form the control-register payload; byte 1 ORs the enable and 15 V select
            // values into one byte.
            USB_OUTBuffer[0] = TestCommandList62EM1.Write_PIC_Test_Board_Control_Regs;
            USB_OUTBuffer[1] = (byte)(TestCommandList62EM1.BUT_Volt_Enable | TestCommandList62EM1.BUT_15V_Select);
            // The trigger pull-up follows the setup: 15 V when Trig_In_Level_15V is set, otherwise
            // 5 V.
            if (Trig_In_Level_15V)
                USB_OUTBuffer[2] = TestCommandList62EM1.Trig_PU_15V;
            else
                USB_OUTBuffer[2] = TestCommandList62EM1.Trig_PU_5V;
            USB_OUTBuffer[3] = TestCommandList62EM1.Stat_PU_V_Disable;
            USB_OUTBuffer[4] = TestCommandList62EM1.DigIn_PU_V_Disable;
            USB_OUTBuffer[5] = TestCommandList62EM1.Trig_Continuous_Mode;
            USB_OUTBuffer[6] = TestCommandList62EM1.Trig_10Mhz_Clk_Sel;
            USB_OUTBuffer[7] = TestCommandList62EM1.Trig_Start_Mode;
            USB_OUTBuffer[8] = TestCommandList62EM1.Temp_HV_PWM_Disable;
            // Scales the duty-cycle setting to a 16-bit count and sends it big-endian: a result of
            // 1000 (0x03E8) puts 0x03 in byte 9 and 0xE8 in byte 10.
            Temp_PWM_DC = (ushort)(TestCommandList62EM1.DAC_Max_Voltage * TestCommandList62EM1.DCL_PWM_DC / TestCommandList62EM1.DAC_Bit_Resolution);
            USB_OUTBuffer[9] = (byte)((Temp_PWM_DC >> 8) & 0xFF);
            USB_OUTBuffer[10] = (byte)(Temp_PWM_DC & 0xFF);
            // Bytes 11 and 12 are cleared explicitly; otherwise the shared buffer would send
            // whatever an earlier command left there.
            USB_OUTBuffer[11] = 0;
            USB_OUTBuffer[12] = 0;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            // Reads the board's reply to the register write; its contents are not examined here.
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
            // The 600 ms wait runs after the register write and before the optional reset and the
            // resistor command.
            Thread.Sleep(600);
            // Only setup 8 sets Host_Ctrl_Reset, so only then is a reset command sent here; the
            // same pattern repeats after each fault recovery.
            if (Host_Ctrl_Reset)
            {
                USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Reset;
                VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            }
            Thread.Sleep(1);

            // Bytes 1 and 2 carry the range and resistor selections, while bytes 3 onward still
            // hold the control-register payload from above.
            USB_OUTBuffer[0] = TestCommandList62EM1.Sel_Temp_Resistor;
            USB_OUTBuffer[1] = TestCommandList62EM1.Temp_Res_HiRange_Sel;
            USB_OUTBuffer[2] = TestCommandList62EM1.Temp_Res_2k_Sel;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            Thread.Sleep(20);
        }
        /// <summary>
        /// Sends the Trig_2Mhz_Clk_Sel choice in place of the Trig_10Mhz_Clk_Sel sent at setup;
        /// only the last step of RunOverVoltageLockOutAndUnderVoltageLockOutDetection calls this.
        /// </summary>
        private void SetTriggerClockFreqTo2Mhz()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Triggers_Clock_Select;
            USB_OUTBuffer[1] = TestCommandList62EM1.Trig_2Mhz_Clk_Sel;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }
        /// <summary>
        /// Chooses the high-phase trigger command by mode: Trig_Single_In_Hi when
        /// Single_Trig_Hi_Mode is set (setup 9), Trig_Fixed_Hi_Diff otherwise.
        /// GetLTOffHTOnGateVoltage calls this first, so its gate readings are taken in this trigger
        /// state.
        /// </summary>
        public void SetUpTriggerHiDutyCycle()
        {
            if (!Single_Trig_Hi_Mode)
            {
                USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Fixed_Hi_Diff;
            }
            else
            {
                USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Single_In_Hi;
            }
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }
        /// <summary>
        /// Low-phase counterpart of SetUpTriggerHiDutyCycle; GetLTOnHTOffGateVoltage calls it
        /// before its readings.
        /// </summary>
        public void SetUpTriggerLoDutyCycle()
        {
            if (!Single_Trig_Hi_Mode)
            {
                USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Fixed_Lo_Diff;
            }
            else
            {
                USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Single_In_Lo;
            }
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }
        /// <summary>
        /// The four selectors pair a polarity with a channel: high-side gate readings use ADC
        /// channel 4 and low-side ones channel 2, with _Neg selections for off voltages and _Pos
        /// for on voltages. Each must match the converter applied to the sample,
        /// Calc_Neg_Ain_Volt_Value for _Neg and Calc_Pos_Ain_Volt_Value for _Pos.
        /// </summary>
        private void SelectADCGainAndChannelHiOffVoltage()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_4;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }
        private void SelectADCGainAndChannelHiOnVoltage()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_4;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }
        private void SelectADCGainAndChannelLoOnVoltage()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_2;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }
        private void SelectADCGainAndChannelLoOffVoltage()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_2;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }
        /// <summary>
        /// Every ADC reading here sends this after the channel select and before
        /// GetTestBoardADCSamples; keep that order when adding a reading.
        /// </summary>
        private void ClearOutADCMeasurement()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Measure_Val_Clr;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }
        /// <summary>
        /// Requests samples and reads the reply. The converters then take the reading from bytes 2
        /// and 3 of USB_INBuffer, so no other read may happen in between.
        /// </summary>
        private void GetTestBoardADCSamples()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_ADC_Samples;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }
        /// <summary>
        /// Measures in the high trigger phase and leaves Result as the LT-off value, a '+' and the
        /// HT-on value, for example "4.98+18.75". The readings also land in the static fields used
        /// by CheckRangeHiLoGateOnOffVoltage.
        /// </summary>
        public void GetLTOffHTOnGateVoltage()
        {
            SetUpTriggerHiDutyCycle();
            Result = string.Empty;
            GetLTOffGateVoltage();
            GetHTOnGateVoltage();
        }
        /// <summary>
        /// Low-phase counterpart that leaves Result as the HT-off value, a '+' and the LT-on value.
        /// Both this and GetLTOffHTOnGateVoltage must run before CheckRangeHiLoGateOnOffVoltage,
        /// which needs all four readings.
        /// </summary>
        public void GetLTOnHTOffGateVoltage()
        {
            SetUpTriggerLoDutyCycle();
            Result = string.Empty;
            GetHTOffGateVoltage();
            GetLTOnGateVoltage();
        }
        /// <summary>
        /// Starts Result afresh with plain assignment, which is why it runs first in
        /// GetLTOffHTOnGateVoltage; GetHTOnGateVoltage then appends to it.
        /// </summary>
        private void GetLTOffGateVoltage()
        {
            SelectADCGainAndChannelLoOffVoltage();
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            LT_OffV_Gate_Volt = Calc_Neg_Ain_Volt_Value();
            Result = LT_OffV_Gate_Volt.ToString();
        }
        /// <summary>
        /// Appends with a '+' separator, so it relies on Result already holding the LT-off value.
        /// </summary>
        private void GetHTOnGateVoltage()
        {
            SelectADCGainAndChannelHiOnVoltage();
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            HT_OnV_Gate_Volt = Calc_Pos_Ain_Volt_Value();
            Result += "+" + HT_OnV_Gate_Volt.ToString();
        }
        /// <summary>
        /// Appends like GetHTOnGateVoltage and relies on GetHTOffGateVoltage having run first.
        /// </summary>
        private void GetLTOnGateVoltage()
        {
            SelectADCGainAndChannelLoOnVoltage();
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            LT_OnV_Gate_Volt = Calc_Pos_Ain_Volt_Value();
            Result += "+" + LT_OnV_Gate_Volt.ToString();
        }
        /// <summary>
        /// Overwrites Result with its value, so it has to come before GetLTOnGateVoltage, which
        /// appends.
        /// </summary>
        private void GetHTOffGateVoltage()
        {
            Result = string.Empty;
            SelectADCGainAndChannelHiOffVoltage();
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            HT_OffV_Gate_Volt = Calc_Neg_Ain_Volt_Value();
            Result = HT_OffV_Gate_Volt.ToString();
        }
        /// <summary>
        /// Judges the two sides independently and writes the high-side verdict first, then '+' and
        /// the low-side verdict. A side passes only if its on reading lies within
        /// GV_On_Min..GV_On_Max and its off reading within GV_Off_Min..GV_Off_Max, bounds included.
        /// Example in setup 0: HT on 18.2 and off 5.1 pass, but LT on 16.9 fails, giving
        /// "PASS+FAIL" and clearing BUT_Passed.
        /// </summary>
        public void CheckRangeHiLoGateOnOffVoltage()
        {
            Result = string.Empty;
            if (HT_OnV_Gate_Volt >= GV_On_Min && HT_OnV_Gate_Volt <= GV_On_Max && HT_OffV_Gate_Volt >= GV_Off_Min && HT_OffV_Gate_Volt <= GV_Off_Max)
            {
                Result += "PASS";
            }
            else
            {
                Result += "FAIL";
                BUT_Passed = false;
            }
            if (LT_OnV_Gate_Volt >= GV_On_Min && LT_OnV_Gate_Volt <= GV_On_Max && LT_OffV_Gate_Volt >= GV_Off_Min && LT_OffV_Gate_Volt <= GV_Off_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// Sends Single_Trig_Init_1_4_Diff in Single_Trig_Hi_Mode and Trig_Init_1_4_Diff otherwise,
        /// then reads the reply without examining it.
        /// </summary>
        private void SetTriggerForDSATTest()
        {
            if (!Single_Trig_Hi_Mode)
            {
                USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Init_1_4_Diff;
            }
            else
            {
                USB_OUTBuffer[0] = TestCommandList62EM1.Single_Trig_Init_1_4_Diff;
            }
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }
        /// <summary>
        /// Reads latched status; callers test byte 2 of the reply against the fault and no-fault
        /// patterns.
        /// </summary>
        private void GetTestBoardLatchStatus()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Stat_Ltchd_Inputs;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }
        /// <summary>
        /// Disable the C2 and the E2 Relays
        /// As a result, a DSAT fault will be detected in the LO and HI channels
        /// </summary>
        private void DisableC2E1AndE2GroundRelays()
        {
            // E2 is released before C2E1, each followed by a 40 ms wait, so both relays have
            // switched before CheckDSATHILOFault reads the latched status.
            USB_OUTBuffer[0] = TestCommandList62EM1.E2_Ground_Enable;
            USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            Thread.Sleep(40);

            USB_OUTBuffer[0] = TestCommandList62EM1.C2E1_Ground_Enable;
            USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            Thread.Sleep(40);
        }
        /// <summary>
        /// Restores both ground relays in the reverse order of DisableC2E1AndE2GroundRelays and
        /// resets in setup 8. It then reads status with Get_Test_Board_Stat_Inputs rather than the
        /// latched command and requires byte 2 to show no faults. A failure here only clears
        /// BUT_Passed and leaves Result as CheckDSATHILOFault set it.
        /// </summary>
        private void PostDSATTestCheckAndCleanUp()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.C2E1_Ground_Enable;
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);

            USB_OUTBuffer[0] = TestCommandList62EM1.E2_Ground_Enable;
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            Thread.Sleep(40);
            if (Host_Ctrl_Reset)
            {
                USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Reset;
                VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            }
            Thread.Sleep(10);
            USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Stat_Inputs;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
            // The expected no-fault byte depends on Fault_Level: the _HA pattern when it is set
            // (setups 1 and 7), the _LA pattern otherwise; CheckCustomerSelectionFault uses the
            // same rule.
            if (Fault_Level)
            {
                if (USB_INBuffer[2] != TestCommandList62EM1.No_Faults_HA)
                {
                    BUT_Passed = false;
                }
            }
            else
            {
                if (USB_INBuffer[2] != TestCommandList62EM1.No_Faults_LA)
                {
                    BUT_Passed = false;
                }
            }
            // A final latched status read; its reply is left in USB_INBuffer and is not examined
            // here.
            GetTestBoardLatchStatus();
        }
        /// <summary>
        /// One comparison decides both halves, so Result is either "PASS+PASS" or "FAIL+FAIL". The
        /// order matters: trigger first, then both relays opened, then the latched status read,
        /// whose byte 2 must equal the all-fault pattern for the current Fault_Level. Cleanup runs
        /// afterwards on PASS and on FAIL alike.
        /// </summary>
        public void CheckDSATHILOFault()
        {
            Result = string.Empty;
            SetTriggerForDSATTest();
            DisableC2E1AndE2GroundRelays();
            GetTestBoardLatchStatus();

            if (USB_INBuffer[2] == (Fault_Level ? TestCommandList62EM1.All_Lo_Hi_Fault_HA : TestCommandList62EM1.All_Lo_Hi_Fault_LA))
            {
                Result += "PASS+PASS";
            }
            else
            {
                Result += "FAIL+FAIL";
                BUT_Passed = false;
            }
            PostDSATTestCheckAndCleanUp();
        }
        /// <summary>
        /// Maps Type to a supply select: 0 gives BUT_13V_Select, 1 gives BUT_15V_Select, and any
        /// other value, including negatives, gives BUT_16_7V_Select.
        /// </summary>
        private void SetButVoltage(int Type)
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Volt_Enable_Select;
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            if (Type == 0)
            {
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_13V_Select;
            }
            else if (Type == 1)
            {
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_15V_Select;
            }
            else
            {
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_16_7V_Select;
            }
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }
        /// <summary>
        /// Judges the reply already sitting in USB_INBuffer, so it must directly follow a status
        /// read. It adds nothing to Result and only clears BUT_Passed when byte 2 differs from the
        /// no-fault pattern for Fault_Level.
        /// </summary>
        private void CheckCustomerSelectionFault()
        {
            if (Fault_Level)
            {
                if (USB_INBuffer[2] != TestCommandList62EM1.No_Faults_HA)
                {
                    BUT_Passed = false;
                }
            }
            else
            {
                if (USB_INBuffer[2] != TestCommandList62EM1.No_Faults_LA)
                {
                    BUT_Passed = false;
                }
            }
        }
        /// <summary>
        /// Steps the supply to 12 V expecting all faults, back to 15 V expecting none, to 17.2 V
        /// expecting all faults, and back to 15 V expecting none, waiting 200 ms after each change.
        /// Result records only the two fault steps, as "PASS+PASS" when both trip; recovery
        /// failures show only in BUT_Passed. It ends by switching the trigger clock.
        /// </summary>
        public void RunOverVoltageLockOutAndUnderVoltageLockOutDetection()
        {
            Result = string.Empty;
            // This first latched read comes before any supply change; the next read replaces its
            // reply before anything checks it.
            GetTestBoardLatchStatus();
            SetVoltageLevelBUT(12);
            Thread.Sleep(200);
            GetTestBoardLatchStatus();
            if (USB_INBuffer[2] == (Fault_Level ? TestCommandList62EM1.All_Lo_Hi_Fault_HA : TestCommandList62EM1.All_Lo_Hi_Fault_LA))
            {
                Result += "PASS";
            }
            else
            {
                Result += "FAIL";
                BUT_Passed = false;
            }
            SetVoltageLevelBUT(15);
            Thread.Sleep(200);
            // In setup 8 a reset is sent after 15 V is restored and before the status that
            // CheckCustomerSelectionFault judges is read.
            if (Host_Ctrl_Reset)
            {
                USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Reset;
                VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            }
            GetTestBoardLatchStatus();
            CheckCustomerSelectionFault();
            // The read just before CheckCustomerSelectionFault is the one it judges; the next read
            // replaces this reply before anything checks it.
            GetTestBoardLatchStatus();
            SetVoltageLevelBUT(17.2);
            Thread.Sleep(200);
            GetTestBoardLatchStatus();
            if (USB_INBuffer[2] == (Fault_Level ? TestCommandList62EM1.All_Lo_Hi_Fault_HA : TestCommandList62EM1.All_Lo_Hi_Fault_LA))
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
            SetVoltageLevelBUT(15);
            Thread.Sleep(200);
            if (Host_Ctrl_Reset)
            {
                USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Reset;
                VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            }
            GetTestBoardLatchStatus();
            CheckCustomerSelectionFault();
            GetTestBoardLatchStatus();
            SetTriggerClockFreqTo2Mhz();
        }
        /// <summary>
        /// Applies a voltage on supply channel 2 with a fixed 0.5 A current setting; all three
        /// properties are set before SetIVOut is called.
        /// </summary>
        private void SetVoltageLevelBUT(double voltage)
        {
            KeithlyPowerSupplyControlObj.SetChannel = 2;
            KeithlyPowerSupplyControlObj.SetVoltage = voltage;
            KeithlyPowerSupplyControlObj.SetCurrent = 0.5;
            KeithlyPowerSupplyControlObj.SetIVOut();
        }
        /// <summary>
        /// Reads ADC positive channel 1, converts it with Calc_Pos_Ain_Volt_Value and checks it
        /// against P5V_Min..P5V_Max inclusive.
        /// </summary>
        public void CheckDigital5VOutput()
        {
            Result = string.Empty;
            double P5V_Voltage = 0;
            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_1;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            P5V_Voltage = Calc_Pos_Ain_Volt_Value();
            // Concatenating a double onto the empty string uses the double's default string form,
            // the same text ToString gives in the other checks.
            Result = Result + P5V_Voltage;
            if (P5V_Voltage >= TestCommandList62EM1.P5V_Min && P5V_Voltage <= TestCommandList62EM1.P5V_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// Positive channel 5 against the CHN_Vp_Unreg limits, with the same select, clear, sample,
        /// convert and compare sequence as the other voltage checks.
        /// </summary>
        public void CheckHiPosUnregVoltage()
        {
            double Voltage = 0;
            Result = string.Empty;

            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_5;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            Voltage = Calc_Pos_Ain_Volt_Value();
            Result = Result + Voltage;
            if (Voltage >= TestCommandList62EM1.CHN_Vp_Unreg_Min && Voltage <= TestCommandList62EM1.CHN_Vp_Unreg_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// Positive channel 6 against the P5V limits.
        /// </summary>
        public void CheckHiPos5VOutVoltage()
        {
            double Voltage = 0;
            Result = string.Empty;

            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_6;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            Voltage = Calc_Pos_Ain_Volt_Value();
            Result = Result + Voltage;
            if (Voltage >= TestCommandList62EM1.P5V_Min && Voltage <= TestCommandList62EM1.P5V_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// Negative-range channel 3, converted with Calc_Neg_Ain_Volt_Value and checked against the
        /// CHN_Vn_Unreg limits.
        /// </summary>
        public void CheckHiNegUnregVoltage()
        {
            double Voltage = 0;
            Result = string.Empty;

            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_3;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            Voltage = Calc_Neg_Ain_Volt_Value();
            Result = Result + Voltage;
            if (Voltage >= TestCommandList62EM1.CHN_Vn_Unreg_Min && Voltage <= TestCommandList62EM1.CHN_Vn_Unreg_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// Negative-range channel 5, converted with Calc_Neg_Ain_Volt_Value and compared with the
        /// same P5V limits as the positive checks.
        /// </summary>
        public void CheckHiNeg5VOutVoltage()
        {
            double Voltage = 0;
            Result = string.Empty;

            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_5;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            Voltage = Calc_Neg_Ain_Volt_Value();
            Result = Result + Voltage;
            if (Voltage >= TestCommandList62EM1.P5V_Min && Voltage <= TestCommandList62EM1.P5V_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// Positive channel 3 against the CHN_Vp_Unreg limits; the high-side counterpart reads
        /// channel 5.
        /// </summary>
        public void CheckLowPosUregVoltage()
        {
            double Voltage = 0;
            Result = string.Empty;

            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_3;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            Voltage = Calc_Pos_Ain_Volt_Value();
            Result = Result + Voltage;
            if (Voltage >= TestCommandList62EM1.CHN_Vp_Unreg_Min && Voltage <= TestCommandList62EM1.CHN_Vp_Unreg_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// Positive channel 7 against the P5V limits.
        /// </summary>
        public void CheckLoPos5VOutVoltage()
        {
            double Voltage = 0;
            Result = string.Empty;

            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_7;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            Voltage = Calc_Pos_Ain_Volt_Value();
            Result = Voltage.ToString();
            if (Voltage >= TestCommandList62EM1.P5V_Min && Voltage <= TestCommandList62EM1.P5V_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// Negative-range channel 1 against the CHN_Vn_Unreg limits.
        /// </summary>
        public void CheckLowNegUregVoltage()
        {
            double Voltage = 0;
            Result = string.Empty;

            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_1;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            Voltage = Calc_Neg_Ain_Volt_Value();
            Result = Voltage.ToString();
            if (Voltage >= TestCommandList62EM1.CHN_Vn_Unreg_Min && Voltage <= TestCommandList62EM1.CHN_Vn_Unreg_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// Negative-range channel 6 against the P5V limits.
        /// </summary>
        public void CheckLoNeg5VOutVoltage()
        {
            double Voltage = 0;
            Result = string.Empty;

            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_6;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            ClearOutADCMeasurement();
            GetTestBoardADCSamples();
            Voltage = Calc_Neg_Ain_Volt_Value();
            Result = Voltage.ToString();
            if (Voltage >= TestCommandList62EM1.P5V_Min && Voltage <= TestCommandList62EM1.P5V_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// The reply carries a period count in bytes 2–3 and a high-time count in bytes 4–5, both
        /// big-endian, which CheckTriggerTemprAndDCLinkPWMMeas decodes.
        /// </summary>
        private void GetTestBoardTrigPWMMeasurements()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Trig_PWM_Measurements;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }
        /// <summary>
        /// Checks four PWM signals and builds Result as four groups of frequency, duty cycle and
        /// verdict joined by '+'. The first two groups are trigger readings taken after selecting
        /// positive ADC channel 4 and then channel 2. The last two come from one TDCL reply: bytes
        /// 2–5 are checked against the Temp_DC limits and bytes 6–9 against the DCL_DC limits, both
        /// using the Temp_DCL_Freq limits. A group passes only if both values are in range.
        /// </summary>
        public void CheckTriggerTemprAndDCLinkPWMMeas()
        {
            double Measured_PWM_Freq = 0;
            double Measured_PWM_DC = 0;
            double Freq_Count = 0;
            Result = string.Empty;

            // Only byte 0 is rewritten for the measurement request, so bytes 1 and 2 still hold
            // the gain and channel just selected when it is sent.
            SelectADCGainAndChannelHiOnVoltage();
            GetTestBoardTrigPWMMeasurements();
            // Big-endian 16-bit count: bytes 0x13 and 0x88 give 5000, so the frequency is 1 /
            // (5000 × FPGA_Clock_Period). A count of 0 makes that division non-finite, which fails
            // both range checks.
            Freq_Count = (USB_INBuffer[2] << 8) | USB_INBuffer[3];

            Measured_PWM_Freq = Calc_PWM_Freq(Freq_Count);
            // The first value has no leading '+' because Result was just emptied.
            Result += Measured_PWM_Freq;
            Measured_PWM_DC = Calc_PWM_DC(USB_INBuffer[4], USB_INBuffer[5], Freq_Count);
            Result = Result + "+" + Measured_PWM_DC;

            if (Measured_PWM_Freq >= TestCommandList62EM1.Trigger_Freq_Min && Measured_PWM_Freq <= TestCommandList62EM1.Trigger_Freq_Max && Measured_PWM_DC >= TestCommandList62EM1.Trigger_DC_Min && Measured_PWM_DC <= TestCommandList62EM1.Trigger_DC_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
            SelectADCGainAndChannelLoOnVoltage();
            GetTestBoardTrigPWMMeasurements();
            Freq_Count = (USB_INBuffer[2] << 8) | USB_INBuffer[3];

            Measured_PWM_Freq = Calc_PWM_Freq(Freq_Count);
            Result = Result + "+" + Measured_PWM_Freq.ToString();
            Measured_PWM_DC = Calc_PWM_DC(USB_INBuffer[4], USB_INBuffer[5], Freq_Count);
            Result = Result + "+" + Measured_PWM_DC.ToString();
            if (Measured_PWM_Freq >= TestCommandList62EM1.Trigger_Freq_Min && Measured_PWM_Freq <= TestCommandList62EM1.Trigger_Freq_Max && Measured_PWM_DC >= TestCommandList62EM1.Trigger_DC_Min && Measured_PWM_DC <= TestCommandList62EM1.Trigger_DC_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
            // One TDCL request returns two signals in the same count and high-time layout, the
            // first in bytes 2–5 and the second in bytes 6–9.
            USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_TDCL_PWM_Measurements;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
            Freq_Count = (USB_INBuffer[2] << 8) | USB_INBuffer[3];

            Measured_PWM_Freq = Calc_PWM_Freq(Freq_Count);
            Result = Result + "+" + Measured_PWM_Freq.ToString();
            Measured_PWM_DC = Calc_PWM_DC(USB_INBuffer[4], USB_INBuffer[5], Freq_Count);
            Result = Result + "+" + Measured_PWM_DC.ToString();
            if (Measured_PWM_Freq >= TestCommandList62EM1.Temp_DCL_Freq_Min && Measured_PWM_Freq <= TestCommandList62EM1.Temp_DCL_Freq_Max && Measured_PWM_DC >= TestCommandList62EM1.Temp_DC_Min && Measured_PWM_DC <= TestCommandList62EM1.Temp_DC_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
            // The second signal shares the Temp_DCL_Freq limits but uses the DCL_DC limits for its
            // duty cycle.
            Freq_Count = (USB_INBuffer[6] << 8) | USB_INBuffer[7];

            Measured_PWM_Freq = Calc_PWM_Freq(Freq_Count);
            Result = Result + "+" + Measured_PWM_Freq.ToString();
            Measured_PWM_DC = Calc_PWM_DC(USB_INBuffer[8], USB_INBuffer[9], Freq_Count);
            Result = Result + "+" + Measured_PWM_DC.ToString();
            if (Measured_PWM_Freq >= TestCommandList62EM1.Temp_DCL_Freq_Min && Measured_PWM_Freq <= TestCommandList62EM1.Temp_DCL_Freq_Max && Measured_PWM_DC >= TestCommandList62EM1.DCL_DC_Min && Measured_PWM_DC <= TestCommandList62EM1.DCL_DC_Max)
            {
                Result += "+PASS";
            }
            else
            {
                Result += "+FAIL";
                BUT_Passed = false;
            }
        }
        /// <summary>
        /// Sends the same control-register frame as ConfigureTestSetup, with BUT voltage and
        /// trigger pull-up disabled, Trig_Stop_Mode in place of start, and the duty-cycle bytes
        /// 9–10 zeroed. The reply is read but not checked, and Result and BUT_Passed are left
        /// unchanged.
        /// </summary>
        public void EndTestAndCleanup()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Write_PIC_Test_Board_Control_Regs;
            USB_OUTBuffer[1] = TestCommandList62EM1.BUT_Volt_Disable;
            USB_OUTBuffer[2] = TestCommandList62EM1.Trig_PU_V_Disable;
            USB_OUTBuffer[3] = TestCommandList62EM1.Stat_PU_V_Disable;
            USB_OUTBuffer[4] = TestCommandList62EM1.DigIn_PU_V_Disable;
            USB_OUTBuffer[5] = TestCommandList62EM1.Trig_Continuous_Mode;
            USB_OUTBuffer[6] = TestCommandList62EM1.Trig_10Mhz_Clk_Sel;
            USB_OUTBuffer[7] = TestCommandList62EM1.Trig_Stop_Mode;
            USB_OUTBuffer[8] = TestCommandList62EM1.Temp_HV_PWM_Disable;
            USB_OUTBuffer[9] = 0;
            USB_OUTBuffer[10] = 0;
            USB_OUTBuffer[11] = 0;
            USB_OUTBuffer[12] = 0;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }
        //Calc_Pos_Ain_Volt_Value - Calculates the Analog voltage values for positive ADC range
        //    	Output: Volt_Val - the Analog voltage value in Volts
        private double Calc_Pos_Ain_Volt_Value()
        {
            double Volt_Val = 0;
            //Obtain the 12-bit ADC value from the USB_INBuffer
            //Shift the high byte by 8 to get the high byte and combined it together with the low byte
            Volt_Val = (USB_INBuffer[2] << 8) | USB_INBuffer[3];
            // With bytes 0x07 and 0xD0 the count is 2000, and the result is 2000 ×
            // ADC_Bit_Resolution × ADC_Pos_Divider before rounding.
            Volt_Val = Volt_Val * TestCommandList62EM1.ADC_Bit_Resolution * TestCommandList62EM1.ADC_Pos_Divider;
            //Round the result to 2 decimal places
            Volt_Val = Math.Round(Volt_Val, 2);
            return (Volt_Val);
        }
        //Calc_Neg_Ain_Volt_Value - Calculates the Analog voltage values for negative ADC range
        //Input: none
        //Output: Volt_Val - the Analog voltage value in Volts
        private double Calc_Neg_Ain_Volt_Value()
        {
            double Volt_Val = 0;
            //Obtain the 12-bit ADC value from the USB_INBuffer
            //Shift the high byte by 8 to get the high byte and combined it together with the low byte	
            Volt_Val = (USB_INBuffer[2] << 8) | USB_INBuffer[3];
            // Same as the positive conversion except for ADC_Neg_Divider. The count is never
            // negative (0–65535), so the sign of the result follows the two constants.
            Volt_Val = Volt_Val * TestCommandList62EM1.ADC_Bit_Resolution * TestCommandList62EM1.ADC_Neg_Divider;
            //Round the result to 2 decimal places
            Volt_Val = Math.Round(Volt_Val, 2);
            return (Volt_Val);
        }
        /// <summary>
        /// Returns the reciprocal of count × FPGA_Clock_Period, rounded to 2 decimals; a count of
        /// 5000 gives 1 / (5000 × FPGA_Clock_Period).
        /// </summary>
        private double Calc_PWM_Freq(double Freq_Count)
        {
            double PWM_Freq = 0;
            PWM_Freq = 1 / (Freq_Count * TestCommandList62EM1.FPGA_Clock_Period);
            PWM_Freq = Math.Round(PWM_Freq, 2);
            return (PWM_Freq);
        }
        /// <summary>
        /// Callers pass the period count as the third argument, so the result is high-time count ÷
        /// period count × 100: a high time of 2500 against a count of 5000 gives 50. A zero count
        /// gives a non-finite value that fails every range check.
        /// </summary>
        private double Calc_PWM_DC(Byte High_Hi, Byte High_Low, double PWM_Freq)
        {
            double PWM_DC = 0;
            PWM_DC = ((High_Hi << 8) | High_Low);
            PWM_DC = PWM_DC / PWM_Freq * 100;
            PWM_DC = Math.Round(PWM_DC, 2);
            return (PWM_DC);
        }
        /// <summary>
        /// Drops both buffers on the first explicit Dispose. After that, any command or reading
        /// method throws when it indexes a null buffer, so nothing may be called on a disposed
        /// instance; repeated calls do nothing because disposedValue stays set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    USB_OUTBuffer = null;
                    USB_INBuffer = null;
                }
                disposedValue = true;
            }
        }
        /// <summary>
        /// Runs the managed cleanup and tells the garbage collector that no finalization is needed
        /// for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

}
