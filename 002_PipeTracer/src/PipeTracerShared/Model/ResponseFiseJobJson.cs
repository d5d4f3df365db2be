/*
 * Maps a JSON reply onto typed objects using Newtonsoft JsonProperty names. ResponseFiseJobJson
 * holds the status code, message, one FiseJobDetail and a list of ErrorDetail. In FiseJobDetail,
 * RigId and WellId are nullable Guids, so a missing or null value becomes null rather than
 * Guid.Empty. ErrorDetail has no attribute and binds by its property name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
    public class ResponseFiseJobJson
    {
        [JsonProperty("statusCode")]
        public long StatusCode { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("dataModel")]
        public FiseJobDetail DataModel { get; set; }

        [JsonProperty("errors")]
        public List<ErrorDetail> Errors { get; set; }
    }

    public class FiseJobDetail
    {
        [JsonProperty("Id")]
        public long Id { get; set; }

        [JsonProperty("JobId")]
        public string JobId { get; set; }

        [JsonProperty("RigId")]
        public Guid? RigId { get; set; }

        [JsonProperty("RigName")]
        public string RigName { get; set; }

        [JsonProperty("WellId")]
        public Guid? WellId { get; set; }

        [JsonProperty("WellName")]
        public string WellName { get; set; }

        [JsonProperty("ClientId")]
        public string ClientId { get; set; }

        [JsonProperty("Client")]
        public string Client { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }
    }

    public class ErrorDetail
    {
        public string ErrorDescription { get; set; }
    }
}
