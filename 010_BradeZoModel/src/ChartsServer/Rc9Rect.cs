/*
 * Describes a block of level-9 tiles by inclusive column and row bounds, builds such blocks from a
 * Mercator envelope, and expands a block into its tiles. FromEnvelop maps the envelope's corners
 * to tiles through GetCoveringRc9Rect and splits the envelope in two when it runs past the eastern
 * world edge. ToList then lists every tile of a block.
 */
using System.Collections.Generic;

using BradeZo.AtomicTypes.Data;
using BradeZo.Geo;
using BradeZo.Geometries;

namespace BradeZo.Model.ChartsServer
{
	public struct Rc9Rect
	{
		public int LeftColumn;
		public int RightColumn;
		public int TopRow;
		public int BottomRow;

		static readonly double WORLD_MERCATOR_SIZE;
		static readonly double WORLD_MERCATOR_HALF_SIZE;

		public List<Rc9> ToList()
		{
			List<Rc9> listToReturn = new List<Rc9>();
			// Walks the columns from left to right and, within each column, the rows from
			// BottomRow up to TopRow. The bounds are inclusive, and a reversed pair of bounds
			// gives an empty list.
			for (int left = LeftColumn; left <= RightColumn; left++)
			{
				for (int right = BottomRow; right <= TopRow; right++)
				{
					listToReturn.Add(new Rc9(right, left));
				}
			}
			return listToReturn;
		}

		public static List<Rc9Rect> FromEnvelop(MxEnvelope envelope)
		{
			List<Rc9Rect> listToReturn = null;
			// An envelope past the eastern edge is split in two. The first part ends at that edge,
			// and the overflow is shifted back by one world width so that it starts at the western
			// edge. For example, MaxX = half + 1000 gives a second part ending at -half + 1000.
			if (envelope.MaxX > WORLD_MERCATOR_HALF_SIZE) // crossing anti-meridian (+/-180° longitude)
			{
				listToReturn = new List<Rc9Rect>(2);

				// First part (East of the antimeridian)
				var positionTopLeft = Position.FromMercator(envelope.MinX, envelope.MaxY);
				var positionBottomRight = Position.FromMercator(WORLD_MERCATOR_HALF_SIZE, envelope.MinY);
				var rc9Rect = GetCoveringRc9Rect(positionTopLeft, positionBottomRight);
				listToReturn.Add(rc9Rect);

				// Second part (West of the antimeridian)
				positionTopLeft = Position.FromMercator(-WORLD_MERCATOR_HALF_SIZE, envelope.MaxY);
				positionBottomRight = Position.FromMercator(envelope.MaxX - WORLD_MERCATOR_SIZE, envelope.MinY);
				rc9Rect = GetCoveringRc9Rect(positionTopLeft, positionBottomRight);
				listToReturn.Add(rc9Rect);
			}
			else
			{
				listToReturn = new List<Rc9Rect>(1);
				var positionTopLeft = Position.FromMercator(envelope.MinX, envelope.MaxY);
				var positionBottomRight = Position.FromMercator(envelope.MaxX, envelope.MinY);
				var rc9Rect = GetCoveringRc9Rect(positionTopLeft, positionBottomRight);
				listToReturn.Add(rc9Rect);
			}
			return listToReturn;
		}

		private static Rc9Rect GetCoveringRc9Rect(Position positionTopLeft, Position positionBottomRight)
		{
			var rclTopLeft = RclWorld.GetRcl(positionTopLeft, Rc9.Level);
			var rclBottomRight = RclWorld.GetRcl(positionBottomRight, Rc9.Level);
			var rc9Rect = new Rc9Rect()
				{
					LeftColumn = rclTopLeft.Column,
					RightColumn = rclBottomRight.Column,
					TopRow = rclTopLeft.Row,
					BottomRow = rclBottomRight.Row
				};
			return rc9Rect;
		}

		static Rc9Rect()
		{
			var worldRcl = Geo.Rcl.Root;
			WORLD_MERCATOR_SIZE = worldRcl.MercatorSize.Width;
			worldRcl = Geo.Rcl.Root;
			WORLD_MERCATOR_HALF_SIZE = worldRcl.MercatorSize.Width / 2.0;
		}
	}
}
