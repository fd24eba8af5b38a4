/*
 * Holds four mean extreme heights as floats, one for each HW/LW and springs/neaps pairing.
 */
using System.Runtime.Serialization.Json;
using SQLite.Net;
using System.Resources;

namespace BradeZo.TideCurrent
{
    internal class MeanExtremeHeights
    {
        public float MeanHWSpringsMetres;
        public float MeanHWNeapsMetres;
        public float MeanLWSpringsMetres;
        public float MeanLWNeapsMetres;
    }
}
