/*
 * Resolves, by device name, which reader power preset is in effect, and builds a "Custom" preset
 * from the power and RSSI values kept in Settings. The device list is loaded once, when the lazily
 * created singleton is first requested. Each lookup then reads Settings again, so values written
 * by the Update methods take effect on the next lookup. If a device is found, its default preset
 * supplies the allowed ranges, and any stored value outside them is replaced by that preset's
 * default before the custom preset is built.
 */
using Newtonsoft.Json;
using PipeTracerShared.Enums;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace PipeTracerShared.CYNENIA
{
    public class CYNENIAPresets
    {
        /// <summary>
        /// Guards Instance so that racing threads construct only one CYNENIAPresets, and so load
        /// the database only once.
        /// </summary>
        private readonly static object syncLock = new object();

        private static CYNENIAPresets _instance = null;

        /// <summary>
        /// Filled only by the constructor, so device rows changed in the database later are not
        /// seen by this instance.
        /// </summary>
        private List<CYNENIADevice> _cyneniaDevices;

        public const string CUSTOM = "Custom";

        private CYNENIAPresets()
        {
            _cyneniaDevices = DbAdapter.Instance.GetCYNENIADevices();
        }

        public static CYNENIAPresets Instance
        {
            get
            {
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new CYNENIAPresets();
                    }
                    return _instance;
                }
            }
        }

        public CYNENIAPreset GetCurrentPreset(string deviceName)
        {
            // The name must match exactly. An unknown name falls back to a custom preset with the
            // fixed ranges, not checked against any device.
            CYNENIADevice device = _cyneniaDevices.FirstOrDefault(d => d.Name == deviceName);
            if (device == null)
            {
                return GetCustomSettings();
            }

            // When FindPreset finds nothing for the stored name, a custom preset is built whose
            // values are checked against this device's DefaultPreset.
            CYNENIAPreset preset = device.FindPreset(Settings.GetString("CYNENIA_SELECTED_PRESET"));
            if (preset == null)
            {
                return GetCustomSettings(device.DefaultPreset);
            }
            return preset;
        }

        public List<CYNENIAPreset> GetAvaialblePresets(string deviceName)
        {
            CYNENIADevice device = _cyneniaDevices.FirstOrDefault(d => d.Name == deviceName);
            if (device == null)
            {
                return new List<CYNENIAPreset> { GetCustomSettings() };
            }

            // The custom preset always comes first, followed by the device's own configuration
            // presets.
            List<CYNENIAPreset> presets = new List<CYNENIAPreset>
            {
                GetCustomSettings(device.DefaultPreset)
            };
            presets.AddRange(device.ConfigurationPresets);
            return presets;
        }

        public int GetPowerValue(CyneniaAction cyneniaAction, string deviceName)
        {
            return GetCurrentPreset(deviceName).GetPowerForAction(cyneniaAction).DefaultValue;
        }

        public CYNENIAPower GetPower(CyneniaAction cyneniaAction, string deviceName)
        {
            return GetCurrentPreset(deviceName).GetPowerForAction(cyneniaAction);
        }

        public CYNENIAPreset GetCustomSettings()
        {
            return GetCustomSettings(null);
        }

        /// <summary>
        /// Keeps a value inside [MinValue, MaxValue] or swaps it for the default. For example, with
        /// range 10..25 and default 15, a stored 30 becomes 15 while 20 is kept.
        /// </summary>
        private int CheckIfDevicePowerComplies(CYNENIAPower power, int value)
        {
            if (value < power.MinValue || value > power.MaxValue)
            {
                return power.DefaultValue;
            }
            return value;
        }

        public CYNENIAPreset GetCustomSettings(CYNENIAPreset preset)
        {
            int minValue = 10;
            int maxValue = 25;
            int defaultMaxRSSIValue = -45;

            // Evaluates to 25 - 10 = 15. It is the fallback read/write power used when the stored
            // value is 0.
            int default_minValue = maxValue - minValue;
            int defaultMinValue = -85;
            int defaultMaxValue = -25;

            // The custom preset has id 0 and name CUSTOM, and its flag comes from
            // READ_MAX_RSSI_ONLY, which is written by UpdateCustomSettings(bool).
            CYNENIAPreset customPreset = new CYNENIAPreset(0, CUSTOM, false, Settings.GetBool("READ_MAX_RSSI_ONLY"));
            List<CYNENIAPower> powers = new List<CYNENIAPower>();

            int powerReadValue = Settings.GetInt("CYNENIA_POWER_READ");
            int powerWriteValue = Settings.GetInt("CYNENIA_POWER_WRITE");
            int maxRSSIValue = Settings.GetInt("CYNENIA_MAX_RSSI");

            if (preset != null)
            {
                powerReadValue = CheckIfDevicePowerComplies(preset.GetPowerForAction(CyneniaAction.Read), powerReadValue);
                powerWriteValue = CheckIfDevicePowerComplies(preset.GetPowerForAction(CyneniaAction.Write), powerWriteValue);
                maxRSSIValue = CheckIfDevicePowerComplies(preset.GetPowerForAction(CyneniaAction.MaxRSSI), maxRSSIValue);
                // Only the upper bound follows the device: read and write both get the device's
                // Read maximum, while the lower bound stays 10.
                maxValue = preset.GetPowerForAction(CyneniaAction.Read).MaxValue;
            }

            // The zero check runs after the range check. A stored 0 that the device range rejected
            // has already become the device default, so only a 0 that passes (or any 0 when no
            // preset is given) becomes 15.
            powers.Add(new CYNENIAPower(0, powerReadValue == 0 ? default_minValue : powerReadValue, maxValue, minValue, 1));
            powers.Add(new CYNENIAPower(0, powerWriteValue == 0 ? default_minValue : powerWriteValue, maxValue, minValue, 2));
            // MaxRSSI uses its own fixed range of -85..-25 and falls back to -45 when the result
            // is 0.
            powers.Add(new CYNENIAPower(0, maxRSSIValue == 0 ? defaultMaxRSSIValue : maxRSSIValue, defaultMaxValue, defaultMinValue, 3));

            customPreset.Powers = powers;
            return customPreset;
        }

        public void UpdateCustomSettings(bool getNearest)
        {
            Settings.Put("READ_MAX_RSSI_ONLY", getNearest.ToString());
        }

        /// <summary>
        /// Actions other than Write, Read and MaxRSSI store nothing.
        /// </summary>
        public void UpdateCustomSettings(CyneniaAction cyneniaAction, int value)
        {
            switch (cyneniaAction)
            {
                case CyneniaAction.Write:
                    Settings.Put("CYNENIA_POWER_WRITE", value.ToString());
                    break;
                case CyneniaAction.Read:
                    Settings.Put("CYNENIA_POWER_READ", value.ToString());
                    break;
                case CyneniaAction.MaxRSSI:
                    Settings.Put("CYNENIA_MAX_RSSI", value.ToString());
                    break;
            }
        }

        /// <summary>
        /// The stored name is what GetCurrentPreset passes to FindPreset on its next call.
        /// </summary>
        public void UpdateSelectedPreset(string presetName)
        {
            Settings.Put("CYNENIA_SELECTED_PRESET", presetName);
        }
    }
}
