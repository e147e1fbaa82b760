/*
 * End-to-end tests that run the functional test through MainForm62EM1, shown on screen, and check
 * its labels and the CSV rows it writes to the session data folder. The first test's expected
 * readings match those the simulated bench answers for a powered board under test. Other tests put
 * a FunctionalTest62EM1 on a FakeBoard into the form's private field and call the form's private
 * checks through the SetPrivate and CallPrivate helpers. The last two cover the time log and a
 * missing serial number. The assembly turns off parallel tests, so only one form is open at a
 * time.
 */
using System.IO;
using System.Linq;
using Xunit;
using static AutomatedTestTool62EM1.Tests.Helpers;

namespace AutomatedTestTool62EM1.Tests
{
    public class FunctionalTestJobTests
    {
        [Fact]
        public void GoodBoardPassesAsPart00001AndFailsTheGateOnLimitsOfPart00079()
        {
            // Old CSVs of both parts are deleted so that the row counts and row [1] below come
            // from this run.
            DeleteSessionFiles("TestData62EM1-00001_Func_*.csv");
            DeleteSessionFiles("TestData62EM1-00079_Func_*.csv");
            using (var form = new MainForm62EM1())
            {
                form.Show();

                RunTest(form, "eM100001ToolStripMenuItem", "checkBoxSelectFunctional", "SN-00001");
                Assert.Equal("PASS", TextOf(form, "labelResult"));
                Assert.Equal("15V", TextOf(form, "textBoxTrigLevInput"));
                Assert.Equal("Low Active", TextOf(form, "textBoxFaultLevel"));
                foreach (string check in new[] { "labelHiTriggerVoltageStat", "labelLoTriggerVoltageStat", "labelUVLOTestStat", "labelOVLOTestStat", "labelDSATHIStat", "labelDSATLoStat", "labelDigital5VStat", "labelTempMonitroStat", "labelDCLinkMonitorStat" })
                {
                    Assert.Equal("PASS", TextOf(form, check));
                }
                // Header plus one row. The values follow from the simulated inputs: 5 and 19 V
                // gates, 22.5 and 7.5 V unregulated rails, and PWM of 10000 Hz at 50 % and 31250
                // Hz at 55 and 50 %.
                string[] csv = SessionFileLines("TestData62EM1-00001_Func_*.csv");
                Assert.StartsWith("Serial #s,Lo Off Gate Voltage,Hi On Gate Voltage,", csv[0]);
                Assert.Equal(2, csv.Length);
                Assert.StartsWith("SN-00001,5,19,5,19,5,22.5,7.5,5,5,22.5,7.5,5,5,10000,50,10000,50,31250,55,31250,50,PASS,", csv[1]);

                // The same good board, run as part 00079. Its 19 V gate reading lies outside that
                // part's limits, so both trigger voltage checks fail while the 5 V rail still
                // passes, and the run as a whole fails.
                RunTest(form, "eM100079ToolStripMenuItem", "checkBoxSelectFunctional", "SN-00079");
                Assert.Equal("FAIL", TextOf(form, "labelHiTriggerVoltageStat"));
                Assert.Equal("FAIL", TextOf(form, "labelLoTriggerVoltageStat"));
                Assert.Equal("PASS", TextOf(form, "labelDigital5VStat"));
                Assert.Equal("FAIL", TextOf(form, "labelResult"));
                Assert.Contains(",FAIL,", SessionFileLines("TestData62EM1-00079_Func_*.csv")[1]);
            }
        }

