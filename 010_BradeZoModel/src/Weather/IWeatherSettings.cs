/*
 * Declares a weather settings interface with no members, so implementing it adds no obligations.
 */
using BradeZo.Core;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.Weather.Data;
using BradeZo.Geo;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Framework;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using BradeZo.Model.ChartsServer;

namespace BradeZo.Model.Weather
{
    public interface IWeatherSettings
    {
    }
}
