/*
 * Kinds of tally, from inbound through reception; InboudTally, value zero, is the default.
 */
namespace PipeTracerShared.Enums
{
    public enum TypeTally
    {
        InboudTally,
        OutboundTally,
        UrcCreationTally,
        InspectionTally,
        RunningTally,
        ReceptionTally
    }
}
