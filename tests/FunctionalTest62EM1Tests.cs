/*
 * Unit tests of FunctionalTest62EM1 on a FakeBoard and a FakeSupply. Each check's Result reads as
 * its values and PASS or FAIL joined by '+'. xUnit builds a new class instance per test, so every
 * test starts with a fresh board and a fresh test object. No test here sets InputCounts, so every
 * input of a group reads that group's count. A voltage is the count × 0.00030517578125 V, times 5
 * for the positive group or 4 for the negative one.
 */
using Xunit;

namespace AutomatedTestTool62EM1.Tests
{
    public class FunctionalTest62EM1Tests
    {
        private readonly FakeBoard board = new FakeBoard();
        private readonly FunctionalTest62EM1 test;

        public FunctionalTest62EM1Tests()
        {
            test = new FunctionalTest62EM1(board, new FakeSupply());
        }

        [Fact]
        public void GateVoltagesAreReadThroughEachGroupsDividerAndCheckedAgainstThePartsGateOnLimits()
        {
            // 12452 × 0.00030517578125 = 3.8000 V, and × 5 gives 19.0 V. 4096 × 0.00030517578125 =
            // 1.25 V, and × 4 gives 5 V.
            board.PositiveCount = 12452; // x 0.000305 V x 5
            board.NegativeCount = 4096;  // x 0.000305 V x 4
            test.ConfigureCustomerSetup(SelectedTestType.EM100001);

            test.GetLTOffHTOnGateVoltage();
            Assert.Equal("5+19", test.Result);
            test.GetLTOnHTOffGateVoltage();
            Assert.Equal("5+19", test.Result);
            test.CheckRangeHiLoGateOnOffVoltage();
            Assert.Equal("PASS+PASS", test.Result);

            // 19 V lies above this part's 16 V limit, so both halves fail with no new reading in
            // between.
            test.ConfigureCustomerSetup(SelectedTestType.EM100079); // gate on 13.6 .. 16 V
            test.CheckRangeHiLoGateOnOffVoltage();
            Assert.Equal("FAIL+FAIL", test.Result);
        }

        [Fact]
        public void RailChecksPassOnlyWithinTheirLimits()
        {
            // 3277 × 0.00030517578125 × 5 = 5.0003 V, shown as 5.
            board.PositiveCount = 3277;
            test.CheckDigital5VOutput();
            Assert.Equal("5+PASS", test.Result);

            // 3700 works out to 5.6458 V, which the expected text shows as 5.65.
            board.PositiveCount = 3700; // above 5.5 V
            test.CheckDigital5VOutput();
            Assert.Equal("5.65+FAIL", test.Result);

            // 4800 × 0.00030517578125 × 4 = 5.859 V.
            board.NegativeCount = 4800; // below the 6 V of -Vunreg
            test.CheckLowNegUregVoltage();
            Assert.Equal("5.86+FAIL", test.Result);

            // 14746 works out to 22.5006 V, shown as 22.5.
            board.PositiveCount = 14746;
            test.CheckHiPosUnregVoltage();
            Assert.Equal("22.5+PASS", test.Result);
        }

        [Fact]
        public void PwmCountsBecomeFrequencyAndDutyCycleCheckedAgainstTheirOwnLimits()
        {
            // 8000 counts of 12.5 ns make 100 µs, so 10000 Hz, and 4000 of 8000 is 50 %. Both
            // triggers read this same pair. The monitors' 2560 counts make 32 µs, so 31250 Hz,
            // with 1408 / 2560 = 55 % and 1280 / 2560 = 50 %.
            board.TriggerCounts = new ushort[] { 8000, 4000 };            // 12.5 ns a count
            board.MonitorCounts = new ushort[] { 2560, 1408, 2560, 1280 };
            test.CheckTriggerTemprAndDCLinkPWMMeas();
            Assert.Equal("10000+50+PASS+10000+50+PASS+31250+55+PASS+31250+50+PASS", test.Result);

            // 4400 / 8000 = 55 %. Swapping the monitors' high counts gives temperature 50 % and DC
            // link 55 %, so each misses its limit while the frequencies stay the same.
            board.TriggerCounts = new ushort[] { 8000, 4400 };            // 55 % is out for the triggers
            board.MonitorCounts = new ushort[] { 2560, 1280, 2560, 1408 }; // 50 % is out for temperature, 55 % for the DC link
            test.CheckTriggerTemprAndDCLinkPWMMeas();
            Assert.Equal("10000+55+FAIL+10000+55+FAIL+31250+50+FAIL+31250+55+FAIL", test.Result);
        }

