/*
 * A measuring unit of a unit system (units/metric_units/imperial_units rows). Factor turns a
 * dataset's raw value into this unit; its text is the abbreviation.
 */
namespace PipeTracerShared.Model
{
    public class Unit
    {
        public const int NotDefined = 0;

        public int Id { get; }
        public string Name { get; }
        public string Abbreviation { get; }
        public double Factor { get; }

        public Unit(int id, string name, string abbreviation, double factor)
        {
            Id = id;
            Name = name;
            Abbreviation = abbreviation;
            Factor = factor;
        }

        public override string ToString()
        {
            return Abbreviation;
        }
    }
}
