/*
 * Members of the tally screen's view model that its other parts use: the backing fields of the
 * stand, joint-direction and SAP properties, the dynamic-field code of a marking tally, the
 * operation of a marking tally, and the joint-number check made before tubes are imported.
 */
using System.Collections.Generic;
using System.Linq;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Model.BaptizerSAP;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel
    {
        private string ftx;
        private bool fty;
        private bool ftz;
        private bool fua;
        private List<ProductAttribute> fub;
        private Code code;

        public BaptizerOperationType OperationMarkingType { get; set; }

        // A tube to import clashes when its joint number is already taken in this tally.
        private bool TallyToImportHasExistingJointNumbers(List<Tube> tubesToImport)
        {
            return tubesToImport.Any(tube => !tube.IsStandHeader && tube.JointNumber > 0
                && TubesList.Any(x => !x.IsStandHeader && x.JointNumber == tube.JointNumber));
        }
    }

    // The order types of a marking tally (order_type ids), as the inspection file names use them.
    public enum ELoadType
    {
        RR = 1,
        RA = 2,
        RS = 3,
        OT = 4
    }
}
