/*
 * Shorter Tally constructors that fill the remaining parameters of the fuller constructors, using
 * an empty string and 0 for the values they leave out.
 */
using System;

namespace PipeTracerShared.Model
{
    public partial class Tally
    {
        public Tally(string type) : this(type, string.Empty, 0)
        {
        }

        public Tally(string id, string name, DateTime tmstmp, string type, int archived, DateTime date_created,
            int startUserSequential, string basedOnTallyId, int version, string comment)
            : this(id, name, tmstmp, type, archived, date_created, startUserSequential, basedOnTallyId, version, comment, string.Empty, 0)
        {
        }
    }
}
