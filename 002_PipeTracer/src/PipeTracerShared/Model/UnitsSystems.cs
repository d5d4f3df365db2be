using System;
using System.Collections.Generic;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
    public class UnitsSystems
    {
        public const int METRIC = 1;
        public const int IMPERIAL = 2;
        public const int MIXED = 3;
        private const int DEFAULT = METRIC;

        private static UnitsSystems _instance = null;
        private static readonly object syncLock = new object();

        private List<UnitSystem> _unitSystems;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitsSystems"/> class.
        /// </summary>
        private UnitsSystems()
        {
            _unitSystems = DbAdapter.Instance.GetUnitSystems();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static UnitsSystems Instance
        {
            get
            {
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new UnitsSystems();
                    }

                    return _instance;
                }
            }
        }

        /// <summary>
        /// Gets the current unit system.
        /// </summary>
        /// <returns>The current unit system.</returns>
        /// <value>The current.</value>
        public UnitSystem Current
        {
            get
            {
                var currentUnitSystemId = Settings.GetInt("UNITS_SYSTEM");
                if (currentUnitSystemId.Equals(0))
                {
                    currentUnitSystemId = DEFAULT;
                }

                return _unitSystems.Find(item => item.Id.Equals(currentUnitSystemId));
            }
            set
            {
                if (value != null)
                {
                    Settings.Put("UNITS_SYSTEM", value.Id.ToString());
                }
            }
        }

        /// <summary>
        /// Gets the unit systems.
        /// </summary>
        /// <returns>The unit systems.</returns>
        /// <param name="id">Identifier.</param>
        public UnitSystem Get(int id)
        {
            return _unitSystems.Find(item => item.Id.Equals(id));
        }

        /// <summary>
        /// Converts to system units.
        /// </summary>
        /// <returns>The to system units.</returns>
        /// <param name="value">Value.</param>
        /// <param name="unit">Unit.</param>
        /// <param name="unitSystem">Unit system.</param>
        public double ConvertToSystemUnits(double value, int unit, UnitSystem unitSystem)
        {
            if (unitSystem.Id.Equals(UnitSystem.MmIn))
            {
                switch (unit)
                {
                    case 2:
                        return value * 25.4;
                    case 1:
                        return value * 0.3048;
                    case 3:
                        return value / 2.205;
                    case 4:
                        return value / 0.67197;
                    case 5:
                        return value / 7.37562;
                    default:
                        return value;
                }
            }

            return value;
        }

        /// <summary>
        /// Gets the system unit.
        /// </summary>
        /// <param name="unit">Unit.</param>
        public Unit GetSystemUnit(int unit)
        {
            var unitSystem = this.Get(UnitSystem.MtsFts);

            return unitSystem.Find(unit);
        }
    }
}
