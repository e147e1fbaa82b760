using System;


namespace AutomatedTestTool62EM1
{

    /// <summary>
    /// Command bytes for the test board grouped by function, each followed by the data constants
    /// meant to go with it, plus pass or fail limits for measurements.
    /// </summary>
    public static class TestCommandList62EM1
    {
        /*
         *
            Test Board register defines
            reg addr    Base addr  Register Name
             0x0      
             0x1       
             0x2  
             0x3  
             0x4        
             0x5  
             0x6
             0x7        
             0x8        0x40         dig_out_fixed_hi_diff_ctrl
             0x9        0x40         dig_out_fixed_lo_diff_ctrl
             0xA        0x40         dig_out_single_in_hi_ctrl
             0xB        0x40         dig_out_single_in_lo_ctrl
             0xC        0x40         dig_out_init_1_4_diff_ctrl
             0xD        0x40        single_init_1_4_diff_pulse
             0xE  
             0xF        
             0x10       
             0x11
             0x12
             0x13
             0x14
             0x15
             0x16
             0x17
             0x18       0x40         dig_out_init_diff_ctrl
             0x19  
             0x1A  
             0x1B  
             0x1C  
             0x1D  
             0x1E  
             0x1F  
             0x20       0x20         bus_out_all_triggers_ctrl
             0x21  
             0x22  
             0x23  
             0x24  
             0x25  
             0x26  
             0x27  
             0x28       0x2A         bus_out_butchered_out_ctrl
             0x29       0x2A         bus_out_butchered_led_ctrl
             0x2A  
             0x2B  
             0x2C  
             0x2D  
             0x2E  
             0x2F  
             0x30       0x30         bus_in_but_reset
             0x31       0x30         bus_in_test_brd_reset
             0x32  
             0x33  
             0x34  
             0x35  
             0x36  
             0x37  
             0x38       0x36         bus_out_temp_pwm_en
             0x39       0x36         bus_out_hv_pwm_en
             0x3A       0x36         bus_out_temp_pwm_freq
             0x3B       0x36         bus_out_hv_pwm_freq
             0x3C  
             0x3D  
             0x3E  
             0x3F  
             0x40       0x28         bus_out_pic_led_drive
             0x41       0x28         bus_in_pic_test_brd_stat_rd
             0x42       0x28         bus_in_test_brd_stat
             0x43       0x28         bus_in_test_brd_adc_vals_butch
             0x44       0x28         bus_in_test_brd_fpga_timing_stats
             0x45       0x28         bus_in_test_brd_tdcl_timing_stats
             0x46       0x28         bus_in_test_brd_stat_ltchd
             0x47  
             0x48       0x28         bus_out_butchered_data_rdy
             0x49  
             0x4A       0x28         bus_out_butchered_rd_en
             0x4B  
             0x4C  
             0x4D  
             0x4E  
             0x4F     
             0x50       0x12         bus_out_trg_pullup_v_sel
             0x51       0x12         bus_out_sts_pullup_v_sel
             0x52       0x12         bus_out_dig_in_pullup_v_sel
             0x53       
             0x54       
             0x55 
             0x56 
             0x57 
             0x58       0x50         bus_out_adc_neg_chans_1_8_gain_sel
             0x59       0x50         bus_out_adc_pos_chans_1_8_gain_sel
             0x5A       0x50         bus_out_adc_pos_chans_9_16_gain_sel
             0x5B       0x50         bus_out_adc_butch_i_meas_sel
             0x5C  
             0x5D  
             0x5E  
             0x5F       0x50         bus_out_adc_measure_val_clr
             0x60       0x16         bus_out_but_volt_en_select
             0x61  
             0x62  
             0x63  
             0x64  
             0x65  
             0x66  
             0x67  
             0x68       0x0E         bus_out_c1_ground_shrt
             0x69       0x0E         bus_out_c2e1_ground_shrt
             0x6A       0x0E         bus_out_e2_ground_shrt
             0x6B  
             0x6C  
             0x6D  
             0x6E 
             0x6F 
             0x70       0x26         bus_out_dac1_volt_out_reg
             0x71       0x26         bus_out_dac2_volt_out_reg
             0x72  
             0x73  
             0x74  
             0x75  
             0x76  
             0x77  
             0x78      0x1E          bus_out_test_temp_saftey_shut_off_sel
             0x79  
             0x7A  
             0x7B  
             0x7C  
             0x7D  
             0x7E  
             0x7F
             0x80      0x42          bus_out_fpga_control_trg_mode
             0x81      0x42          bus_out_fpga_control_time_mode
             0x82      0x42          bus_out_fpga_control_clk_source
             0x83      0x42          bus_out_fpga_control_clock_freq
         * start reg = 0x84      0xF0          bus_out_fpga_timing_pulse_01..
         * start reg = 0x160 
         *  * [368] = trg1 delay[15:8] 
         * [369] = trg1 delay[7:0] 
         * [370] = trg1 pulse width[15:8] 
         * [371] = trg1 pulse width[7:0] 
         * [372] = trg2 delay[15:8] 
         * [373] = trg2 delay[7:0] 
         * [374] = trg2 pulse width[15:8] 
         * [375] = trg2 pulse width[7:0] 
         * [376] = trg3 delay[15:8] 
         * [377] = trg3 delay[7:0] 
         * [378] = trg3 pulse width[15:8] 
         * [379] = trg3 pulse width[7:0] 
         * [380] = trg4 delay[15:8] 
         * [381] = trg4 delay[7:0] 
         * [382] = trg4 pulse width[15:8] 
         * [383] = trg4 pulse width[7:0] 
         * [384] = trg5 delay[15:8] 
         * [385] = trg5 delay[7:0] 
         * [386] = trg5 pulse width[15:8] 
         * [387] = trg5 pulse width[7:0] 
         * [388] = trg6 delay[15:8] 
         * [389] = trg6 delay[7:0] 
         * [390] = trg6 pulse width[15:8] 
         * [391] = trg6 pulse width[7:0] 
         * [392] = trg7 delay[15:8] 
         * [393] = trg7 delay[7:0] 
         * [394] = trg7 pulse width[15:8] 
         * [395] = trg7 pulse width[7:0] 
         * [396] = trg8 delay[15:8] 
         * [397] = trg8 delay[7:0] 
         * [398] = trg8 pulse width[15:8] 
         * [399] = trg8 pulse width[7:0] 
         */
        #region Declarations
        // Trigger Controls
        public static readonly byte Trig_Fixed_Hi_Diff = 0x30;
        public static readonly byte Trig_Fixed_Lo_Diff = 0x31;
        public static readonly byte Trig_Single_In_Hi = 0x32;
        public static readonly byte Trig_Single_In_Lo = 0x33;
        public static readonly byte Trig_Init_1_4_Diff = 0x34; //1 out of 4 differential triggers
        public static readonly byte Single_Trig_Init_1_4_Diff = 0x35;
        public static readonly byte Trig_Init_Diff = 0x39;   //2 out of 4 diffferential triggers
        
