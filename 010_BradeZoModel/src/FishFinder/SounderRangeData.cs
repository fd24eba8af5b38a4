/*
 * An immutable record of a sounder range with its origin and date. CreateDefault gives a
 * placeholder with RangeOrigin.None and an Empty range and date, which SounderRangeInfo uses when
 * no requested range is supplied.
 */
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.FishFinder
{
    public sealed class SounderRangeData
    {
        public readonly RangeOrigin RangeOrigin;

        public readonly Distance Range;

        public readonly Date Date;

        public SounderRangeData(RangeOrigin rangeOrigin, Distance range, Date date)
        {
            this.RangeOrigin = rangeOrigin;
            this.Range = range;
            this.Date = date;
        }

        public static SounderRangeData CreateDefault()
        {
            return new SounderRangeData(RangeOrigin.None, Distance.Empty, Date.Empty);
        }
    }
}
