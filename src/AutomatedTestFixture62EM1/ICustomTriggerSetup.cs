/*
 * Contract for a trigger source: a level, setup, start/stop and one-shot calls, continuous mode, a
 * clock choice, generate/clear pairs for high- and low-side DSAT, and Init/DInit.
 */
namespace AutomatedTestFixture62EM1
{
    public interface ICustomTriggerSetup
    {
        int TriggerLevel { get; set; }
        void SetCustomTrigger();
        void StartTrigger();
        void SendOneShot();
        void StopTrigger();
        void SelectTriggerOperationModeToContinuous();
        void SelectClockFrequency();
        void GenerateHiSideDSAT();
        void ClearHiSideDSAT();
        void GenerateLoSideDSAT();
        void ClearLoSideDSAT();
        void Init();
        void DInit();
    }
}
