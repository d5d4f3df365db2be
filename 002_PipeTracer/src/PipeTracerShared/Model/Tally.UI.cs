/*
 * What the tally screens read on a tally of any kind: the running-tally settings of stands
 * (tubes by stand, numbering order), the marking tally's product family and sub-assembly mode,
 * each taken from the kind of tally that has it (and left out of the tally's JSON here), and the
 * totals of a list of tubes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace PipeTracerShared.Model
{
    public partial class Tally
    {
        [JsonIgnore]
        public bool IsSubAssemblies => this is TallyMarking marking && marking.IsSubAssemblies;

        [JsonIgnore]
        public ProductFamily ProductFamilySelected => (this as TallyMarking)?.ProductFamilySelected;

        [JsonIgnore]
        public int Tubes_by_Stand
        {
            get => (this as TallyRunning)?.Tubes_by_Stand ?? 0;
            set
            {
                if (this is TallyRunning running)
                    running.Tubes_by_Stand = value;
            }
        }

        [JsonIgnore]
        public bool StandNumberAscendingNumbering
        {
            get => (this as TallyRunning)?.StandNumberAscendingNumbering ?? true;
            set
            {
                if (this is TallyRunning running)
                    running.StandNumberAscendingNumbering = value;
            }
        }

        public static Totals CalculateTotals(IEnumerable<Tube> tubes)
        {
            var list = tubes?.ToList() ?? new List<Tube>();
            // A sub-assembly counts once, by its header; its components are not counted again.
            var pieces = list.Where(t => !t.IsStandHeader && (string.IsNullOrEmpty(t.SubAssemblyId) || t.IsSubAssembly)).ToList();

            return new Totals
            {
                OverallLength = Sum(pieces.Select(t => t.OverallLengthField)),
                SubAssemblyOverallLength = Sum(list.Where(t => !t.IsStandHeader && !t.IsSubAssembly).Select(t => t.OverallLengthField)),
                RunningLength = Sum(pieces.Select(t => t.RunningLengthField)),
                Weight = Sum(pieces.Select(t => t.WeightField)),
                PipeCount = pieces.Count.ToString(CultureInfo.InvariantCulture),
                StandCount = list.Count(t => t.IsStandHeader).ToString(CultureInfo.InvariantCulture),
                SurplusPipeCount = pieces.Count(t => t.IsSurplus).ToString(CultureInfo.InvariantCulture)
            };
        }

        private static string Sum(IEnumerable<CodeField> fields)
        {
            var total = fields.Where(f => f != null).Sum(f => f.DblData * f.GetUnit().Factor);
            return total.ToString(CodeField.FORMAT_NUMBER_THREE_DECIMALS, CultureInfo.InvariantCulture);
        }
    }
}
