/*
 * An entry of the WellView description library offered when a tally is sent to WellView.
 */
namespace PipeTracer.ViewModels
{
    public class LibraryCS
    {
        public string Name { get; set; }

        // The description picker shows each entry by its name.
        public override string ToString() => Name;
    }
}
