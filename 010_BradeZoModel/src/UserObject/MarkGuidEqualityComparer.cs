/*
 * Treats marks as equal when their Guids match, whatever their positions; a null argument throws
 * because Guid is read from it.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.Model.UserObject
{
    public class MarkGuidEqualityComparer : IEqualityComparer<Mark>
    {
        public bool Equals(Mark x, Mark y)
        {
            return x.Guid == y.Guid;
        }

        public int GetHashCode(Mark obj)
        {
            return obj.Guid.GetHashCode();
        }
    }
}
