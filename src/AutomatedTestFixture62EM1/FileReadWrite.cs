/*
 * Keeps one comma-separated log file in a named folder above the application's base directory and
 * appends lines to it. The constructor and both setters rebuild the path, then create the file
 * with a header chosen from the file name if the file does not exist yet.
 */
using System;
using System.IO;

namespace AutomatedTestFixture62EM1
{

    public class FileReadWrite : IFileReadWrite
    {
        private string fileName;
        private string folderName;

        private string FilePath;  //relative file path from debug folder

        public FileReadWrite(string filename, string folderName)
        {
            fileName = filename;
            this.folderName = folderName;
            FilePath = GetFilePath();
            CreateFile();
        }

        private void CreateFile()
        {
            String Header = String.Empty;

            // Func is tested first, so a name containing both Func and PostCC gets the Func
            // header; a name containing neither gets an empty header and an empty file.
            if (fileName.Contains("Func"))
            {
                Header = "Serial #s,Lo Off Gate Voltage,Hi On Gate Voltage,Hi Off Gate Voltage,Lo On Gate Voltage,Digital +5V,Hi Pos Vunreg,Hi Neg Vunreg,Hi +5V,Hi -5V,Lo Pos Vunreg,Lo Neg Vunreg,Lo +5V,Lo -5V,Hi  Freq,Hi Duty,Lo Freq,Lo Duty,TempFreq,Temp Duty,DCL Freq,DCL Duty, Result, DateTime\r\n";
            }
            else if (fileName.Contains("PostCC"))
            {
                Header = "Serial #s, Consumption Current (mA), Lo Gate Trig Freq,Hi Gate Trig Freq, DSAT Hi, DSAT Lo, 2L Turn Off Hi, 2L Turn Off Lo, Hi DeadTime,Lo DeadTime, Result, DateTime\r\n";
            }

            // An existing file is left untouched, so its header and rows survive. The folder is
            // not created here, so File.WriteAllText throws if the folder is missing.
            if (!(File.Exists(FilePath)))
            {
                File.WriteAllText(FilePath, Header);
            }
        }

        public void WriteToFile(String Data)
        {
            // Each call writes one line ending in CRLF, which matches the header's line ending.
            Data += "\r\n";
            File.AppendAllText(FilePath, Data);
        }

        private String GetFilePath()
        {
            String currentPath = AppDomain.CurrentDomain.BaseDirectory;
            // When the base directory ends with a separator, as ...\Proj\bin\Debug\ does, the
            // first GetParent only drops that separator, so the final result is ...\Proj.
            DirectoryInfo directoryInfo = Directory.GetParent(Directory.GetParent(Directory.GetParent(currentPath).FullName).FullName);
            String parentDirectoryName = directoryInfo.FullName;
            String folderPath = Path.Combine(parentDirectoryName, folderName);
            return Path.Combine(folderPath, fileName);
        }

        public void SetFileName(String fileName)
        {
            this.fileName = fileName;
            FilePath = GetFilePath();
            CreateFile();
        }
        public void SetFolderName(String folderName)
        {
            this.folderName = folderName;
            FilePath = GetFilePath();
            CreateFile();
        }
    }
}
