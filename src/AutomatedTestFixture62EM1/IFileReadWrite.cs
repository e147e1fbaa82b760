/*
 * Contract for writing text to a file chosen by folder and file name.
 */
namespace AutomatedTestFixture62EM1
{
    public interface IFileReadWrite
    {
        void SetFolderName(string folderName);

        void SetFileName(string fileName);

        void WriteToFile(string Data);
    }
}
