/*
 * Pairs a variable name with its list of values, both mapped to JSON keys of the same names;
 * ManagedFile holds a list of these.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
    public class ManagedFileVariable
    {
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "Values")]
        public List<string> Values { get; set; }

        public ManagedFileVariable()
        {

        }

        public ManagedFileVariable(string name, List<string> values)
        {
            Name = name;
            Values = values;
        }
    }
}