        [Fact]
        public void TheBoardFailsOnAFailedDsatCheckOrAFailedDigitalOrHighSideRail()
        {
            using (var form = new MainForm62EM1())
            {
                form.Show();
                Assert.True(PassesDsatAndHighSideChecks(form, GoodBoard()));

                FakeBoard noDsat = GoodBoard();
                // Gives the lock-outs their fault but not DSAT, so only the DSAT check can turn
                // the flag false.
                noDsat.StatusInputs = TestCommandList62EM1.All_Fault_LA; // the lock-outs raise their fault, DSAT does not
                Assert.False(PassesDsatAndHighSideChecks(form, noDsat));

                // digital +5 V, high +Vunreg, high +5 V and high -5 V each read 0 V in turn
                foreach (var input in new[] { (true, 0), (true, 4), (true, 5), (false, 4) })
                {
                    // Each case builds a new board, so only one input reads 0 V at a time. For
                    // (true, 4), the 0 replaces the 14746 override.
                    FakeBoard board = GoodBoard();
                    board.InputCounts[input] = 0;
                    Assert.False(PassesDsatAndHighSideChecks(form, board));
                }
            }
        }

        // 5 V on the +5 V rails, 22.5 V and 7.5 V on the high side's unregulated ones, both halves' DSAT faults
        private static FakeBoard GoodBoard()
        {
            // 6144 × 0.00030517578125 × 4 = 7.5 V on negative input 2. Inputs without an override
            // read 5 V from the group counts.
            var board = new FakeBoard { PositiveCount = 3277, NegativeCount = 4096, StatusInputs = TestCommandList62EM1.All_Lo_Hi_Fault_LA };
            board.InputCounts[(true, 4)] = 14746;
            board.InputCounts[(false, 2)] = 6144;
            return board;
        }

        private static bool PassesDsatAndHighSideChecks(MainForm62EM1 form, FakeBoard board)
        {
            // Replaces the form's own test object so that the private checks read this board.
            // _IsTestPass starts true, so any of the three checks that fails leaves it false.
            SetPrivate(form, "FunctionalTest62EM1Obj", new FunctionalTest62EM1(board, new FakeSupply()));
            SetPrivate(form, "_IsTestPass", true);
            CallPrivate(form, "CheckHiLoDSATAndUVLOOVLOTest");
            CallPrivate(form, "CheckDigitalPos5V");
            CallPrivate(form, "CheckHiSideRegulatedAndUnregulatedVoltages");
            return Private<bool>(form, "_IsTestPass");
        }

        [Fact]
        public void LogDataLogsTheElapsedTimeOfEachRunUntilItIsClickedAgain()
        {
            // Deleted first so that the count of elapsed-time lines covers these two runs alone.
            string log = Path.Combine(SessionData, "FunctionTestTimeLogger.txt");
            File.Delete(log);
            using (var form = new MainForm62EM1())
            {
                form.Show();
                var logData = Private<System.Windows.Forms.ToolStripMenuItem>(form, "logDataStripMenuItem");

                logData.PerformClick();
                RunTest(form, "eM100001ToolStripMenuItem", "checkBoxSelectFunctional", "SN-LOG");
                Assert.True(logData.Checked);
                Assert.Single(File.ReadAllLines(log).Where(line => line.StartsWith("Elapsed Time  in ms --> ")));

                // The second click turns logging off, so the second run adds no line and the count
                // stays at one.
                logData.PerformClick();
                RunTest(form, "eM100001ToolStripMenuItem", "checkBoxSelectFunctional", "SN-NOLOG");
                Assert.False(logData.Checked);
                Assert.Single(File.ReadAllLines(log).Where(line => line.StartsWith("Elapsed Time")));
            }
        }

        [Fact]
        public void RunTestWithoutASerialNumberAsksForItAndRunsNothing()
        {
            DeleteSessionFiles("TestData62EM1-00001_Func_*.csv");
            using (var form = new MainForm62EM1())
            {
                form.Show();

                // A serial of a single space raises a dialog captioned Device Serial Number. No
                // CSV is written, and the status label keeps Running... because no check result
                // replaces it.
                string caption = CaptionOfDialogShownBy(() => RunTest(form, "eM100001ToolStripMenuItem", "checkBoxSelectFunctional", " "));

                Assert.Equal("Device Serial Number", caption);
                Assert.Empty(Directory.GetFiles(SessionData, "TestData62EM1-00001_Func_*.csv"));
                Assert.Equal("Running...", TextOf(form, "labelHiTriggerVoltageStat"));
            }
        }
    }
}
