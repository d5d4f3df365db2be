/*
 * Holds a company name, one named domain value and a list of group names, with no logic.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
    public class CompannyDomains
    {
        public string COMPANY { get; set; }
        public DOMAINS DOMAINS { get; set; }
        public List<string> GROUPS { get; set; }
    }

    public class DOMAINS
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
