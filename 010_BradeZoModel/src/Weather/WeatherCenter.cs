using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Geo;
using BradeZo.Model.Weather.Data;
using BradeZo.Model.Weather.Download;
using BradeZo.Model.Weather.Software;
using BradeZo.Framework;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using BradeZo.Model.Mobile;
using System.Collections.Concurrent;
using BradeZo.Model.ChartsServer;

namespace BradeZo.Model.Weather
{
}
