/*
 * Unit system ids, as in units_systems (UnitsSystems.METRIC, IMPERIAL).
 */
namespace PipeTracerShared.Enums
{
    public enum UnitsSystemType
    {
        Metric = 1,
        Imperial = 2
    }
}
