using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Geo;
using BradeZo.Model.Weather.Data;
using BradeZo.Model.Weather.Download;
using BradeZo.Model.Weather.Software;
using BradeZo.Model.Weather.VisualEffect;
using BradeZo.Toolkit.PclCore.Diagnostics;
using BradeZo.Toolkit.PclCore.Helpers;
using BradeZo.Framework;
using BradeZo.Model.Interfaces;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using BradeZo.Framework.TheEastSide;
using BradeZo.Model.Mobile;
using System.Collections.Concurrent;
using BradeZo.Geo.Converter;
using BradeZo.Geodesy.LCC.Base;
using System.Windows.Controls;
using BradeZo.Toolkit.PclCore.System;
using BradeZo.Model.ChartsServer;

namespace BradeZo.Model.Weather
{
}
