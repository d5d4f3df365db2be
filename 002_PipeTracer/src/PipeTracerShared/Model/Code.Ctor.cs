/*
 * Builds a Code from values typed by hand. It sets its identity, loads the version's field
 * definitions, and then makes one pass over the fields: each field is linked back to this code
 * and, when its alias is known, filled and kept in the matching property. Fields with any other
 * alias stay as LoadFields left them.
 */
using System.Collections.Generic;
using PipeTracerShared.Model.Cloud;

namespace PipeTracerShared.Model
{
    public partial class Code
    {
        /// <summary>
        /// A manually entered code of the given version (a component that carries no dataset):
        /// its fields are loaded from the version's definition and filled from the arguments.
        /// </summary>
        public Code(int versionId, string tallyId, string uniqueRefCode, string familyCode, string heatNumber,
            string formerCode, double overallLength, string componentDescription, string connectionCode)
        {
            Id = versionId;
            TallyId = tallyId;
            Manual = true;
            // Must run before the loop, which walks the Fields it fills.
            LoadFields();
            CloudFields = new List<CodeFieldModified>();

            foreach (CodeField field in Fields)
            {
                // Every field gets the back-reference, including those with an alias not handled
                // below.
                field.Code = this;
                switch (field.Alias)
                {
                    case "UniqueReferenceCode":
                        UniqueRefCode = field;
                        UniqueRefCode.SetData(uniqueRefCode);
                        // The unique reference code also serves as the code's Identifier.
                        Identifier = UniqueRefCode;
                        break;
                    case "ProductType":
                        field.SetData(familyCode);
                        break;
                    case "HeatNumber":
                        HeatNumber = field;
                        HeatNumber.SetData(heatNumber);
                        break;
                    case "FormerCode":
                        FormerCode = field;
                        FormerCode.SetData(formerCode);
                        break;
                    case "OverallLength":
                        // The same field backs both the manual length and the overall length.
                        _manualLength = field;
                        _overallLength = field;
                        // double.ToString follows the current culture, so a comma decimal such as
                        // "12,5" is turned into "12.5" before it is stored.
                        _overallLength.SetData(overallLength.ToString().Replace(',', '.'));
                        break;
                    case "Connection":
                        Connection = field;
                        Connection.SetData(connectionCode);
                        break;
                    case "ComponentDescription":
                        field.SetData(componentDescription);
                        break;
                }
            }
        }
    }
}
