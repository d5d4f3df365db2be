/*
 * Builds a file to send for one tally, or compresses several tallies together, each tied to a
 * device id.
 */
using PipeTracerShared.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PipeTracer.Interfaces
{
    public interface IFileWriter
    {
        Task<string> CreateFileToSend(Tally tally, string deviceId);

        Task<string> Compress(List<Tally> tallys, string deviceId);
    }
}
