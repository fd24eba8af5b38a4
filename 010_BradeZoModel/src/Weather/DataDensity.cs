/*
 * Three density levels with Low as the default value 0.
 */
namespace BradeZo.Model.Weather
{
    public enum DataDensity
    {
        Low,
        Medium,
        High
    }
}
