using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.CompositeData;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Represent a bounding box in Lat Lon on wgs84 World
    /// </summary>
    [DebuggerDisplay("TopLeft:{TopLeft} - BottomRight:{BottomRight}")]
    public struct LatLonBoundingBox : IEquatable<LatLonBoundingBox>
    {
        /// <summary>
        /// Empty lat lon bounding box
        /// </summary>
        public static readonly LatLonBoundingBox Empty = new LatLonBoundingBox(LatLonDegree.Empty, LatLonDegree.Empty);

        /// <summary>
        /// Top left coordinate
        /// </summary>
        public LatLonDegree TopLeft { get; private set; }

        /// <summary>
        /// Bottom right coordinate
        /// </summary>
        public LatLonDegree BottomRight { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="topLeft">top left corner</param>
        /// <param name="bottomRight">bottom right corner</param>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when topLeft has a longitude superior or equal to bottomRight one</exception>
        public LatLonBoundingBox(LatLonDegree topLeft, LatLonDegree bottomRight)
        {
            // The check uses >=, so equal longitudes are rejected too, and a NaN longitude passes
            // because every comparison with NaN is false; this is how Empty can be built at all.
            if (topLeft.Longitude >= bottomRight.Longitude)
            {
                throw new ArgumentOutOfRangeException("topLeft.Longitude has to be <= to bottomRight.Longitude");
            }

            TopLeft = topLeft;
            BottomRight = bottomRight;
        }

        /// <summary>
        /// Build from a Bounding box
        /// </summary>
        /// <param name="box">base box</param>
        /// <returns>Convert the box to LatLonBounding box</returns>
        public static LatLonBoundingBox FromBoundingBox(BoundingBox box)
        {
            if (box.IsEmpty)
            {
                return Empty;
            }

            var topLeft = LatLonDegree.FromPosition(box.TopLeft);
            var bottomRight = LatLonDegree.FromPosition(box.BottomRight);
            return new LatLonBoundingBox(topLeft, bottomRight);
        }
        
        /// <summary>
        /// Build a boundingbox from this LatLonBoundingBox
        /// </summary>
        /// <returns>BoundingBox with the same geographic dimensions</returns>
        public BoundingBox ToBoundingBox()
        {
            if (IsEmpty)
            {
                return BoundingBox.Empty;
            }

            return new BoundingBox(TopLeft.ToPosition(), BottomRight.ToPosition());
        }

        /// <summary>
        /// If the bottom right corner has a negative longitude or the top left
        /// corner a longitude lower or equal to -180° (or if forced), both longitudes
        /// are shifted by 360° to be in the same coordinate system as most weather data
        /// </summary>
        /// <returns>Converted bounding box</returns>
        public LatLonBoundingBox GetZero_360World(bool force = false)
        {
            // Boxes already in the 0..360 range, or wholly east of the Greenwich meridian, come
            // back unchanged; any box whose right edge is west of 0 moves by +360, so (-10..-5)
            // becomes (350..355).
            if (!force && BottomRight.Longitude >= 0d && TopLeft.Longitude > -180d)
            {
                return new LatLonBoundingBox(TopLeft, BottomRight);
            }
            else
            {
                var topLeft = TopLeft.Translate(360);
                var bottomRight = BottomRight.Translate(360);
                return new LatLonBoundingBox(topLeft, bottomRight);
            }
        }

        /// <summary>
        /// Translate the box horizontally by a given translation
        /// </summary>
        /// <param name="translation">translation in longitude degree</param>
        /// <returns>the translated bounding box</returns>
        public LatLonBoundingBox Translate(double translation)
        {
            var topLeft = TopLeft.Translate(translation);
            var bottomRight = BottomRight.Translate(translation);
            return new LatLonBoundingBox(topLeft, bottomRight);
        }

        /// <summary>
        /// Does this box is an anti meridian box ??
        /// </summary>
        public bool IsAntiMeridian => (TopLeft.Longitude < 180 && BottomRight.Longitude >= 180);

        /// <summary>
        /// True if box has NaN value in it
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return this.TopLeft.IsEmpty || this.BottomRight.IsEmpty;
            }
        }

        /// <summary>
        /// Does this box contains a given position ??
        /// <remarks>This method will update the position in case the point is on a different anti meridian bounding box</remarks>
        /// </summary>
        /// <param name="position">The position to test</param>
        /// <returns>True if the box contains this point</returns>
        public bool Contains(LatLonDegree position)
        {
            // For an anti-meridian box such as 170..190, a point at -175 lies left of the box
            // start, so it is moved to 185 before the comparison; the shift only changes the local
            // copy, never the caller's value.
            if (IsAntiMeridian && position.Longitude < 0d && position.Longitude < TopLeft.Longitude)
            {
                position = position.Translate(360d);
            }

            // Latitude grows northward, so TopLeft holds the highest latitude and BottomRight the
            // lowest; edges count as inside.
            return TopLeft.Longitude <= position.Longitude
                   && position.Longitude <= BottomRight.Longitude
                   && TopLeft.Latitude >= position.Latitude
                   && position.Latitude >= BottomRight.Latitude;
        }

        /// <summary>
        /// This box intersects with the one given as parameter ??
        /// <remarks>This method handles correctly the case of anti meridian boxes</remarks>
        /// </summary>
        /// <param name="box">Box to test</param>
        /// <returns>true if boxes intersect</returns>
        public bool IntersectsWith(LatLonBoundingBox box)
        {
            // Latitude bands are tested first because they do not depend on which longitude system
            // either box uses.
            if (box.TopLeft.Latitude < BottomRight.Latitude)
            {
                return false;
            }

            if (TopLeft.Latitude < box.BottomRight.Latitude)
            {
                return false;
            }

            LatLonBoundingBox mBox1;
            LatLonBoundingBox mBox2;
            (mBox1, mBox2) = GetBoxesOnContinuousWorld(box, this);

            // Strict comparisons mean boxes that only share an edge do not count as intersecting.
            return mBox1.TopLeft.Longitude < mBox2.BottomRight.Longitude && mBox2.TopLeft.Longitude < mBox1.BottomRight.Longitude;
        }

        /// <summary>
        /// Get the equivalent boudingBox to one of them which are into the same geographic base
        /// </summary>
        /// <param name="box1">Bounding Box 1</param>
        /// <param name="box2">Bounding Box 2</param>
        /// <returns>Both bounding box with same geographic base</returns>
        public static (LatLonBoundingBox box1, LatLonBoundingBox box2) GetBoxesOnContinuousWorld(LatLonBoundingBox box1, LatLonBoundingBox box2)
        {
            LatLonBoundingBox mBox1;
            LatLonBoundingBox mBox2;
            // When only one box crosses the anti-meridian, the other is shifted by 360 only if it
            // lies wholly left of it, e.g. 170..190 against -178..-175 turns the second into
            // 182..185 so a plain interval overlap test works.
            if (box1.IsAntiMeridian == box2.IsAntiMeridian)
            {
                mBox1 = box1;
                mBox2 = box2;
            }
            else if (box1.IsAntiMeridian)
            {
                mBox1 = box1;
                if (box2.BottomRight.Longitude < box1.TopLeft.Longitude)
                {
                    mBox2 = box2.GetZero_360World(force:true);
                }
                else
                {
                    mBox2 = box2;
                }
            }
            else
            {
                mBox2 = box2;
                if (box1.BottomRight.Longitude < box2.TopLeft.Longitude)
                {
                    mBox1 = box1.GetZero_360World(force:true);
                }
                else
                {
                    mBox1 = box1;
                }
            }

            return (mBox1, mBox2);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(LatLonBoundingBox other)
        {
            // Exact double comparison: NaN never equals NaN, so Empty is not equal to itself
            // through this method.
            return this.TopLeft.Equals(other.TopLeft) && this.BottomRight.Equals(other.BottomRight);
        }

        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(object obj)
        {
            return obj is LatLonBoundingBox && Equals((LatLonBoundingBox)obj);
        }

        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"></see>.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = this.TopLeft.GetHashCode();
                // 397 is an odd prime multiplier that spreads the two corner hashes; overflow is
                // allowed by unchecked.
                hashCode = (hashCode * 397) ^ this.BottomRight.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            return string.Format("TopLeft:{0} - BottomRight:{1}", TopLeft, BottomRight);
        }
    }
}
