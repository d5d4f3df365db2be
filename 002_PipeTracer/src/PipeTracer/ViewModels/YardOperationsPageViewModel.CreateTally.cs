/*
 * The create-tally button: the header fields of the chosen yard tally are validated, then a URC
 * creation tally goes on to its dynamic fields and every other tally is created and opened.
 */
using System.Threading.Tasks;
using PipeTracerShared.Enums;

namespace PipeTracer.ViewModels
{
    public partial class YardOperationsPageViewModel
    {
        private async Task CreateTally()
        {
            if (!ContextData.validateFields(CurrentTally))
                return;

            if (CurrentTally == TypeTally.UrcCreationTally)
                await GotoDynamicFields();
            else
                await GotoTally();
        }
    }
}
