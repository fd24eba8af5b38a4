using System.Reflection;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public enum ColorShadingContoursDensity
    {
        Low,
        Medium,
        High,
        // ReSharper disable once InconsistentNaming
        Continuous // densité de coloration (pas d'isolines)
    }
}
