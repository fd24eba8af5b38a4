/*
 * Tests polygon and polyline operations and the WKB/WKT readers and writers. Clipping results are
 * checked through total areas, envelopes, polygon counts and ring counts rather than exact vertex
 * lists. The same shapes go through Intersection, Union and Difference and through their
 * AccurateButSlow counterparts, which the tests' own comments tie to the flat path list and the
 * tree. Both routes must keep each hole with its own outer ring. BoxClipper is tested directly on
 * open lines. The last tests check the WKB byte layout and that WKT text comes back unchanged
 * through both formats.
 */
using System.Collections.Generic;
using System.Linq;
using BradeZo.Geometries;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 007: polygon clipping through the ClipperLib names (Clipper2 behind them) and WKB/WKT round trips.
    /// </summary>
    public class GeometriesTests
    {
        /// <summary>
        /// Builds a closed axis-aligned rectangle from five coordinate pairs, the last repeating
        /// the first. It runs (x0,y0), (x1,y0), (x1,y1), (x0,y1), which is counter-clockwise when
        /// x0 &lt; x1 and y0 &lt; y1.
        /// </summary>
        private static MxPolygon Square(double x0, double y0, double x1, double y1)
        {
            return new MxPolygon(new MxPolyline(new double[] { x0, y0, x1, y0, x1, y1, x0, y1, x0, y0 }));
        }

        /// <summary>
        /// Sums the member polygons' areas; the holed cases below expect each polygon's Area to
        /// leave its holes out.
        /// </summary>
        private static double Area(MxMultiPolygon multiPolygon)
        {
            return multiPolygon.Polygons.Sum(p => p.Area);
        }

        [Fact]
        public void OverlappingSquares_IntersectionUnionDifference()
        {
            MxPolygon a = Square(0, 0, 10, 10);
            MxPolygon b = Square(5, 5, 15, 15);

            MxMultiPolygon intersection = a.Intersection(b);
            // The squares overlap from 5 to 10 on both axes: 5 × 5 = 25, with an envelope of
            // exactly (5,5)-(10,10).
            Assert.Equal(25, Area(intersection), 6);
            MxEnvelope box = intersection.Polygons.Single().Envelope;
            Assert.Equal(new[] { 5d, 5d, 10d, 10d }, new[] { box.MinX, box.MinY, box.MaxX, box.MaxY });

            // Union is 100 + 100 - 25 = 175, and difference is 100 - 25 = 75.
            Assert.Equal(175, Area(a.Union(b)), 6);
            Assert.Equal(75, Area(a.Difference(b)), 6);
        }

        [Fact]
        public void PolygonWithHole_KeepsItsHoleThroughClipping()
        {
            // A square cut out of the middle gives one polygon with a hole.
            MxPolygon holed = Square(0, 0, 10, 10).DifferenceAccurateButSlow(Square(2, 2, 4, 4)).Polygons.Single();
            // Two rings, the outer one and the hole, with area 100 - 2 × 2 = 96.
            Assert.Equal(2, holed.RingCount);
            Assert.Equal(96, holed.Area, 6);

            // Its lower half still holds the hole, through the tree and through the flat path list.
            MxPolygon lowerHalf = Square(0, 0, 10, 5);
            // The lower half runs from y 0 to 5 and holds the whole hole (y 2 to 4), so the result
            // is 10 × 5 - 4 = 46 with both rings.
            foreach (MxMultiPolygon clipped in new[] { holed.IntersectionAccurateButSlow(lowerHalf), holed.Intersection(lowerHalf) })
            {
                MxPolygon result = clipped.Polygons.Single();
                Assert.Equal(2, result.RingCount);
                Assert.Equal(46, result.Area, 6);
            }

            // A square over the hole fills it.
            MxPolygon filled = holed.UnionAccurateButSlow(Square(1, 1, 5, 5)).Polygons.Single();
            // The 1-to-5 square covers the 2-to-4 hole, so no inner ring is left and the area is
            // the full 100.
            Assert.Equal(1, filled.RingCount);
            Assert.Equal(100, filled.Area, 6);
        }

        [Fact]
        public void FlatClipping_GivesIslandsAndHolesTheirOwnOuterRing()
        {
            // A square inside the hole is a polygon of its own.
            MxPolygon holed = Square(0, 0, 10, 10).DifferenceAccurateButSlow(Square(2, 2, 8, 8)).Polygons.Single();
            // The 4-to-6 island sits inside the 2-to-8 hole without touching the frame, so it
            // becomes a second polygon: 100 - 36 + 4 = 68.
            MxMultiPolygon withIsland = holed.Union(Square(4, 4, 6, 6));
            Assert.Equal(2, withIsland.Polygons.Count);
            Assert.Equal(68, Area(withIsland), 6);

            // Each hole stays with its own square, whatever order the paths come in.
            var squares = new MxMultiPolygon(new List<MxPolygon> { Square(0, 0, 10, 10), Square(20, 1, 30, 11) });
            var holes = new MxMultiPolygon(new List<MxPolygon> { Square(2, 8, 4, 9), Square(22, 2, 24, 3) });
            // Each hole has area 2 and lies inside a different square: 100 + 100 - 2 - 2 = 196,
            // and each square has two rings.
            MxMultiPolygon holedSquares = squares.Difference(holes);
            Assert.Equal(new[] { 2, 2 }, holedSquares.Polygons.Select(p => p.RingCount));
            Assert.Equal(196, Area(holedSquares), 6);
        }

        [Fact]
        public void ClippingThroughTheTree_WithoutUnMameloner_KeepsTheCoordinates()
        {
            // With the extra argument false, the tree route must still return the input's
            // coordinates: the overlap's envelope is exactly (5,5)-(10,10).
            MxMultiPolygon intersection = Square(0, 0, 10, 10).IntersectionAccurateButSlow(Square(5, 5, 15, 15), false);
            MxEnvelope box = intersection.Polygons.Single().Envelope;
            Assert.Equal(new[] { 5d, 5d, 10d, 10d }, new[] { box.MinX, box.MinY, box.MaxX, box.MaxY });
        }

        [Fact]
        public void Polylines_AreEquivalent_AsRingsInEitherDirection_AsOpenLinesOnlyEndToEnd()
        {
            MxPolyline ring = new MxPolyline(new double[] { 0, 0, 10, 0, 10, 10, 0, 10, 0, 0 });
            // The same square traversed clockwise counts as equivalent to the counter-clockwise
            // ring.
            Assert.True(ring.IsEquivalent(new MxPolyline(new double[] { 0, 0, 0, 10, 10, 10, 10, 0, 0, 0 })));

            MxPolyline line = new MxPolyline(new double[] { 0, 0, 10, 0, 10, 10 });
            // The same three points, starting at the second vertex, are not equivalent for an open
            // line.
            Assert.False(line.IsEquivalent(new MxPolyline(new double[] { 10, 0, 10, 10, 0, 0 })));

            // An open track that passes its start again still equals its copy.
            MxPolyline track = new MxPolyline(new double[] { 0, 0, 10, 0, 0, 0, 0, 10 });
            Assert.True(track.IsEquivalent(new MxPolyline(new double[] { 0, 0, 10, 0, 0, 0, 0, 10 })));
        }

        [Fact]
        public void MultiPolyline_StartingWithAnEmptyLine_StillClipsItsOtherLines()
        {
            var lines = new MxMultiPolyline(new List<MxPolyline> { new MxPolyline(new double[0]), new MxPolyline(new double[] { 6, 6, 8, 8 }) });
            // The first line has no coordinates; the segment from (6,6) to (8,8) lies within 5 to
            // 10 on both axes, so one line survives.
            Assert.Equal(1, lines.Intersection(new MxEnvelope(10, 10, 5, 5)).Count);
        }

        [Fact]
        public void BoxClipper_ClipsOpenLinesCrossingTheBox_AndLeavesTheCallersList()
        {
            var box = new BoxClipper.Box(0, 10, 10, 0);

            // A two-point line keeps its part inside the box.
            var line = new List<BoxClipper.Point> { new BoxClipper.Point(5, 5), new BoxClipper.Point(15, 5) };
            // The segment from (5,5) to (15,5) leaves the box at x 10; the result lists the
            // crossing point (10,5) first and then (5,5).
            Assert.Equal(new[] { new BoxClipper.Point(10, 5), new BoxClipper.Point(5, 5) }, BoxClipper.DoIt(line, box, BoxClipper.Mode.Polyline));

            // A longer open line clips the same way twice and its list is not closed.
            var track = new List<BoxClipper.Point> { new BoxClipper.Point(5, 5), new BoxClipper.Point(15, 5), new BoxClipper.Point(15, 8), new BoxClipper.Point(5, 8) };
            // The track leaves the box at y 5 and comes back in at y 8.
            List<BoxClipper.Point> first = BoxClipper.DoIt(track, box, BoxClipper.Mode.Polyline);
            Assert.Equal(4, track.Count);
            // The caller's list still has 4 points, and a second call gives an equal result, so
            // DoIt leaves its input as it was.
            Assert.Equal(first, BoxClipper.DoIt(track, box, BoxClipper.Mode.Polyline));
        }

        [Fact]
        public void PolygonToWkb_WritesItsRingClosed()
        {
            byte[] wkb = WkbWriter.ExportToWkb(Square(0, 0, 10, 10));
            // Byte order, type and ring count, then the ring's point count and its five points.
            Assert.Equal(5, System.BitConverter.ToInt32(wkb, 9));
            // 1 + 4 + 4 = 9 header bytes and 4 bytes for the point count, then 16 bytes per point
            // (two doubles): 9 + 4 + 80 = 93, counting the repeated closing point.
            Assert.Equal(9 + 4 + 5 * 16, wkb.Length);
        }

        [Theory]
        [InlineData("POINT (1.5 -2)")]
        [InlineData("LINESTRING (0 0, 10 0, 10 5.25)")]
        [InlineData("POLYGON ((0 0, 10 0, 10 10, 0 10, 0 0), (2 2, 4 2, 4 4, 2 4, 2 2))")]
        [InlineData("MULTIPOLYGON (((0 0, 1 0, 1 1, 0 0)), ((5 5, 9 5, 9 9, 5 9, 5 5), (6 6, 7 6, 7 7, 6 6)))")]
        public void WktAndWkb_RoundTrip(string wkt)
        {
            // The strings are written exactly as the writer formats them (spacing, "1.5", "-2",
            // "5.25"), so the text must come back character for character.
            IMxGeometry geometry = WktReader.ImportFromWkt(wkt);
            Assert.Equal(wkt, WktWriter.ExportToWkt(geometry));

            IMxGeometry fromWkb = WkbReader.ImportFromWkb(WkbWriter.ExportToWkb(geometry));
            // The WKB trip must keep the concrete geometry type as well as the text.
            Assert.Equal(geometry.GetType(), fromWkb.GetType());
            Assert.Equal(wkt, WktWriter.ExportToWkt(fromWkb));
        }
    }
}
