/*
 * Describes a group: identifier, name, validity, auto-approve value and profile list, held as
 * strings.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
    public class Group
    {
        public string GROUPID { get; set; }
        public string GROUPNAME { get; set; }
        public string VALIDITY { get; set; }
        public string AUTOAPPROVE { get; set; }
        public List<string> PROFILE { get; set; }
    }
}
