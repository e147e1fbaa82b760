/*
 * Drives a test board's trigger outputs over a USB command link by filling a 64-byte frame and
 * handing it to the injected comm library. The frame's first byte is a command code and the
 * following bytes are its arguments. Init selects the pull-up level from TriggerLevel and starts
 * the triggers. DInit stops them, disables the BUT supply and writes a closing control-register
 * frame. The DSAT methods switch ground-enable lines with pauses between steps, and the clear
 * variants end by requesting and reading the board status inputs. Both buffers are static, so
 * every instance shares them.
 */
using System;

namespace AutomatedTestFixture62EM1
{
    public class CustomTriggerSetup : ICustomTriggerSetup
    {
        private IPCTSCommLib VALNEBEXCommLibObj;
        /// <summary>
        /// Every method and every instance reuses this array, and a method changes only the bytes
        /// it sets, so any byte it leaves alone still holds whatever the last command wrote there.
        /// </summary>
        private static byte[] USB_OUTBuffer = new byte[64];  /* Max number of bytes that com port can send to USB i.e. 64 bytes, message format for sending data to USB is ======>> OUTBuffer[0] = Command byte, OUTBuffer[1] onwards ====>> array of data bytes*/
        /// <summary>
        /// ReadFromDevice fills this after the status request in the clear-DSAT methods; it is one
        /// byte larger than the output frame.
        /// </summary>
        private static byte[] USB_INBuffer = new byte[65];

        /// <summary>
        /// Only SelectTriggerPullupVoltage reads this, and only the values 15 and 5 select a level.
        /// </summary>
        public int TriggerLevel { get; set; }

        public CustomTriggerSetup(IPCTSCommLib Obj)
        {
            VALNEBEXCommLibObj = Obj;
        }

        /// <summary>
        /// The pull-up voltage is sent before the triggers start, so TriggerLevel must be assigned
        /// before this call.
        /// </summary>
        public void Init()
        {
            SelectTriggerPullupVoltage();
            StartTrigger();
        }

        /// <summary>
        /// Reverses Init: the triggers stop first, then the BUT voltage is disabled, and EndTest
        /// writes the closing register frame.
        /// </summary>
        public void DInit()
        {
            StopTrigger();
            SelectAndDisableBUTVoltage();
            EndTest();
        }

        private void SelectTriggerPullupVoltage()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Set_Trigger_Pullup_Volt; // select Trigger to power up pull -UP resistors.
            // For any other TriggerLevel, byte 1 is not written, so the frame goes out with
            // whatever argument the previous command left there.
            if (TriggerLevel == 15)
            {
                USB_OUTBuffer[1] = TestCommandList62EM1.Trig_PU_15V;  // channel 1: 15V, channel 2: 15V, channel 3: 15V, channel 4: 15V, Channel5: 15V,
            }
            else if (TriggerLevel == 5)
            {
                USB_OUTBuffer[1] = TestCommandList62EM1.Trig_PU_5V;
            }
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        private void SelectAndDisableBUTVoltage()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Volt_Enable_Select;// Disable Trigger to power up pull -UP resistors.
            USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        private void SelectAndEnableBUTVoltage(int Vlabel)
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.BUT_Volt_Enable_Select;// Enable select Trigger to power up pull -UP resistors.
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            // Vlabel 0 to 3 picks the supply level in byte 2; any other value leaves byte 2
            // unchanged from the previous frame.
            if (Vlabel == 0)
            {
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_15V_Select;   
            }
            else if (Vlabel == 1)
            {
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_13V_Select;
            }
            else if (Vlabel == 2)
            {
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_16_7V_Select;
            }
            else if (Vlabel == 3)
            {
                USB_OUTBuffer[2] = TestCommandList62EM1.BUT_24V_Select;
            }
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        /// <summary>
        /// Sends the C1 ground-enable command with the Disable argument; ClearHiSideDSAT sends the
        /// same command with Enable.
        /// </summary>
        public void GenerateHiSideDSAT()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.C1_Ground_Enable;// Enable Hi Side Control pin to GND
            USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        /// <summary>
        /// After switching the ground line, it waits the Wait40msec and Wait10msec delays in turn,
        /// then requests the status inputs and reads the reply into USB_INBuffer.
        /// </summary>
        public void ClearHiSideDSAT()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.C1_Ground_Enable;    // Disable Hi Side Control pin to GND
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            System.Threading.Thread.Sleep(TestConstant62EM1.Wait40msec);
            System.Threading.Thread.Sleep(TestConstant62EM1.Wait10msec);
            // Only byte 0 changes here, so byte 1 still carries Enable from the previous frame.
            USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Stat_Inputs;   // read test board status inputs
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }

