/*
 * Shapes that map to the JSON of the cloud service's pipe and user responses and requests.
 * DataModel also turns one cloud record into the list of alias, value and unit entries used as
 * modified code fields.
 */
using Newtonsoft.Json;
using PipeTracerShared.Model;
using PipeTracerShared.Model.Cloud;
using System.Collections.Generic;

public class Errors
{
    public string ErrorDescription { get; set; }
}

public class AdditionalData
{
    public string additionalDataName { get; set; }
    public string additionalDataUM { get; set; }
    public string additionalDataValue { get; set; }
}
public class DataModel
{
    public string urc { get; set; }
    public string dataSet { get; set; }
    public string dataSet_merge { get; set; }

    public string lastCreateUpdatedDateUTC { get; set; }
    public List<AdditionalData> additionalData { get; set; }
    public List<EventDataList> eventDataList { get; set; }
    public string wall_thickness { get; set; }
    public string customer_po { get; set; }
    public string customer_po_item { get; set; }
    public string mill_order { get; set; }
    public string weight { get; set; }

    public string customer_part_number { get; set; }
    /// <summary>
    /// Reads the record passed as cloudData, not this instance. URC and DATA SET are always first,
    /// with DATA SET taking dataSet_merge when it is not null and dataSet otherwise. The fixed
    /// optional fields follow only when they are not null. Then come all additional data entries
    /// and all event entries, in list order and with no de-duplication. weight and
    /// lastCreateUpdatedDateUTC are not included.
    /// </summary>
    public List<CodeFieldModified> EventDataListTocodeFieldModified(DataModel cloudData)
    {
       var codeFieldModified = new List<CodeFieldModified>()
       {
          new CodeFieldModified()
          {
              // The fixed entries carry an empty unit; only additional data and event entries
              // supply their own.
              AliasName = "URC",
              AliasValue = cloudData.urc,
              AliasUom = string.Empty
          },

          new CodeFieldModified()
          {
              AliasName = "DATA SET",
              AliasValue = cloudData.dataSet_merge != null ? cloudData.dataSet_merge : cloudData.dataSet,
              AliasUom = string.Empty
          }
       };

        if (cloudData.wall_thickness != null)
        {
            codeFieldModified.Add(new CodeFieldModified()
            {
                AliasName = "WALLTHICKNESS",
                AliasValue = cloudData.wall_thickness,
                AliasUom = string.Empty
            });
        }

        if (cloudData.customer_po != null)
        {
            codeFieldModified.Add(new CodeFieldModified()
            {
                AliasName = "CUSTOMERPO",
                AliasValue = cloudData.customer_po,
                AliasUom = string.Empty
            });
        }

        if (cloudData.customer_po_item != null)
        {
            codeFieldModified.Add(new CodeFieldModified()
            {
                AliasName = "CUSTOMERPOITEM",
                AliasValue = cloudData.customer_po_item,
                AliasUom = string.Empty
            });
        }

        if (cloudData.customer_part_number != null)
        {
           
            codeFieldModified.Add(new CodeFieldModified()
            {
                AliasName = "CUSTOMERPARTNUMBER",
                AliasValue = cloudData.customer_part_number,
                AliasUom = string.Empty
            });
        }

   
        if (cloudData.mill_order != null)
        {
            codeFieldModified.Add(new CodeFieldModified()
            {
                AliasName = "PRODUCTIONORDER",
                AliasValue = cloudData.mill_order,
                AliasUom = string.Empty
            });
        }

        if (cloudData.additionalData != null)
        {
            foreach (var v in cloudData.additionalData)
            {
                codeFieldModified.Add(new CodeFieldModified()
                {
                    AliasName = v.additionalDataName,
                    AliasValue = v.additionalDataValue,
                    AliasUom = v.additionalDataUM
                });
            }
        }

        if (cloudData.eventDataList != null)
        {
            foreach (var v in cloudData.eventDataList)
            {
                codeFieldModified.Add(new CodeFieldModified()
                {
                    AliasName = v.EventName,
                    AliasValue = v.NewValue,
                    AliasUom = v.NewValueUM
                });
            }
        }

        return codeFieldModified;

    }
 
}

/// <summary>
/// Wrapper around a pipe response: status, message, the records and any errors.
/// </summary>
public class PipesDataModel
{
    public int statusCode { get; set; }
    public string message { get; set; }
    public List<DataModel> dataModel { get; set; }
    public List<Error> errors { get; set; }
}

public class Error
{
    public string errorDescription { get; set; }
 }

public class URCList
{
    public List<URCValue> URCValues { get; set; }

    /// <summary>
    /// Serialised under the name "version" and left out of the JSON entirely when null.
    /// </summary>
    [JsonProperty("version", NullValueHandling = NullValueHandling.Ignore)]
    public string version { get; set; }
}

public class URCValue
{
    public string URC { get; set; }
}

/// <summary>
/// Same wrapper shape as PipesDataModel, but its records are user details.
/// </summary>
public class UserDataModel
{
    public int statusCode { get; set; }
    public string message { get; set; }
    public List<FirebaseUserDetails> dataModel { get; set; }
    public List<Error> errors { get; set; }
}

/// <summary>
/// Request body listing URCs together with who created the request, from where and when.
/// </summary>
public class BreakSubaRequest
{
    public List<URCValue> URCValues { get; set; }
    public string CreatedByApp { get; set; }
    public string CreatedByGroupID { get; set; }
    public string CreatedByUser { get; set; }
    public string CreatedByLocation { get; set; }
    public string CreatedByImei { get; set; }
    public string CreatedDateUtcPT { get; set; }
}
