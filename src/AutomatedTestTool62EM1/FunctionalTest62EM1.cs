using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace AutomatedTestTool62EM1
{
  /// <summary>
  /// Drives one test board over a USB command channel and the supply through the Keithly control
  /// object. The expected call order is ConfigureCustomerSetup, then ConfigureTestSetup, then the
  /// checks, then EndTestAndCleanup. All methods share one out buffer and one in buffer, so calls
  /// must not overlap.
  /// </summary>
  public class FunctionalTest62EM1 : IFunctionalTest62EM1, IDisposable
  {
    private IKeithlyPowerSupplyControl KeithlyPowerSupplyControlObj;
    
    #region ClassVariables
    /// <summary>
    /// Most commands rewrite only the leading bytes of this buffer. The remaining bytes still hold
    /// whatever the previous command left there, so the order in which commands are sent changes
    /// the full frame the device receives.
    /// </summary>
    private byte[] USB_OUTBuffer = new byte[64];
    /// <summary>
    /// Every reply is parsed from index 2 onward. Any method that reads it must run right after the
    /// ReadFromDevice whose reply it expects, before another read replaces the contents.
    /// </summary>
    private byte[] USB_INBuffer = new byte[65];
    /* min and Max gate on/off voltage values in volts */
    private static double GV_On_Min = 17.0;
    /// <summary>
    /// These limits and the gate voltage holders below are static. ConfigureCustomerSetup on any
    /// instance therefore changes the limits that every instance checks against, and gate readings
    /// survive from one instance to the next.
    /// </summary>
    private static double GV_On_Max = 21.0;
    private static double GV_Off_Min = 4.0;
    private static double GV_Off_Max = 6.0;
   /* time in delay */
   static readonly int _delay_voltage_set = 200;
      
    /*variable to aid in selecting peripheral's basher - set by caller of setup Customer setup*/
    private bool Trig_In_Level_15V;
    private bool Single_Trig_Hi_Mode;
    private bool Host_Ctrl_Reset;
    private bool Diff_Input_Mode;
        
    /*gate on/off voltage holders - used in setting and reading conditions*/
    private static double HT_OnV_Gate_Volt = 0.0;
    private static double HT_OffV_Gate_Volt = 0.0;
    private static double LT_OnV_Gate_Volt = 0.0;
    private static double LT_OffV_Gate_Volt = 0.0;

    /// <summary>
    /// Chooses which set of expected status codes is compared, the _HA constants when true and the
    /// _LA constants when false.
    /// </summary>
    private bool Fault_Level;
       
    /// <summary>
    /// This object and the power supply object are injected and are never disposed here, so the
    /// caller keeps ownership of both.
    /// </summary>
    IPCTSCommLib VALNEBEXCommLibObj;
    #endregion 

    #region PublicEventsAndProperties
    // called by test GUI; set within AutomatedTestTool62EM1 to get value of reading
    public string Result { get; private set; }
    // indicate whether to proceed to next test
    public bool BUT_Passed = true;
    #endregion PublicEventsAndProperties

    #region ClassConstructorsDestructors
    public FunctionalTest62EM1(IPCTSCommLib Obj, IKeithlyPowerSupplyControl keithlyPowerSupplyControlObj)
    {
      VALNEBEXCommLibObj = Obj;
      USB_OUTBuffer[0] = 0;

      /*reference Object to Power Supply*/
      KeithlyPowerSupplyControlObj = keithlyPowerSupplyControlObj;

      
    }
    #endregion ClassConstructorsDestructors

    #region PublicMethods
    //Start of Step 2 Functions for Test Procedure - Setup Peripheral Basher
    /// <summary>
    /// called by test GUI; supplies read-only trig input level value to control center
    /// </summary>
    /// <returns>true if trig level is 15V; false if 5V</returns>
    public bool GetTriggerInLevel()
    {
      return Trig_In_Level_15V;
    }
    /// <summary>
    /// called by test GUI; supplies read-only trig input mode value to control center
    /// </summary>
    /// <returns>true if single trig mode; false if differential mode</returns>
    public bool GetTriggerMode()
    {
      return Single_Trig_Hi_Mode;
    }
    /// <summary>
    /// called by test GUI; supplies read-only host reset control value to control center
    /// </summary>
    /// <returns>true if Host_Ctrl_Reset is needed; false otherwise</returns>
    public bool GetCtrlResetSelection()
    {
      return Host_Ctrl_Reset;
    }
    /// <summary>
    /// called by test GUI; supplies read-only fault_level value to control center
    /// </summary>
    /// <returns>true if Fault_Level is high; false otherwise</returns>
    public bool GetFaultLevel()
    {
      return Fault_Level;
    } 
    /// <summary>
    /// called by test GUI; supplies read-only differential input mode value to control center
    /// </summary>
    /// <returns>true if Differential_Input_Mode is on; false otherwise</returns>
    public bool GetDifferentialInputMode()
    {
      return Diff_Input_Mode;
    }
    /// <summary>
    /// called by test GUI; receives customer setup number and configures appropriate conditions
    /// </summary>
    public void ConfigureCustomerSetup(SelectedTestType type)
    {
        // Every branch assigns all nine settings, so nothing carries over from a previously
        // selected setup. This must run before ConfigureTestSetup and the checks, because they
        // read these flags and limits.
        switch (type)
        {
            case SelectedTestType.EM100001:
                Trig_In_Level_15V = true;
                Single_Trig_Hi_Mode = false;
                Host_Ctrl_Reset = false;
                Diff_Input_Mode = false;
                Fault_Level = false;
                GV_On_Min = 17.0;
                GV_On_Max = 21.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;

            case SelectedTestType.EM100010:
                Trig_In_Level_15V = true;
                Single_Trig_Hi_Mode = false;
                Host_Ctrl_Reset = false;
                Diff_Input_Mode = false;
                // Only this setup and EM100086 set Fault_Level, which switches every later status
                // comparison to the _HA codes.
                Fault_Level = true;
                GV_On_Min = 17.0;
                GV_On_Max = 21.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;

            case SelectedTestType.EM100031:
                Trig_In_Level_15V = true;
                Single_Trig_Hi_Mode = false;
                Host_Ctrl_Reset = false;
                Diff_Input_Mode = false;
                Fault_Level = false;
                GV_On_Min = 17.0;
                GV_On_Max = 21.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;
                
            case SelectedTestType.EM100056:
                Trig_In_Level_15V = true;
                Single_Trig_Hi_Mode = false;
                Host_Ctrl_Reset = false;
                Diff_Input_Mode = false;
                Fault_Level = false;
                GV_On_Min = 17.0;
                GV_On_Max = 21.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;
                
            case SelectedTestType.EM100057:
                Trig_In_Level_15V = true;
                Single_Trig_Hi_Mode = false;
                Host_Ctrl_Reset = false;
                Diff_Input_Mode = false;
                Fault_Level = false;
                GV_On_Min = 17.0;
                GV_On_Max = 21.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;
                
            case SelectedTestType.EM100078:
                Trig_In_Level_15V = false;
                Single_Trig_Hi_Mode = false;
                Host_Ctrl_Reset = false;
                Diff_Input_Mode = true;
                Fault_Level = false;
                GV_On_Min = 17.0;
                GV_On_Max = 21.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;

            case SelectedTestType.EM100079:
                Trig_In_Level_15V = true;
                Single_Trig_Hi_Mode = false;
                Host_Ctrl_Reset = false;
                Diff_Input_Mode = false;
                Fault_Level = false;
                // This is the only setup with a lower gate-on window, 13.6 V to 16.0 V, instead of
                // 17.0 V to 21.0 V.
                GV_On_Min = 13.6;
                GV_On_Max = 16.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;
                
            case SelectedTestType.EM100086:
                Trig_In_Level_15V = true;
                Single_Trig_Hi_Mode = false;
                Host_Ctrl_Reset = false;
                Diff_Input_Mode = false;
                Fault_Level = true;
                GV_On_Min = 17.0;
                GV_On_Max = 21.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;
                
            case SelectedTestType.Test1:
                Trig_In_Level_15V = false;
                Single_Trig_Hi_Mode = false;
                Host_Ctrl_Reset = true;
                Diff_Input_Mode = false;
                Fault_Level = false;
                GV_On_Min = 17.0;
                GV_On_Max = 21.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;
                
            case SelectedTestType.Test2:
                Trig_In_Level_15V = false;
                Single_Trig_Hi_Mode = true;
                Host_Ctrl_Reset = false;
                Diff_Input_Mode = false;
                Fault_Level = false;
                GV_On_Min = 17.0;
                GV_On_Max = 21.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;
                
            // An unlisted type falls back to all flags false with the standard gate limits, rather
            // than failing.
            default:
                Trig_In_Level_15V = false;
                Single_Trig_Hi_Mode = false;
                Host_Ctrl_Reset = false;
                Diff_Input_Mode = false;
                Fault_Level = false;
                GV_On_Min = 17.0;
                GV_On_Max = 21.0;
                GV_Off_Min = 4.0;
                GV_Off_Max = 6.0;
                break;
        }
    }
    /// <summary>
    /// called by test GUI; configures peripheral basher; uses variables input from user on Peripheral Basher 
    /// and Test setup pages of Test Procedure
    /// </summary>
    public void ConfigureTestSetup()
    {
      // This sends the full 13-byte control frame. Trig_In_Level_15V and Host_Ctrl_Reset must
      // already be set by ConfigureCustomerSetup.
      ushort Max;
      /*byte: 0-8 no power on any boards*/
      USB_OUTBuffer[0] = TestCommandList62EM1.Write_PIC_Test_Board_Control_Regs;
      /*byte: 1-8 Enables the DC Link use 15V*/
      USB_OUTBuffer[1] = (byte)((TestCommandList62EM1.BUT_Volt_Enable) | (TestCommandList62EM1.BUT_15V_Select));
      if (Trig_In_Level_15V == true)
        USB_OUTBuffer[2] = TestCommandList62EM1.Trig_PU_15V;
      else
        USB_OUTBuffer[2] = TestCommandList62EM1.Trig_PU_5V;
      USB_OUTBuffer[3] = TestCommandList62EM1.Stat_PU_V_Disable;
      USB_OUTBuffer[4] = TestCommandList62EM1.DigIn_PU_V_Disable;
      USB_OUTBuffer[5] = TestCommandList62EM1.Trig_Continuous_Mode;
      USB_OUTBuffer[6] = TestCommandList62EM1.Trig_10Mhz_Clk_Sel;
      USB_OUTBuffer[7] = TestCommandList62EM1.Trig_Start_Mode;
      USB_OUTBuffer[8] = TestCommandList62EM1.Temp_HV_PWM_Disable;

      // The product is cast to ushort, so any fraction is dropped and the result must fit in 0 to
      // 65535.
      Max           = (ushort)((TestCommandList62EM1.DAC_Max_Voltage * TestCommandList62EM1.DCL_PWM_DC) / TestCommandList62EM1.DAC_Bit_Resolution);

      // The value is sent high byte first. For example, Max = 0x1234 gives byte 9 = 0x12 and byte
      // 10 = 0x34.
      USB_OUTBuffer[9]  = (byte)((Max >> 8) & 0xFF);
      USB_OUTBuffer[10] = (byte)(Max & 0xFF);
      USB_OUTBuffer[11] = 0; /* DAC not used in this test*/
      USB_OUTBuffer[12] = 0; /* DAC not used in this test*/

      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);

      /*wait for 0.6s to allow DCL to charge, trg running at 5 Hz with 50% DC*/
      System.Threading.Thread.Sleep(600);
      // Only byte 0 is replaced, so the reset command goes out with bytes 1 to 12 still holding
      // the control frame above.
      if (Host_Ctrl_Reset == true)
      {
        USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Reset;
        VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      }
      /*wait 1 ms*/
      System.Threading.Thread.Sleep(1);

      // This rewrites bytes 0 to 2 only. Bytes 3 to 12 still carry the control frame values.
      USB_OUTBuffer[0] = TestCommandList62EM1.Sel_Temp_Resistor;
      USB_OUTBuffer[1] = TestCommandList62EM1.Temp_Res_HiRange_Sel;
      USB_OUTBuffer[2] = TestCommandList62EM1.Temp_Res_2k_Sel;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      /*wait for 0.02s allow for LTC6803 to initialize, give time for any fault to latch in*/
      System.Threading.Thread.Sleep(20);
    }
    private void SetTriggerClockFreqTo2Mhz()
    {
      USB_OUTBuffer[0] = TestCommandList62EM1.Triggers_Clock_Select;
      USB_OUTBuffer[1] = TestCommandList62EM1.Trig_2Mhz_Clk_Sel;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
    }
    /// <summary>
    /// Called by test GUI; sets up basher triggers to send pattern that outputs high off voltage on control board
    /// </summary>
    public void SetUpTriggerHiDutyCycle()
    {
      // Only byte 0 changes. The trailing bytes are whatever the last command left.
      if (Single_Trig_Hi_Mode == false)
        USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Fixed_Hi_Diff;
      else
        USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Single_In_Hi;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
    }
    /// <summary>
    /// Called by test GUI; sets up basher triggers to send pattern that outputs low off voltage on control board
    /// </summary>
    public void SetUpTriggerLoDutyCycle()
    {
      if (Single_Trig_Hi_Mode == false)
        USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Fixed_Lo_Diff;
      else
        USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Single_In_Lo;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
    }
    #region Helper ADC methods 
    private void SelectADCGainAndChannelHiOffVoltage()
    {
      /*Chn 1-8*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
      /*gain 1*/
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
      /*channel select 4*/
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_4;

      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
    }
    private void SelectADCGainAndChannelHiOnVoltage()
    {
      /*Chn 1-8*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
      /*gain 1*/
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
      /*channel select 4*/
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_4;

      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
    }
    private void SelectADCGainAndChannelLoOnVoltage()
    {
      /*Chn 1-8*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
      /*gain 1*/
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
      /*channel select 2*/
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_2;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
    }
    private void SelectADCGainAndChannelLoOffVoltage()
    {
      /*Chn 1-8*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
      /*gain 1*/
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
      /*channel select 2*/
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_2;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
    }   
    /// <summary>
    /// Every ADC reading in this class clears the measurement, then requests samples. Keep these
    /// two calls in that order.
    /// </summary>
    private void ClearOutADCMeasurement()
    {
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Measure_Val_Clr;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
    }
    /// <summary>
    /// The reply stays in USB_INBuffer, and bytes 2 and 3 are then converted by
    /// Calc_Pos_Ain_Volt_Value or Calc_Neg_Ain_Volt_Value.
    /// </summary>
    private void GetTestBoardADCSamples()
    {
      USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_ADC_Samples;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
    }
    # endregion
    /// <summary>
    /// Called by test GUI
    /// </summary>
    public void GetLTOffHTOnGateVoltage()
    {
      // The trigger pattern is set before either reading. Result ends up as "LTOff+HTOn" because
      // GetLTOffGateVoltage assigns and GetHTOnGateVoltage appends.
      SetUpTriggerHiDutyCycle();//triggers should be outputting HI on pattern
      Result = string.Empty;    
      GetLTOffGateVoltage();
      GetHTOnGateVoltage();
    }        
    /// <summary>
    /// Called by test GUI
    /// </summary>
    public void GetLTOnHTOffGateVoltage()
    {
      SetUpTriggerLoDutyCycle();//triggers should be outputting LO on pattern
      Result = string.Empty;     
      // HT Off must come first. GetHTOffGateVoltage overwrites Result, so calling it second would
      // discard the LT On reading. Result ends up as "HTOff+LTOn".
      GetHTOffGateVoltage();
      GetLTOnGateVoltage();
    }
    private void GetLTOffGateVoltage()
    {
      /*Select Neg Channels = 0x16 bits 7-4 == Ch 1-4 vs bits 3 - 0 == Ch 8-5*/
      /*Select Gain = 0 for neg chn*/      
      /*Select Channel = 2 - LT OFF*/
      SelectADCGainAndChannelLoOffVoltage();
      ClearOutADCMeasurement();
      /*Perform 10 sample measurement, wait for read the reading sets the Trig_Complete flag*/
      GetTestBoardADCSamples();
      /*Convert to volts*/
      LT_OffV_Gate_Volt = Calc_Neg_Ain_Volt_Value();
      // This assigns rather than appends, so this reading must be the first one written to Result.
      Result = LT_OffV_Gate_Volt.ToString();
    }   
    private void GetHTOnGateVoltage()
    {
      /*Select Pos Channels*/
      /*Select High Gain 1 for pos chn*/
      /*Select Channel = 4 HT ON*/
      SelectADCGainAndChannelHiOnVoltage();
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      HT_OnV_Gate_Volt = Calc_Pos_Ain_Volt_Value();
      Result = Result + "+" + HT_OnV_Gate_Volt.ToString();
    }
    private void GetLTOnGateVoltage()
    {
      /*Select Pos Channels*/
      /*Select High Gain 1 for pos chn*/
      /*Select Channel = 2 - LT ON*/
      SelectADCGainAndChannelLoOnVoltage();
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      LT_OnV_Gate_Volt = Calc_Pos_Ain_Volt_Value();
      Result = Result + "+" + LT_OnV_Gate_Volt.ToString();
    }
    private void GetHTOffGateVoltage()
    {
      Result = string.Empty;
      /*Select Neg Channels*/
      /*Select Gain = 0 for neg chn*/
      /*Select Channel = 4 - HT OFF*/
      SelectADCGainAndChannelHiOffVoltage();
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      HT_OffV_Gate_Volt = Calc_Neg_Ain_Volt_Value();
      Result = HT_OffV_Gate_Volt.ToString();
    }
    /// <summary>
    /// Called by test GUI
    /// </summary>
    public void CheckRangeHiLoGateOnOffVoltage()
    {
      // This uses the four static readings left by GetLTOffHTOnGateVoltage and
      // GetLTOnHTOffGateVoltage, so both must run first. The bounds are inclusive. Result becomes
      // "high verdict+low verdict", for example "PASS+FAIL".
      Result = string.Empty;     
      /*check to see if all hi side readings are within range*/
      if (((HT_OnV_Gate_Volt >= GV_On_Min) && (HT_OnV_Gate_Volt <= GV_On_Max)) && ((HT_OffV_Gate_Volt >= GV_Off_Min) && (HT_OffV_Gate_Volt <= GV_Off_Max)))
        Result += "PASS";
      else
      {
        Result += "FAIL";
        // Within this class BUT_Passed is only ever cleared, never set back to true. One failed
        // check therefore stays recorded until a caller resets it.
        BUT_Passed = false;
      }

      if (((LT_OnV_Gate_Volt >= GV_On_Min) && (LT_OnV_Gate_Volt <= GV_On_Max)) && ((LT_OffV_Gate_Volt >= GV_Off_Min) && (LT_OffV_Gate_Volt <= GV_Off_Max)))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }
    private void SetTriggerForDSATTest()
    {
      /*Triggers should be outputting HI on pattern*/
      if (Single_Trig_Hi_Mode == false)
        USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Init_1_4_Diff;
      else
        USB_OUTBuffer[0] = TestCommandList62EM1.Single_Trig_Init_1_4_Diff;

      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
    }
    private void GetTestBoardLatchStatus()
    {
      USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Stat_Ltchd_Inputs;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
    }
    private void GetTestBoardStatInputStatus()
    {
      USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Stat_Inputs;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
    }
    private void DisableC2E1AndE2GroundRelays()
    {
      USB_OUTBuffer[0] = TestCommandList62EM1.E2_Ground_Enable;
      USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      /*wait 0.04s for contacts to settle*/
      System.Threading.Thread.Sleep(40);
      USB_OUTBuffer[0] = TestCommandList62EM1.C2E1_Ground_Enable;
      USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      /*wait 0.04s for contacts to settle*/
      System.Threading.Thread.Sleep(40);
    }
    private void PostDSATTestCheckAndCleanUp()
    {
      /*enable back C2E1 and E2 grounds*/
      USB_OUTBuffer[0] = TestCommandList62EM1.C2E1_Ground_Enable;
      USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      // Grounds are restored C2E1 first, then E2, the reverse of the order they were removed. A
      // single 40 ms settle follows both writes.
      USB_OUTBuffer[0] = TestCommandList62EM1.E2_Ground_Enable;
      USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      /*wait 0.04s for contacts to settle*/
      System.Threading.Thread.Sleep(40);
      if (Host_Ctrl_Reset == true)
      {
        USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Reset;
        VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      }
      /*Wait 10ms for inputs to discharge*/
      System.Threading.Thread.Sleep(10);
      /*Check for no stat inputs*/
      USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Stat_Inputs;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);

      // This compares against the stat input reply just read. A remaining fault after the grounds
      // are restored fails the unit.
      if (Fault_Level == true)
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
      /*check un-latch*/
      GetTestBoardLatchStatus();
    }
    /// <summary>
    /// Called by test GUI
    /// </summary>
    public void CheckDSATHILOFault()
    {
      // The order is: set the DSAT trigger pattern, lift both ground relays, then read the latched
      // status. The fault is only expected while the grounds are removed.
      Result = string.Empty;     
      SetTriggerForDSATTest();
      DisableC2E1AndE2GroundRelays();
      /*read result*/
      GetTestBoardLatchStatus();
      
      /*and cop is asserted, C2E1 in both tights cause fault*/
      /* so C2E1L and C2E1H cause fault*/
      if (USB_INBuffer[2] == (Fault_Level ? TestCommandList62EM1.All_Lo_Hi_Fault_HA : TestCommandList62EM1.All_Lo_Hi_Fault_LA))
        Result += "PASS+PASS";
      else
      {
        Result += "FAIL+FAIL";
        BUT_Passed = false;
      }
     // Cleanup runs after both pass and fail. It can also clear BUT_Passed without changing
     // Result, so a "PASS+PASS" Result does not by itself mean the unit passed.
     PostDSATTestCheckAndCleanUp();
    }

    private void SetButVoltage(int Type)
    {
      // Type 0 selects 13 V and Type 1 selects 15 V. Any other value, including negatives, selects
      // 16.7 V.
      USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Volt_Enable_Select;
      USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
      /*TypeStep11 bits 1000 = < Type 0 > (13V), 1001 = < Type 1 > (15V), & 1010 = < Type 2 > (16.7V)*/
      /*byte: 1-8 Sets voltage on OVPU relays to 13V*/
      if (Type == 0)
        USB_OUTBuffer[2] = TestCommandList62EM1.BUT_13V_Select;
      /*byte: 1-8 Sets voltage on OVPU relays to 15V*/
      else if (Type == 1)
        USB_OUTBuffer[2] = TestCommandList62EM1.BUT_15V_Select;
      /*byte: 1-8 Sets voltage on OVPU relays to 16.7V*/
      else
        USB_OUTBuffer[2] = TestCommandList62EM1.BUT_16_7V_Select;

      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
    }
    private void CheckCustomerSelectionFault()
    {
      // This reads byte 2 of whatever reply was read last, so it must follow
      // GetTestBoardStatInputStatus directly.
      if (Fault_Level == true)
      {
        if (USB_INBuffer[2] != TestCommandList62EM1.No_Faults_HA)
        {
          /* only OVP,UVP can cause a FAULT - therefore we should have no latched input */
          BUT_Passed = false;
        }
      }
      else
      {
        if (USB_INBuffer[2] != TestCommandList62EM1.No_Faults_LA)
        {
          /* only OVP,UVP can cause a FAULT - therefore we should have no latched input */
          BUT_Passed = false;
        }
      }
    }
    /// <summary>
    /// Called by test GUI
    /// </summary>
    public void RunOverVoltageLockOutAndUnderVoltageLockOutDetection()
    {
      // The sequence is under-voltage, back to nominal, over-voltage, back to nominal. Each level
      // has a 200 ms settle before status is read. Result becomes "UV verdict+OV verdict". The
      // nominal-level checks only clear BUT_Passed and add nothing to Result.
      Result = string.Empty;     
      /*can clear it now since we are checking for OVP since OVP's lockout is determined by UV's 1.8V RST*/
      GetTestBoardLatchStatus();
      /*Set Main Power Supply - under voltage tolerance*/
      SetVoltageLevelBUT(TestCommandList62EM1.UNDER_VOLTAGE);
      /*Wait 0.2 S for supply to settle*/
      System.Threading.Thread.Sleep(200);

      /*check to see if UVP raise a fault*/            
      GetTestBoardLatchStatus();
      // Either the all-fault code or the all-lo-hi-fault code counts as a pass, so a fault
      // reported on both halves is also accepted.
      if ((USB_INBuffer[2] == (Fault_Level ? TestCommandList62EM1.All_Fault_HA : TestCommandList62EM1.All_Fault_LA)) ||
         (USB_INBuffer[2] == (Fault_Level ? TestCommandList62EM1.All_Lo_Hi_Fault_HA : TestCommandList62EM1.All_Lo_Hi_Fault_LA)))
        Result += "PASS";
      else
      {
        Result += "FAIL";
        BUT_Passed = false;
      }

      /*make sure OV is not triggered as well - when UV terminates so does the OV*/
      /*Set Main Power Supply - Nominal tolerance*/
      SetVoltageLevelBUT(TestCommandList62EM1.NOMINAL_VOLTAGE);
      /*Wait 0.2 S for supply to settle*/
      System.Threading.Thread.Sleep(200);
      // The reset is sent only for setups that select host control reset, and only after the
      // supply is back at nominal.
      if (Host_Ctrl_Reset == true)
      {
        USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Reset;
        VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      }
      /*Check Customer setup and report back fault accordingly*/
      GetTestBoardStatInputStatus();
      /*Check Customer setup and report back fault accordingly*/
      CheckCustomerSelectionFault();
      /*look at reset latch*/
      GetTestBoardLatchStatus();
      /*Set Main Power Supply - over voltage tolerance*/
      SetVoltageLevelBUT(TestCommandList62EM1.OVER_VOLTAGE);
      /*Wait 0.2 S for supply to settle*/
      System.Threading.Thread.Sleep(200);

      /*check to see if OVP raise a fault*/
      GetTestBoardLatchStatus();
      if ((USB_INBuffer[2] == (Fault_Level ? TestCommandList62EM1.All_Fault_HA : TestCommandList62EM1.All_Fault_LA)) ||
          (USB_INBuffer[2] == (Fault_Level ? TestCommandList62EM1.All_Lo_Hi_Fault_HA : TestCommandList62EM1.All_Lo_Hi_Fault_LA)))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
      /*return power supply to 15V supply*/
      SetVoltageLevelBUT(TestCommandList62EM1.NOMINAL_VOLTAGE);
      /*Wait 0.2 S for supply to settle*/
      System.Threading.Thread.Sleep(200);
      if (Host_Ctrl_Reset == true)
      {
        USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Reset;
        VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      }
      /*Check Customer setup and report back fault accordingly*/
      GetTestBoardStatInputStatus();
      /*Check Customer setup and report back fault accordingly*/
      CheckCustomerSelectionFault();
      /*look at reset latch*/
      GetTestBoardLatchStatus();

      /*there is "kind of" an E1 lockout received when transitioning back from UVP fault to nominal - clear it*/
      SetTriggerClockFreqTo2Mhz();
    }
    /// <summary>
    /// This always uses supply channel 2 with a 0.5 A current setting. All three properties are
    /// assigned before SetIVOut applies them.
    /// </summary>
    private void SetVoltageLevelBUT(double voltage)
    {
      KeithlyPowerSupplyControlObj.SetChannel = 2;
      KeithlyPowerSupplyControlObj.SetVoltage = voltage;
      KeithlyPowerSupplyControlObj.SetCurrent = 0.5;
      KeithlyPowerSupplyControlObj.SetIVOut();
    }

    /// <summary>
    /// All single-channel checks follow one pattern: select gain and channel, clear, sample,
    /// convert, then compare inclusively. Result is "value+PASS" or "value+FAIL".
    /// </summary>
    public void CheckDigital5VOutput()
    {
      Result = string.Empty;
      /*The LTC6803 chn 1 has I/O 5V Power Output Connections*/
      /*Select Pos Channels*/
      /*Select High Gain 1 for pos chn*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_1;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      double val;
      val = Calc_Pos_Ain_Volt_Value();
      Result += val.ToString();
      if ((val >= TestCommandList62EM1.P5V_Min) && (val <= TestCommandList62EM1.P5V_Max))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }

    public void CheckHiPosUnregVoltage()
    {
      Result = string.Empty;      
      /*The LTC6803 chn 5 is the Vcp,Vsp of the Upper MOSFETs of HI half of 62EM1*/
      /*Select Pos Channels*/
      /*Select High Gain 1 for pos chn*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_5;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      double val;
      val = Calc_Pos_Ain_Volt_Value();
      Result += val.ToString();
      if ((val >= TestCommandList62EM1.CHN_Vp_Unreg_Min) && (val <= TestCommandList62EM1.CHN_Vp_Unreg_Max))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }
    public void CheckHiPos5VOutVoltage()
    {
      Result = string.Empty;      
      /*The LTC6803 chn 6 are the 5V Power Output Vcp,Vsp of the Upper MOSFETs of HI half of 62EM1*/
      /*Select Pos Channels*/
      /*Select High Gain 1 for pos chn*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_6;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      double val = Calc_Pos_Ain_Volt_Value();
      Result += val.ToString();
      if ((val >= TestCommandList62EM1.P5V_Min) && (val <= TestCommandList62EM1.P5V_Max))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }
    public void CheckHiNegUnregVoltage()
    {
      Result = string.Empty;      
      /*The LTC6803 chn 3 is the Vcn,Vsn of the Upper MOSFETs of HI half of 62EM1*/
      /*Select Neg Channels*/
      /*Select Gain = 0 for neg chn*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_3;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      double val;
      val = Calc_Neg_Ain_Volt_Value();
      Result += val.ToString();
      if ((val >= TestCommandList62EM1.CHN_Vn_Unreg_Min) && (val <= TestCommandList62EM1.CHN_Vn_Unreg_Max))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }
    public void CheckHiNeg5VOutVoltage()
    {
      Result = string.Empty;    
      /*The LTC6803 chn 5 are the 5V Power Output Vcn,Vsn of the Upper MOSFETs of HI half of 62EM1*/
      /*Select Neg Channels*/
      /*Select Gain = 0 for neg chn*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_5;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      double val;
      val = Calc_Neg_Ain_Volt_Value();
      Result += val.ToString();
      if ((val >= TestCommandList62EM1.P5V_Min) && (val <= TestCommandList62EM1.P5V_Max))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }
    public void CheckLowPosUregVoltage()
    {
      Result = string.Empty;      
      /*The LTC6803 chn 3 is the Vcp,Vsp of the lower MOSFETs of LT half of 62EM1*/
      /*Select Pos Channels*/
      /*Select High Gain 1 for pos chn*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_3;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      double val;
      val = Calc_Pos_Ain_Volt_Value();
      Result += val.ToString();
      if ((val >= TestCommandList62EM1.CHN_Vp_Unreg_Min) && (val <= TestCommandList62EM1.CHN_Vp_Unreg_Max))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }
    public void CheckLoPos5VOutVoltage()
    {
      Result = string.Empty;      
      /*The LTC6803 chn 7 are the 5V Power Output Vcp,Vsp of the lower MOSFETs of LT half of 62EM1*/
      /*Select Pos Channels*/
      /*Select High Gain 1 for pos chn*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_7;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      double val;
      val = Calc_Pos_Ain_Volt_Value();
      Result = val.ToString();
      if ((val >= TestCommandList62EM1.P5V_Min) && (val <= TestCommandList62EM1.P5V_Max))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }
    public void CheckLowNegUregVoltage()
    {
      Result = string.Empty;      
      /*The LTC6803 chn 1 is the Vcn,Vsn of the lower MOSFETs of LT half of 62EM1*/
      /*Select Neg Channels*/
      /*Select Gain = 0 for neg chn*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_1;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      double val;
      val = Calc_Neg_Ain_Volt_Value();
      Result = val.ToString();
      if ((val >= TestCommandList62EM1.CHN_Vn_Unreg_Min) && (val <= TestCommandList62EM1.CHN_Vn_Unreg_Max))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }
    public void CheckLoNeg5VOutVoltage()
    {
      Result = string.Empty;      
      /*The LTC6803 chn 6 are the 5V Power Output Vcn,Vsn of the lower MOSFETs of LT half of 62EM1*/
      /*Select Neg Channels*/
      /*Select Gain = 0 for neg chn*/
      USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
      USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
      USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_6;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      ClearOutADCMeasurement();
      GetTestBoardADCSamples();
      double val;
      val = Calc_Neg_Ain_Volt_Value();
      Result = val.ToString();
      if ((val >= TestCommandList62EM1.P5V_Min) && (val <= TestCommandList62EM1.P5V_Max))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }
    private void GetTestBoardTrigPWMMeasurements()
    {
      USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Trig_PWM_Measurements;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      /*wait for processing*/
      System.Threading.Thread.Sleep(100);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
    }
    public void CheckTriggerTemprAndDCLinkPWMMeas()
    {
      // Result collects four groups of frequency, duty cycle and verdict, all joined by '+': TRIG
      // A_DIFF, TRIG A_SING, then the two TDCL pairs.
      Result = string.Empty;      
      /*TRIG A_DIFF*/
      SelectADCGainAndChannelHiOnVoltage();
      GetTestBoardTrigPWMMeasurements();
      /*byte 2 & byte 3 = Total count for one High cycle of PWM*/
      double tot_count;            
      double PWM_Freq;            
      // This is a big-endian 16-bit count from bytes 2 and 3. For example, 0x03 and 0xE8 give
      // 1000.
      tot_count = (USB_INBuffer[2] << 8) | USB_INBuffer[3];
      PWM_Freq = Calc_PWM_Freq(tot_count);
      Result += PWM_Freq.ToString();
      /*byte 4 & byte 5 = High Count of one high cycle of PWM*/
      double PWM_DC;
      PWM_DC = Calc_PWM_DC(USB_INBuffer[4], USB_INBuffer[5], tot_count);
      Result = Result + "+" + PWM_DC.ToString();
      /*Freq and DC check here*/      
      if (((PWM_Freq >= TestCommandList62EM1.Trigger_Freq_Min) && (PWM_Freq <= TestCommandList62EM1.Trigger_Freq_Max)) && ((PWM_DC >= TestCommandList62EM1.Trigger_DC_Min) && (PWM_DC <= TestCommandList62EM1.Trigger_DC_Max)))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
      /*TRIG A_SING*/
      SelectADCGainAndChannelLoOnVoltage();
      GetTestBoardTrigPWMMeasurements();
      /*byte 2 & byte 3 = Total count for one High cycle of PWM*/
      tot_count = (USB_INBuffer[2] << 8) | USB_INBuffer[3];
      PWM_Freq = Calc_PWM_Freq(tot_count);
      Result = Result + "+" + PWM_Freq.ToString();
      /*byte 4 & byte 5 = High Count of one high cycle of PWM*/
      PWM_DC = Calc_PWM_DC(USB_INBuffer[4], USB_INBuffer[5], tot_count);
      Result = Result + "+" + PWM_DC.ToString();
      /*Freq and DC check here*/
      if (((PWM_Freq >= TestCommandList62EM1.Trigger_Freq_Min) && (PWM_Freq <= TestCommandList62EM1.Trigger_Freq_Max)) && ((PWM_DC >= TestCommandList62EM1.Trigger_DC_Min) && (PWM_DC <= TestCommandList62EM1.Trigger_DC_Max)))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }

      // One TDCL reply carries two measurements. Bytes 2 to 5 are checked against the Temp duty
      // limits and bytes 6 to 9 against the DCL duty limits, and both use the Temp_DCL frequency
      // limits.
      USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_TDCL_PWM_Measurements;
      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      /*wait for processing*/
      System.Threading.Thread.Sleep(100);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
      tot_count = (USB_INBuffer[2] << 8) | USB_INBuffer[3];
      PWM_Freq = Calc_PWM_Freq(tot_count);
      Result = Result + "+" + PWM_Freq.ToString();
      /*byte 4 & byte 5 = High Count of one high cycle of PWM*/
      PWM_DC = Calc_PWM_DC(USB_INBuffer[4], USB_INBuffer[5], tot_count);
      Result = Result + "+" + PWM_DC.ToString();
      /*Freq and DC check here*/
      if (((PWM_Freq >= TestCommandList62EM1.Temp_DCL_Freq_Min) && (PWM_Freq <= TestCommandList62EM1.Temp_DCL_Freq_Max)) && ((PWM_DC >= TestCommandList62EM1.Temp_DC_Min) && (PWM_DC <= TestCommandList62EM1.Temp_DC_Max)))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
      /*byte 6 & byte 7 = Total count for one High cycle of PWM*/
      tot_count = (USB_INBuffer[6] << 8) | USB_INBuffer[7];
      PWM_Freq = Calc_PWM_Freq(tot_count);
      Result = Result + "+" + PWM_Freq.ToString();
      /*byte 8 & byte 9 = High Count of one high cycle of PWM*/
      PWM_DC = Calc_PWM_DC(USB_INBuffer[8], USB_INBuffer[9], tot_count);
      Result = Result + "+" + PWM_DC.ToString();
      /*Freq and DC check here*/
      if (((PWM_Freq >= TestCommandList62EM1.Temp_DCL_Freq_Min) && (PWM_Freq <= TestCommandList62EM1.Temp_DCL_Freq_Max)) && ((PWM_DC >= TestCommandList62EM1.DCL_DC_Min) && (PWM_DC <= TestCommandList62EM1.DCL_DC_Max)))
        Result += "+PASS";
      else
      {
        Result += "+FAIL";
        BUT_Passed = false;
      }
    }

    /*End of Step3  Functions for Test Procedure*/
    /// <summary>
    /// Called by test GUI
    /// </summary>
    public void EndTestAndCleanup()
    {
      // Unlike the partial commands, this rewrites all of bytes 0 to 12. It disables BUT voltage
      // and stops the triggers.
      USB_OUTBuffer[0] = TestCommandList62EM1.Write_PIC_Test_Board_Control_Regs;
      USB_OUTBuffer[1] = TestCommandList62EM1.BUT_Volt_Disable;
      USB_OUTBuffer[2] = TestCommandList62EM1.Trig_PU_V_Disable;
      USB_OUTBuffer[3] = TestCommandList62EM1.Stat_PU_V_Disable;
      USB_OUTBuffer[4] = TestCommandList62EM1.DigIn_PU_V_Disable;
      USB_OUTBuffer[5] = TestCommandList62EM1.Trig_Continuous_Mode;
      USB_OUTBuffer[6] = TestCommandList62EM1.Trig_10Mhz_Clk_Sel;
      USB_OUTBuffer[7] = TestCommandList62EM1.Trig_Stop_Mode;
      USB_OUTBuffer[8] = TestCommandList62EM1.Temp_HV_PWM_Disable;
      USB_OUTBuffer[9] = 0; /* DAC not used in this test*/
      USB_OUTBuffer[10] = 0; /* DAC not used in this test*/
      USB_OUTBuffer[11] = 0; /* DAC not used in this test*/
      USB_OUTBuffer[12] = 0; /* DAC not used in this test*/

      VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
      VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
    }
    #endregion PublicMethods
    #region HelperMethods
    /// <summary>
    /// Helper method for converting output value to volts
    /// </summary>
    /// <returns>double, voltage rounded to 2 digits</returns>
    private double Calc_Pos_Ain_Volt_Value()
    {
      double MeasuredVoltage;
      // Because << binds tighter than |, this is (byte2 << 8) | byte3, a 0 to 65535 count. For
      // example, bytes 0x01 and 0x90 give 400 counts, times ADC_Bit_Resolution times
      // ADC_Pos_Divider.
      MeasuredVoltage = ((USB_INBuffer[2] << 8 | USB_INBuffer[3]) * TestCommandList62EM1.ADC_Bit_Resolution * TestCommandList62EM1.ADC_Pos_Divider);
      // Math.Round with no mode rounds a midpoint to the even digit. All Calc_ helpers round this
      // way.
      MeasuredVoltage = Math.Round(MeasuredVoltage, 2);

      return MeasuredVoltage;
    }
    /// <summary>
    /// Helper method for converting output value to volts
    /// </summary>
    /// <returns>double, voltage rounded to 2 digits</returns>
    private double Calc_Neg_Ain_Volt_Value()
    {
      double MeasuredVoltage;
      MeasuredVoltage = ((USB_INBuffer[2] << 8 | USB_INBuffer[3]) * TestCommandList62EM1.ADC_Bit_Resolution * TestCommandList62EM1.ADC_Neg_Divider);
      MeasuredVoltage = Math.Round(MeasuredVoltage, 2);

      return MeasuredVoltage;
    }
    /// <summary>
    /// Helper method for converting output value to Hz
    /// </summary>
    /// <returns>double, frequency rounded to 2 digits</returns>
    private double Calc_PWM_Freq(double Freq_Count)
    {
      double PWM_Freq;

      // The period is the count times the clock period. A zero count gives infinity, which fails
      // any finite frequency window.
      PWM_Freq = 1 / (Freq_Count * TestCommandList62EM1.FPGA_Clock_Period);
      PWM_Freq = Math.Round(PWM_Freq, 2);

      return PWM_Freq;
    }
    /// <summary>
    /// Helper method for converting output value to %
    /// </summary>
    /// <returns>double, percentage rounded to 2 digits</returns>
    private double Calc_PWM_DC(byte High_Hi, byte High_Low, double PWM_Freq)
    {
      double PWM_DC;

      // The third argument is the total period count that callers pass in. For example, a high
      // count of 500 with a total of 1000 gives 50.00. A total of zero gives infinity, or NaN when
      // the high count is also zero, and NaN fails every range comparison.
      PWM_DC = (((High_Hi << 8) | High_Low) / PWM_Freq) * 100;
      PWM_DC = Math.Round(PWM_DC, 2);

      return PWM_DC;
    }
    #endregion HelperMethods
    #region IDisposable
    // For IDisposable
    private bool disposedValue = false; // To detect redundant calls

    /// <summary>
    /// The disposedValue guard makes repeated calls harmless.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        if (disposing)
        {
          // After disposal any command method throws, because each one indexes these buffers.
          USB_OUTBuffer = null;
          USB_INBuffer = null;
        }

        disposedValue = true;
      }
    }

    // This code added to correctly implement the disposable pattern.
    public void Dispose()
    {
      Dispose(true);
      // No finalizer is declared in this class. This call keeps the standard pattern intact for a
      // subclass that adds one.
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}
