/*
 * A closed set of named permissions, since the private constructor allows no instances beyond the
 * static fields. Each instance pairs an integer Value with the display name that ToString returns.
 * Every value except READ is a distinct power of two and so sets one bit; READ, at 0, sets none.
 */
namespace PipeTracerShared.Enums
{
    public sealed class Permission 
    {
        public static readonly Permission READ = new Permission(0, "Read");
        public static readonly Permission WRITE = new Permission(1, "Write");
        public static readonly Permission UPDATE = new Permission(2, "Update");
        public static readonly Permission INCIDENT_REPORT = new Permission(4, "IncidentReport");
        public static readonly Permission URC_CREATOR_ACCESORIES = new Permission(8, "BaptizerURCCreatorAccesories");
        public static readonly Permission URC_CREATOR_FULL = new Permission(16, "BaptizerURCCreatorFull");
        public static readonly Permission RETHREADING_UPDATE = new Permission(32, "Rethreading Update");

        private readonly string _name;

        public int Value { get; private set; }

        private Permission(int value, string name)
        {
            Value = value;
            _name = name;
        }
        public override string ToString()
        {
            return _name;
        }
    }
}
