/*
 * Contract for a power supply whose channel, voltage and current are staged through set-only
 * properties, apart from the calls that apply them and switch the output.
 */
namespace AutomatedTestFixture62EM1
{
    public interface IKeithlyPowerSupplyControl
    {
        string GetCurrentValue { get; }
        int SetChannel { set; }
        double SetCurrent { set; }
        double SetVoltage { set; }
        void TurnOnOutput();
        void TurnOffOutput();
        void SetOutVoltage();
        void SetOutCurrent();
        bool IsDeviceConnected();
        void SetIVOut();
    }
}
