/*
 * Turns a circle into a closed ring of points in mercator coordinates and builds triangle indices
 * for filling it. Every public BuildPositions overload ends in the private one. A distance radius
 * is first turned into an edge point at an angle of 90°, and that point's straight-line X/Y
 * distance from the centre becomes the mercator radius. The world width read from RclWorld is used
 * to shift any radius that spans more than half the world.
 */
using GpuEngine;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Geo;
using System;


namespace BradeZo.Model.UserObject
{
    public static class CircleBoundaryTools
    {

        public static double worldSize = RclWorld.WorldSizeX; 
        public static double semiWorldSize = worldSize / 2; 


		public static LocalPosition[] BuildPositions(CircleBoundary circle, int numberOfPoints)
		{
			return BuildPositions(circle.Position, circle.Radius, numberOfPoints);
		}

        public static LocalPosition[] BuildPositions(Position centerPosition, Distance radius, int numberOfPoints)
        {
            var endPosition = Calculator.EstimatePosition(centerPosition, radius, Angle.FromDegree(90));
            return BuildPositions(centerPosition, endPosition, numberOfPoints);
        }

        public static LocalPosition[] BuildPositions(Position centerPosition, Position endPosition, int numberOfPoints)
		{
			var radius = Math.Sqrt(Math.Pow(centerPosition.X - endPosition.X, 2) + Math.Pow(centerPosition.Y - endPosition.Y, 2));
			return BuildPositions(centerPosition, radius, numberOfPoints);
		}

		/// <summary>
		/// A radius above half the world width is reduced by one world width. Points are spaced
		/// 2π/(n−1) apart, and the last slot repeats the first to close the ring. With n = 5, the
		/// step is 90°, giving points at 0°, 90°, 180° and 270°, plus a fifth point equal to the
		/// first.
		/// </summary>
		private static LocalPosition[] BuildPositions(Position centerPosition, double radiusInMercatorMeter, int numberOfPoints)
		{
            if (radiusInMercatorMeter > semiWorldSize)
                radiusInMercatorMeter -= worldSize;
            
			
            var angle = (2*Math.PI) / (numberOfPoints - 1);
			var  points = new LocalPosition[numberOfPoints];

			for (var pointId = 0; pointId < numberOfPoints - 1; pointId++)
			{
				var pointAngle = pointId * angle;
				var positionX = centerPosition.X + (Math.Cos(pointAngle) * radiusInMercatorMeter);
				var positionY = centerPosition.Y + (Math.Sin(pointAngle) * radiusInMercatorMeter);

				points[pointId] = LocalPosition.DirectFromMercator(positionX, positionY, 0);
			}

			points[numberOfPoints - 1] = points[0];
			return points;
        }

		/// <summary>
		/// Builds a fan from vertex 0, with triangles (0,i,i+1) for i from 1 to n−2. For example, n
		/// = 5 gives (0,1,2), (0,2,3) and (0,3,4). That fills 3(n−2) entries, so the last six
		/// entries of the 3n-sized array stay zero.
		/// </summary>
		public static int[] CreateCircleTriangulation(int numOfVerticesInCircles)
		{
			if (numOfVerticesInCircles < 4)
				throw new ArgumentOutOfRangeException(nameof(numOfVerticesInCircles));

			var vertexGroups = new int[numOfVerticesInCircles * 3]; // Use last point of previous copy and first one or new copy
			var currentIndex = 0;

			for (var positionIndex = 1; positionIndex < numOfVerticesInCircles - 1; positionIndex++)
			{
				vertexGroups[currentIndex++] = 0;
				vertexGroups[currentIndex++] = positionIndex;
				vertexGroups[currentIndex++] = positionIndex + 1;
			}

			return vertexGroups;
		}
    }
}