        // Trigger Start/Stop Controls
        public static readonly byte Trig_Set_All = 0x40;

        // Current Regulation
        public static readonly byte Set_BUT_Stat_Outputs = 0x50;
        public static readonly byte Set_BUT_Stat_LEDs = 0x51;

        // Test Board Controls
        public static readonly byte BUT_Reset = 0x60;
        public static readonly byte Test_Board_Reset = 0x61;

        // PWM Controls
        public static readonly byte Enable_Temp_PWM = 0x70;
        public static readonly byte Enable_HV_PWM = 0x71;
        public static readonly byte Set_Temp_PWM_Freq = 0x78;
        public static readonly byte Set_HV_PWM_Freq = 0x79;

        // Status/Measurement Requests
        public static readonly byte Toggle_PIC_LEDs = 0x80;
        public static readonly byte Get_PIC_Test_Board_Stat = 0x81; //*Read it!
        public static readonly byte Get_Test_Board_Stat_Inputs = 0x82;
        public static readonly byte Get_Test_Board_ADC_Samples = 0x83;
        public static readonly byte Get_Test_Board_Trig_PWM_Measurements = 0x84;
        public static readonly byte Get_Test_Board_TDCL_PWM_Measurements = 0x85;
        public static readonly byte Get_Test_Board_Stat_Ltchd_Inputs = 0x86;
        public static readonly byte Write_PIC_Test_Board_Control_Regs = 0x88; //*

