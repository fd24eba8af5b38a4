/*
 * Holds four settable doubles that, by their names, are mean high and low water heights in metres
 * at springs and neaps.
 */
using System;

namespace BradeZo.TideCurrent
{
    internal sealed class HeightDifferences
    {
        public Double MeanHwSpringsMetres { get; set; }
        public Double MeanHwNeapsMetres { get; set; }
        public Double MeanLwSpringsMetres { get; set; }
        public Double MeanLwNeapsMetres { get; set; }
    }
}
