/*
 * Outcome of a version check, ranging from an optional update to a required one, or no update
 * needed.
 */
namespace PipeTracerShared.Model
{
    public enum VersionUpdaterStatus
    {
        OptionalVersionUpdate,
        RequiredVersionUpdate,
        RequiredVersionUpdateUntilSpecificDate,
        NoVersionUpdateRequired
    }
}
