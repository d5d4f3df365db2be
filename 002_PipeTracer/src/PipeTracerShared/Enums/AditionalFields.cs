/*
 * Sorts each additional tube field into one of three groups, using the enum's numeric value, 1, 2
 * or 3, as the group number.
 */
namespace PipeTracerShared.Enums
{
    public enum AditionalFields
    {
        /// <summary>
        /// Members share values, so every name in a group compares equal: MTC == TUBENUMBER is
        /// true, and a switch cannot list both as cases. Converting value 1 back to a name may give
        /// any group-1 name, not necessarily the one that was assigned.
        /// </summary>
        TUBENUMBER = 1,
        MTC = 1,
        MANUAL_RUNNING = 1,
        Length = 1,
        CUSTOMFIELD1 = 1,
        PFOComments = 1,
        TARGETTORQUE = 2,
        OutsideDiameter = 2,
        Connection = 2,
        TorqueOptimun = 2,
        TorqueMin = 2,
        TorqueMax = 2,
        MassDensity = 2,
        Norm = 2,
        Grade = 2,
        SPEC_MAKE_UP_TORQUE = 2,
        WALLTHICKNESS = 2,
        CUSTOMERPO = 3,
        CUSTOMERPOITEM = 3,
        CUSTOMERPARTNUMBER = 3,
        WEIGHT = 3,
        MAKE_UP_CHART = 3,
        MaxShoulder = 3,
        MinShoulder = 3,
        Dope = 3,
        RUNNING_MAKE_UP = 3,
        PRODUCTIONORDER = 3,
        DESCRIPTION = 3,
        MATERIAL_REFERENCE = 3,
        BUNDLE_NUMBER = 3,
        MakeUpLoss = 3,
        ActualMinWall = 3,
        RBW = 3,
        AveragePipeID = 3,
        AveragePipeOD = 3,
        ActualWeight = 3,
        PipeIDVolume = 3,
        LimitedEntryLiner = 3,
        PIPE_END_GROUP_1 = 3,
        PIPE_END_GROUP_2 = 3
    }
}
