/*
 * Wraps an interop object from Keithly2220InteropLib so callers can set channel, voltage and
 * current, switch output and read current, without failing when no instrument is present. The
 * constructor builds the interop object from a fixed address list. If that throws, the field stays
 * null and every member then does nothing or returns an empty string. The connection flag is set
 * once here and never rechecked.
 */
using System;
using System.Collections.Generic;
using Keithly2220InteropLib;

namespace AutomatedTestFixture62EM1
{
    public class KeithlyPowerSupplyControl : IKeithlyPowerSupplyControl
    {
        private IKeithly2220Interop Keithly2220InteropObj;
        /// <summary>
        /// The initial value is always overwritten by the constructor.
        /// </summary>
        private bool _IsDeviceConnected = true;
        private List<string> KeithleyDeviceList = new List<string>
        {
            "USB0::0X5E6::0X2230::9205945::INSTR",
            "USB0::0X5E6::0X2220::9211604::INSTR"
        };

        public KeithlyPowerSupplyControl()
        {
            try
            {
                Keithly2220InteropObj = new Keithly2220Interop(KeithleyDeviceList);
            }
            catch (Exception)
            {
                _IsDeviceConnected = false;
            }
            // True only if the object exists and reports a connection; an object that was built
            // but is not connected still receives every later call.
            if ((Keithly2220InteropObj != null) && (Keithly2220InteropObj.IsConnected()))
            {
                _IsDeviceConnected = true;
            }
            else
            {
                _IsDeviceConnected = false;
            }
        }

        public string GetCurrentValue
        {
            get
            {
                // Returns an empty string rather than throwing when construction failed.
                if (Keithly2220InteropObj == null)
                    return string.Empty;
                return Keithly2220InteropObj.GetOutCurrent();
            }
        }

        public void SetIVOut() => Keithly2220InteropObj?.SetOutIV();

        /// <summary>
        /// With no interop object, these setters drop the value silently.
        /// </summary>
        public int SetChannel { set { if (Keithly2220InteropObj != null) Keithly2220InteropObj.SetChannel = value; } }

        public double SetCurrent { set { if (Keithly2220InteropObj != null) Keithly2220InteropObj.SetCurrent = value; } }

        public double SetVoltage { set { if (Keithly2220InteropObj != null) Keithly2220InteropObj.SetVoltage = value; } }

        public void TurnOnOutput()
        {
            if (Keithly2220InteropObj != null)
                Keithly2220InteropObj.TurnOnOutput();
        }
        public void SetOutVoltage()
        {
            if (Keithly2220InteropObj != null)
                Keithly2220InteropObj.SetOutVoltage();
        }

        public void SetOutCurrent()
        { if (Keithly2220InteropObj != null)
                Keithly2220InteropObj.SetOutCurrent();
        }

        public void TurnOffOutput()
        {
            if (Keithly2220InteropObj != null)
                Keithly2220InteropObj.TurnOffOutput();
        }

        /// <summary>
        /// Reports the state recorded at construction, not a live check.
        /// </summary>
        public bool IsDeviceConnected() => _IsDeviceConnected;
    }
}
