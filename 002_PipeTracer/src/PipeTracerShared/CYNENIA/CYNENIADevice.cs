/*
 * Holds one device's id and name, and reads its configuration presets from the database the first
 * time they are needed. The list is then kept for every later lookup by preset name or by default
 * flag. Two devices count as equal when their ids match, whatever their names.
 */
using System.Collections.Generic;
using System.Linq;
using PipeTracerShared.Model.DataBase;

namespace PipeTracerShared.CYNENIA
{
    public class CYNENIADevice
    {
        private int _id;
        private string _name;
        private List<CYNENIAPreset> _configurationPresets;
        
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

        public List<CYNENIAPreset> ConfigurationPresets
        {
            get
            {
                // The database is queried only while the cached list is null; an empty list that
                // comes back is kept and not queried again.
                if (_configurationPresets == null)
                {
                    _configurationPresets = DbAdapter.Instance.GetCYNENIADevicePresets(_id);
                }
                return _configurationPresets;
            }
        }

        public CYNENIAPreset FindPreset(string presetName)
        {
            // Matches the name exactly and returns the first preset that has it, or null when none
            // does.
            return ConfigurationPresets.FirstOrDefault(o => o.Name == presetName);
        }

        public CYNENIAPreset DefaultPreset
        {
            get
            {
                return ConfigurationPresets.FirstOrDefault(o => o.IsDefault);
            }
        }

        public CYNENIADevice(int id, string name)
        {
            _id = id;
            _name = name;
        }

        /// <summary>
        /// Equality and the hash both use only Id, so hashed collections treat devices with the
        /// same id as one entry.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as CYNENIADevice;
            return item != null && Id == item.Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
