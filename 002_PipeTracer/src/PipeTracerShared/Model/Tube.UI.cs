/*
 * The read result of a tube that the repair-and-rethreading read checks: a tube stays
 * NOTREPORTED until a result is reported for it.
 */
namespace PipeTracerShared.Model
{
    public enum TubeResult
    {
        NOTREPORTED
    }

    public partial class Tube
    {
        public TubeResult Result { get; set; }
    }
}
