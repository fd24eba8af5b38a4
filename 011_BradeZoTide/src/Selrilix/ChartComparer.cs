/*
 * Orders charts by descending Level, so sorting with it puts higher-level charts first; equal
 * levels compare as equal.
 */
using System.Collections.Generic;

namespace BradeZo.Tide.Selrilix
{
    internal class ChartComparer : IComparer<SelrilixChart>
    {
        public int Compare(SelrilixChart x, SelrilixChart y)
        {
            if (x.Level > y.Level)
                return -1;
            if (x.Level < y.Level)
                return 1;
            return 0;
        }
    }
}
