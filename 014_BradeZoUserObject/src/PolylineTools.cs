using GpuEngine;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.UserObject;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.UserObject
{
	public static class PolylineTools
	{
		public static LocalPosition[] BuildPositions(PolylineBoundary polyline, int takeModulo = 1)
		{
			//Simplify the shapes that are too big
			IEnumerable<Position> positions = polyline.Positions;
			// Decimation only applies to open polylines longer than 20 points. Closed shapes keep
			// every vertex so their outline is preserved.
			if (takeModulo != 1 && polyline.IsClosed == false && polyline.Positions.Length > 20)
				positions = TakeModulo(polyline.Positions, takeModulo);

			LocalPosition[] result = BuildLocalPositions(positions, polyline.BoundingBox, polyline.IsClosed);

			return result;
		}

		public static LocalPosition[] BuildPositions(Route route)
		{
			return BuildLocalPositions(route.Points.Select(p => p.Position), route.BoundingBox, false);
		}

		/// <summary>
		/// Take one position every [modulo]. 
		/// Re-Add last point if it will not be otherwise included
		/// </summary>
		/// <param name="positions"></param>
		/// <param name="modulo"></param>
		/// <returns></returns>
		private static IEnumerable<Position> TakeModulo(IEnumerable<Position> positions, int modulo)
		{
			// Starts at -1 so the first pre-increment gives 0 and the first point is always kept.
			// Example with modulo 3 and 8 points: indices 0, 3 and 6 are kept, the last index is
			// 7, and 7 % 3 ≠ 0, so the last point is added too.
			int index = -1;
			foreach (Position pos in positions)
			{
				if (++index % modulo == 0)
					yield return pos;
			}
			if (index % modulo != 0) yield return positions.Last();
		}

		private static LocalPosition[] BuildLocalPositions(IEnumerable<Position> positions, BoundingBox boundingBox, bool closePolygon)
		{
			if (positions.ContainsSequentialRepeats())
				positions = positions.RemoveSequentialRepeats();

			// The count is taken after duplicate removal so the array size matches what is
			// enumerated below.
			int supposedCount = positions.Count();
			//it is really ugly, but this bounding for gpuengine but this goes around the crash problem
			if (supposedCount == 1)
			{
				Position unique = positions.First();
				// A lone point is given a second point offset by 20 mercator units in x and y, so
				// the engine always gets at least two vertices.
				Position constructedPosition = Position.FromMercator(unique.X + 20, unique.Y + 20);
				positions = positions.Concat(new[] { constructedPosition });
				supposedCount = 2;
			}


			int count = supposedCount;

			// A closed polygon whose first and last points differ gets one extra slot. It is
			// filled with the first point after the loop.
			if (closePolygon && supposedCount > 2 && positions.First() != positions.Last())
				count++;

			// A box crossing the antimeridian, or wider than half the world, is treated as
			// wrapping. Negative x values are shifted by one world width so the shape stays
			// contiguous instead of spanning the whole map.
			bool isInMiddleOfAntiMeridian = boundingBox.IsAntiMeridian || boundingBox.Width > Position.MercatorEquatorialSizeInMeter / 2;

			LocalPosition[] result = new LocalPosition[count];
			int index = 0;
			foreach (Position position in positions)
			{
				double x = position.X;
				if (isInMiddleOfAntiMeridian && x < 0)
					x += Position.MercatorEquatorialSizeInMeter;

				result[index++] = LocalPosition.DirectFromMercator(x, position.Y, 0);
			}

			//This is used if the closed poly is not closed, we can verify it thanks to positions.First, .Last
			if (count > supposedCount)
				result[count - 1] = result[0];

			return result;
		}

		/// <summary>
		/// Remove sequential points them such that we know that we don't have any sequential vertices being the same
		/// Useful because OpenGL closed object will rendered them and we'll see the polygon reappear on remove point.
		/// </summary>
		/// <param name="positions"></param>
		private static List<Position> RemoveSequentialRepeats(this IEnumerable<Position> positions)
		{
			List<Position> result = new List<Position>(positions.Count());
			Position previous = Position.Empty;

			foreach (Position position in positions)
			{
				// Starting from Position.Empty keeps the first point unless it is empty itself.
				// Only consecutive duplicates are dropped, so A,A,B,A becomes A,B,A.
				if (position != previous)
				{
					result.Add(position);
				}

				previous = position;
			}

			return result;
		}

		private static Boolean ContainsSequentialRepeats(this IEnumerable<Position> positions)
		{
			Position previous = Position.Empty;
			foreach (Position position in positions)
			{
				if (!previous.IsEmpty && position == previous)
				{
					return true;
				}

				previous = position;
			}

			return false;
		}
	}
}