        // Single/Control Registers
        public static readonly byte Set_Trigger_Pullup_Volt = 0x90; //x
        public static readonly byte Set_BUT_Status_Pullup_Volt = 0x91; //y
        public static readonly byte Set_BUT_5_15V_Inputs_Pullup_Volt = 0x92; //z

        // ADC Controls
        public static readonly byte ADC_Neg_Chns_1_8_Gain_Chn_Sel = 0xA0;
        public static readonly byte ADC_Pos_Chns_1_8_Gain_Chn_Sel = 0xA1;
        public static readonly byte ADC_Pos_Chns_9_16_Gain_Chn_Sel = 0xA2;
        public static readonly byte ADC_BUT_Current_Measure_In_Sel = 0xA3;
        public static readonly byte ADC_Measure_Val_Clr = 0xAF;

        // BUT Voltage Selection
        public static readonly byte BUT_Volt_Enable_Select = 0xB0;

        //Gnds
        public static readonly byte C1_Ground_Enable = 0xC0;
        public static readonly byte C2E1_Ground_Enable = 0xC1;
        public static readonly byte E2_Ground_Enable = 0xC2;

        //DAC Controls
        public static readonly byte Set_DAC1_Volt_Out = 0xD0;
        public static readonly byte Set_DAC2_Volt_Out = 0xD1;

        //Temp Resistor Select
        public static readonly byte Sel_Temp_Resistor = 0xE0;

        //Trigger Controls
        public static readonly byte Triggers_Start_Stop = 0xF0;
        public static readonly byte Triggers_Continuous_One_Shot = 0xF1;
        public static readonly byte Triggers_Clock_Select = 0xF2; //Use if not trig_in selects clock
        public static readonly byte Triggers_Clock_Freq = 0xF3; //Use if not trig_in selects clock
        /// <summary>
        /// Setup_TriggerN is 0xF7 + N, for example trigger 3 is 0xFA; trigger 8 already uses 0xFF,
        /// so there is no byte left for a ninth.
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



        // Comparisons

        public static readonly double P5V_Min = 4.75;
        /// <summary>
        /// The band is asymmetric about 5 V: -5 % (4.75) and +10 % (5.50).
        /// </summary>
        public static readonly double P5V_Max = 5.50;
        public static readonly double CHN_Vp_Unreg_Min = 21.50;
        public static readonly double CHN_Vp_Unreg_Max = 23.75;
        public static readonly double CHN_Vn_Unreg_Min = 6.00;
        public static readonly double CHN_Vn_Unreg_Max = 9.00;

        /// <summary>
        /// Over and under levels sit at about +11.3 % (16.7) and -12 % (13.2) from nominal and
        /// match the BUT_16_7V_Select and BUT_13V_Select levels below.
        /// </summary>
        public static readonly double NOMINAL_VOLTAGE = 15.00;
        public static readonly double OVER_VOLTAGE = 16.7; // THis for over voltange min and max values are same hence single value
        public static readonly double UNDER_VOLTAGE= 13.2; // THis for over voltange min and max values are same hence single value

        /// <summary>
        /// This is a fraction (0.50), while DCL_DC_Min and DCL_DC_Max are percent (47 to 53), so
        /// don't compare one directly against the other.
        /// </summary>
        public static readonly double DCL_PWM_DC = 0.50;

        /// <summary>
        /// 10 kHz ±2 % (±200 Hz), and duty cycle 50 % ±3 points.
        /// </summary>
        public static readonly double Trigger_Freq_Min = 9800;
        public static readonly double Trigger_Freq_Max = 10200;
        public static readonly double Trigger_DC_Min = 47;
        public static readonly double Trigger_DC_Max = 53;
        /// <summary>
        /// 31250 Hz ±2 %, since 31250 × 0.02 = 625.
        /// </summary>
        public static readonly double Temp_DCL_Freq_Min = 30625;
        public static readonly double Temp_DCL_Freq_Max = 31875;
        /// <summary>
        /// Not centred on 50 %: the window is 54.5 % ±2.5 points.
        /// </summary>
        public static readonly double Temp_DC_Min = 52;
        public static readonly double Temp_DC_Max = 57;
        public static readonly double DCL_DC_Min = 47;
        public static readonly double DCL_DC_Max = 53;

