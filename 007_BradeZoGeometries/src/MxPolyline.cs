using BradeZo.Core.Drawing;
using GpuEngine;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace BradeZo.Geometries
{
    /// <summary>
    /// A geometry defined in terms of points and paths between these points
    /// </summary>
    [DebuggerDisplay("{WktWriter.ExportToWkt(this)}")]
    public class MxPolyline : IMxGeometry, ILineFamily
    {
        /// <summary>
        /// Points defining the polyline, in X, Y order.
        /// </summary>
        private Position2D[] _Positions;
        private MxEnvelope _MxEnvelope;
        
        /// <summary>
        /// Constructor using an <see cref="MxEnvelope" /> as parameter.
        /// </summary>
        /// <param name="envelope">The envelope to use to construct a polyline.</param>
        public MxPolyline(MxEnvelope envelope)
        {
            // Corners run from (MinX, MaxY) clockwise in a y-up frame and repeat the first corner,
            // so the result is a closed ring of 5 points.
            var positions = new Position2D[]
                                   {
                                       new Position2D(envelope.MinX, envelope.MaxY),
                                       new Position2D(envelope.MaxX, envelope.MaxY),
                                       new Position2D(envelope.MaxX, envelope.MinY),
                                       new Position2D(envelope.MinX, envelope.MinY),
                                       new Position2D(envelope.MinX, envelope.MaxY)
                                   };
            // The given envelope is kept as-is and not recomputed from the positions; both
            // describe the same rectangle.
            _MxEnvelope = envelope;
            _Positions = positions;
        }

        /// <summary>
        /// Constructor using an array of <see cref="Position2D" /> as parameter.
        /// </summary>
        /// <param name="positions">The array of points to use to construct a polyline.</param>
        public MxPolyline(Position2D[] positions)
        {
            // The array is stored by reference, so later changes to it by the caller show in this
            // polyline while the stored envelope stays as computed here.
            _Positions = positions;
            _MxEnvelope = new MxEnvelope(_Positions);
        }

        /// <summary>
        /// Constructor using an array of coordinates as parameter.
        /// </summary>
        /// <param name="xy2DCoords">The array of points to use to construct a polyline.</param>
        public MxPolyline(double[] xy2DCoords) : 
            this(xy2DCoords, -1)
        {
        }

        /// <summary>
        /// Constructor using an array of coordinates as parameter.
        /// </summary>
        /// <param name="xy2DCoords">An array of coordinates of the form [X1, Y1, X2, Y2, ... ].</param>
        /// <param name="realSize"></param>
        public MxPolyline(double[] xy2DCoords, int realSize)
        {
            // realSize lets a caller pass a reused buffer larger than the data; -1 means the whole
            // array is used.
            int coordsSize = realSize;
            if(coordsSize == -1)
            {
                coordsSize = xy2DCoords.Length;
            }
            // An odd count drops the trailing value: 7 values give 3 points.
            var nbPoints = coordsSize / 2;
            this._Positions = new Position2D[nbPoints];
            for(int i = 0; i < nbPoints; i++)
            {
                this._Positions[i] = new Position2D(xy2DCoords[2 * i], xy2DCoords[(2 * i) + 1]);
            }
            this._MxEnvelope = new MxEnvelope(this._Positions);
        }
        
        /// <summary>
        /// Indicates whether the polyline is closed or not. The polyline is defined as closed if the start point is
        /// the same as the end point.
        /// </summary>
        public bool IsClosed
        {
            get
            {
                // Throws on an empty polyline, since there is no index 0.
                var firstPosition = this._Positions[0];
                var lastPosition = this._Positions[this._Positions.Length - 1];
                return firstPosition.X == lastPosition.X && firstPosition.Y == lastPosition.Y && firstPosition.Y == lastPosition.Y;
            }
        }
       
        /// <summary>
        /// Gets the number of points defining the polyline.
        /// This includes start and end points even if it is closed.
        /// </summary>
        public int PointCount
        {
            get { return this._Positions.Length; }
        }

        /// <summary>
        /// Gets the array of points defining the polyline.
        /// </summary>
        /// <returns></returns>
        public Position2D[] GetPositionsArray()
        {
            return this._Positions;
        }
        
        /// <summary>
        /// Get first <see cref="Position2D"/> of geometry without accessing <see cref="Positions"/> list.
        /// </summary>
        /// <returns>Position of first point.</returns>
        public Position2D GetFirstPosition()
        {
            return this._Positions[0];
        }

        /// <summary>
        /// Gets the points defining the polyline. This includes start and end points even if it is closed.
        /// </summary>
        public List<Position2D> Positions
        {
            get { return this._Positions.ToList(); }
        }


        /// <summary>
        /// Centroïd is the middle <see cref="MxPoint"/> of the segment joining the two middle points of the polyline.
        /// </summary>
        public MxPoint Centroid
        {
            get
            {
                int s_Count = PointCount;
                // Picks the two points around the middle: with 5 points the indices are 1 and 2,
                // with 4 points 1 and 2. Fewer than 2 points gives index -1 or an out-of-range
                // read.
                int s_MediumIndex1 = s_Count / 2 - 1;  // Suppose PointCount >= 2
                int s_MediumIndex2 = s_MediumIndex1 + 1;

                var p1 = _Positions[s_MediumIndex1];
                var p2 = _Positions[s_MediumIndex2];

                // Halfway point written as offset plus start; for p1 = (0, 0) and p2 = (4, 2) this
                // gives (2, 1).
                double x = (double)(p2.X - p1.X) / 2 + p1.X;
                double y = (double)(p2.Y - p1.Y) / 2 + p1.Y;

                MxPoint s_Point = new MxPoint(x, y);
                return s_Point;
            }
        }

        /// <summary>
        /// Gets the envelope which is the minimal bounding box enclosing all the points of the polyline.
        /// </summary>
        public MxEnvelope Envelope
        {
            get { return this._MxEnvelope; }
        }

        /// <summary>
        /// Returns true is the geometry does not contain any point 
        /// </summary>
        public bool IsEmpty
        {
            get { return this._Positions.Length == 0; }
        }

        /// <summary>
        /// Gets the validation code corresponding to the polyline.
        /// </summary>
        public GeometriesValidationErrors IsValid
        {
            get
            {
                // Checks run in this order, so a polyline with both faults reports only points
                // that are too close.
                if (GeometryValidationTools.HasConsecutivePointsTooClose(this))
                    return GeometriesValidationErrors.HasConsecutivePointsTooClose;
                if (GeometryValidationTools.HasRepeatedPoints(this))
                    return GeometriesValidationErrors.HasRepeatedPoints;

                return GeometriesValidationErrors.None;
            }
        }

        /// <summary>
        /// Indicates whether this polyline is equivalent to another geometry taking into acccount the start points.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool IsEquivalent(IMxGeometry other)
        {
            var poly = other as MxPolyline;
            if (poly == null)
                return false;

            return this.IsEquivalent(poly);
        }

        /// <summary>
        /// Indicates whether this polyline is equivalent to another polyline taking into acccount the start points.
        /// </summary>
        /// <param name="polyline"></param>
        /// <returns></returns>
        public bool IsEquivalent(MxPolyline polyline)
        {
            // check length and configuration
            if (this.IsEmpty != polyline.IsEmpty) return false;
            if (this.IsEmpty) return true;
            if (this.IsClosed != polyline.IsClosed) return false;
            if (this.PointCount != polyline.PointCount) return false;

            // polyline are exactly the same at least from their length
            var nbPointsToCheck = this.IsClosed ? this.PointCount - 1 : this.PointCount;

            // The scan does not break, so from ends up at the last match in the other polyline.
            var from = -1;
            int direction = 1;

            // search for the first occurence of the same first point for both lines, seek for a 2nd point to get a direction
            for (var i = 0; i < nbPointsToCheck; i++)
            {
                if (!this.IsClosed && i > 0 && i < nbPointsToCheck - 1)
                    continue;
                if (_Positions[0].X == polyline._Positions[i].X && _Positions[0].Y == polyline._Positions[i].Y)
                {
                    from = i;
                    // For an open polyline a match at index 0 keeps the forward direction, because there is no earlier
                    // point in the other polyline to test; a closed ring wraps to its last distinct point.
                    if (i > 0 || this.IsClosed)
                        if (_Positions[1].X == polyline._Positions[(i + nbPointsToCheck - 1) % nbPointsToCheck].X && _Positions[1].Y == polyline._Positions[(i + nbPointsToCheck - 1) % nbPointsToCheck].Y)
                            direction = -1;
                }
            }

            if (from == -1)
                return false;
            if (!this.IsClosed && from != (direction == 1 ? 0 : nbPointsToCheck - 1))
                return false;

            // k walks the other polyline in a ring over nbPointsToCheck points, wrapping at both
            // ends, so closed polylines compare under any rotation.
            var k = from;
            // loop in the circular buffer
            for (var i = 0; i < nbPointsToCheck; i++)
            {
                if (_Positions[i].X == polyline._Positions[k].X && _Positions[i].Y == polyline._Positions[k].Y)
                {
                    k += direction;
                    // Wrapping to nbPointsToCheck - 1 skips the repeated closing point of a closed
                    // polyline.
                    if (k < 0)
                        k = nbPointsToCheck - 1;
                    if (k >= nbPointsToCheck)
                        k = 0;
                }
                else
                    return false;
            }

            return true;
        }

        public MxMultiPolyline Intersection(MxEnvelope other)
        {
            // When the envelopes do not overlap, or there are no points, an empty multi-polyline
            // is returned without running the clipper.
            if (PointCount == 0 ||
                Envelope.MinX > other.MaxX ||
                Envelope.MaxX < other.MinX ||
                Envelope.MinY > other.MaxY ||
                Envelope.MaxY < other.MinY)
                return new MxMultiPolyline(new List<MxPolyline>());

            CohenSutherlandPolylineClipper polyClipper 
                = new CohenSutherlandPolylineClipper(other.MinX, other.MaxX, other.MinY, other.MaxY);

            // Copie des sommets dans la représentation buffer utilisé par le clipper.
            var polyVertexBuffer = new MxPointF[PointCount];
            for (int i = 0, c_Count = this._Positions.Length; i < c_Count; i++)
            {
                // Coordinates are narrowed to float for the clipper, so the clipped output keeps
                // only single precision.
                polyVertexBuffer[i] = new MxPointF((float)this._Positions[i].X, (float)this._Positions[i].Y);
            }

            bool s_ParameterCollecteDouble;
            var polyClips = polyClipper.ClipPolyline(polyVertexBuffer, out s_ParameterCollecteDouble);

            MxMultiPolyline multipoly = null;
            // A null clip result gives a null return, which differs from the empty collection
            // returned on an early out.
            if (polyClips != null)
            {
                var polygonList = new List<MxPolyline>(polyClips.Count);

                foreach (var vertexList in polyClips)
                {
                    var c_Count = vertexList.Count;
                    var positionArray = new Position2D[c_Count];
                    for (int i = 0; i < c_Count; i++)
                    {
                        var mxPointF = vertexList[i];
                        positionArray[i] = new Position2D(mxPointF.X, mxPointF.Y);
                    }

                    polygonList.Add(new MxPolyline(positionArray));
                }

                multipoly = new MxMultiPolyline(polygonList);
            }

            return multipoly;
        }

        /// <summary>
        /// Permutates vertices to allow loops in the polylines to be in different orders.
        /// Closed polylines are particular: 2 equivalent ways of describing the polylines with vertices [1,2,3,4,1] and [4,1,2,3,4].
        /// However, there also exists an other ways to describe it only after a closing vertice: [1,2,3,4,2,1].
        /// In that case the polylines should not identified as equivalent.
        /// </summary>
        /// <param name="other">Polyline to compare to</param>
        /// <returns>If the polylines are represented in the exact same way.</returns>
        public bool IsEquivalent_Slow(MxPolyline other)
        {
            //Quick out in ways the polylines cannot be equivalent with lower cost operations.
            bool s_IsClosed = this.IsClosed;

            if (s_IsClosed != other.IsClosed)
            {
                return false;
            }

            if (PointCount != other.PointCount)
            {
                return false;
            }
            
            //In case of closed polylines: 
            //  Remove a vertex in each polylines to allow for simple rotation (roll).
            //  Before: [1,2,3,4,1] [1,4,3,2,1]
            //  After:  [1,2,3,4]   [1,4,3,2]
            //In case of open polylines:
            //  Nothing to do.
            if (s_IsClosed)
            {
                var s_PointCount      = PointCount;
                var s_VerticesArray   = GetPositionsArray();
                var s_VerticesArrayB  = other.GetPositionsArray();
                var s_VerticesArrayC  = s_VerticesArray.Take(s_PointCount - 1).ToArray();
                var s_VerticesArrayD  = s_VerticesArrayB.Take(s_PointCount - 1).ToArray();
                var s_LoopPointCount  = s_PointCount - 1;

                //Poline A is used to determine direction (CW/CCW) and first common vertex in case of closed polylines
                //Get position of a point in polyline B which is the same as polyline A first vertex.
                var s_IndexFirstVertexCommonB = -1;
                for (int i = 0; i < s_LoopPointCount; i++)
                {
                    // Compares whole Position2D values with the == operator, where the other
                    // method compares X and Y separately. Only the first match in B is used.
                    if (s_VerticesArrayD[i] == s_VerticesArrayC[0])
                    {
                        //This is the index of the Position2D node starting the common loop.
                        s_IndexFirstVertexCommonB = i;
                        break;
                    }
                }

                if (s_IndexFirstVertexCommonB < 0)
                {
                    return false;
                }

                //Verify that a common loop exist for A first vertex.
                var s_IsCommonA = true;
                for (int i = 0; i < s_LoopPointCount; i++)
                {
                    // Forward pass over the ring, with modulo wrapping: with 4 loop points and a
                    // start at 2, B is read at 2, 3, 0, 1.
                    var s_IndexB = (s_IndexFirstVertexCommonB + i) % s_LoopPointCount;
                    if (s_VerticesArrayC[i] != s_VerticesArrayD[s_IndexB])
                    {
                        s_IsCommonA = false;
                        break;
                    }
                }

                if (!s_IsCommonA)
                {
                    //Same verification in order CCW instead of CW.
                    for (int i = 0; i < s_LoopPointCount; i++)
                    {
                        // Backward pass from the same start: with a start at 1 and 4 loop points,
                        // B is read at 1, 0, 3, 2.
                        var s_IndexB = s_IndexFirstVertexCommonB - i;
                        if (s_IndexB < 0)
                        {
                            s_IndexB += s_LoopPointCount;
                        }
                        else
                        {
                            s_IndexB = s_IndexB % s_LoopPointCount;
                        }

                        if (s_VerticesArrayC[i] != s_VerticesArrayD[s_IndexB])
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                //Verify from start and end.
                var s_PointCount = PointCount;
                var s_VerticesArrayA = GetPositionsArray();
                var s_VerticesArrayB = other.GetPositionsArray();
                var s_IsForward = true;
                for (int i = 0; i < s_PointCount; i++)
                {
                    // Open polylines are equal either as the same sequence or as exact reverses;
                    // no rotation is allowed.
                    if (s_VerticesArrayA[i] != s_VerticesArrayB[i])
                    {
                        s_IsForward =( false );
                        break;
                    }
                }

                if (!s_IsForward)
                {
                    for (int i = 0; i < s_PointCount; i++)
                    {
                        var s_IndexB = s_PointCount - 1 - i;
                        if (s_VerticesArrayA[i] != s_VerticesArrayB[s_IndexB])
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        
        /// <summary>
        /// Gets the orientation of the geometry.
        /// </summary>
        /// <returns>Returns true if the closed geometry is oriented clockwise.</returns>
        public bool IsClockwise()
        {
            // The orientation is defined only for closed rings.
            if (!IsClosed)
            {
                throw new MxGeometryValidationException();
            }

            /* 
             * On lance un demi rayon horizontal (vers -x) à partir du milieu de (minX, maxY) -> (minX, minY).
             * On va rechercher l'intersection avec les segments du polygon tel que le segment traverse l'axe horizontal.
             * Parmi les intersections, on prend le plus proche.
             * Les deux points sommets du segment intersecté, celui avec y>=0 nous donne le y de l'intersection.
             * On compte 1 pt d'intersection maximum, à l'intersection des vertex.
             */


            var s_MinLocalX = Envelope.MinX - 1;

            // on se positionne au milieu de l'axe y.
            var s_ScanlineY = (Envelope.MaxY - Envelope.MinY) / 2 + Envelope.MinY;

            // The closing point repeats the first, so the walk starts with Back at index Count - 2
            // and Cur at index 0 to cover the segment that closes the ring.
            var s_NextCallCount = PointCount;

            // These start values lie outside the envelope, so any real crossing replaces them. If
            // nothing crosses, both stay equal and the result is false.
            var s_BestBackY = Envelope.MinY - 1;
            var s_BestY = Envelope.MinY - 1;
            // The scan looks for the crossing with the smallest X, which is the leftmost edge cut
            // by the horizontal line at mid-height.
            var s_BestIntersection = Envelope.MaxX + 1;

            var s_Back = _Positions[s_NextCallCount - 2];
            var s_Cur = _Positions[0];
            
            for (int i = 1; i < s_NextCallCount; i++)
            {
                // Horizontal edges are skipped. An edge counts only when its endpoints lie on
                // opposite sides of the scanline, with points exactly on the line counted as
                // above.
                if ((s_Cur.Y != s_Back.Y) && ((s_Cur.Y >= s_ScanlineY) != (s_Back.Y >= s_ScanlineY)))
                {
                    // Linear interpolation in X at the scanline. Back (0, 0) and Cur (2, 4) at y =
                    // 2 give X = 1.
                    var s_Intersection = (s_Back.X - s_Cur.X) * (s_ScanlineY - s_Cur.Y) / (s_Back.Y - s_Cur.Y) + s_Cur.X;
                    if (s_BestIntersection > s_Intersection)
                    {
                        // le segment est intersecté plus près du point (minx, y), càd à gauche.
                        s_BestIntersection = s_Intersection;
                        s_BestBackY = s_Back.Y;
                        s_BestY = s_Cur.Y;
                    }
                }

                s_Back = s_Cur;
                s_Cur = _Positions[i];
            }

            // On the leftmost edge a clockwise ring in a y-up frame goes upward, so the Y values
            // rise from Back to Cur.
            var s_ClockWise = s_BestBackY < s_BestY;
            return s_ClockWise;
        }

        /// <summary>
        /// Retourne polyline si elle va dans la direction donnée, sinon une nouvelle instance avec les vertices
        /// ordonnés à l'inverse.
        /// </summary>
        /// <param name="clockwize">true pour orienter dans le sens horaire, false pour l'inverse.</param>
        /// <returns>Polyline orienté.</returns>
        public MxPolyline GetClockwise(bool clockwize = true)
        {
            var polyline = this;

            // XOR is true only when the current orientation differs from the one requested.
            // Otherwise this same instance is returned, not a copy.
            if (IsClockwise() ^ clockwize)
            {
                // Reversing keeps the ring closed, because the first and last points are equal.
                var newPositions = _Positions.Reverse().ToArray();
                polyline = new MxPolyline(newPositions);
            }

            return polyline;
        }
    }
    
    internal class UnMameloner
    {
        // Dimention X
        private Dictionary<double, double> _X;
        // Dimention Y
        private Dictionary<double, double> _Y;
        
        internal UnMameloner()
        {
            // Initialisation des dictionnaires
            this._X = new Dictionary<double, double>();
            this._Y = new Dictionary<double, double>();
        }

        /// <summary>
        /// Ajoute les points modifiés par mamelonage dans les dictionnaires.<br/>
        /// Sert à collecter une grande quantité de points, cependant, tous les points mamelonnés ne sont pas potentiellement concernés <br/>
        /// pour être démamelonnés, il faudrait pouvoir utiliser une méthode "AddPoints" du dico valeur/sommet afin d'en garder un minimum
        /// tout en garantissant des démamelonage corrects...
        /// </summary>
        internal void AddPoints(List<Position2D> pts)
        {
            foreach (Position2D point in pts)
            {
                AddPoint(point.X, point.Y);
            }
        }

        internal void AddPoint(double x, double y)
        {
            double mammelonnedX = this.Mamelonne(x);
            double mammelonnedY = this.Mamelonne(y);

            // A later original that rounds to the same key overwrites the earlier one. X and Y are
            // mapped separately, so the pairing between a point's X and Y is not kept.
            this._X[mammelonnedX] = x;
            this._Y[mammelonnedY] = y;
        }

        private double Mamelonne(double x)
        {
            // Truncates toward zero to 3 decimals: 1.23456 becomes 1.234 and -1.23456 becomes
            // -1.234. Very large values overflow the long cast.
            var mameloned = (long)(x * 1000) / 1000.0;
            return mameloned;
        }

        /// <summary>
        /// Démamelonner un tronçon de line string.
        /// </summary>
        /// <param name="mamelonedPositions"></param>
        internal void UnMamelonne(Position2D[] mamelonedPositions)
        {
            var size = mamelonedPositions.Length;
            for (int i = 0; i < size; i++)
            {
                var position = mamelonedPositions[i];
                bool found = false;
                // Dimention X
                double val;
                double unmammelonnedX;
                // Lookups use exact double keys, so only values produced by the same truncation
                // match.
                bool hasX = _X.TryGetValue(position.X, out val);
                if (hasX == false)
                {
                    unmammelonnedX = position.X;
                }
                else
                {
                    unmammelonnedX = val;
                    found = true;
                }

                // Dimention Y
                double unmammelonnedY;
                bool hasY = _Y.TryGetValue(position.Y, out val);
                if (hasY == false)
                {
                    unmammelonnedY = position.Y;
                }
                else
                {
                    unmammelonnedY = val;
                    found = true;
                }
                
                // Rewrites the caller's array in place. A coordinate that was not found stays as
                // given.
                if (found)
                {
                    var unmammelonnedPosition = new Position2D(unmammelonnedX, unmammelonnedY);
                    // Position2D is rebuilt rather than updated field by field.
                    mamelonedPositions[i] = unmammelonnedPosition;
                }
            }
        }       
    }
}
