/*
 * Holds one power setting with its default, maximum and minimum values and an action code. The
 * Read, Write and Rssi constants are the codes that CYNENIAPreset.GetPowerForAction compares
 * against Action.
 */
using System;

namespace PipeTracerShared.CYNENIA
{
    public class CYNENIAPower
    {
        public const int Read = 1;
        public const int Write = 2;
        public const int Rssi = 3;

        private int _id;
        private int _defaultValue;
        private int _maxValue;
        private int _minValue;
        private int _action;

        /// <summary>
        /// The maximum comes before the minimum in the parameter order, so callers must pass the
        /// values in that order.
        /// </summary>
        public CYNENIAPower(int id, int defaultValue, int maxValue, int minValue, int action)
        {
            _id = id;
            _defaultValue = defaultValue;
            _maxValue = maxValue;
            _minValue = minValue;
            _action = action;
        }

        public int Id { get => _id; set => _id = value; }
        public int DefaultValue { get => _defaultValue; set => _defaultValue = value; }
        public int MaxValue { get => _maxValue; set => _maxValue = value; }
        public int MinValue { get => _minValue; set => _minValue = value; }
        public int Action { get => _action; set => _action = value; }
    }
}
