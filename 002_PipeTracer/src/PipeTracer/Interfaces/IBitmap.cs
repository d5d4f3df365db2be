/*
 * Platform hook that returns a resized image stream for a file given by full path.
 */
using System.IO;
using Xamarin.Forms;

namespace PipeTracer.Interfaces
{
    public interface IBitmap
    {
        Stream GetResizedImage(string fullPath);
    }
}
