/*
 * Treats two annotation marks as equal when their Guids match, whatever their other values, so a
 * mark made by Clone compares equal to its original.
 */
using System.Collections.Generic;

namespace BradeZo.Model.UserObject
{
	public class AnnotationMarkGuidEqualityComparer : IEqualityComparer<AnnotationMark>
	{
		public bool Equals(AnnotationMark x, AnnotationMark y)
		{
			return x.Guid == y.Guid;
		}

		public int GetHashCode(AnnotationMark obj)
		{
			return obj.Guid.GetHashCode();
		}
	}
}
