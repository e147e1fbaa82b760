using System;
using System.Collections.Generic;

namespace AutomatedTestFixture62EM1
{
    /// <summary>
    /// Command bytes, pass limits and register values shared by the 62EM1 tests.
    /// </summary>
    public static class TestCommandList62EM1
    {
        #region "Test Command List"

        /// <summary>
        /// All command codes in this region are distinct; a new code must not reuse one.
        /// </summary>
        public static readonly byte Trig_Fixed_Hi_Diff = 0x30;
        public static readonly byte Trig_Fixed_Lo_Diff = 0x31;
        public static readonly byte Trig_Single_In_Hi = 0x32;
        public static readonly byte Trig_Single_In_Lo = 0x33;
        public static readonly byte Trig_Init_1_4_Diff = 0x34;
        public static readonly byte Single_Trig_Init_1_4_Diff = 0x35;
        public static readonly byte Trig_Init_Diff = 0x39;
        public static readonly byte Trig_Set_All = 0x40;
        public static readonly byte Set_BUT_Stat_Outputs = 0x50;
        public static readonly byte Set_BUT_Stat_LEDs = 0x51;
        public static readonly byte BUT_Reset = 0x60;
        public static readonly byte Test_Board_Reset = 0x61;
        public static readonly byte Enable_Temp_PWM = 0x70;
        public static readonly byte Enable_HV_PWM = 0x71;
        public static readonly byte Set_Temp_PWM_Freq = 0x78;
        public static readonly byte Set_HV_PWM_Freq = 0x79;
        public static readonly byte Toggle_PIC_LEDs = 0x80;
        public static readonly byte Get_PIC_Test_Board_Stat = 0x81;
        public static readonly byte Get_Test_Board_Stat_Inputs = 0x82;
        public static readonly byte Get_Test_Board_ADC_Samples = 0x83;
        public static readonly byte Get_Test_Board_Trig_PWM_Measurements = 0x84;
        public static readonly byte Get_Test_Board_TDCL_PWM_Measurements = 0x85;
        public static readonly byte Get_Test_Board_Stat_Ltchd_Inputs = 0x86;
        public static readonly byte Write_PIC_Test_Board_Control_Regs = 0x88;
        public static readonly byte Set_Trigger_Pullup_Volt = 0x90;
        public static readonly byte Set_BUT_Status_Pullup_Volt = 0x91;
        public static readonly byte Set_BUT_5_15V_Inputs_Pullup_Volt = 0x92;
        public static readonly byte ADC_Neg_Chns_1_8_Gain_Chn_Sel = 0xA0;
        public static readonly byte ADC_Pos_Chns_1_8_Gain_Chn_Sel = 0xa1;
        public static readonly byte ADC_Pos_Chns_9_16_Gain_Chn_Sel = 0xa2;
        public static readonly byte ADC_BUT_Current_Measure_In_Sel = 0xa3;
        public static readonly byte ADC_Measure_Val_Clr = 0xAF;
        public static readonly byte BUT_Volt_Enable_Select = 0xB0;
        public static readonly byte C1_Ground_Enable = 0xC0;
        public static readonly byte C2E1_Ground_Enable = 0xC1;
        public static readonly byte E2_Ground_Enable = 0xC2;
        public static readonly byte Set_DAC1_Volt_Out = 0xD0;
        public static readonly byte Set_DAC2_Volt_Out = 0xD1;
        public static readonly byte Sel_Temp_Resistor = 0xe0;
        public static readonly byte Triggers_Start_Stop = 0xF0;
        public static readonly byte Triggers_Continuous_One_Shot = 0xF1;
        public static readonly byte Triggers_Clock_Select = 0xF2;
        public static readonly byte Triggers_Clock_Freq = 0xF3;
        /// <summary>
        /// Trigger setup codes are consecutive, so trigger n uses 0xF7 + n; e.g. trigger 3 is 0xFA.
        /// </summary>
        public static readonly byte Setup_Trigger1 = 0xF8;
        public static readonly byte Setup_Trigger2 = 0xF9;
        public static readonly byte Setup_Trigger3 = 0xFA;
        public static readonly byte Setup_Trigger4 = 0xFB;
        public static readonly byte Setup_Trigger5 = 0xFC;
        public static readonly byte Setup_Trigger6 = 0xFD;
        public static readonly byte Setup_Trigger7 = 0xFE;
        public static readonly byte Setup_Trigger8 = 0xFF;
       
