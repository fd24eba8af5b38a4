/*
 * Converts the geometry types (MxPolygon, MxMultiPolygon, MxPolyline, MxMultiPolyline) to
 * ClipperLib integer paths, runs Clipper intersection, union or difference on them, and turns the
 * results back into MxMultiPolygon. Coordinates go to Clipper multiplied by 1000 and truncated to
 * long, and come back divided by 1000. Results come back either as a flat list of paths, rebuilt
 * into polygons by ring orientation and point containment, or as a PolyTree, whose outer and hole
 * nesting is read directly. On the way back, positions are also passed to an UnMameloner when one
 * is given, such as the one BuildUnMameloner fills from the input geometries' positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClipperLib;
using GpuEngine;

namespace BradeZo.Geometries
{
	internal class ClipperTools
	{
		/// <summary>
		/// Adds each geometry's Positions list, in list order, to a new UnMameloner; an empty list
		/// gives one to which no points were added.
		/// </summary>
		internal static UnMameloner BuildUnMameloner(List<IMxGeometry> mxGeometryList)
		{
			UnMameloner result = new UnMameloner();
			foreach (IMxGeometry item in mxGeometryList)
			{
				List<Position2D> ptList = item.Positions;
				result.AddPoints(ptList);
			}

			return result;
		}
		/// <summary>
		/// Concatenates the positions of all rings into one flat list, so ring boundaries are not
		/// kept.
		/// </summary>
		private static List<Position2D> GetPositions(MxPolygon mxPolygon)
		{
			List<Position2D> ptList = new List<Position2D>();
			List<MxPolyline> rings = mxPolygon.GetRings();
			foreach (MxPolyline item in rings)
			{
				ptList.AddRange(item.GetPositionsArray());
			}
			return ptList;
		}

		#region Intersection
		/// <summary>
		/// The PolyTree result keeps the nesting of outer rings and holes; all paths are added as
		/// closed, and the same fill type applies to subject and clip. With even-odd, a point is
		/// filled where an odd number of paths surround it.
		/// </summary>
		internal static PolyTree IntersectionWithClipperLibAccurateButSlow(List<List<IntPoint>> paths1, List<List<IntPoint>> paths2, PolyFillType polyFillType = PolyFillType.pftEvenOdd)
		{
			Clipper cl = new Clipper();
			PolyTree solution = new PolyTree();
			cl.AddPaths(paths1, PolyType.ptSubject, true);
			cl.AddPaths(paths2, PolyType.ptClip, true);
			cl.Execute(ClipType.ctIntersection, solution, polyFillType, polyFillType);
			return solution;
		}

		/// <summary>
		/// The flat result has no nesting; only each path's orientation tells outer rings from
		/// holes, which PathsToMxMultiPolygon relies on.
		/// </summary>
		internal static List<List<IntPoint>> IntersectionWithClipperLib(List<List<IntPoint>> paths1, List<List<IntPoint>> paths2, PolyFillType polyFillType = PolyFillType.pftEvenOdd)
		{
			Clipper cl = new Clipper();
			List<List<IntPoint>> solution = new List<List<IntPoint>>();
			cl.AddPaths(paths1, PolyType.ptSubject, true);
			cl.AddPaths(paths2, PolyType.ptClip, true);
			cl.Execute(ClipType.ctIntersection, solution, polyFillType, polyFillType);
			return solution;
		}
		#endregion

		#region Union
		internal static PolyTree UnionWithClipperLibAccurateButSlow(List<List<IntPoint>> paths1, List<List<IntPoint>> paths2, PolyFillType polyFillType = PolyFillType.pftEvenOdd)
		{
			Clipper cl = new Clipper();
			PolyTree solution = new PolyTree();
			cl.AddPaths(paths1, PolyType.ptSubject, true);
			cl.AddPaths(paths2, PolyType.ptClip, true);
			cl.Execute(ClipType.ctUnion, solution, polyFillType, polyFillType);
			return solution;
		}

		internal static List<List<IntPoint>> UnionWithClipperLib(List<List<IntPoint>> paths1, List<List<IntPoint>> paths2, PolyFillType polyFillType = PolyFillType.pftEvenOdd)
		{
			Clipper cl = new Clipper();
			List<List<IntPoint>> solution = new List<List<IntPoint>>();
			cl.AddPaths(paths1, PolyType.ptSubject, true);
			cl.AddPaths(paths2, PolyType.ptClip, true);
			cl.Execute(ClipType.ctUnion, solution, polyFillType, polyFillType);
			return solution;
		}

		/// <summary>
		/// paths[0] is added as subject and the whole list, including paths[0] again, as clip, so
		/// the union covers every path in the list. Subject and clip are filled separately, so the
		/// repeated first path does not cancel itself under even-odd. An empty list throws on
		/// paths[0].
		/// </summary>
		internal static List<List<IntPoint>> UnionWithClipperLib(List<List<IntPoint>> paths, PolyFillType polyFillType = PolyFillType.pftEvenOdd)
		{
			Clipper cl = new Clipper();
			List<List<IntPoint>> solution = new List<List<IntPoint>>();
			cl.AddPath(paths[0], PolyType.ptSubject, true);
			cl.AddPaths(paths, PolyType.ptClip, true);
			cl.Execute(ClipType.ctUnion, solution, polyFillType, polyFillType);
			return solution;
		}
		#endregion

		#region Difference
		/// <summary>
		/// Keeps the areas covered by paths1 that are not covered by paths2.
		/// </summary>
		internal static List<List<IntPoint>> DifferenceWithClipperLib(List<List<IntPoint>> paths1, List<List<IntPoint>> paths2, PolyFillType polyFillType = PolyFillType.pftEvenOdd)
		{
			Clipper cl = new Clipper();
			List<List<IntPoint>> solution = new List<List<IntPoint>>();
			cl.AddPaths(paths1, PolyType.ptSubject, true);
			cl.AddPaths(paths2, PolyType.ptClip, true);
			cl.Execute(ClipType.ctDifference, solution, polyFillType, polyFillType);
			return solution;
		}
		internal static PolyTree DifferenceWithClipperLibAccurateButSlow(List<List<IntPoint>> paths1, List<List<IntPoint>> paths2, PolyFillType polyFillType = PolyFillType.pftEvenOdd)
		{
			Clipper cl = new Clipper();
			PolyTree solution = new PolyTree();
			cl.AddPaths(paths1, PolyType.ptSubject, true);
			cl.AddPaths(paths2, PolyType.ptClip, true);
			cl.Execute(ClipType.ctDifference, solution, polyFillType, polyFillType);
			return solution;
		}
		#endregion

		#region From BradeZo Geometries to Clipper
		/// <summary>
		/// Anything that is not an MxPolygon is taken as an MxMultiPolygon through an as-cast.
		/// </summary>
		internal static List<List<IntPoint>> MxIPolygonToPaths(IPolygonFamily iPolygon)
		{
			MxPolygon mxPolygon = iPolygon as MxPolygon;
			if (mxPolygon != null)
			{
				return MxPolygonToPath(mxPolygon);
			}
			MxMultiPolygon multi = iPolygon as MxMultiPolygon;
			return MxMultiPolygonToPath(multi);
		}
		/// <summary>
		/// Handles only a non-null polygon with exactly one ring, built from its Positions;
		/// anything else throws NotImplementedException.
		/// </summary>
		internal static List<IntPoint> MxPolygonToSinglePath(MxPolygon polygon)
		{
			if ((polygon != null) && (1 == polygon.RingCount))
			{
				return RingToPath(polygon.Positions.ToArray());
			}
			else
			{
				throw new NotImplementedException();
			}
		}
		/// <summary>
		/// A single polyline is wrapped in a one-element list, so both cases return a list of
		/// paths.
		/// </summary>
		internal static List<List<IntPoint>> MxIPolylineToPath(ILineFamily iLine)
		{
			MxPolyline mxLine = iLine as MxPolyline;
			if (mxLine != null)
			{
				return new List<List<IntPoint>> { MxLineToPath(mxLine) };
			}
			MxMultiPolyline multi = iLine as MxMultiPolyline;
			return MxMultiPolylineToPath(multi);
		}

		/// <summary>
		/// Reads PointCount points from the positions array and scales each coordinate through
		/// Mamelone.
		/// </summary>
		private static List<IntPoint> MxLineToPath(MxPolyline mxPolyline)
		{
			int ptCount = mxPolyline.PointCount;
			List<IntPoint> clipPath = new List<IntPoint>(ptCount);
			Position2D[] positionArray = mxPolyline.GetPositionsArray();

			for (int i = 0; i < ptCount; i++)
			{
				Position2D pos = positionArray[i];
				clipPath.Add(new IntPoint(Mamelone(pos.X), Mamelone(pos.Y)));
			}
			return clipPath;
		}
		/// <summary>
		/// Each member polyline goes back through MxIPolylineToPath and is appended in order.
		/// </summary>
		private static List<List<IntPoint>> MxMultiPolylineToPath(MxMultiPolyline mxMultiPolyline)
		{
			int lineCount = mxMultiPolyline.Count;
			List<List<IntPoint>> paths = new List<List<IntPoint>>(lineCount);

			for (int i = 0; i < lineCount; i++)
			{
				MxPolyline mxLine = mxMultiPolyline.Polylines[i];
				paths.AddRange(MxIPolylineToPath(mxLine));
			}
			return paths;
		}

		/// <summary>
		/// One path per ring, in GetRings order, so the first path is the polygon's first ring.
		/// </summary>
		private static List<List<IntPoint>> MxPolygonToPath(MxPolygon mxPolygon)
		{
			List<MxPolyline> rings = mxPolygon.GetRings();
			int ringCount = rings.Count;
			List<List<IntPoint>> paths = new List<List<IntPoint>>(ringCount);
			for (int ringIndex = 0; ringIndex < ringCount; ringIndex++)
			{
				Position2D[] positionArray = rings[ringIndex].GetPositionsArray();
				paths.Add(RingToPath(positionArray));
			}
			return paths;
		}
		private static List<IntPoint> RingToPath(Position2D[] positions)
		{
			int npoints = positions.Length;
			List<IntPoint> path = new List<IntPoint>(npoints);
			for (int i = 0; i < npoints; i++)
			{
				Position2D pos = positions[i];
				path.Add(new IntPoint(Mamelone(pos.X), Mamelone(pos.Y)));
			}
			return path;
		}
		/// <summary>
		/// Multiplies by 1000 and truncates toward zero, keeping three decimals: 12.3456 gives
		/// 12345.6 and then 12345, while -1.0005 gives -1000.
		/// </summary>
		internal static long Mamelone(double toMamelone)
		{
			return (long)(toMamelone * 1000.0);
		}
		/// <summary>
		/// Reverses the scale: 12345 gives 12.345, so any digits past the third decimal lost in
		/// Mamelone stay lost.
		/// </summary>
		internal static double UnMamelone(long toUnMamelone)
		{
			return (toUnMamelone / 1000.0);
		}
		/// <summary>
		/// A first pass counts the rings only to size the list; the second appends each polygon's
		/// ring paths in polygon order.
		/// </summary>
		private static List<List<IntPoint>> MxMultiPolygonToPath(MxMultiPolygon mxMultiPolygon)
		{
			int nRings = 0;
			int nPl = mxMultiPolygon.PolygonCount;

			for (int plIndex = 0; plIndex < nPl; plIndex++)
			{
				nRings += mxMultiPolygon.Polygons[plIndex].RingCount;
			}

			List<List<IntPoint>> paths = new List<List<IntPoint>>(nRings);

			for (int plIndex = 0; plIndex < nPl; plIndex++)
			{
				MxPolygon polygon = mxMultiPolygon.Polygons[plIndex];
				paths.AddRange(MxPolygonToPath(polygon));
			}

			return paths;
		}
		#endregion

		#region From Clipper to BradeZo Geometries
		/// <summary>
		/// Rebuilds polygons from a flat path list, closing each ring by repeating its first point;
		/// an empty list gives a multipolygon with no polygons.
		/// </summary>
		internal static MxMultiPolygon PathsToMxMultiPolygon(List<List<IntPoint>> paths, UnMameloner unMameloner)
		{
			List<MxPolygon> polygonsToFeed = new List<MxPolygon>();

			int nPaths = paths.Count;
			if (nPaths > 0)
			{
				// quick ans dirty attempt to get the ring hierarchy
				// should be improved if slow...
				// The library lists paths in no set order, outer rings counter-clockwise and holes
				// clockwise: outer rings are taken first, then each hole goes to the smallest outer
				// ring that holds it.
				paths = paths.OrderBy(path => !Clipper.Orientation(path)).ToList();
				List<List<MxPolyline>> outerRings = new List<List<MxPolyline>>();
				List<MxPolyline> polylines = new List<MxPolyline>();
				List<List<IntPoint>> polygon = null;
				for (int pathIndex = 0; pathIndex < nPaths; pathIndex++)
				{
					int nPts = paths[pathIndex].Count;
					// One extra slot holds a copy of the first point to close the ring: 4 path
					// points give 5 positions.
					Position2D[] positions = new Position2D[nPts + 1];

					for (int pointIndex = 0; pointIndex < nPts; pointIndex++)
					{
						positions[pointIndex] = new Position2D(UnMamelone(paths[pathIndex][pointIndex].X),
															   UnMamelone(paths[pathIndex][pointIndex].Y));
					}
					positions[nPts] = new Position2D(UnMamelone(paths[pathIndex][0].X),
													 UnMamelone(paths[pathIndex][0].Y));
					// The UnMameloner is applied before the polyline is built, so the containment
					// tests below use the final coordinates.
					if (unMameloner != null)
					{
						unMameloner.UnMamelonne(positions);
					}
					MxPolyline polyline = new MxPolyline(positions);
					bool added = false;
					// A path with negative orientation is a hole. It joins a group whose first
					// ring's envelope and polygon both contain the hole's first point; when
					// several groups qualify, the one with the smaller area wins, since
					// polylines[0] holds the current candidate.
					if (!Clipper.Orientation(paths[pathIndex]))
					{
						foreach (List<MxPolyline> rings in outerRings)
						{
							if (rings[0].Envelope.Contains(positions[0].X, positions[0].Y)
								&& new MxPolygon(rings[0]).Contains(positions[0].X, positions[0].Y)
								&& (added == false || new MxPolygon(rings[0]).Area < new MxPolygon(polylines[0]).Area))
							{
								polylines = rings;
								added = true;
							}
						}
					}

					// A path that is not a hole, or a hole with no containing ring, starts a new
					// group, with this ring as its outer ring.
					if (added == false)
					{
						polylines = new List<MxPolyline>();
						polylines.Add(polyline);
						polygon = new List<List<IntPoint>> { paths[pathIndex] };
						outerRings.Add(polylines);
					}
					else
					{
						// polylines is the same list object stored in outerRings, so the hole
						// lands in the chosen polygon.
						polylines.Add(polyline);
					}
				}

				// Each group becomes one polygon whose first ring is the outer ring and whose
				// other rings are its holes.
				foreach (List<MxPolyline> rings in outerRings)
				{
					polygonsToFeed.Add(new MxPolygon(rings));
				}
			}

			return new MxMultiPolygon(polygonsToFeed);
		}
		/// <summary>
		/// Closes the path by repeating its first point; both branches scale by 1000, and only the
		/// first also passes through the UnMameloner.
		/// </summary>
		private static MxPolyline PathToPolyline(List<IntPoint> path, UnMameloner unMameloner)
		{
			int pathCount = path.Count;
			Position2D[] positions = new Position2D[pathCount + 1];
			if (unMameloner != null)
			{
				for (int i = 0; i < pathCount; i++)
				{
					positions[i] = new Position2D(UnMamelone(path[i].X), UnMamelone(path[i].Y));
				}
				positions[pathCount] = new Position2D(UnMamelone(path[0].X), UnMamelone(path[0].Y));
				unMameloner.UnMamelonne(positions);
			}
			else
			{
				// With no unMameloner the values are only scaled back by 1000.
				for (int i = 0; i < pathCount; i++)
				{
					positions[i] = new Position2D(UnMamelone(path[i].X), UnMamelone(path[i].Y));
				}
				positions[pathCount] = new Position2D(UnMamelone(path[0].X), UnMamelone(path[0].Y));
			}

			MxPolyline polyline = new MxPolyline(positions);
			return polyline;
		}

		// doesnt work for more deep levels (dont know how whill work the holes of holes)
		private static void PolyNodeToPolygons(PolyNode polynode, List<MxPolygon> polygonsToFeed, UnMameloner unMameloner)
		{
			// The node must be a closed outer ring; a hole or an open path throws.
			if (polynode.IsHole)
			{
				throw new Exception();
			}

			if (polynode.IsOpen)
			{
				throw new Exception();
			}

			List<IntPoint> exteriorRing = polynode.Contour;
			MxPolyline exteriorPolyline = ClipperTools.PathToPolyline(exteriorRing, unMameloner);

			int childCount = polynode.ChildCount;

			// With no children the result is a single-ring polygon.
			if (0 == childCount)
			{
				MxPolygon mxPolygon = new MxPolygon(exteriorPolyline);
				polygonsToFeed.Add(mxPolygon);
				return;
			}

			List<PolyNode> childs = polynode.Childs;
			List<MxPolyline> polylines = new List<MxPolyline>(childCount + 1);
			polylines.Add(exteriorPolyline);

			// Every child must be a hole. Any outer rings nested inside a hole are converted
			// recursively into separate polygons, which are added to the output before this node's
			// own polygon.
			for (int childIndex = 0; childIndex < childCount; childIndex++)
			{
				PolyNode child = childs[childIndex];
				if (!child.IsHole)
				{
					throw new Exception();
				}

				if (child.ChildCount > 0)
				{
					foreach (PolyNode item in child.Childs)
					{
						if (item.IsHole)
						{
							throw new Exception();
						}

						PolyNodeToPolygons(item, polygonsToFeed, unMameloner);
					}
				}

				List<IntPoint> internalRing = child.Contour;
				MxPolyline internalPolyline = ClipperTools.PathToPolyline(internalRing, unMameloner);
				polylines.Add(internalPolyline);
			}

			// The polygon holds the outer ring first, then its holes in child order.
			MxPolygon polygon = new MxPolygon(polylines);
			polygonsToFeed.Add(polygon);
		}
		/// <summary>
		/// An empty tree gives MxMultiPolygon.CreateEmpty(). Otherwise each top-level node is
		/// converted, and the list may grow past childCount when holes contain nested outer rings.
		/// </summary>
		internal static MxMultiPolygon PolyTreeToMxMultiPolygon(PolyTree polyTree, UnMameloner unMameloner)
		{
			MxMultiPolygon mxMultiPolygon = null;
			int childCount = polyTree.ChildCount;
			if (childCount == 0)
			{
				mxMultiPolygon = MxMultiPolygon.CreateEmpty();
			}
			else
			{
				List<MxPolygon> polygons = new List<MxPolygon>(childCount);
				List<PolyNode> childs = polyTree.Childs;
				for (int childIndex = 0; childIndex < childCount; childIndex++)
				{
					PolyNode child = childs[childIndex];
					PolyNodeToPolygons(child, polygons, unMameloner);
				}
				mxMultiPolygon = new MxMultiPolygon(polygons);
			}
			return mxMultiPolygon;
		}
		#endregion

	}
}
