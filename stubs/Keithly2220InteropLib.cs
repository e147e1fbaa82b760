// Stand-in for Keithly2220InteropLib, the interop library of the Keithley 2220 power supply.
// Channel 2 feeds the simulated 62EM1 board under test; see Bench.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SimulatedBench;

namespace Keithly2220InteropLib
{
    public interface IKeithly2220Interop
    {
        int SetChannel { set; }

        double SetVoltage { set; }

        double SetCurrent { set; }

        bool IsConnected();

        void SetOutIV();

        void SetOutVoltage();

        void SetOutCurrent();

        void TurnOnOutput();

        void TurnOffOutput();

        string GetOutCurrent();
    }

    public class Keithly2220Interop : IKeithly2220Interop
    {
        private readonly bool connected;
        private int channel = 1;
        private double voltage;
        private double current;

        public Keithly2220Interop(List<string> resources)
        {
            connected = resources.Any(r => r.StartsWith("USB0::0X5E6::", StringComparison.OrdinalIgnoreCase));
        }

        public int SetChannel { set { channel = value; } }

        public double SetVoltage { set { voltage = value; } }

        public double SetCurrent { set { current = value; } }

        public bool IsConnected() => connected;

        public void SetOutIV()
        {
            SetOutVoltage();
            SetOutCurrent();
        }

        public void SetOutVoltage() => Bench.Volts[channel] = voltage;

        public void SetOutCurrent() => Bench.Amps[channel] = current;

        public void TurnOnOutput() => Bench.OutputOn[channel] = true;

        public void TurnOffOutput() => Bench.OutputOn[channel] = false;

        // amps on the selected channel, as the instrument answers
        public string GetOutCurrent()
        {
            double amps = channel == Bench.ButChannel ? Bench.ButAmps : 0;
            return amps.ToString("0.000", CultureInfo.InvariantCulture) + "\n";
        }
    }
}
