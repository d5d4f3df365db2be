/*
 * An operation the baptizer offers (Catalogs.GetBaptizerOperations), by BaptizerOperationType id.
 */
namespace PipeTracerShared.Model
{
    public class BaptizerOperation
    {
        public int Id { get; }
        public string Name { get; }

        public BaptizerOperation(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
