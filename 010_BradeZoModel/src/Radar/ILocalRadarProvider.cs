/*
 * Lists per-type radar providers and signals when the radar sensor type changes.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.Model.Radar
{
    public interface ILocalRadarProvider
    {
        IList<ILocalRadarTypeProvider> LocalRadarTypeProviders { get; }
        event EventHandler<RadarEventArgs> RadarSensorTypeChanged;
    }
}
