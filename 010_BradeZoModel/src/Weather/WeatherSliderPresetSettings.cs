/*
 * Keeps the list of weather slider presets with lookup by id, and records that something changed:
 * assigning a different list raises PropertyChanged, and raising it marks the settings as
 * modified. The modified flag is set only inside the handler check, so with no subscriber it stays
 * false; clearing it is left to callers through its setter.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public class WeatherSliderPresetSettings : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;

        private List<WeatherSliderPreset> _Presets;

        public WeatherSliderPresetSettings()
        {
            Presets = new List<WeatherSliderPreset>();
        }
        public WeatherSliderPreset GetPreset(string presetId)
        {
            // Returns the first match, so with duplicate ids later presets are never returned;
            // null when none matches.
            var result = Presets.Where(p=> p.Id==presetId).FirstOrDefault();
            return result;
        }

        public List<WeatherSliderPreset> Presets
        {
            get { return _Presets; }
            set
            {
                // Reference comparison: changing the current list in place raises nothing.
                if (_Presets != value)
                {
                    _Presets = value;
                    OnPropertyChanged(nameof(Presets));
                }
            }
        }

        // there's no need to extend property because it's very single property and not option of association.
        bool _HasBeenModified;
        public bool HasBeenModified
        {
            get { return _HasBeenModified; }
            set
            {
                if (_HasBeenModified != value)
                {
                    _HasBeenModified = value;
                }
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                HasBeenModified = true;
            }
        }
    }
}
