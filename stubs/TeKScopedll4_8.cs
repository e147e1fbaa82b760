// Stand-in for TeKScopedll4_8, the driver library of the Tektronix scope that watches the gate
// signals of the simulated 62EM1 board under test: CH1 high gate, CH2 low gate, CH3/CH4 high/low
// 2-level turn-off. Measurements and mask results come from the bench state; see Bench.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using SimulatedBench;

namespace TeKScopedll4_8
{
    public interface ITekScope
    {
        bool _IsConnected { get; }

        string Result { get; }

        string SetupFileName { get; set; }

        string ChannelID { get; set; }

        string ChannelState { get; set; }

        string ChannelAttenuation { get; set; }

        string ChannelCoupling { get; set; }

        string VerticalOffset { get; set; }

        string HorizontalScale { get; set; }

        string HorizontalPose { get; set; }

        string AcqusitionMode { get; set; }

        string TriggerMode { get; set; }

        string TriggerType { get; set; }

        string EdgeType { get; set; }

        string TriggerThreshold { get; set; }

        string MeasurementID { get; set; }

        string MeasurementType { get; set; }

        string MaskID { get; set; }

        string MaskState { get; set; }

        void InitializeScope();

        void RecallSetup();

        void SelectChannel();

        void SetChannelAttenuation();

        void SetChannelOffsetVertical();

        void SetHorizontalScale();

        void SetChannelPositionHorizontal();

        void SetAcquisitionMode();

        void SetTriggerMode();

        void SetupTrigger();

        void TurnOnOffMask();

        void GetMeasurement();

        void GetMaskTestStatus();

        void Clear();
    }

    public class TekScopeClass : ITekScope
    {
        // what the scope answers when it has no valid measurement
        private const string NoMeasurement = "9.91E+37";

        private readonly List<string> resources;
        private readonly HashSet<string> channelsOn = new HashSet<string>();
        private readonly HashSet<string> masksOn = new HashSet<string>();

        public TekScopeClass(List<string> resources)
        {
            this.resources = resources;
        }

        public bool _IsConnected { get; private set; }

        public string Result { get; private set; }

        public string SetupFileName { get; set; }

        public string ChannelID { get; set; }

        public string ChannelState { get; set; }

        public string ChannelAttenuation { get; set; }

        public string ChannelCoupling { get; set; }

        public string VerticalOffset { get; set; }

        public string HorizontalScale { get; set; }

        public string HorizontalPose { get; set; }

        public string AcqusitionMode { get; set; }

        public string TriggerMode { get; set; }

        public string TriggerType { get; set; }

        public string EdgeType { get; set; }

        public string TriggerThreshold { get; set; }

        public string MeasurementID { get; set; }

        public string MeasurementType { get; set; }

        public string MaskID { get; set; }

        public string MaskState { get; set; }

        public void InitializeScope()
        {
            _IsConnected = resources.Any(r => r.StartsWith("USB0::0x0699::", StringComparison.OrdinalIgnoreCase));
        }

        // The setup named by SetupFileName is recalled from the scope's own storage, and the
        // settings below take the values held in their properties: nothing of them changes what
        // the simulated signals measure.
        public void RecallSetup() { }

        public void SetChannelAttenuation() { }

        public void SetChannelOffsetVertical() { }

        public void SetHorizontalScale() { }

        public void SetChannelPositionHorizontal() { }

        public void SetAcquisitionMode() { }

        public void SetTriggerMode() { }

        public void SetupTrigger() { }

        public void SelectChannel() => Switch(channelsOn, ChannelID, ChannelState);

        public void TurnOnOffMask() => Switch(masksOn, MaskID, MaskState);

        // MEAS1 / MEAS2: high / low dead time on CH1 / CH2; MEAS3 / MEAS4: high / low gate frequency
        public void GetMeasurement()
        {
            bool deadTime = MeasurementID == "MEAS1" || MeasurementID == "MEAS2";
            string channel = MeasurementID == "MEAS1" || MeasurementID == "MEAS3" ? "1" : "2";
            bool valid = MeasurementType == "MEAN" && channelsOn.Contains(channel) && Bench.GateSignals;
            Result = valid ? (deadTime ? "3.2E-07" : "5.0E+03") : NoMeasurement;
        }

        // mask N watches CH N: masks 1 / 2 a high / low side DSAT turn-off, masks 3 / 4 a normal turn-off
        public void GetMaskTestStatus()
        {
            bool shape;
            if (MaskID == "1")
            {
                shape = !Bench.C1Grounded;
            }
            else if (MaskID == "2")
            {
                shape = !Bench.C2E1Grounded && !Bench.E2Grounded;
            }
            else
            {
                shape = Bench.C1Grounded && Bench.C2E1Grounded && Bench.E2Grounded;
            }
            bool pass = shape && masksOn.Contains(MaskID) && channelsOn.Contains(MaskID) && Bench.GateSignals;
            Result = pass ? "PASS" : "FAIL";
        }

        public void Clear()
        {
            Result = null;
        }

        private static void Switch(HashSet<string> items, string id, string state)
        {
            if (state == "ON")
            {
                items.Add(id);
            }
            else
            {
                items.Remove(id);
            }
        }
    }
}
