/*
 * Writes a document held in memory into the app's manual folder and hands it to the system to
 * open. The open step is skipped for HTML content.
 */
using System.Threading.Tasks;
using System.IO;
using Xamarin.Forms;
using PipeTracer.Interfaces;
using PipeTracerShared.Local;

[assembly: Dependency(typeof(PipeTracer.Droid.CustomRenders.PDFSaveAndOpen))]
namespace PipeTracer.Droid.CustomRenders
{
    public class PDFSaveAndOpen : IPDFSaveAndOpen
    {
        public async Task SaveAndOpenFile(string fileName, string contentType, MemoryStream stream)
        {
            var ex = "";
            // Get the folder where the PDF will be saved.
            Java.IO.File dirDownload = new Java.IO.File(FileSystem.AppManualFolderPath);
            // Creates any missing folders in the path and does nothing if the folder already
            // exists.
            dirDownload.Mkdirs();

            // Get the name under which to save the file.
            string saveFileName = fileName;

            // Save the file.
            Java.IO.File file = new Java.IO.File(dirDownload, saveFileName);

            // A file already saved under the same name is replaced, not appended to.
            if (file.Exists()) file.Delete();
            try
            {
                var outs = new Java.IO.FileOutputStream(file);
                try
                {
                    outs.Write(stream.ToArray());

                    outs.Flush();
                }
                finally
                {
                    outs.Close();
                }

                if (file.Exists() && contentType!= "application/html")
                {
                    await Xamarin.Essentials.Launcher.OpenAsync(new Xamarin.Essentials.OpenFileRequest
                    {
                        File = new Xamarin.Essentials.ReadOnlyFile(file.AbsolutePath)
                    });
                }
            }
            catch (System.Exception e)
            {
                // Failures while writing or launching are caught here, so the returned task
                // completes without an exception.
                ex = e.ToString();
            }
        }


    }
}
