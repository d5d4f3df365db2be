/*
 * Operation kinds numbered from 1, so the default value zero matches none.
 */
namespace PipeTracerShared.Enums
{
    public enum BaptizerOperationType
    {
        MaterialTransformation = 1,
        RepairAndRethreading = 2,
        Testing = 3
    }
}
