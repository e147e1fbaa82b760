/*
 * Checks FileReadWrite against files in the session data folder. A CSV gets one header line when
 * its file is created, chosen by whether its name holds _Func_ or _PostCC_. Later writers to the
 * same file only append their rows, a .txt file gets rows alone, and every line ends in CRLF.
 */
using System.IO;
using Xunit;
using static AutomatedTestTool62EM1.Tests.Helpers;

namespace AutomatedTestTool62EM1.Tests
{
    public class FileReadWriteTests
    {
        [Fact]
        public void EachFileGetsTheHeaderOfItsTestOnceAndThenOneRowPerWrite()
        {
            // Removes files left by earlier runs, since the line counts below assume each file
            // starts new.
            DeleteSessionFiles("Rows_*");

            new FileReadWrite("Rows_Func_1.csv", "SessionData").WriteToFile("SN1,5");
            // A second instance on the same file adds its row without a second header, which gives
            // three lines.
            new FileReadWrite("Rows_Func_1.csv", "SessionData").WriteToFile("SN2,5");
            new FileReadWrite("Rows_PostCC_1.csv", "SessionData").WriteToFile("SN3,120");
            new FileReadWrite("Rows_1.txt", "SessionData").WriteToFile("line");

            string[] func = File.ReadAllLines(Path.Combine(SessionData, "Rows_Func_1.csv"));
            Assert.Equal(3, func.Length);
            Assert.StartsWith("Serial #s,Lo Off Gate Voltage,", func[0]);
            Assert.EndsWith("DCL Duty, Result, DateTime", func[0]);
            Assert.Equal(new[] { "SN1,5", "SN2,5" }, new[] { func[1], func[2] });

            Assert.Equal(
                "Serial #s, Consumption Current (mA), Lo Gate Trig Freq,Hi Gate Trig Freq, DSAT Hi, DSAT Lo, 2L Turn Off Hi, 2L Turn Off Lo, Hi DeadTime,Lo DeadTime, Result, DateTime\r\nSN3,120\r\n",
                File.ReadAllText(Path.Combine(SessionData, "Rows_PostCC_1.csv")));
            Assert.Equal("line\r\n", File.ReadAllText(Path.Combine(SessionData, "Rows_1.txt")));

            // Constructing alone leaves the Func header as that file's only line. After
            // SetFileName, the write goes to the PostCC file under that file's own header.
            var renamed = new FileReadWrite("Rows_Func_2.csv", "SessionData");
            renamed.SetFileName("Rows_PostCC_2.csv");
            renamed.WriteToFile("SN4,120");
            Assert.Single(File.ReadAllLines(Path.Combine(SessionData, "Rows_Func_2.csv")));
            Assert.EndsWith(" Result, DateTime\r\nSN4,120\r\n", File.ReadAllText(Path.Combine(SessionData, "Rows_PostCC_2.csv")));
        }
    }
}