        public static readonly byte Enable = 0x01;
        public static readonly byte Disable = 0x00;
        /// <summary>
        /// 12.5 ns is an 80 MHz clock; a count times this period gives seconds, for example 800
        /// counts = 10 µs.
        /// </summary>
        public static readonly double FPGA_Clock_Period = 12.5e-9;
        /// <summary>
        /// Exactly 10 / 32768 V per count, so 16384 counts × this value = 5.0 V.
        /// </summary>
        public static readonly double ADC_Bit_Resolution = 0.00030517578125;
        public static readonly double ADC_Pos_Divider = 5;
        public static readonly double ADC_Neg_Divider = 4;
        /// <summary>
        /// Same step as the ADC, so DAC_Max_Voltage of 5 V corresponds to 16384 counts.
        /// </summary>
        public static readonly double DAC_Bit_Resolution = 0.00030517578125;
        public static readonly double DAC_Max_Voltage = 5;

        //Relay Delays must be more than 1 due to the triggers
        //taking 500 nS to stop so each relay must switch in at
        // least 1uS 
        // Relays
        // Keithley G5Q-1A-AC5
        public static readonly int G5Q_Operate_time = 10;
        public static readonly int G5Q_Release_time = 5;
        // NAIS S9007
        public static readonly int S9007_Operate_time = 1;
        public static readonly int S9007_Release_time = 1;

        // Faults - Valid
        public static readonly byte No_Faults_LA = 0xFF;
        /// <summary>
        /// LA codes are active low in bits 0 to 2: 0xFE clears bit 0 (Hi), 0xFD clears bit 1 (Lo),
        /// 0xFB clears bit 2, and 0xF8 clears all three.
        /// </summary>
        public static readonly byte All_Fault_LA = 0xFB; // Lo_Fault AND Hi_Fault AND LO_And_HI_Fault
        public static readonly byte Lo_Fault_LA = 0xFD;
        public static readonly byte Hi_Fault_LA = 0xFE;
        public static readonly byte All_Lo_Hi_Fault_LA = 0xF8; // Lo And Hi Fault 
        /// <summary>
        /// HA codes are the inverse, active high in bits 0 to 2 with the upper bits set. 0xF8 here
        /// equals All_Lo_Hi_Fault_LA and 0xFF equals No_Faults_LA, so a raw byte is meaningless
        /// without knowing which set it belongs to.
        /// </summary>
        public static readonly byte No_Faults_HA = 0xF8;
        public static readonly byte All_Fault_HA = 0xFC; // Lo_Fault AND Hi_Fault AND LO_And_HI_Fault
        public static readonly byte Lo_Fault_HA = 0xFA;
        public static readonly byte Hi_Fault_HA = 0xF9;
        public static readonly byte All_Lo_Hi_Fault_HA = 0xFF; // Lo And Hi Fault 

        /// <summary>
        /// Enable is bit 7 alone, which stays clear of the 0x00 to 0x03 voltage select codes below.
        /// </summary>
        public static readonly byte BUT_Volt_Enable = 0x80;
        public static readonly byte BUT_Volt_Disable = 0x00;

        //Used for "BUT_Volt_Enable_Select"
        public static readonly byte BUT_15V_Select = 0x00;
        public static readonly byte BUT_13V_Select = 0x01;
        public static readonly byte BUT_16_7V_Select = 0x02;
        public static readonly byte BUT_24V_Select = 0x03;


        /* Use in combination with the appropriate command to enable constant one of these voltages
         * Doing a "|" (or ) sumations of the pullup voltages is allow to set more than one pullup voltage.
         */
        //trig
        public static readonly byte Trig_PU_V_Disable = 0x00;
        /// <summary>
        /// These are single bits, so they can be ORed as the comment above says, for example 0x03 =
        /// 3.3 V plus 5 V.
        /// </summary>
        public static readonly byte Trig_PU_3_3V = 0x01;
        public static readonly byte Trig_PU_5V = 0x02;
        public static readonly byte Trig_PU_15V = 0x04;

