/*
 * A tally kind keyed "pipe_overview" that adds no fields of its own and always passes an empty
 * reference tube and 0 as the original-reference flag to the base.
 */
using System;

namespace PipeTracerShared.Model
{
    //Cloud tally type
    public class TallyPipeOverview : Tally
    {
        public new const string TYPE = "pipe_overview";

        public TallyPipeOverview() : base(TYPE, string.Empty, 0) { }

        /// <summary>
        /// Rebuilds a stored overview; only IsTallyOnCloud is set beyond the base data.
        /// </summary>
        public TallyPipeOverview(string id, string name, DateTime tmstmp, int archived, DateTime date_created, int startUserSequential,
            string basedOnTallyId, int version, string comment, bool? isTallyOnCloud)
            : base (id, name, tmstmp, TallyPipeOverview.TYPE, archived, date_created, startUserSequential, basedOnTallyId, version, comment, string.Empty, 0)
        {
            IsTallyOnCloud = isTallyOnCloud;
        }
    }
}
