/*
 * Pairs a station Id with a sequence of Harmonic values.
 */
using System.Collections.Generic;

namespace BradeZo.TideCurrent
{
    internal class StationHarmonics
    {
        public int Id { get; set; }
        public IEnumerable<Harmonic> Harmonics { get; set; }
    }
}
