/*
 * JSON shapes for changed tube data. ResponseModifiedCodes holds a maxsize and a list of Viewlist
 * records, each tied to one TubeId. Each record's ViewData holds EventData entries with an alias
 * name, value, unit and type. CodeFieldModified has the same alias fields without _id and is
 * reused by TubeCloudModified and TubeWithCodeFieldsModified. FilesMetadata holds only a
 * last-updated date.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud
{
    public class CodeFieldModified
    {
        public string AliasName { get; set; }
        public string AliasValue { get; set; }
        public string AliasUom { get; set; }
        public string Type { get; set; }
    }

    public class FilesMetadata
    {
        [JsonProperty("LastUpdatedDate")]
        public DateTime LastUpdatedDate { get; set; }
    }

    public class EventData
    {
        public string AliasName { get; set; }
        public string AliasValue { get; set; }
        public string AliasUom { get; set; }
        public string _id { get; set; }
        public string Type { get; set; }
    }

    public class ViewData
    {
        public List<EventData> EventData { get; set; }
    }

    public class Viewlist
    {
        public string AgregatedViewName { get; set; }
        public string TubeId { get; set; }
        public int __v { get; set; }
        public string _id { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedDate { get; set; }
        public ViewData ViewData { get; set; }
    }

    public class ResponseModifiedCodes
    {
        public int maxsize { get; set; }
        public List<Viewlist> viewlist { get; set; }
    }
}
