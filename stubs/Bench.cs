// Simulated test bench shared by the three instrument stand-ins in this folder (not a real library):
// the Keithley 2220 supply, the VALNEBEX test board with a good 62EM1 board under test (BUT)
// plugged in, and the Tektronix scope watching the BUT's gate signals. What one instrument
// does reaches the others through this state, as on the real bench.
using System;

namespace SimulatedBench
{
    internal static class Bench
    {
        // the supply channel that feeds the BUT
        internal const int ButChannel = 2;

        // Keithley 2220, per channel (index 1..3): applied voltage, current limit, output on
        internal static readonly double[] Volts = new double[4];
        internal static readonly double[] Amps = new double[4];
        internal static readonly bool[] OutputOn = { true, true, true, true };

        // VALNEBEX test board: ground relays, trigger generator, selected ADC input
        internal static bool C1Grounded = true;
        internal static bool C2E1Grounded = true;
        internal static bool E2Grounded = true;
        internal static bool TriggerRunning;
        internal static bool AdcPositive;
        internal static int AdcChannel;

        // below 13.5 V the BUT is in under-voltage, above 16.5 V in over-voltage lock-out
        internal static bool ButPowered => OutputOn[ButChannel] && Volts[ButChannel] >= 13.5 && Volts[ButChannel] <= 16.5;

        // 8 mA per applied volt, capped by the current limit
        internal static double ButAmps => OutputOn[ButChannel] ? Math.Min(0.008 * Volts[ButChannel], Amps[ButChannel]) : 0;

        internal static bool GateSignals => ButPowered && TriggerRunning;
    }
}
