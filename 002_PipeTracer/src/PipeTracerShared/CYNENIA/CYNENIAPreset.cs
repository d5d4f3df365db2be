/*
 * A named configuration preset with a default flag and a GetNearest option. Its power settings are
 * read from the database on first access and kept afterwards. GetPowerForAction turns a
 * CyneniaAction value into the matching integer action code and picks the power entry that carries
 * it. Two presets count as equal when their ids match.
 */
using PipeTracerShared.Enums;
using PipeTracerShared.Model.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PipeTracerShared.CYNENIA
{
    public class CYNENIAPreset
    {
        private int _id;
        private string _name;
        private bool _isDefault;
        private bool _getNearest;
        private List<CYNENIAPower> _powers;

        public CYNENIAPreset(int id, string name, bool isDefault, bool getNearest)
        {
            _id = id;
            _name = name;
            _isDefault = isDefault;
            _getNearest = getNearest;
        }

        public int Id
        {
            get => _id;
            private set => _id = value;
        }

        public string Name
        {
            get => _name;
            private set => _name = value;
        }

        public bool IsDefault
        {
            get => _isDefault;
            private set => _isDefault = value;
        }

        public bool GetNearest
        {
            get => _getNearest;
            set
            {
                _getNearest = value;
            }
        }

        public List<CYNENIAPower> Powers
        {
            get
            {
                // Loads and caches the powers on the first get. Assigning null through the setter
                // makes the next get query the database again.
                if (_powers == null)
                {
                    _powers = DbAdapter.Instance.GetCYNENIAPresetPowers(_id);
                }
                return _powers;
            }
            set
            {
                _powers = value;
            }
        }

        /// <summary>
        /// MaxRSSI maps to the Rssi code. When no power carries the code the result is null, and a
        /// value outside these three cases throws.
        /// </summary>
        public CYNENIAPower GetPowerForAction(CyneniaAction cyneniaAction)
        {
            switch (cyneniaAction)
            {
                case CyneniaAction.Write: return Powers.FirstOrDefault(p => p.Action == CYNENIAPower.Write);
                case CyneniaAction.Read: return Powers.FirstOrDefault(p => p.Action == CYNENIAPower.Read);
                case CyneniaAction.MaxRSSI: return Powers.FirstOrDefault(p => p.Action == CYNENIAPower.Rssi);
                default:
                    throw new ArgumentOutOfRangeException(nameof(cyneniaAction));
            }
        }

        public override string ToString() => Name;

        /// <summary>
        /// Only Id is compared, so the name and flags play no part in equality or hashing.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as CYNENIAPreset;
            return item != null && Id == item.Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
