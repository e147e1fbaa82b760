/*
 * Runs the whole job through the form's Run Test button, as an operator would, and checks the
 * eight gate-check status labels, the measured values shown, the overall result and the CSV row
 * written to SessionData. Old session files for the part are deleted first, so the run's file is
 * the only match when it is read back.
 */
using System.Windows.Forms;
using Xunit;
using static AutomatedTestTool62EM1.Tests.Helpers;

namespace AutomatedTestTool62EM1.Tests
{
    public class GateSignalValidationJobTests
    {
        /// <summary>
        /// The status labels of all eight gate checks, in the order the first test expects every
        /// one to say PASS.
        /// </summary>
        private static readonly string[] Checks =
        {
            "labelPostCCTriggerLoFrequencyTestStat", "labelPostCCTriggerHiFreqTestStat", "labelPostCCDSATHiTestStat", "labelPostCCDSATLoTestStat",
            "labelPostCC2LTurnOffHiStat", "labelPostCC2LTurnOffLoStat", "labelPostCCDeadTimeCh1TestStat", "labelPostCCDeadTimeCh2TestStat",
        };

        [Fact]
        public void GoodBoardPassesAsPart00010AndFailsTheDeadTimeOfPart00031()
        {
            // Without deleting, a file left by an earlier run would make the Assert.Single in
            // SessionFileLines fail.
            DeleteSessionFiles("TestData62EM1-00010_PostCC_*.csv");
            DeleteSessionFiles("TestData62EM1-00031_PostCC_*.csv");
            using (var form = new MainForm62EM1())
            {
                form.Show();

                RunTest(form, "eM100010ToolStripMenuItem", "checkBoxHeartBeat", "SN-00010");
                foreach (string check in Checks)
                {
                    Assert.Equal("PASS", TextOf(form, check));
                }
                // The board under test reads 120 mA, 5 kHz and 320 ns.
                Assert.Equal("120", TextOf(form, "textBoxCurrentMeas"));
                Assert.Equal("5", TextOf(form, "textBoxTriggerHiFrequency"));
                Assert.Equal("320", TextOf(form, "textBoxCH2DeadTime"));
                Assert.Equal("PASS", TextOf(form, "labelResult"));
                string[] csv = SessionFileLines("TestData62EM1-00010_PostCC_*.csv");
                Assert.StartsWith("Serial #s, Consumption Current (mA),", csv[0]);
                // Columns after the serial are current, two frequencies, four check results, the
                // two dead times and then the dead-time result.
                Assert.StartsWith("SN-00010,120,5,5,PASS,PASS,PASS,PASS,320,320,PASS,", csv[1]);

                // The same 320 ns readings are judged against 355 to 505 ns, so both dead-time
                // channels fail while the other checks still pass.
                RunTest(form, "eM100031ToolStripMenuItem", "checkBoxHeartBeat", "SN-00031"); // 430 +/- 75 ns
                Assert.Equal("PASS", TextOf(form, "labelPostCC2LTurnOffLoStat"));
                Assert.Equal("FAIL", TextOf(form, "labelPostCCDeadTimeCh1TestStat"));
                Assert.Equal("FAIL", TextOf(form, "labelPostCCDeadTimeCh2TestStat"));
                Assert.Equal("FAIL", TextOf(form, "labelResult"));
                Assert.StartsWith("SN-00031,120,5,5,PASS,PASS,PASS,PASS,320,320,FAIL,", SessionFileLines("TestData62EM1-00031_PostCC_*.csv")[1]);
            }
        }

        [Fact]
        public void ConsumptionCurrentOutOfRangeFailsTheBoardWithoutRunningTheGateChecks()
        {
            DeleteSessionFiles("TestData62EM1-00010_PostCC_*.csv");
            using (var form = new MainForm62EM1())
            {
                form.Show();
                // The fake supply reports 0.200 A, which the form shows as 200 mA, outside the
                // accepted current.
                SetPrivate(form, "KeithlyPowerSupplyControlObj", new FakeSupply { GetCurrentValue = "0.200\n" });

                RunTest(form, "eM100010ToolStripMenuItem", "checkBoxHeartBeat", "SN-200MA");

                Assert.Equal("200", TextOf(form, "textBoxCurrentMeas"));
                foreach (string check in Checks)
                {
                    // The gate checks are never reached, so their labels keep the text set when
                    // the run starts.
                    Assert.Equal("Running...", TextOf(form, check));
                }
                Assert.Equal("FAIL", TextOf(form, "labelResult"));
                // Skipped checks are written as NA placeholders, and the frequency column is left
                // empty.
                Assert.StartsWith("SN-200MA,200,,NA , NA , NA, NA, NA, NA, NA, NA,FAIL,", SessionFileLines("TestData62EM1-00010_PostCC_*.csv")[1]);
            }
        }
    }
}
