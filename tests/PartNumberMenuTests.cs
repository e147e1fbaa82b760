/*
 * Checks the part-number menu. Ticking one part unticks the others and loads that part's CSV name,
 * scope setup file, trigger threshold, limits and which tests can be ticked. Upload Settings opens
 * a file dialog.
 */
using System.Windows.Forms;
using Xunit;
using static AutomatedTestTool62EM1.Tests.Helpers;

namespace AutomatedTestTool62EM1.Tests
{
    public class PartNumberMenuTests
    {
        [Fact]
        public void TickingAPartNumberUnticksTheOthersAndTakesItsLimitsFilesAndScopeSetup()
        {
            using (var form = new MainForm62EM1())
            {
                form.Show();
                var part00010 = Private<ToolStripMenuItem>(form, "eM100010ToolStripMenuItem");
                var part00057UnCoated = Private<ToolStripMenuItem>(form, "eM100057UnCoatedToolStripMenuItem");

                part00010.PerformClick();
                part00057UnCoated.PerformClick();

                // Only the last part clicked stays ticked.
                Assert.False(part00010.Checked);
                Assert.True(part00057UnCoated.Checked);
                Assert.Equal("TestData62EM1-00057", Private<string>(form, "_csvfilename"));
                Assert.Equal("62EM1_00057_000_UC.set", Private<string>(form, "_scopesetupfilename"));
                Assert.Equal("8", Private<string>(form, "TwoLevelTurnOffTriggerThreshold"));
                Assert.Equal(SelectedTestType.EM100057, Private<SelectedTestType>(form, "_selectedTestType"));
                // The uncoated 00057 part has a dead-time lower limit of 255 ns and an upper
                // frequency limit of 5.5 kHz.
                Assert.Equal(255, Private<GetLimitsDeadTime>(form, "_deadtimeLimit").LValue);
                Assert.Equal(5.5, Private<GetLimitsFreq>(form, "_limitsFreq").UValue);
                Assert.True(Private<CheckBox>(form, "checkBoxHeartBeat").Enabled);

                Private<ToolStripMenuItem>(form, "eM100001ToolStripMenuItem").PerformClick();
                Assert.False(part00057UnCoated.Checked);
                Assert.Equal("62EM1_00001_000.set", Private<string>(form, "_scopesetupfilename"));
                // Part 00001 disables the heartbeat test box, so that test cannot be picked for
                // it.
                Assert.False(Private<CheckBox>(form, "checkBoxHeartBeat").Enabled);
            }
        }

        [Fact]
        public void UploadSettingsOpensAFileDialog()
        {
            using (var form = new MainForm62EM1())
            {
                form.Show();

                // The helper closes the dialog, and "Open" is the standard caption of an open-file
                // dialog.
                string caption = CaptionOfDialogShownBy(() => Private<ToolStripMenuItem>(form, "openToolStripMenuItem").PerformClick());

                Assert.Equal("Open", caption);
            }
        }
    }
}
