/*
 * Tests geographic positions and boxes against one or two RclRect regions produced by
 * RclRect.ResolveAntimeridian, and reports the first region's level and pixel scale. A match on
 * any region counts, so an area split into two regions behaves as one. Equality and hashing use
 * only each region's level and row and column bounds, compared in array order.
 */
using System;
using System.Collections.ObjectModel;

using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Geo
{
	public class GeoFilter
	{
		#region Private Fields

		/// <summary>
		/// Left null when the constructor receives a null rect; Equals and GetHashCode check for
		/// that, while the other members read the array directly.
		/// </summary>
		private readonly RclRect[] _RclRects;

		#endregion

		#region Constructor/Destructor

		public GeoFilter(RclRect rect)
		{
			if (rect != null)
			{
				_RclRects = rect.ResolveAntimeridian();
			}
		}
		#endregion

		#region Properties

		public RclRect MeridianRect
		{
			get
			{
				return _RclRects[0];
			}
		}

		public ReadOnlyCollection<RclRect> RclRects
		{
			get
			{
				return new ReadOnlyCollection<RclRect>(_RclRects);
			}
		}

		public long Level
		{
			get
			{
				return _RclRects[0].Level;
			}
		}

		/// <summary>
		/// True only when the resolved array holds exactly two regions.
		/// </summary>
		public bool AntiMeridian
		{
			get
			{
				return (_RclRects.Length == 2);
			}
		}
		#endregion

		#region Methods

		public bool Contains(Position position)
		{
			bool result = false;
			// Stops at the first region that contains the position; with no regions the result
			// stays false.
			foreach (var rclRect in _RclRects)
			{
				if (rclRect.Contains(position))
				{
					result = true;
					break;
				}
			}
			return result;
		}

		public override bool Equals(object obj)
		{
			var geoFilerFilter = obj as GeoFilter;
			if (geoFilerFilter == null)
			{
				return false;
			}

			if (geoFilerFilter._RclRects == null)
			{
				return (_RclRects == null);
			}

			if (_RclRects == null)
			{
				return false;
			}

			// Arrays of different lengths never match. Regions are then compared pair by pair at
			// the same index, so the same two regions in swapped order are unequal.
			if (geoFilerFilter._RclRects.Length != _RclRects.Length)
			{
				return false;
			}

			for (int i = 0; i < _RclRects.Length; i++)
			{
				if (_RclRects[i].Level != geoFilerFilter._RclRects[i].Level)
				{
					return false;
				}

				if (_RclRects[i].RowTop != geoFilerFilter._RclRects[i].RowTop)
				{
					return false;
				}

				if (_RclRects[i].RowBottom != geoFilerFilter._RclRects[i].RowBottom)
				{
					return false;
				}

				if (_RclRects[i].ColumnLeft != geoFilerFilter._RclRects[i].ColumnLeft)
				{
					return false;
				}

				if (_RclRects[i].ColumnRight != geoFilerFilter._RclRects[i].ColumnRight)
				{
					return false;
				}
			}

			return true;
		}

		public bool IntersectsWith(BoundingBox axisAlignedBoundingBox)
		{
			foreach (var rclRect in _RclRects)
			{
				if (rclRect.BoundingBox.IntersectsWith(axisAlignedBoundingBox))
				{
					return true;
				}
			}
			return false;
		}

		public PixelScaleMercator PixelScaleMercator
		{
			get
			{
				// An empty region array yields a scale of 1 instead of an index error.
				if (_RclRects.Length == 0)
				{
					return new PixelScaleMercator(1);
				}

				return _RclRects[0].PixelScaleMercator;
			}
		}

		public override int GetHashCode()
		{
			if (_RclRects == null)
			{
				return 0;
			}

			// Starts from the region count and folds in the same five fields that Equals compares,
			// multiplying by 31 at each step. The unchecked block lets the value wrap on overflow
			// instead of throwing in a checked build.
			unchecked
			{
				int hash = _RclRects.Length;
				foreach (var rclRect in _RclRects)
				{
					hash = hash * 31 + rclRect.Level.GetHashCode();
					hash = hash * 31 + rclRect.RowTop.GetHashCode();
					hash = hash * 31 + rclRect.RowBottom.GetHashCode();
					hash = hash * 31 + rclRect.ColumnLeft.GetHashCode();
					hash = hash * 31 + rclRect.ColumnRight.GetHashCode();
				}
				return hash;
			}
		}

		#endregion
	}
}
