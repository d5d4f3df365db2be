/*
 * Fills a dynamic field of the URC creation form from the SAP order read on the yard page
 * (YardOperationsPageViewModel.InfoSAP): a catalogue field takes the catalogue item of the SAP
 * code (its code in the tube's code, its description in the entry), any other field the SAP
 * value. A field filled by SAP is read-only unless SAP data may be edited or the field allows it.
 */
using System.Linq;
using PipeTracer.CustomControllers;
using PipeTracer.ViewModels;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using Xamarin.Forms;

namespace PipeTracer.Views.Yard_Operations.Baptizer
{
    public partial class BaptizerDynamicPage
    {
        private void AddInformationSAP(DynamicField dynamicField, CustomEntry ctEdit)
        {
            var infoSAP = YardOperationsPageViewModel.InfoSAP?.FirstOrDefault(i => i.AttributeId.Equals(dynamicField.AttributeId_SAP));
            if (infoSAP == null || infoSAP.DSTCode == null)
                return;

            var codeField = code.GetCodefieldByAlias(dynamicField.Alias);
            if ((DynamicFieldType)dynamicField.FieldType == DynamicFieldType.Selection)
            {
                string dstCode = infoSAP.DSTCode;
                if (dynamicField.AttributeId_SAP.Equals("CE") || dynamicField.AttributeId_SAP.Equals("CE2"))
                {
                    dstCode = int.Parse(infoSAP.DSTCode).ToString();
                }

                var item = infoSAP.AttributeId.Equals("PRO")
                    ? Catalogs.GetProcessManufactureItems().FirstOrDefault(c => c.AttributeIds_SAP.Split(',').Contains(infoSAP.DSTCode))
                    : Catalogs.GetItems(dynamicField.TableName).FirstOrDefault(c => c.Code == dstCode);
                if (item == null)
                    return;

                codeField?.SetData(item.Code);
                dynamicField.Value = item.Code;
                ctEdit.Text = item.Description;
            }
            else
            {
                dynamicField.Value = infoSAP.DSTCode;
                ctEdit.Text = infoSAP.DSTCode;
            }

            var editable = _isEditInfoSAP || dynamicField.Is_enable_SAP;
            ctEdit.IsReadOnly = !editable;
            ctEdit.TextColor = editable ? Color.Black : (Color)Application.Current.Resources["QuadebexColor"];
        }
    }
}
