/*
 * Gives platform folder and document paths and writes tagged messages to a log file.
 */
namespace PipeTracer.Interfaces
{
    public interface IFileSystem
    {
        string GetFolderPath();
        string GetDocumentPath();
        void WriteLogFile(string TAG, string msg);
    }
}
