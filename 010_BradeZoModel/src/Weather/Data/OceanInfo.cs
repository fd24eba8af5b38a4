namespace BradeZo.Model.Weather.Data
{
    /// <summary>
    /// Text information about the ocean at a position (WeatherReportInfo.OceanInfo).
    /// </summary>
    public class OceanInfo
    {
    }
}
