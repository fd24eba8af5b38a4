using System.Collections.Generic;
using BradeZo.Core.Drawing;
using GpuEngine;

namespace BradeZo.Geometries
{
	/// <summary>
	/// The Cohen–Sutherland algorithm:
	/// a workhorse: compute Out codes and intersections...
	/// </summary>
	/// (see http://en.wikipedia.org/wiki/Cohen-Sutherland_algorithm)
	public class CohenSutherlandPolylineClipper
	{
		#region Variables
		public double XMin;
		public double XMax;
		public double YMin;
		public double YMax;

		// bit codes
		private const int INSIDE = 0;   // 0000
		private const int LEFT = 1;     // 0001
		private const int RIGHT = 2;    // 0010
		private const int BOTTOM = 4;   //0100
		private const int TOP = 8;      // 1000
		#endregion

		#region Constructor
		/// <summary>
		/// Create a CohenSutherlandPolylineClipper instance.
		/// </summary>
		/// <param name="xmin">The minimum x of the rectangle.</param>
		/// <param name="xmax">The maximum x of the rectangle.</param>
		/// <param name="ymin">The minimum y of the rectangle.</param>
		/// <param name="ymax">The maximum y of the rectangle.</param>
		/// This class is inpsired from the http://www.codeproject.com/Articles/15927/Simplest-C-Cohen-Sutherland-clipping
		public CohenSutherlandPolylineClipper(double xmin, double xmax, double ymin, double ymax)
		{
			XMin = xmin;
			YMin = ymin;
			XMax = xmax;
			YMax = ymax;
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Returns a 4-bit code; for example a point left of and above the box gives LEFT|TOP = 9,
		/// and 0 means inside or on the edge.
		/// </summary>
		private int ComputeOutCode(double x, double y)
		{
			int code = INSIDE;  // initialised as being inside of clip window

			if (x < XMin)       // to the left of clip window
				code |= LEFT;
			else if (x > XMax)      // to the right of clip window
				code |= RIGHT;
			if (y < YMin)       // below the clip window
				code |= BOTTOM;
			else if (y > YMax)      // above the clip window
				code |= TOP;

			return code;
		}
		#endregion

		#region ClipPolyline
		/// <summary>
		/// Find the clip polyline list.
		/// </summary>
		/// <param name="points">The polyline points.</param>
		/// <param name="displayAsItIs">A boolean = true if the polyline given as input can be displayed without clipper computation .</param>
		public List<List<MxPointF>> ClipPolyline(MxPointF[] points, out bool displayAsItIs)
		{
			displayAsItIs = false;

			// Optimization: first, test the axis aligned box vs the polyline. This test cost is linear, whereas the Cohen-Sutherland one cost is quadratic
			// Since in most cases polylines are totaly inside or outside, no need to do all the awful Cohen things, a simple axis test is enough
			BoxClipper.Box polylineAxisAlignedBox = new BoxClipper.Box(points[0].X, points[0].Y, points[0].X, points[0].Y);

			int nPoints = points.Length;
			for (int vertexIndex = 1; vertexIndex < nPoints; vertexIndex++)
			{
				if (points[vertexIndex].X < polylineAxisAlignedBox.MinX) 
					polylineAxisAlignedBox.MinX = points[vertexIndex].X;

				if (points[vertexIndex].X > polylineAxisAlignedBox.MaxX) 
					polylineAxisAlignedBox.MaxX = points[vertexIndex].X;

				if (points[vertexIndex].Y < polylineAxisAlignedBox.MinY) 
					polylineAxisAlignedBox.MinY = points[vertexIndex].Y;

				if (points[vertexIndex].Y > polylineAxisAlignedBox.MaxY) 
					polylineAxisAlignedBox.MaxY = points[vertexIndex].Y;
			}

			// When the bounding box misses the rectangle, null is returned, not an empty list.
			bool totallyOutside = (polylineAxisAlignedBox.MinX > XMax || polylineAxisAlignedBox.MaxX < XMin || polylineAxisAlignedBox.MinY > YMax || polylineAxisAlignedBox.MaxY < YMin);
			if (totallyOutside)
			{
				// it is totally outside, we can return null
				return null;
			}
			else
			{
				// The comparisons are inclusive, so a polyline lying on the rectangle edge counts
				// as inside and is returned unchanged.
				bool totallyInside = (polylineAxisAlignedBox.MinX >= XMin && polylineAxisAlignedBox.MaxX <= XMax && polylineAxisAlignedBox.MinY >= YMin && polylineAxisAlignedBox.MaxY <= YMax);
				if (totallyInside)
				{
					// it is totally inside, we can return the points as it is 
					displayAsItIs = true;
					return new List<List<MxPointF>> { new List<MxPointF>(points) };
				}
			}

			int nVertices = points.Length;

			List<List<MxPointF>> polylines = null;

			if (nVertices >= 2)
			{
				polylines = new List<List<MxPointF>>();

				List<MxPointF> polyline = null;
				MxPointF mxP = points[0];
				double prevX = mxP.X;
				double prevY = mxP.Y;

				// A value that should differ from any real previous end point, so the first kept
				// segment always starts a new piece.
				double xtmp = -666;
				double ytmp = -666;
				for (int vertexIndex = 1; vertexIndex < nVertices; vertexIndex++)
				{
					mxP = points[vertexIndex];
					double currentX = mxP.X;
					double currentY = mxP.Y;

					CohenSutherlandResult result = CohenSutherlandLineClipAndDraw(ref prevX, ref prevY, ref currentX, ref currentY);
					// on a soit la totalit du segment compris dans le rectangle, soit une partie du segment comprise dans le rectangle
					if (result != CohenSutherlandResult.SegmentOutOfBox)
					{
						// A new piece starts when the clipped start differs from where the last
						// kept segment ended, which happens after a gap outside the box.
						if ((xtmp != prevX) || (ytmp != prevY) || (polyline == null))
						{
							// Pieces with a single point are dropped when a new one starts.
							if ((polyline != null) && (polyline.Count > 1))
							{
								polylines.Add(polyline);
							}
							MxPointF polyPoint = new MxPointF((float)prevX, (float)prevY);
							polyline = new List<MxPointF> { polyPoint };
						}

						polyline.Add(new MxPointF((float)currentX, (float)currentY));
						xtmp = currentX;
						ytmp = currentY;
					}
					// The previous point is reset from the unclipped input, since the clip call
					// overwrites prevX and prevY.
					prevX = mxP.X;
					prevY = mxP.Y;
				}
				// The last piece is kept even with a single point, unlike pieces closed inside the
				// loop.
				if ((polyline != null) && (polyline.Count > 0))
				{
					polylines.Add(polyline);
					polyline = new List<MxPointF>();
				}
			}
			return polylines;
		}
		#endregion

		#region CohenSutherlandLineClipAndDraw
		/// <summary>
		/// The Cohen–Sutherland loop: works for anycase (no hueristic)...
		/// </summary>
		/// <param name="x0"></param>
		/// <param name="y0"></param>
		/// <param name="x1"></param>
		/// <param name="y1"></param>
		public CohenSutherlandResult CohenSutherlandLineClipAndDraw(ref double x0, ref double y0, ref double x1, ref double y1)
		{
			// compute outcodes for P0, P1, and whatever point lies outside the clip rectangle
			int outcode0 = ComputeOutCode(x0, y0);
			int outcode1 = ComputeOutCode(x1, y1);

			bool accept = false;
			bool clipped = false;
			while (true)
			{
				byte bitAnd = INSIDE;
				byte aOne = 1;
				int aBitAnd = bitAnd & aOne;

				if ((outcode0 | outcode1) == 0)
				{
					// bitwise OR is 0: both points inside window; trivially accept and exit loop
					accept = true;
					break;
				}
				else if ((outcode0 & outcode1) != 0)
				{
					// bitwise AND is not 0: both points share an outside zone (LEFT, RIGHT, TOP,  or BOTTOM),so both must be outside window; exit loop (accept is false)
					accept = false;
					// we return a trivially rejected line
					return CohenSutherlandResult.SegmentOutOfBox;
				}
				else
				{
					// failed both tests, so calculate the line segment to clip
					// from an outside point to an intersection with clip edge
					double x = 0.0;
					double y = 0.0;

					// At least one endpoint is outside the clip rectangle; pick it.
					clipped = true;
					int outcodeOut = (outcode0 != 0) ? outcode0 : outcode1;

					// Now find the intersection point;
					// use formulas y = y0 + slope * (x - x0), x = x0 + (1 / slope) * (y - y0)
					if ((outcodeOut & TOP) != 0)
					{
						// point is above the clip rectangle
						x = x0 + (x1 - x0) * (YMax - y0) / (y1 - y0);
						y = YMax;
					}
					else if ((outcodeOut & BOTTOM) != 0)
					{
						// point is below the clip rectangle
						x = x0 + (x1 - x0) * (YMin - y0) / (y1 - y0);
						y = YMin;
					}
					else if ((outcodeOut & RIGHT) != 0)
					{
						// point is to the right of clip rectangle
						y = y0 + (y1 - y0) * (XMax - x0) / (x1 - x0);
						x = XMax;
					}
					else if ((outcodeOut & LEFT) != 0)   // point is to the left of clip rectangle
					{
						y = y0 + (y1 - y0) * (XMin - x0) / (x1 - x0);
						x = XMin;
					}

					// Now we move outside point to intersection point to clip
					// and get ready for next pass.
					if (outcodeOut == outcode0)
					{
						x0 = x;
						y0 = y;
						outcode0 = ComputeOutCode(x0, y0);
					}
					else
					{
						x1 = x;
						y1 = y;
						outcode1 = ComputeOutCode(x1, y1);
					}
				}
			}

			CohenSutherlandResult result;
			// SegmentClipped tells callers the endpoints were moved, and SegmentIntact that they
			// were not.
			if (accept)
			{
				if (clipped == true)
					result = CohenSutherlandResult.SegmentClipped;
				else
					result = CohenSutherlandResult.SegmentIntact;
			}
			else
			{
				result = CohenSutherlandResult.SegmentOutOfBox;
			}
			return result;
		}

		public enum CohenSutherlandResult
		{
			SegmentIntact,
			SegmentClipped,
			SegmentOutOfBox
		}
		#endregion

	}
}