        //Stats
        public static readonly byte Stat_PU_V_Disable = 0x02;
        public static readonly byte Stat_PU_3_3V = 0x01;
        public static readonly byte Stat_PU_5V = 0x00;

        //Pullup Voltages to digital in status
        public static readonly byte DigIn_PU_V_Disable = 0x02;
        public static readonly byte DigIn_PU_5V = 0x00;
        public static readonly byte DigIn_PU_15V = 0x01;

        /* Use in combination with the appropriate command to enable the test board
         * to generated PWMs on creating faults this command overrules any settings made
         * on the BUT for these settings
         */
        public static readonly byte Temp_HV_PWM_Disable = 0x00;
        /// <summary>
        /// 0x03 is Temp_PWM_Enable (0x02) | HV_PWM_Enable (0x01).
        /// </summary>
        public static readonly byte Temp_HV_PWM_Enable = 0x03;
        public static readonly byte Temp_PWM_Enable = 0x02;
        public static readonly byte HV_PWM_Enable = 0x01;

        // Commands and Command set/clear constants

        // Used in Triggers_Start_Stop
        public static readonly byte Trig_Continuous_Mode = 0xFF;
        public static readonly byte Trig_One_Shot_Mode = 0x00;

        // Used in Triggers_Continuous_One_Shot
        public static readonly byte Trig_Start_Mode = 0xFF;
        public static readonly byte Trig_Stop_Mode = 0x00;

        // Used in Triggers_Clock_Select
        public static readonly byte Trig_10Mhz_Clk_Sel = 0x00;
        public static readonly byte Trig_BNC_In_Clk_Sel = 0x01;
        public static readonly byte Trig_1Mhz_Clk_Sel = 0x02;
        public static readonly byte Trig_2Mhz_Clk_Sel = 0x03;
        public static readonly byte Trig_250Khz_Clk_Sel = 0x04;

        // Used in ADC - These are the positive/negative ADC chn controls and the Butch and Pin OFF/Sec
        // ADC positive chns 1-8
        public static readonly byte ADC_Pos_Gain_Sel_1 = 0x00;
        public static readonly byte ADC_Pos_Gain_Sel_2 = 0x01;
        public static readonly byte ADC_Pos_Gain_Sel_4 = 0x02;
        public static readonly byte ADC_Pos_Gain_Sel_5 = 0x03; 
        // ADC negative chns 1-8
        public static readonly byte ADC_Neg_Gain_Sel_Half = 0x03;
        public static readonly byte ADC_Neg_Gain_Sel_1 = 0x02;
        public static readonly byte ADC_Neg_Gain_Sel_2 = 0x01;
        public static readonly byte ADC_Neg_Gain_Sel_4 = 0x00;

        //ADC positive from the test boards ADCs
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

        //Temp Resistor To Measure On
        public static readonly byte Temp_Res_HiRange_Sel = 0x01;
        /// <summary>
        /// Range codes pick which of the two resistor tables below applies.
        /// </summary>
        public static readonly byte Temp_Res_LoRange_Sel = 0x00;

        //Hi Range Resistors
        public static readonly byte Temp_Res_15k_Sel = 0x00;
        /// <summary>
        /// Codes 0 to 7 for the high range overlap the low-range codes, so 0x00 means 15k or 470
        /// depending on the range selected.
        /// </summary>
        public static readonly byte Temp_Res_5_6k_Sel = 0x01;
        public static readonly byte Temp_Res_3_3k_Sel = 0x02;
        public static readonly byte Temp_Res_2k_Sel = 0x03;
        public static readonly byte Temp_Res_1_5k_Sel = 0x04;
        public static readonly byte Temp_Res_1_2k_Sel = 0x05;
        public static readonly byte Temp_Res_1k_Sel = 0x06;
        public static readonly byte Temp_Res_680_Sel = 0x07;

        //LoRange Resistors
        public static readonly byte Temp_Res_470_Sel = 0x00;
        /// <summary>
        /// Low range only has codes 0 to 3.
        /// </summary>
        public static readonly byte Temp_Res_330_Sel = 0x01;
        public static readonly byte Temp_Res_220_Sel = 0x02;
        public static readonly byte Temp_Res_150_Sel = 0x03;



    }
}
