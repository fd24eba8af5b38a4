namespace BradeZo.Model.Weather.Data
{
    /// <summary>
    /// Text information about the atmosphere at a position (WeatherReportInfo.AtmosphereInfo).
    /// </summary>
    public class AtmosphereInfo
    {
    }
}
