// Stand-in for the HidLibrary package (USB HID access) that VALNEBEXCommLib uses: it simulates the
// VALNEBEX test board (VID 0x04D8, PID 0x003F) with the 62EM1 board under test plugged in.
// A written report is [0]=report id, [1]=command, [2..]=arguments; Read answers the last command
// with [0]=0, [1]=command, [2..]=payload, worked out from the bench state.
using System;
using System.Collections.Generic;
using System.Threading;
using SimulatedBench;

namespace HidLibrary
{
    public static class HidDevices
    {
        public static IEnumerable<HidDevice> Enumerate(int vendorId, int productId)
        {
            if (vendorId == 0x04D8 && productId == 0x003F)
            {
                yield return new HidDevice();
            }
        }
    }

    public class HidDeviceData
    {
        public enum ReadStatus { Success }

        public HidDeviceData(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; }

        // the simulated board answers every read in time
        public ReadStatus Status => ReadStatus.Success;
    }

    public class HidDevice
    {
        private const double AdcBitResolution = 0.00030517578125;
        private const int MonitorInterval = 500;

        // volts on ADC channel index 0..7 while the BUT is powered (negative ones as magnitudes)
        private static readonly double[] PositiveInputs = { 5.0, 19.0, 22.5, 19.0, 22.5, 5.0, 5.0, 0 };
        private static readonly double[] NegativeInputs = { 7.5, 5.0, 7.5, 5.0, 5.0, 5.0, 0, 0 };

        private readonly byte[] answer = new byte[65];
        private bool monitoring;

        public bool IsConnected { get; private set; }

        // switching monitoring on starts the device monitor on a background thread
        public bool MonitorDeviceEvents
        {
            get { return monitoring; }
            set
            {
                bool start = value && !monitoring;
                monitoring = value;
                if (start)
                {
                    new Thread(MonitorDevice) { IsBackground = true }.Start();
                }
            }
        }

        public event Action Inserted;

        // the simulated board stays plugged in, so Removed never fires
        public event Action Removed { add { } remove { } }

        public void OpenDevice()
        {
            IsConnected = true;
        }

        /// <summary>
        /// Returns nothing, whereas the real HidDevice.Write returns whether the report was sent.
        /// </summary>
        public void Write(byte[] report)
        {
            byte command = report[1];
            Array.Clear(answer, 0, answer.Length);
            answer[1] = command;
            switch (command)
            {
                case 0xA0:
                case 0xA1:
                    Bench.AdcPositive = command == 0xA1;
                    Bench.AdcChannel = report[3];
                    break;
                case 0x83:
                    double volts = Bench.ButPowered ? (Bench.AdcPositive ? PositiveInputs : NegativeInputs)[Bench.AdcChannel] : 0;
                    PutCount(2, volts / (AdcBitResolution * (Bench.AdcPositive ? 5 : 4)));
                    break;
                case 0x84:
                    // trigger PWM, 12.5 ns a count: 10 kHz at 50 %
                    if (Bench.TriggerRunning)
                    {
                        PutCount(2, 8000);
                        PutCount(4, 4000);
                    }
                    break;
                case 0x85:
                    // temperature monitor 31.25 kHz at 55 %, DC link monitor 31.25 kHz at 50 %
                    if (Bench.ButPowered)
                    {
                        PutCount(2, 2560);
                        PutCount(4, 1408);
                        PutCount(6, 2560);
                        PutCount(8, 1280);
                    }
                    break;
                case 0x82:
                case 0x86:
                    answer[2] = StatusInputs();
                    break;
                case 0xC0:
                    Bench.C1Grounded = report[2] == 1;
                    break;
                case 0xC1:
                    Bench.C2E1Grounded = report[2] == 1;
                    break;
                case 0xC2:
                    Bench.E2Grounded = report[2] == 1;
                    break;
                case 0xF0:
                    Bench.TriggerRunning = report[2] == 0xFF;
                    break;
                case 0x88:
                    // control registers: the trigger start/stop mode is the command's byte 7
                    Bench.TriggerRunning = report[8] == 0xFF;
                    break;
            }
        }

        // the monitor's first look, a moment after it starts (time for the callers to subscribe),
        // finds the board plugged in
        private void MonitorDevice()
        {
            Thread.Sleep(MonitorInterval);
            if (monitoring)
            {
                Inserted?.Invoke();
            }
        }

        /// <summary>
        /// The timeout is ignored, and the answer to the last write is returned again on every
        /// call. The real HidDevice.Read waits up to the timeout for a new input report.
        /// </summary>
        public HidDeviceData Read(int timeout)
        {
            return new HidDeviceData((byte[])answer.Clone());
        }

        // the BUT's fault outputs are low-active
        private static byte StatusInputs()
        {
            if (!Bench.ButPowered)
            {
                return 0xFB;
            }
            if (!Bench.C2E1Grounded)
            {
                return 0xF8;
            }
            return Bench.C1Grounded ? (byte)0xFF : (byte)0xFE;
        }

        private void PutCount(int index, double count)
        {
            ushort value = (ushort)Math.Round(count);
            answer[index] = (byte)(value >> 8);
            answer[index + 1] = (byte)(value & 0xFF);
        }
    }
}
