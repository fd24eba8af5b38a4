namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Colour of a weather slider (WeatherSliderConfiguration.Color).
    /// </summary>
    public enum KnownColor
    {
        RainbowShadeColor,
        RedIso
    }
}
