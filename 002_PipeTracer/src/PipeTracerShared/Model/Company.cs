/*
 * Pairs an entity with a group identifier, as plain properties.
 */
namespace PipeTracerShared.Model
{
    public class Company
    {
        public string ENTITY { get; set; }
        public string GROUPID { get; set; }
    }
}
