/*
 * Drives the test board's trigger and supply hardware by writing command packets through the comm
 * library object passed to the constructor. Most methods put a command byte and its arguments at
 * the start of one shared static 64-byte buffer and send it. The buffer is never cleared, so bytes
 * a method does not set keep what an earlier command left there. Init selects the trigger pull-up
 * and starts triggering. DInit stops triggering, disables the BUT voltage and rewrites the board
 * control registers. The DSAT methods switch ground-enable lines with fixed delays, and the clear
 * methods then read the board status inputs into the shared input buffer.
 */
using System;
using System.Linq;
using System.Threading;
using HidLibrary;


namespace AutomatedTestTool62EM1
{
    public class CustomTriggerSetup : ICustomTriggerSetup
    {
        /// <summary>
        /// Read only by SelectTriggerPullupVoltage, which Init calls, so set it before Init; only
        /// 15 and 5 select a pull-up command.
        /// </summary>
        public int TriggerLevel { get; set; }

        /// <summary>
        /// Static, so all instances share both buffers; each method using USB_OUTBuffer puts the
        /// command byte at index 0 and its arguments after it.
        /// </summary>
        static Byte[] USB_OUTBuffer = new Byte[64];
        /// <summary>
        /// Filled by ReadFromDevice after a status request; the 65-byte size differs from the
        /// 64-byte outgoing buffer.
        /// </summary>
        static Byte[] USB_INBuffer = new Byte[65];
        private IPCTSCommLib VALNEBEXCommLibObj;
        public CustomTriggerSetup(IPCTSCommLib Obj)
        {
            this.VALNEBEXCommLibObj = Obj;
        }

        /// <summary>
        /// Selects the pull-up from TriggerLevel first, then starts the trigger generator.
        /// </summary>
        public void Init()
        {
            SelectTriggerPullupVoltage();         
           
            StartTrigger();
        }

        /// <summary>
        /// Stops triggering before disabling the BUT supply, then EndTest writes the full control
        /// register block and waits 100 ms.
        /// </summary>
        public void DInit()
        {
            StopTrigger();
            SelectAndDisableBUTVoltage();
            EndTest();
        }

        void SelectTriggerPullupVoltage()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Set_Trigger_Pullup_Volt;
            // Any TriggerLevel other than 15 or 5 leaves byte 1 as the previous command wrote it,
            // and the packet is sent with that byte.
            if(TriggerLevel == 15)
                USB_OUTBuffer[1] = TestCommandList62EM1.Trig_PU_15V;
            else if (TriggerLevel == 5)
                USB_OUTBuffer[1] = TestCommandList62EM1.Trig_PU_5V;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        void SelectAndDisableBUTVoltage()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Volt_Enable_Select;
            USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
          
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        void SelectAndEnableBUTVoltage(int Vlabel)
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Volt_Enable_Select;
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            // Vlabel 0 to 3 picks BUT_15V_Select, BUT_13V_Select, BUT_16_7V_Select or
            // BUT_24V_Select in that order; any other value leaves byte 2 from the previous
            // command.
            if(Vlabel == 0)
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_15V_Select;
            else if(Vlabel == 1)
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_13V_Select;
            else if (Vlabel == 2)
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_16_7V_Select;
            else if (Vlabel == 3)
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_24V_Select;


            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }


        void SwitchChannel()
        {
            // The positive ADC input goes to channel 4 and the negative input to channel 5, both
            // at gain select 1, with a 200 ms wait after each write.
            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Pos_Gain_Sel_1;            
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_4;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            Thread.Sleep(200); // 200 ms delay to settle

            USB_OUTBuffer[0] = TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel;
            USB_OUTBuffer[1] = TestCommandList62EM1.ADC_Neg_Gain_Sel_1;
            USB_OUTBuffer[2] = TestCommandList62EM1.ADC_Chn_Sel_5;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            Thread.Sleep(200); // 200 ms delay to settle
        }

