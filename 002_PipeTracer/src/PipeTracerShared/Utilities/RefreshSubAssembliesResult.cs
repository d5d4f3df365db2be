/*
 * Outcome of SubassemblyUtils.RefreshSubAssemblies: a message for the user and the rows in error.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Utilities
{
    public class RefreshSubAssembliesResult
    {
        public string Message { get; set; }
        public List<string[]> ErrorList { get; set; }
    }
}