        /// <summary>
        /// The E2 line is switched and the Wait40msec delay passes before the C2E1 line is
        /// switched, so the board receives the two changes as separate, spaced frames.
        /// </summary>
        public void GenerateLoSideDSAT()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.E2_Ground_Enable;    // Disable E2E1 Enable
            USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            System.Threading.Thread.Sleep(TestConstant62EM1.Wait40msec);
            USB_OUTBuffer[0] = TestCommandList62EM1.C2E1_Ground_Enable;// Enable Lo Side Control pin to GND
            USB_OUTBuffer[1] = TestCommandList62EM1.Disable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        /// <summary>
        /// Mirrors GenerateLoSideDSAT with Enable in both steps, then adds a Wait10msec pause and a
        /// status read into USB_INBuffer.
        /// </summary>
        public void ClearLoSideDSAT()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.E2_Ground_Enable;// Enable E2E1 Enable
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            System.Threading.Thread.Sleep(TestConstant62EM1.Wait40msec);
            USB_OUTBuffer[0] = TestCommandList62EM1.C2E1_Ground_Enable;// Disable Lo Side Control pin to GND
            USB_OUTBuffer[1] = TestCommandList62EM1.Enable;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            System.Threading.Thread.Sleep(TestConstant62EM1.Wait10msec);
            USB_OUTBuffer[0] = TestCommandList62EM1.Get_Test_Board_Stat_Inputs;   // read test board status inputs
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
            VALNEBEXCommLibObj.ReadFromDevice(ref USB_INBuffer);
        }

        public void SelectTriggerOperationModeToContinuous()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Triggers_Continuous_One_Shot; // select trigger operation mode
            USB_OUTBuffer[1] = TestCommandList62EM1.Trig_Continuous_Mode;   // continuous mode selected
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        public void SelectClockFrequency()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Triggers_Clock_Select;    // select clock frequency
            USB_OUTBuffer[1] = TestCommandList62EM1.Trig_1Mhz_Clk_Sel;   // 1Mhz clock selected
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        public void SetCustomTrigger()
        {
            // Each string holds a six-byte group; the eight groups follow a leading FF byte in
            // Data.
            string One = "00 00 65 01 FF FF";
            string Two = "00 00 01 65 FF FF";
            string Three = "00 00 65 01 FF FF";
            string Four = "00 00 01 65 FF FF";
            string Five = "00 00 FF FF FF FF";
            string Six = "00 00 FF FF FF FF";
            string Seven = "00 00 FF FF FF FF";
            string Eight = "00 00 FF FF FF FF";
            string Data = "FF " + One + " " + Two + " " + Three + " " + Four + " " + Five + " " + Six + " " + Seven + " " + Eight;
            // Split() with no arguments splits on whitespace, and each token is parsed as base 16,
            // which gives 1 + 8 × 6 = 49 bytes; a malformed token would throw FormatException.
            byte[] Bytes = Array.ConvertAll(Data.Split(), s => Convert.ToByte(s,16));

            USB_OUTBuffer[0] = TestCommandList62EM1.Trig_Set_All;// Trigger all channels at once
            // The 49 bytes fill indices 1 to 49 after the command byte, which fits inside the
            // 64-byte frame.
            Bytes.CopyTo(USB_OUTBuffer, 1);
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        public void StartTrigger()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Triggers_Start_Stop;// Start Trigger
            USB_OUTBuffer[1] = TestCommandList62EM1.Trig_Start_Mode;
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        /// <summary>
        /// Runs the triggers for about 100 ms and then stops them; the calling thread blocks for
        /// that whole time.
        /// </summary>
        public void SendOneShot()
        {
            StartTrigger();
            System.Threading.Thread.Sleep(100);
            StopTrigger();
        }

        public void StopTrigger()
        {
            USB_OUTBuffer[0] = TestCommandList62EM1.Triggers_Start_Stop;
            USB_OUTBuffer[1] = TestCommandList62EM1.Trig_Stop_Mode;// Stop Trigger
            VALNEBEXCommLibObj.WriteToDevice(USB_OUTBuffer);
        }

        /// <summary>
        /// Builds its own 13-byte frame instead of using the shared buffer. Byte 0 is the
        /// register-write command, bytes 1 to 8 set the disable, mode, clock and stop values, and
        /// bytes 9 to 12 are zero.
        /// </summary>
        private void EndTest()
        {
            byte[] buffer = new byte[13];

            buffer[0] = TestCommandList62EM1.Write_PIC_Test_Board_Control_Regs;
            buffer[1] = TestCommandList62EM1.BUT_Volt_Disable;
            buffer[2] = TestCommandList62EM1.Trig_PU_V_Disable;
            buffer[3] = TestCommandList62EM1.Stat_PU_V_Disable;
            buffer[4] = TestCommandList62EM1.DigIn_PU_V_Disable;
            buffer[5] = TestCommandList62EM1.Trig_Continuous_Mode;
            buffer[6] = TestCommandList62EM1.Trig_1Mhz_Clk_Sel;
            buffer[7] = TestCommandList62EM1.Trig_Stop_Mode;
            buffer[8] = TestCommandList62EM1.Temp_HV_PWM_Disable;
            buffer[9] = 0x00;
            buffer[10] = 0x00;
            buffer[11] = 0x00;
            buffer[12] = 0x00;

            VALNEBEXCommLibObj.WriteToDevice(buffer);
            // Blocks for 100 ms after the write before control returns to the caller of DInit.
            System.Threading.Thread.Sleep(100);
        }
    }
}
