/*
 * Drives a power supply through an interop object built once in the constructor from a fixed list
 * of device address strings. The connection state is decided once, at construction, and is never
 * checked again. Every other member forwards to the interop object and quietly does nothing, or
 * returns an empty string, when that object was never created.
 */
using System;
using System.Collections.Generic;

namespace AutomatedTestTool62EM1
{
    public class KeithlyPowerSupplyControl : IKeithlyPowerSupplyControl
    {
        private Keithly2220InteropLib.IKeithly2220Interop Keithly2220InteropObj;

        /// <summary>
        /// The initial value never survives construction, because the constructor always assigns
        /// this field.
        /// </summary>
        private bool _IsDeviceConnected = true;

        /// <summary>
        /// Both entries go to the interop constructor together.
        /// </summary>
        private List<string> KeithleyDeviceList = new List<string>
                                                    {
                                                        "USB0::0X5E6::0X2220::9211604::INSTR",
                                                        "USB0::0X5E6::0X2230::9205945::INSTR"
                                                    };

        public KeithlyPowerSupplyControl()
        {
            // If construction throws, the field stays null, so every later call becomes a no-op
            // rather than an exception.
            try
            {
                Keithly2220InteropObj = new Keithly2220InteropLib.Keithly2220Interop(KeithleyDeviceList);
            }
            catch (Exception )
            {
                _IsDeviceConnected = false;
            }


            // A created object still counts as disconnected if it reports no connection.
            if (Keithly2220InteropObj != null && Keithly2220InteropObj.IsConnected())
            {
                _IsDeviceConnected = true;
            }
            else
            {
                _IsDeviceConnected = false;
            }

        }

        public void SetIVOut()
        {
            // The null-conditional call skips the device when the interop object is absent.
            Keithly2220InteropObj?.SetOutIV();
        }

        public void TurnOnOutput()
        {
            Keithly2220InteropObj?.TurnOnOutput();
        }

        public void SetOutVoltage()
        {
            Keithly2220InteropObj?.SetOutVoltage();
        }

        public void SetOutCurrent()
        {
            Keithly2220InteropObj?.SetOutCurrent();
        }

        public void TurnOffOutput()
        {
            Keithly2220InteropObj?.TurnOffOutput();
        }

        /// <summary>
        /// Returns the value cached at construction, not a live check.
        /// </summary>
        public bool IsDeviceConnected()
        {
            return _IsDeviceConnected;
        }

        public string GetCurrentValue
        {
            get
            {
                // Returns an empty string when there is no interop object, which callers cannot
                // tell apart from an empty reading.
                string Current = string.Empty;

                if (Keithly2220InteropObj != null)
                {
                    Current = Keithly2220InteropObj.GetOutCurrent();
                }

                return Current;
            }
        }

        /// <summary>
        /// Write-only setters like this one drop the value when there is no interop object.
        /// </summary>
        public int SetChannel
        {
            set
            {
                if (Keithly2220InteropObj != null)
                {
                    Keithly2220InteropObj.SetChannel = value;
                }
            }
        }

        public double SetCurrent
        {
            set
            {
                if (Keithly2220InteropObj != null)
                {
                    Keithly2220InteropObj.SetCurrent = value;
                }
            }
        }


        public double SetVoltage
        {
            set
            {
                if (Keithly2220InteropObj != null)
                {
                    Keithly2220InteropObj.SetVoltage = value;
                }
            }
        }
    }
}
