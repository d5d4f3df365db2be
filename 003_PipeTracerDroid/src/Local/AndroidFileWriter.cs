/*
 * The file writer the shared app gets as IFileWriter: FileWriter with the app's name and the tally type names
 * of the app's language resources.
 */
using System.Collections.Generic;
using System.Resources;
using System.Threading.Tasks;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;

[assembly: Xamarin.Forms.Dependency(typeof(PipeTracer.Droid.Local.AndroidFileWriter))]

namespace PipeTracer.Droid.Local
{
    /// <summary>
    /// The assembly-level Dependency attribute registers this class, so shared code that asks
    /// Xamarin.Forms DependencyService for IFileWriter gets an instance of it. The writing itself
    /// is inherited from FileWriter.
    /// </summary>
    public class AndroidFileWriter : FileWriter, IFileWriter
    {
        /// <summary>
        /// Built once per process. GetString looks each name up in the shared project's resources
        /// for the current UI culture.
        /// </summary>
        private static readonly ResourceManager Texts = new ResourceManager("PipeTracer.Globalization.LenguageResource", typeof(App).Assembly);

        protected override string GetAppName() => Xamarin.Essentials.AppInfo.Name;

        protected override string GetTallyTypeName(string tallyType)
        {
            switch (tallyType)
            {
                case "tallys_in": return Texts.GetString("LabelInboudTally");
                case "tallys_out": return Texts.GetString("LabelOutboundTally");
                case "tallys_inspection": return Texts.GetString("LabelInspectionTally");
                case "pipe_overview": return Texts.GetString("TitlePipeDisplay");
                case "tallys_running": return Texts.GetString("LabelRunningTally");
                // Any other key, null included, falls through to here and gives an empty name.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Forwards unchanged to the inherited CompressFiles.
        /// </summary>
        public Task<string> Compress(List<Tally> tallys, string deviceId) => CompressFiles(tallys, deviceId);
    }
}
