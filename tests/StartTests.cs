/*
 * Opens the main form and checks that its title ends with the version and that the power supply,
 * board communication and scope objects each report themselves connected. It then waits for the
 * board's connection status to show up in green.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using TeKScopedll4_8;
using Xunit;
using static AutomatedTestTool62EM1.Tests.Helpers;

namespace AutomatedTestTool62EM1.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormOpensWithTheInstrumentsConnectedAndTheVersionInItsTitle()
        {
            using (var form = new MainForm62EM1())
            {
                form.Show();

                Assert.EndsWith("-v1.4.8.0", form.Text);
                Assert.True(Private<IKeithlyPowerSupplyControl>(form, "KeithlyPowerSupplyControlObj").IsDeviceConnected());
                Assert.True(Private<IPCTSCommLib>(form, "VALNEBEXCommObj").IsVALNEBEXConnected());
                Assert.True(Private<ITekScope>(form, "TekScope")._IsConnected);

                // the board's device monitor reports it plugged in from its own thread
                var connection = Private<RichTextBox>(form, "richTextBoxDevConnection");
                // Pumping messages with DoEvents for up to 5 s lets updates posted to the UI
                // thread run; without it the text would never change during the loop.
                var clock = Stopwatch.StartNew();
                while (connection.Text != "VALNEBEX Connected" && clock.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                }
                Assert.Equal("VALNEBEX Connected", connection.Text);
                Assert.Equal(Color.Green, connection.ForeColor);
            }
        }
    }
}
