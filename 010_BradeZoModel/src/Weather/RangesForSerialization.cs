namespace BradeZo.Model.Weather
{
    /// <summary>
    /// One saved range of a weather slider preset (WeatherSliderPreset.RangesList).
    /// </summary>
    public class RangesForSerialization
    {
    }
}
