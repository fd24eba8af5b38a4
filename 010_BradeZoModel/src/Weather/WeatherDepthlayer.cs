/*
 * Values follow declaration order: ShallowLayer 0, DeepLayer 1, SurfaceLayer 2, MediumLayer 3.
 */
using System.Reflection;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public enum WeatherDepthlayer
    {
        ShallowLayer,
        DeepLayer,
        SurfaceLayer,
        MediumLayer  
    }
}
