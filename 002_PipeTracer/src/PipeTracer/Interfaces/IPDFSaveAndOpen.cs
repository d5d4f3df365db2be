/*
 * Saves a memory stream as a named file of a given content type and opens it; PDFOpenContext lists
 * two opening modes.
 */
using System.IO;
using System.Threading.Tasks;

namespace PipeTracer.Interfaces
{
    public enum PDFOpenContext { InApp, ChooseApp }
    public interface IPDFSaveAndOpen
    {
        Task SaveAndOpenFile(string fileName, string contentType, MemoryStream stream);
    }
}
