using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Geo;
using BradeZo.Model.Mobile;
using BradeZo.Model.Weather.Data;
using BradeZo.Model.ChartsServer;
using System.Windows;
using BradeZo.Framework;

namespace BradeZo.Model.Weather
{
}
