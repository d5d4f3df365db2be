/*
 * Request body holding only the job id to look up.
 */
namespace PipeTracerShared.Model.Cloud
{
    public class FiseJobDataRequest
    {
        public string JobId { get; set; }
    }
}