        [Fact]
        public void DsatAndLockOutChecksPassOnlyOnTheFaultsOfBothHalvesInThePartsFaultLevel()
        {
            // A high-side fault alone fails both DSAT halves and both lock-outs.
            board.StatusInputs = TestCommandList62EM1.Hi_Fault_LA;

            test.CheckDSATHILOFault();
            Assert.Equal("FAIL+FAIL", test.Result);
            test.RunOverVoltageLockOutAndUnderVoltageLockOutDetection();
            Assert.Equal("FAIL+FAIL", test.Result);

            board.StatusInputs = TestCommandList62EM1.No_Faults_LA; // the high-active pattern of all faults
            test.RunOverVoltageLockOutAndUnderVoltageLockOutDetection();
            Assert.Equal("FAIL+FAIL", test.Result);

            board.StatusInputs = TestCommandList62EM1.All_Lo_Hi_Fault_LA;
            test.CheckDSATHILOFault();
            Assert.Equal("PASS+PASS", test.Result);

            // The fault level changes with the part. The low-active pattern that just passed now
            // fails, and only the high-active pattern passes.
            test.ConfigureCustomerSetup(SelectedTestType.EM100010); // high-active faults
            test.CheckDSATHILOFault();
            Assert.Equal("FAIL+FAIL", test.Result);
            board.StatusInputs = TestCommandList62EM1.All_Lo_Hi_Fault_HA;
            test.CheckDSATHILOFault();
            Assert.Equal("PASS+PASS", test.Result);
        }

        [Fact]
        public void DisposingOneTestLeavesTheOthersReadingTheBoard()
        {
            // Another instance, on its own board, is disposed first. The asserts require that this
            // object and a new one on the same board still read.
            new FunctionalTest62EM1(new FakeBoard(), new FakeSupply()).Dispose();
            board.PositiveCount = 3277;

            test.CheckDigital5VOutput();
            Assert.Equal("5+PASS", test.Result);
            var next = new FunctionalTest62EM1(board, new FakeSupply());
            next.CheckDigital5VOutput();
            Assert.Equal("5+PASS", next.Result);
        }

        [Fact]
        public void EachPartNumberSetsItsTriggerFaultAndResetSettings()
        {
            // Order as read by Settings: trigger input level, trigger mode, control reset
            // selection, differential input mode, fault level.
            test.ConfigureCustomerSetup(SelectedTestType.EM100001);
            Assert.Equal(new[] { true, false, false, false, false }, Settings());

            test.ConfigureCustomerSetup(SelectedTestType.EM100010);
            Assert.Equal(new[] { true, false, false, false, true }, Settings());

            test.ConfigureCustomerSetup(SelectedTestType.EM100078);
            Assert.Equal(new[] { false, false, false, true, false }, Settings());

            // Test1 sets only the reset selection, Test2 only the trigger mode, and None clears
            // all five.
            test.ConfigureCustomerSetup(SelectedTestType.Test1);
            Assert.Equal(new[] { false, false, true, false, false }, Settings());

            test.ConfigureCustomerSetup(SelectedTestType.Test2);
            Assert.Equal(new[] { false, true, false, false, false }, Settings());

            test.ConfigureCustomerSetup(SelectedTestType.None);
            Assert.Equal(new[] { false, false, false, false, false }, Settings());
        }

        private bool[] Settings()
        {
            return new[] { test.GetTriggerInLevel(), test.GetTriggerMode(), test.GetCtrlResetSelection(), test.GetDifferentialInputMode(), test.GetFaultLevel() };
        }
    }
}
