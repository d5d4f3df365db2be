/*
 * Tally types (tally.type) named by the screens: the tally whose tubes go into the well in stands.
 */
namespace PipeTracerShared
{
    public static class RepositoryPaths
    {
        public const string PATH_TALLY_OUT_FOR_BROACHING = Model.TallyRunning.TYPE;
    }
}
