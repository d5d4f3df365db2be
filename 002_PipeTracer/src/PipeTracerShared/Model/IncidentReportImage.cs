/*
 * Holds an image path; ToString shows only the file name, without folder or extension.
 */
using System.IO;

namespace PipeTracerShared.Model
{
    public class IncidentReportImage
    {
        public string ImagePath { get; set; }

        public override string ToString()
        {
            return Path.GetFileNameWithoutExtension(ImagePath);
        }
    }
}
