/*
 * Two operation kinds numbered 1 and 2, so the default value zero matches neither.
 */
namespace PipeTracerShared.Enums
{
    public enum BaptizerOperationType
    {
        MaterialTransformation = 1,
        RepairAndRethreading = 2
    }
}
