/*
 * Event data that identifies a radar by its string id, fixed at construction.
 */
using System;

namespace BradeZo.Model.Radar
{
    public class RadarEventArgs : EventArgs
    {
        public String RadarId { get; private set; }

        public RadarEventArgs(String radarId)
        {
            RadarId = radarId;
        }
    }
}
