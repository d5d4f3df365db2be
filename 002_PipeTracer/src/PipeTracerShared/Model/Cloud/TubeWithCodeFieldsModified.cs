/*
 * Pairs one tube id with the list of its changed code fields.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud
{
    public class TubeWithCodeFieldsModified
    {
        public string TubeId { get; set; }
        public List<CodeFieldModified> CodeFieldsModified { get; set; }
    }
}