        #endregion

        #region "62EM1 Test Parameter for readwrite"

        /// <summary>
        /// Asymmetric window: 4.75 is 5 V minus 5%, and 5.5 is 5 V plus 10%.
        /// </summary>
        public static readonly double P5V_Min = 4.75;
        public static readonly double P5V_Max = 5.5;
        //Min/Max for Channel Supply
        public static readonly double CHN_Vp_Unreg_Min = 21.5;
        public static readonly double CHN_Vp_Unreg_Max = 23.75;
        public static readonly double CHN_Vn_Unreg_Min = 6.0;
        public static readonly double CHN_Vn_Unreg_Max = 9;

        //Min/Max for Pulse Generator and Deadtime Logic
        public static readonly double DCL_PWM_DC = 0.5;//50% duty cycle
        public static readonly double Trigger_Freq_Min = 9800.0;//Trigger Frequency 10kHz -2%
        public static readonly double Trigger_Freq_Max = 10200.0;//Trigger Frequency 10kHz +2%
        public static readonly double Trigger_DC_Min = 47.0;// Duty cycle allowance. Trigger freq 10 kHz
        public static readonly double Trigger_DC_Max = 53.0;

        /// <summary>
        /// The margin is 31250 x 0.015 = 468.75 Hz on each side.
        /// </summary>
        public static readonly double Temp_DCL_Freq_Min = 30781.25;//Temp Freq 31.25K -1.5%
        public static readonly double Temp_DCL_Freq_Max = 31718.75;//Temp Freq 31.25K +1.5%
        /// <summary>
        /// Unlike the trigger and DCL windows, this window is not centred on 50.
        /// </summary>
        public static readonly double Temp_DC_Min = 52.0;
        public static readonly double Temp_DC_Max = 57.0;

        /// <summary>
        /// These limits are in percent, but DCL_PWM_DC is a fraction (0.5), so scale it by 100
        /// before comparing.
        /// </summary>
        public static readonly double DCL_DC_Min = 47.0;
        public static readonly double DCL_DC_Max = 53.0;
        #endregion

        #region "Misc."

        public static readonly byte Enable = 0x01;
        public static readonly byte Disable = 0x00;

        /// <summary>
        /// One count is 12.5 ns, so 800 counts is 10 us.
        /// </summary>
        public static readonly double FPGA_Clock_Period = 1.25e-8;// Frequency is 80MHz for internal clck so time period will be 12.5ns
        /// <summary>
        /// This step equals 5/16384, so 1000 counts is about 0.305.
        /// </summary>
        public static readonly double ADC_Bit_Resolution = 0.000305175781250;
        public static readonly double ADC_Pos_Divider = 5.0;//ADC Positive Divider for External connection
        public static readonly double ADC_Neg_Divider = 4.0;//ADC Negative Divider for External connection

        /// <summary>
        /// This is the same step as the ADC; DAC_Max_Voltage 5.0 is reached at 16384 counts.
        /// </summary>
        public static readonly double DAC_Bit_Resolution = 0.000305175781250;
        public static readonly double DAC_Max_Voltage = 5.0;//Max Voltage on DAC depending on divider and gain
               
