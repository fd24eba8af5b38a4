using System;
using System.Collections.Generic;
using GpuEngine;

namespace BradeZo.Geometries
{
	/// <summary>
	/// Tools class for BradeZo Geometries
	/// </summary>
	public static class GeometriesTools
	{
		/// <summary>
		/// Returns the S-57 geometry type of the specified geometry.
		/// </summary>
		/// <returns>The S-57 geometry type</returns>
		public static GeometryType GetS57GeometryType(IMxGeometry geometry)
		{
			GeometryType result;

			if (geometry == null)
			{
				result = GeometryType.None;
			}
			else if (geometry is MxPolyline ||
					 geometry is MxMultiPolyline)
			{
				result = GeometryType.Line;
			}
			else if (geometry is MxPoint ||
					 geometry is MxMultiPoint)
			{
				result = GeometryType.Point;
			}
			else if (geometry is MxPolygon ||
					 geometry is MxMultiPolygon)
			{
				result = GeometryType.Area;
			}
			else
			{
				result = GeometryType.None;
			}

			return result;
		}

		/// <summary>
		/// Extract all the polylines of a geometry
		/// </summary>
		/// <param name="geometry">a MxPolyline or a MxMultiPolyline or a MxPolygon or a MxMultiPolygon</param>
		/// <param name="throwIfNotCompatible">True if you want to receive an exception when the object you give cannot be analyzed</param>
		/// <returns>A list of polylines, all compatible with polyline</returns>
		public static List<MxPolyline> ExtractLines(IMxGeometry geometry, bool throwIfNotCompatible)
		{
			List<MxPolyline> l;
			// Any exception, including the one thrown for an incompatible geometry, is caught, so
			// the method returns null and never throws.
			try
			{
				if (geometry is MxPolyline)
				{
					List<MxPolyline> lTemp = new List<MxPolyline>();
					lTemp.Add(geometry as MxPolyline);
					l = lTemp;
				}
				else if (geometry is MxMultiPolyline)
				{
					MxMultiPolyline multi = geometry as MxMultiPolyline;
					// The multipolyline's own list is returned, so changes to the result affect
					// the geometry.
					l = multi.Polylines;
				}
				else if (geometry is MxPolygon)
				{
					// All rings are returned, outer ring first and holes after, as GetRings gives
					// them.
					l = (geometry as MxPolygon).GetRings();
				}
				else if (geometry is MxMultiPolygon)
				{
					l = new List<MxPolyline>();
					MxMultiPolygon mp = geometry as MxMultiPolygon;
					foreach (MxPolygon p in mp.Polygons)
					{
						l.AddRange(p.GetRings());
					}
				}
				else
				{
					l = null;
					if (throwIfNotCompatible)
					{
						throw new ArgumentException("The specified geometry has no polylines");
					}
				}
			}
			catch (Exception)
			{
				l = null;
			}
			return l;
		}

		/// <summary>
		/// Extract all the polygons of a geometry
		/// </summary>
		/// <param name="geometry">a MxPolygon or a MxMultiPolygon</param>
		/// <param name="throwIfNotCompatible">True if you want to receive an exception when the object you give cannot be analyzed</param>
		/// <returns>A list of polygons, all compatible with polygons</returns>
		public static List<MxPolygon> ExtractPolygons(IMxGeometry geometry, bool throwIfNotCompatible)
		{
			List<MxPolygon> l;
			try
			{
				if (geometry is MxPolygon)
				{
					List<MxPolygon> lTemp = new List<MxPolygon>();
					lTemp.Add(geometry as MxPolygon);
					l = lTemp;
				}
				else if (geometry is MxMultiPolygon)
				{
					MxMultiPolygon multi = geometry as MxMultiPolygon;
					// The multipolygon's own list is returned, not a copy.
					l = multi.Polygons;
				}
				else
				{
					l = null;
					if (throwIfNotCompatible)
					{
						throw new ArgumentException("The specified geometry has no polygons");
					}
				}
			}
			catch (Exception)
			{
				l = null;
			}
			return l;
		}

		/// <summary>
		/// Build a list of relative points from a point or multi-point geometry.
		/// </summary>
		/// <param name="geometry">The geometry</param>
		/// <returns>a list of points if ok</returns>
		public static LocalPosition[] BuildLocalPointListFromPointGeometry(IMxGeometry geometry)
		{
			LocalPosition[] ptList = null;

			// Errors are ignored, and any type other than a point or multipoint gives null.
			try
			{
				if (geometry is MxPoint)
				{
					ptList = new LocalPosition[] { (geometry as MxPoint).GetLocalPosition() };
				}
				else if (geometry is MxMultiPoint)
				{
					MxMultiPoint pts = geometry as MxMultiPoint;
					ptList = pts.GetLocalPositions();
				}
			}
			catch (Exception)
			{
			}

			return ptList;
		}

		/// <summary>
		/// Build a list of relative position of a point geometry.
		/// </summary>
		/// <param name="point">The geometry</param>
		/// <returns>a point if ok</returns>
		public static LocalPosition BuildLocalPositionFromGeometry(MxPoint point)
		{
			LocalPosition rel = LocalPosition.Empty;

			// A null point or a failure gives LocalPosition.Empty instead of an exception.
			try
			{
				if (point == null)
				{
					throw new ArgumentException("Parameter geometry is null");
				}

				rel = point.GetLocalPosition();
			}
			catch
			{
			}

			return rel;
		}

		/// <summary>
		/// Return the list of segments used to represent the world position of a MxPolyline.  
		/// </summary>
		/// <param name="geometry"></param>
		/// <returns></returns>
		public static Position2D[] BuildPositionListFromGeometry(MxPolyline geometry)
		{
			Position2D[] worldPoints = null;

			try
			{
				if (geometry == null)
				{
					throw new ArgumentException("Parameter geometry is null");
				}

				worldPoints = geometry.GetPositionsArray();
			}
			catch
			{
			}

			return worldPoints;
		}

		/// <summary>
		/// Return the list of segments used to represent the world position of a MxPolygon.  
		/// </summary>
		/// <param name="geometry"></param>
		/// <returns></returns>
		public static Position2D[] BuildPositionListFromGeometry(MxPolygon geometry)
		{
			Position2D[] worldPoints = null;

			try
			{
				if (geometry == null)
				{
					throw new ArgumentException("Parameter geometry is null");
				}

				// Only the first ring is returned, so holes are left out; a polygon with no rings
				// gives null.
				worldPoints = geometry.GetRings()[0].GetPositionsArray();
			}
			catch
			{
			}

			return worldPoints;
		}
	}
}
