/*
 * Deserialization target for one running tally returned by the cloud service, covering its
 * identity, rig and well, numbering settings, status and authorship. JsonProperty attributes map
 * the service's snake_case keys. Properties without them bind by their own names, which Newtonsoft
 * matches without regard to case when reading.
 */
using System;
using Newtonsoft.Json;

namespace PipeTracerShared.Model.Cloud
{
    public class RunningTallyResponse
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }

        [JsonProperty("start_user_sequential")]
        public int StartUserSequential { get; set; }
        public int Version { get; set; }
        public string Comment { get; set; }
        public string Rig { get; set; }
        public string Well { get; set; }
        public string Reference { get; set; }

        [JsonProperty("total_surplus")]
        public int TotalSurplus { get; set; }

        [JsonProperty("initial_joint_number")]
        public int InitialJointNumber { get; set; }

        /// <summary>
        /// Both numbering-direction fields stay strings, so callers work with the text exactly as
        /// the service sends it.
        /// </summary>
        [JsonProperty("joint_number_ascending_numbering")]
        public string JointNumberAscendingNumbering { get; set; }

        [JsonProperty("stand_number_ascending_numbering")]
        public string StandNumberAscendingNumbering { get; set; }

        [JsonProperty("first_tube_information")]
        public string FirstTubeInformation { get; set; }

        [JsonProperty("tubes_by_stand")]
        public int TubesByStand { get; set; }

        /// <summary>
        /// The "created" key fills CreationDate and is parsed into a DateTime by the serializer.
        /// </summary>
        [JsonProperty("created")]
        public DateTime CreationDate { get; set; }
        public string Customer { get; set; }

        [JsonProperty("fise_job_id")]
        public string FISEJobID { get; set; }
        public string GroupID { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("status_description")]
        public string StatusDescription { get; set; }

        /// <summary>
        /// Read from "createdbyUser", while LastUpdatedBy below binds by its own name.
        /// </summary>
        [JsonProperty("createdbyUser")]
        public string CreatedBy { get; set; }
        public string LastUpdatedBy { get; set; }

        [JsonProperty("tally_running_type")]
        public TallyRunningType TallyRunningType { get; set; }
    }
}
