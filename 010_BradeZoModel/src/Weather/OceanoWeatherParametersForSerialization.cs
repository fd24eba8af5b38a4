/*
 * Pairs one weather parameter with an integer slider id through public get/set properties that
 * only read and write their backing fields, with no checks and no change events.
 */
using System.Reflection;
using System.Xml.Serialization;

namespace BradeZo.Model.Weather
{
    [Obfuscation(Exclude = true)]
    public class OceanoWeatherParametersForSerialization
    {
        private WeatherParameter _OceanoWeatherParameters;
        public WeatherParameter OceanoWeatherParameters
        {
            get => _OceanoWeatherParameters;
            set => _OceanoWeatherParameters = value;
        }
        private int _SliderIdOceanoWeatherParameter;
        public int SliderIdOceanoWeatherParameter
        {
            get => _SliderIdOceanoWeatherParameter;
            set => _SliderIdOceanoWeatherParameter = value;

        }
    }


}
