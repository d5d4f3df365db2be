/*
 * Describes one unit system as an Id, a Name and its Units. It offers lookups by unit Id or by
 * case-insensitive name, which return null when nothing matches. Equality and hashing use only Id,
 * so instances with the same Id but different units count as equal. UnitsSystems uses MtsFts and
 * MmIn as unit-system Ids, and US reuses UnitsSystems.IMPERIAL.
 */
using System;
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
    public class UnitSystem
    {
        public const int MtsFts = 1;
        public const int MmIn = 2;
        public const int KgsPounds = 3;
        public const int KgsMtsPpf = 4;
        public const int NM = 5;
        public const int US = UnitsSystems.IMPERIAL;

        public int Id { get; set; }

        public string Name { get; set; }

        public List<Unit> Units { get; set; }

        public UnitSystem(int id, string name, List<Unit> units)
        {
            Id = id;
            Name = name;
            Units = units;
        }

        public Unit Find(int id)
        {
            return Units.Find(item => item.Id.Equals(id));
        }

        public Unit FindByName(string nameUnit)
        {
            return Units.Find(item => item.Name.Equals(nameUnit, StringComparison.OrdinalIgnoreCase));
        }

        public override bool Equals(object obj)
        {
            if (obj == null) {
                return false;
            }
            // The exact type check means a subclass instance never equals a UnitSystem, even with
            // the same Id.
            if (obj.GetType() != typeof(UnitSystem)) {
                return false;
            }
            return Id == ((UnitSystem)obj).Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
