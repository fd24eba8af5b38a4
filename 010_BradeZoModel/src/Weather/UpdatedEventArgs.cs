/*
 * Carries a weather slider configuration together with the name of its property that changed, both
 * supplied when the event is raised.
 */
using System;

namespace BradeZo.Model.Weather
{
    public class UpdatedEventArgs:EventArgs
    {
        public WeatherSliderConfiguration WeatherSliderConfiguration
        {
            get; set;
        }

        public string PropertyName { get; set; }

        public UpdatedEventArgs(WeatherSliderConfiguration wsc,string propertyName)
        {
            WeatherSliderConfiguration = wsc;
            PropertyName = propertyName;
        }
    }
}
