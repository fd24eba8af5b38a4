/*
 * Equality is by Guid only, so a CircleBoundary and its clone compare equal even after one of them
 * is moved or resized.
 */
using System.Collections.Generic;

namespace BradeZo.Model.UserObject
{
	public class CircleBoundaryGuidEqualityComparer : IEqualityComparer<CircleBoundary>
    {
		public bool Equals(CircleBoundary x, CircleBoundary y)
        {
            return x.Guid == y.Guid;
        }

		public int GetHashCode(CircleBoundary obj)
        {
            return obj.Guid.GetHashCode();
        }
    }
}
