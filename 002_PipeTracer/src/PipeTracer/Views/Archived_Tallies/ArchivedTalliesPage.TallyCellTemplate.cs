/*
 * What the page hands to the archived-tally row template (TallyCellTemplate) when it builds the
 * list: the page and the elements around the list, where the template looks up named elements.
 */
namespace PipeTracer.Views.Archived_Tallies
{
    public partial class ArchivedTalliesPage
    {
        private sealed partial class TallyCellTemplate
        {
            private object[] parentValues;

            internal object[] ParentValues
            {
                get => parentValues;
                set => parentValues = value;
            }

            internal ArchivedTalliesPage Root { get; set; }
        }
    }
}
