/*
 * Tests the pass/fail rules of the gate signal checks: how scope readings in exponent form are
 * scaled, the windows that frequency and dead-time readings must fall into around a part's limit,
 * and how the form retries each check. The first three tests drive the rule classes directly, each
 * fed a fixed list of readings through FakeGateSignals. The last test opens the form and picks
 * part 00010. It then uses reflection to swap in an empty result log, a fake trigger setup and
 * fresh readings, and calls the form's private check methods one after another.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static AutomatedTestTool62EM1.Tests.Helpers;

namespace AutomatedTestTool62EM1.Tests
{
    public class GateSignalRulesTests
    {
        [Fact]
        public void ScopeValuesInExponentFormBecomeNanosecondsAndKilohertz()
        {
            // 3.2E-07 s is 320 ns, so dtVal is in nanoseconds.
            Assert.Equal(320, new ConvertExpotoDb("3.2E-07").dtVal);
            // 5.0E+03 Hz becomes 5, so FreqVal is in kilohertz.
            Assert.Equal(5, new ConvertExpotoDb("5.0E+03").FreqVal);
            // A huge reading is scaled like any other, so it stays far outside any frequency
            // window.
            Assert.True(new ConvertExpotoDb("9.91E+37").FreqVal > 1e30);
            // Text that is not a number gives 0 instead of throwing.
            Assert.Equal(0, new ConvertExpotoDb("FAIL").dtVal);
        }

        [Fact]
        public void GateFrequencyPassesWithinHalfAKilohertzOfThePartsFrequency()
        {
            // The limit is 5 kHz, so the window runs from 4.5 to 5.5 kHz with both ends included.
            var frequency = new RunGateSignalFrequencyTest(new FakeGateSignals("5.5E+03", "4.4E+03"), new GetLimitsFreq(5));

            frequency.RunTestLoSide();
            Assert.True(frequency._IsPass);
            // 5.5 sits exactly on the upper edge and still passes; Val keeps the scaled value as
            // text.
            Assert.Equal("5.5", frequency.Val);

            frequency.RunTestHiSide();
            // 4.4 is below 4.5, so the high side fails.
            Assert.False(frequency._IsPass);
            Assert.Equal("4.4", frequency.Val);
        }

        [Fact]
        public void DeadTimePassesWithin75NanosecondsOfThePartsDeadTime()
        {
            // The limit is 300 ns, giving a window of 225 to 375 ns; note that the high side is
            // run first and so takes the first reading.
            var deadTime = new RunDeadTimeTest(new FakeGateSignals("3.75E-07", "2.24E-07"), new GetLimitsDeadTime(300));

            deadTime.RunDeadTimeTestHiSide();
            Assert.True(deadTime._IsTestPass);
            Assert.Equal("375", deadTime.Val);

            deadTime.RunDeadTimeTestLoSide();
            Assert.False(deadTime._IsTestPass);
            // 224 ns is one below 225, so the low side fails.
            Assert.Equal("224", deadTime.Val);
        }

        [Fact]
        public void EachGateCheckIsTriedOnceMoreBeforeItFails()
        {
            using (var form = new MainForm62EM1())
            {
                form.Show();
                Private<System.Windows.Forms.ToolStripMenuItem>(form, "eM100010ToolStripMenuItem").PerformClick();
                var log = new Dictionary<Enum, int>();
                // TestResultLog is a non-public property, so it is replaced with an empty
                // dictionary to read counts from this test only.
                form.GetType().GetProperty("TestResultLog", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, log);
                form.ResetCount();
                // The fake trigger setup keeps the checks from reaching a real instrument.
                SetPrivate(form, "CustomTriggerSetupObj", new FakeTriggerSetup());

                // low side passes at the second try, high side fails twice
                var signals = new FakeGateSignals("9.91E+37", "5.0E+03", "9.91E+37", "9.91E+37");
                SetPrivate(form, "GateSignalValidationTestObj", signals);
                CallPrivate(form, "RunGateSignalFrequencyTest");
                // Four readings are taken: low side fails then passes (2), and high side fails
                // both tries (2).
                Assert.Equal(4, signals.Measurements);
                Assert.Equal("PASS", TextOf(form, "labelPostCCTriggerLoFrequencyTestStat"));
                Assert.Equal("FAIL", TextOf(form, "labelPostCCTriggerHiFreqTestStat"));

                // A trailing line break after PASS still counts as a pass; the high side takes the
                // first two readings here.
                signals = new FakeGateSignals("FAIL", "PASS\r\n", "FAIL", "FAIL");
                SetPrivate(form, "GateSignalValidationTestObj", signals);
                CallPrivate(form, "RunDSATTest");
                Assert.Equal(4, signals.Measurements);
                Assert.Equal("PASS", TextOf(form, "labelPostCCDSATHiTestStat"));
                Assert.Equal("FAIL", TextOf(form, "labelPostCCDSATLoTestStat"));

                signals = new FakeGateSignals("3.2E-07", "9.91E+37", "3.2E-07");
                SetPrivate(form, "GateSignalValidationTestObj", signals);
                CallPrivate(form, "RunDeadTimeTest");
                // Only three readings: channel 1 passes at once, and channel 2 fails and then
                // passes on its retry.
                Assert.Equal(3, signals.Measurements);
                Assert.Equal("PASS", TextOf(form, "labelPostCCDeadTimeCh1TestStat"));
                Assert.Equal("PASS", TextOf(form, "labelPostCCDeadTimeCh2TestStat"));

                // Each log entry is 1 where the check ended in PASS and 0 where it ended in FAIL,
                // however many tries it took.
                Assert.Equal(1, log[EnumListTestCases.GATE_CH1TRIG_CHECK]);
                Assert.Equal(0, log[EnumListTestCases.GATE_CH2TRIG_CHECK]);
                Assert.Equal(1, log[EnumListTestCases.GATE_DSATHI_CHECK]);
                Assert.Equal(0, log[EnumListTestCases.GATE_DSATLO_CHECK]);
                Assert.Equal(1, log[EnumListTestCases.GATE_DTCH1_CHECK]);
                Assert.Equal(1, log[EnumListTestCases.GATE_DTCH2_CHECK]);
            }
        }
    }
}