        //Relay Characteristics:
        //G5Q relay
        public static readonly int G5Q_Operate_time = 10;// time in ms to operate
        /// <summary>
        /// All times are in ms. The G5Q operates ten times slower than the S9007, so a delay sized
        /// for the S9007 is too short for it.
        /// </summary>
        public static readonly int G5Q_Release_time = 5;//time in ms for release
        //s9007 relay
        public static readonly int S9007_Operate_time = 1;// time in ms to operate
        public static readonly int S9007_Release_time = 1;//time in ms for release

        //Test Pin Input Bit for Low Side Fault Status Inputs
        public static readonly byte No_Faults_LA = 0xff;//No Fault status and Status Outputs all Inputs set to high
        public static readonly byte All_Fault_LA = 0xfb;//Both Ctlx1 & 2 and Stat Outputs Low
        public static readonly byte Lo_Fault_LA = 0xfd;//Low Side Fault Output Low
        public static readonly byte Hi_Fault_LA = 0xfe;//Ctrlx1 & 2 and Hi Side Status Outputs Low    
        public static readonly byte All_Lo_Hi_Fault_LA = 0xf8;//Both Ctlx1 & 2, Low and Hi Status Outputs Low    

        //Test Pin bit for High Side Fault Status Inputs
        public static readonly byte No_Faults_HA = 0xf8;//No Fault status and Status Outputs all Inputs set to high
        public static readonly byte All_Fault_HA = 0xfc;//Both Hictlx1 & 2 and Hi Stat Outputs Low
        public static readonly byte Lo_Fault_HA = 0xfa;//high Side Fault Output Low
        public static readonly byte Hi_Fault_HA = 0xf9;//HiCtrlx1 & 2 and Hi Side Status Outputs Low   
        public static readonly byte All_Lo_Hi_Fault_HA = 0xff;//Both HiCtlx1 & 2, HiCStatus and Status Outputs Low    

        //Test Pin Input Bit for Low Side Ground Enable
        public static readonly byte BUT_Volt_Enable = 0x80; // BUT Voltage Enable Bit
        public static readonly byte BUT_Volt_Disable = 0x00; // BUT Voltage Disable Bit
        //select pin Bit 1 and Bit 0
        public static readonly byte BUT_15V_Select = 0x00;
        public static readonly byte BUT_13V_Select = 0x01;
        public static readonly byte BUT_16_7V_Select = 0x02;
        public static readonly byte BUT_24V_Select = 0x03;

        // Trigger & Status Inputs Pullup Volatges
        public static readonly byte Trig_PU_V_Disable = 0x00;
        public static readonly byte Trig_PU_3_3V = 0x01;
        public static readonly byte Trig_PU_5V = 0x02;
        public static readonly byte Trig_PU_15V = 0x04;
        public static readonly byte Stat_PU_V_Disable = 0x02;
        public static readonly byte Stat_PU_3_3V = 0x01;
        public static readonly byte Stat_PU_5V = 0x00;
        public static readonly byte DigIn_PU_V_Disable = 0x02;
        public static readonly byte DigIn_PU_5V = 0x00;
        public static readonly byte DigIn_PU_15V = 0x01;

