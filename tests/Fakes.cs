/*
 * Test doubles for the board, the supply, the scope checks and the trigger setup, each behind the
 * app's own interface, so each test sets its readings directly. FakeBoard works as a command and
 * reply device. WriteToDevice builds a 65-byte reply from the command in data[0] and the input
 * selected earlier, and ReadFromDevice hands that reply back, so a read answers the last write.
 * FakeGateSignals hands out the queued results one per measuring call. The supply and trigger
 * fakes only take their calls.
 */
using System;
using System.Collections.Generic;

namespace AutomatedTestTool62EM1.Tests
{
    // a VALNEBEX board whose readings each test sets: ADC counts per group or per input, PWM counts, status inputs
    internal class FakeBoard : IPCTSCommLib
    {
        /// <summary>
        /// Reply to the last write. Byte 1 echoes the command and bytes 2 onward carry big-endian
        /// counts or the status byte. Every write clears the reply first, so a command not handled
        /// below reads as zeros after the echo.
        /// </summary>
        private readonly byte[] answer = new byte[65];
        /// <summary>
        /// The group and input chosen by the last channel-select command. They stay set until the
        /// next select and decide which count a sample read returns. Before any select they are the
        /// negative group, input 0.
        /// </summary>
        private bool positiveGroup;
        private int channel;

        public ushort PositiveCount { get; set; }
        public ushort NegativeCount { get; set; }
        /// <summary>
        /// Per-input counts that take priority over the group counts. A key is the group (true for
        /// positive) and the input byte sent in the select. With (true, 4) set to 14746 and
        /// PositiveCount at 3277, positive input 4 reads 14746 and every other positive input reads
        /// 3277.
        /// </summary>
        public Dictionary<(bool positive, int channel), ushort> InputCounts { get; } = new Dictionary<(bool positive, int channel), ushort>();
        /// <summary>
        /// Two counts for the trigger PWM reply and four for the monitor PWM reply, written in this
        /// order from byte 2.
        /// </summary>
        public ushort[] TriggerCounts { get; set; } = new ushort[2];
        public ushort[] MonitorCounts { get; set; } = new ushort[4];
        /// <summary>
        /// Returned for both the plain and the latched status command.
        /// </summary>
        public byte StatusInputs { get; set; } = 0xFF;

        public event VALNEBEXCommLib.UpdateEvents UpdateStatus { add { } remove { } }

        public bool IsVALNEBEXConnected() => true;

        public void WriteToDevice(byte[] data)
        {
            Array.Clear(answer, 0, answer.Length);
            // The command is data[0], and a channel select carries its input at data[2].
            answer[1] = data[0];
            if (data[0] == TestCommandList62EM1.ADC_Neg_Chns_1_8_Gain_Chn_Sel || data[0] == TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel)
            {
                positiveGroup = data[0] == TestCommandList62EM1.ADC_Pos_Chns_1_8_Gain_Chn_Sel;
                channel = data[2];
            }
            else if (data[0] == TestCommandList62EM1.Get_Test_Board_ADC_Samples)
            {
                // A sample read returns the override for the selected input if there is one, and
                // otherwise the count of the selected group.
                Put(InputCounts.TryGetValue((positiveGroup, channel), out ushort count) ? count : positiveGroup ? PositiveCount : NegativeCount);
            }
            else if (data[0] == TestCommandList62EM1.Get_Test_Board_Trig_PWM_Measurements)
            {
                Put(TriggerCounts);
            }
            else if (data[0] == TestCommandList62EM1.Get_Test_Board_TDCL_PWM_Measurements)
            {
                Put(MonitorCounts);
            }
            else if (data[0] == TestCommandList62EM1.Get_Test_Board_Stat_Inputs || data[0] == TestCommandList62EM1.Get_Test_Board_Stat_Ltchd_Inputs)
            {
                answer[2] = StatusInputs;
            }
        }

        public void ReadFromDevice(ref byte[] Data)
        {
            // Copies all 65 reply bytes, so Data must hold at least 65 or Array.Copy throws. The
            // reply stays in place for further reads.
            Array.Copy(answer, Data, answer.Length);
        }

        /// <summary>
        /// Writes each count high byte first. For example, 8000 (0x1F40) puts 0x1F in byte 2 and
        /// 0x40 in byte 3, and the next count goes to bytes 4 and 5.
        /// </summary>
        private void Put(params ushort[] counts)
        {
            for (int i = 0; i < counts.Length; i++)
            {
                answer[2 + 2 * i] = (byte)(counts[i] >> 8);
                answer[3 + 2 * i] = (byte)counts[i];
            }
        }
    }

    // a Keithley supply that reports the current each test sets
    internal class FakeSupply : IKeithlyPowerSupplyControl
    {
        /// <summary>
        /// Tests set this text. The default reads as 0.120 with the trailing newline, and the
        /// setters and output calls store nothing.
        /// </summary>
        public string GetCurrentValue { get; set; } = "0.120\n";
        public int SetChannel { set { } }
        public double SetCurrent { set { } }
        public double SetVoltage { set { } }
        public void TurnOnOutput() { }
        public void TurnOffOutput() { }
        public void SetOutVoltage() { }
        public void SetOutCurrent() { }
        public bool IsDeviceConnected() => true;
        public void SetIVOut() { }
    }

    // scope measurements that answer, one after the other, the results each test queues
    internal class FakeGateSignals : IGateSignalValidationTest
    {
        private readonly Queue<string> results;

        public FakeGateSignals(params string[] results)
        {
            this.results = new Queue<string>(results);
        }

        public string DSATTriggerThreshold { get; set; }
        public string TwoLevelTurnOffTriggerThreshold { get; set; }
        public string Result { get; private set; }
        /// <summary>
        /// Counts the calls that took a result.
        /// </summary>
        public int Measurements { get; private set; }

        public void SetupScopeLoSideDSATFaultTest() { }
        public void SetupScopeHiSideDSATFaultTest() { }
        public void SetupScopeToMeasureLoSideTrigFreq() => Measure();
        public void SetupScopeToMeasureHiSideTrigFreq() => Measure();
        public void RunDSATHITest() => Measure();
        public void RunDSATLoTest() => Measure();
        public void RunTestDeadtimeHiSide() => Measure();
        public void RunTestDeadtimeLoSide() => Measure();
        public void RunTestNormalTurnOffHiSide() => Measure();
        public void RunTestNormalTurnOffLoSide() => Measure();
        public void SelectChannelAndScaleFreqMeas() { }
        public void ResetPreviousCalls() { }
        public void Clear() { }

        /// <summary>
        /// Dequeue throws InvalidOperationException once the queue is empty, so a test must queue
        /// one result per measuring call. The setup-only methods and Clear leave Result as it was.
        /// </summary>
        private void Measure()
        {
            Measurements++;
            Result = results.Dequeue();
        }
    }

    // a trigger setup that only takes the calls
    internal class FakeTriggerSetup : ICustomTriggerSetup
    {
        /// <summary>
        /// Keeps its value, while every other member does nothing.
        /// </summary>
        public int TriggerLevel { get; set; }
        public void SetCustomTrigger() { }
        public void StartTrigger() { }
        public void SendOneShot() { }
        public void StopTrigger() { }
        public void SelectTriggerOperationModeToContinuous() { }
        public void SelectClockFrequency() { }
        public void GenerateHiSideDSAT() { }
        public void ClearHiSideDSAT() { }
        public void GenerateLoSideDSAT() { }
        public void ClearLoSideDSAT() { }
        public void Init() { }
        public void DInit() { }
    }
}
