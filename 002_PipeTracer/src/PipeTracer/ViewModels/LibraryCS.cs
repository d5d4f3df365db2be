/*
 * An entry of the WellView description library offered when a tally is sent to WellView.
 */
namespace PipeTracer.ViewModels
{
    public class LibraryCS
    {
        public string Name { get; set; }
    }
}
