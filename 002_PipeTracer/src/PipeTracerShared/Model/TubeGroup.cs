/*
 * Groups Tube items under a header for display; the list is the group itself. GroupHeaderVisible
 * is false only for the header "Main", matched with case-sensitive Equals.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
    public class TubeGroup : List<Tube>
    {
        public string GroupHeader { get; set; }

        public bool GroupHeaderVisible
        {
            get
            {
                return !this.GroupHeader.Equals("Main");
            }
        }

        public TubeGroup(string groupHeader)
        {
            this.GroupHeader = groupHeader;
        }
        
        public TubeGroup(IList<Tube> tubes)
        : base(tubes)
        {
        }
    }
}