        //PWM Enable/Disable
        public static readonly byte Temp_HV_PWM_Disable = 0x00;
        public static readonly byte Temp_HV_PWM_Enable = 0x03;
        public static readonly byte Temp_PWM_Enable = 0x02;
        public static readonly byte HV_PWM_Enable = 0x01;
        // PWM Trigger Continueous mode
        public static readonly byte Trig_Continuous_Mode = 0xFF;
        public static readonly byte Trig_One_Shot_Mode = 0x00;
        public static readonly byte Trig_Start_Mode = 0xFF;
        public static readonly byte Trig_Stop_Mode = 0x00;
        public static readonly byte Trig_10Mhz_Clk_Sel = 0x00;
        public static readonly byte Trig_BNC_In_Clk_Sel = 0x01;
        public static readonly byte Trig_1Mhz_Clk_Sel = 0x02;
        public static readonly byte Trig_2Mhz_Clk_Sel = 0x03;
        public static readonly byte Trig_250Khz_Clk_Sel = 0x04;
        // ADC Gain Control Define
        public static readonly byte ADC_Pos_Gain_Sel_1 = 0x00;// ADC Positive Gain 1
        public static readonly byte ADC_Pos_Gain_Sel_2 = 0x01;// ADC Positive Gain 2 (Currently not used but available for future use)
        public static readonly byte ADC_Pos_Gain_Sel_4 = 0x02;// ADC Positive Gain 4 (Currently not used but available for future use)
        public static readonly byte ADC_Pos_Gain_Sel_5 = 0x03;// ADC Positive Gain 5
        /// <summary>
        /// This code shares 0x03 with ADC_Pos_Gain_Sel_5, so send it only with the negative-channel
        /// command.
        /// </summary>
        public static readonly byte ADC_Neg_Gain_Sel_Half = 0x03;// This will give a gain of 0.5
        public static readonly byte ADC_Neg_Gain_Sel_1 = 0x02;
        public static readonly byte ADC_Neg_Gain_Sel_2 = 0x01;// ADC Negative Gain 2 (Currently not used but available for future use)
        public static readonly byte ADC_Neg_Gain_Sel_4 = 0x00;// ADC Negative Gain 4
        /// <summary>
        /// Channels 9 to 16 reuse codes 0x00 to 0x07; the bank comes from the command,
        /// ADC_Pos_Chns_1_8 or ADC_Pos_Chns_9_16.
        /// </summary>
        public static readonly byte ADC_Chn_Sel_1 = 0x00;
        public static readonly byte ADC_Chn_Sel_2 = 0x01;
        public static readonly byte ADC_Chn_Sel_3 = 0x02;
        public static readonly byte ADC_Chn_Sel_4 = 0x03;
        public static readonly byte ADC_Chn_Sel_5 = 0x04;
        public static readonly byte ADC_Chn_Sel_6 = 0x05;
        public static readonly byte ADC_Chn_Sel_7 = 0x06;
        public static readonly byte ADC_Chn_Sel_8 = 0x07;
        public static readonly byte ADC_Chn_Sel_9 = 0x00;
        public static readonly byte ADC_Chn_Sel_10 = 0x01;
        public static readonly byte ADC_Chn_Sel_11 = 0x02;
        public static readonly byte ADC_Chn_Sel_12 = 0x03;
        public static readonly byte ADC_Chn_Sel_13 = 0x04;
        public static readonly byte ADC_Chn_Sel_14 = 0x05;
        public static readonly byte ADC_Chn_Sel_15 = 0x06;
        public static readonly byte ADC_Chn_Sel_16 = 0x07;
        //Temperature Dividers:Hi Range 1, Low Range 0
        public static readonly byte Temp_Res_HiRange_Sel = 0x01;
        public static readonly byte Temp_Res_LoRange_Sel = 0x00;
        //High Range Temp etsting resistance
        public static readonly byte Temp_Res_15k_Sel = 0x00;
        public static readonly byte Temp_Res_5_6k_Sel = 0x01; 
        public static readonly byte Temp_Res_3_3k_Sel = 0x02;
        public static readonly byte Temp_Res_2k_Sel = 0x03;
        public static readonly byte Temp_Res_1_5k_Sel = 0x04;
        public static readonly byte Temp_Res_1_2k_Sel = 0x05;
        public static readonly byte Temp_Res_1k_Sel = 0x06;
        public static readonly byte Temp_Res_680_Sel = 0x07;
        //Low Range Temp etsting resistance
        public static readonly byte Temp_Res_470_Sel = 0x00;
        public static readonly byte Temp_Res_330_Sel = 0x01;
        public static readonly byte Temp_Res_220_Sel = 0x02;
        public static readonly byte Temp_Res_150_Sel = 0x03;
        
        #endregion
    }
}