        public void GenerateHiSideDSAT()
        {
            // Waits 40 ms, then disables the C1 ground enable; ClearHiSideDSAT turns it back on.
            Thread.Sleep(40);
            USB_OUTBuffer[0] = TestCommandList62EM1.C1_Ground_Enable;
            USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);          
        }

        public void ClearHiSideDSAT()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.C1_Ground_Enable;
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            Thread.Sleep(40);

            // With the wait above, 50 ms pass between re-enabling the ground and requesting the
            // status inputs, whose reply lands in the shared USB_INBuffer.
            Thread.Sleep(10);
            USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Stat_Inputs;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }

        // Low Side DSAT
        public void GenerateLoSideDSAT()
        {
            //bring down lower side low and then hi            
            Thread.Sleep(40);
            // E2 ground goes off first, then after a further 40 ms the C2E1 ground;
            // ClearLoSideDSAT re-enables them in the same order.
            USB_OUTBuffer[0] = TestCommandList62EM1.E2_Ground_Enable;
            USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);

            Thread.Sleep(40);
            USB_OUTBuffer[0] = TestCommandList62EM1.C2E1_Ground_Enable;
            USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            
        }

        public void ClearLoSideDSAT()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.E2_Ground_Enable;
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);

            Thread.Sleep(40);
            USB_OUTBuffer[0] = TestCommandList62EM1.C2E1_Ground_Enable;
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);

            // After both grounds are back on, a 10 ms wait comes before the status request, and
            // the reply is read into USB_INBuffer.
            Thread.Sleep(10);
            USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Stat_Inputs;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }

        public void SelectTriggerOperationModeToContinuous()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Triggers_Continuous_One_Shot;
            USB_OUTBuffer[1] = TestCommandList62EM1.Trig_Continuous_Mode;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        public void SelectClockFrequency()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Triggers_Clock_Select;
            USB_OUTBuffer[1] = TestCommandList62EM1.Trig_1Mhz_Clk_Sel;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        public void SetCustomTrigger()
        {
            // Each trigger string holds six hex bytes; with the leading FF the full command string
            // holds 49 bytes.
            string trigger1Default = "00 00 65 01 FF FF";
            string trigger2Default = "00 00 01 65 FF FF";
            string trigger3Default = "00 00 65 01 FF FF";
            string trigger4Default = "00 00 01 65 FF FF";
            
            string trigger5Default = "00 00 FF FF FF FF";
            string trigger6Default = "00 00 FF FF FF FF";

            string trigger7Default = "00 00 FF FF FF FF";
            string trigger8Default = "00 00 FF FF FF FF";
            string cmd = "FF " + trigger1Default + " " + trigger2Default + " " + trigger3Default + " " + trigger4Default + " " +
                                  trigger5Default + " " + trigger6Default + " " + trigger7Default + " " + trigger8Default;
            // Split() with no arguments splits on whitespace, and each token is parsed as base 16,
            // so a token that is not a hex byte throws.
            var cmdsAsHex = cmd.Split().Select(s => Convert.ToByte(s, 16)).ToArray();

            USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Set_All;
            // The 49 parsed bytes fill indices 1 to 49 after the Trig_Set_All command byte, while
            // indices 50 to 63 keep earlier contents.
            cmdsAsHex.CopyTo(USB_OUTBuffer, 1);

            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        public void StartTrigger()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Triggers_Start_Stop;
            USB_OUTBuffer[1] = TestCommandList62EM1.Trig_Start_Mode;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        public void SendOneShot()
        {
            // The trigger runs for about 100 ms between the start and stop commands.
            StartTrigger();
            Thread.Sleep(100);
            StopTrigger();
        }

        public void StopTrigger()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Triggers_Start_Stop;
            USB_OUTBuffer[1] = TestCommandList62EM1.Trig_Stop_Mode;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        void EndTest()
        {
            // Test board control jumper busses, clock, mode, trigger frequencies
            Byte[] buffer = new Byte[13];
            buffer[0] = TestCommandList62EM1.Write_PIC_Test_Board_Control_Regs;
            buffer[1] = TestCommandList62EM1.BUT_Volt_Disable;
            buffer[2] = TestCommandList62EM1.Trig_PU_V_Disable;
            buffer[3] = TestCommandList62EM1.Stat_PU_V_Disable;
            buffer[4] = TestCommandList62EM1.DigIn_PU_V_Disable;
            buffer[5] = TestCommandList62EM1.Trig_Continuous_Mode;
            buffer[6] = TestCommandList62EM1.Trig_1Mhz_Clk_Sel;
            buffer[7] = TestCommandList62EM1.Trig_Stop_Mode;
            buffer[8] = TestCommandList62EM1.Temp_HV_PWM_Disable;
            // Indices 9 to 12 are sent as zero; this local 13-byte buffer leaves the shared
            // USB_OUTBuffer untouched.
            buffer[9] = 0;
            buffer[10] = 0;
            buffer[11] = 0;
            buffer[12] = 0;
            VALNEBEXCommLibObj.WriteToDevice(buffer);
            // Waits 100 ms after the write before control returns to DInit.
            Thread.Sleep(100);

        }
    }
}
