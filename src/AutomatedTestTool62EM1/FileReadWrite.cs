/*
 * Builds a CSV log path three directory levels above the application base directory, inside the
 * given folder. It creates the file with a header row chosen from the file name if the file does
 * not yet exist. Changing the name or folder recomputes the path and repeats that creation.
 * WriteToFile then appends one CRLF-terminated row per call.
 */
using System;
using System.IO;

namespace AutomatedTestTool62EM1
{
    public class FileReadWrite : IFileReadWrite
    {
        private string fileName;
        private string folderName;
        private string FilePath;

        public FileReadWrite(string filename, string folderName)
        {
            this.fileName = filename;
            this.folderName = folderName;
            FilePath = GetFilePath();
            CreateFile();
        }

        private void CreateFile()
        {
            string columnNames = string.Empty;

            // Func is checked before PostCC, so a name containing both gets the functional header;
            // a name containing neither gets an empty header and an empty file.
            if (fileName.Contains("Func"))
            {
                columnNames = "Serial #s," +
                "Lo Off Gate Voltage," +
                "Hi On Gate Voltage," +
                "Hi Off Gate Voltage," +
                "Lo On Gate Voltage," +
                "Digital +5V," +
                "Hi Pos Vunreg," +
                "Hi Neg Vunreg," +
                "Hi +5V," +
                "Hi -5V," +
                "Lo Pos Vunreg," +
                "Lo Neg Vunreg," +
                "Lo +5V," +
                "Lo -5V," +
                "Hi  Freq," +
                "Hi Duty," +
                "Lo Freq," +
                "Lo Duty," +
                "TempFreq," +
                "Temp Duty," +
                "DCL Freq," +
                "DCL Duty," +
                " Result, DateTime\r\n";
            }
            else if (fileName.Contains("PostCC"))
            {
                columnNames = "Serial #s," +
                " Consumption Current (mA)," +
                " Lo Gate Trig Freq," +
                "Hi Gate Trig Freq," +
                " DSAT Hi," +
                " DSAT Lo," +
                " 2L Turn Off Hi,"+
                " 2L Turn Off Lo,"+
                " Hi DeadTime," +
                "Lo DeadTime," +
                " Result, DateTime\r\n";
            }

            // Only a missing file gets the header, so rows already logged are kept; a missing
            // folder makes WriteAllText throw DirectoryNotFoundException.
            if (!File.Exists(FilePath))
            {
                File.WriteAllText(FilePath, columnNames);
            }
        }

        public void SetFileName(string fileName)
        {
            this.fileName = fileName;
            FilePath = GetFilePath();
            CreateFile();
        }

        public void SetFolderName(string folderName)
        {
            this.folderName = folderName;
            FilePath = GetFilePath();
            CreateFile();
        }

        public void WriteToFile(string Data)
        {
            // Both headers end in CRLF, so each appended row starts on its own line.
            Data +="\r\n";
            File.AppendAllText(FilePath, Data);
        }

        private string GetFilePath()
        {
            // Each Directory.GetParent call moves up one level from the base directory before the
            // folder and file names are appended.
            return Path.Combine(Path.Combine(Directory.GetParent(Directory.GetParent(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName).FullName).FullName, folderName), fileName);
        }
    }
}
