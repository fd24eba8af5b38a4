/*
 * Wraps a single WeatherSliderConfiguration reference in a class whose property only gets and sets
 * its backing field.
 */
using System.Reflection;
using System.Xml.Serialization;

namespace BradeZo.Model.Weather
{
    [Obfuscation(Exclude = true)]
    public class WeatherSliderConfigurationListForSerialization
    {
        private WeatherSliderConfiguration _WeatherSliderConfiguration;
        public WeatherSliderConfiguration WeatherSliderConfiguration
        {
            get => _WeatherSliderConfiguration;
            set => _WeatherSliderConfiguration = value;
        }
    }
}
