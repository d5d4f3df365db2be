/*
 * Turns tally identifiers into localized display names. One method maps a tally type key to its
 * label, and the other chooses a label for a tally marking from its operation type and
 * sub-assembly flag.
 */
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;

namespace PipeTracer.Utilities
{
    public static class TallyUtils
    {
        public const string SubAssembliesCode = "13";

        public static string GetTallyTypeName(string tallyType)
        {
            // Keys must match exactly, including case; any other key, null included, gives an
            // empty string.
            switch (tallyType)
            {
                case "tallys_in":
                    return Globalization.LenguageResource.LabelInboudTally;
                case "tallys_out":
                    return Globalization.LenguageResource.LabelOutboundTally;
                case "tallys_inspection":
                    return Globalization.LenguageResource.LabelInspectionTally;
                case "pipe_overview":
                    return Globalization.LenguageResource.TitlePipeDisplay;
                case "tallys_running":
                    return Globalization.LenguageResource.LabelRunningTally;
                default:
                    return string.Empty;
            }
        }

        public static string GetTallyMarkingDisplayName(TallyMarking tallyMarking)
        {
            try
            {
                // A null marking returns an empty string before its operation type is read.
                if (tallyMarking == null)
                {
                    return string.Empty;
                }
                else if (tallyMarking.OperationType.Equals(BaptizerOperationType.RepairAndRethreading))
                {
                    return Globalization.LenguageResource.LabelRepairAndRethread;
                }
                else if (tallyMarking.OperationType.Equals(BaptizerOperationType.MaterialTransformation))
                {
                    // Material transformation splits on the sub-assembly flag; any other operation
                    // type falls through to an empty string.
                    if (tallyMarking.IsSubAssemblies)
                        return Globalization.LenguageResource.LabelSubAssemblyCreation;
                    else
                        return Globalization.LenguageResource.LabelMaterialTransformation;
                }

                return string.Empty;
            }
            catch (System.Exception ex)
            {
                // Any exception is logged and returns the same empty string as an unmatched
                // marking.
                Logger.Error($"GetTallyMarkingDisplayName", ex.Message);
                return string.Empty;
            }
        }
    }
}
