/*
 * Contract for the functional test steps. It covers customer and test configuration, gate on/off
 * voltage reads and their range check, DSAT fault and lockout detection, and checks on the digital
 * 5V and high/low unregulated and 5V rails. It also covers trigger, temperature and DC-link PWM
 * measurement and cleanup. Result carries outcome text, and the bool getters report the selected
 * trigger, reset, fault and input modes.
 */
namespace AutomatedTestFixture62EM1
{
    public interface IFunctionalTest62EM1
    {
        string Result { get; }
        void ConfigureCustomerSetup(int CustomerSel);
        void ConfigureTestSetup();
        void GetLTOffHTOnGateVoltage();
        void GetLTOnHTOffGateVoltage();
        void CheckRangeHiLoGateOnOffVoltage();
        void CheckDSATHILOFault();
        void RunOverVoltageLockOutAndUnderVoltageLockOutDetection();
        void CheckDigital5VOutput();
        void CheckHiPosUnregVoltage();
        void CheckHiNegUnregVoltage();
        void CheckHiPos5VOutVoltage();
        void CheckHiNeg5VOutVoltage();
        void EndTestAndCleanup();
        void CheckLowPosUregVoltage();
        void CheckLoPos5VOutVoltage();
        void CheckLowNegUregVoltage();
        void CheckLoNeg5VOutVoltage();
        void CheckTriggerTemprAndDCLinkPWMMeas();
        bool GetTriggerInLevel();
        bool GetTriggerMode();
        bool GetCtrlResetSelection();
        bool GetFaultLevel();
        bool GetDifferentialInputMode();
    }
}
