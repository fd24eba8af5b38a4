using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// A simple lat lon structure in wgs84 world
    /// </summary>
    [DebuggerDisplay("Lat:{Latitude} - Lon:{Longitude}")]
    public struct LatLonDegree : IEquatable<LatLonDegree>
    {
        /// <summary>
        /// Get the empty register
        /// </summary>
        public static readonly LatLonDegree Empty = new LatLonDegree(double.NaN, double.NaN);

        /// <summary>
        /// Latitude in wgs84 degree
        /// </summary>
        public double Latitude { get; private set; }

        /// <summary>
        /// Longitude in wgs84 degree
        /// </summary>
        public double Longitude { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="latitudeInDegree">Latitude in degree in Wgs84 framework</param>
        /// <param name="longitudeInDegree">Longitude in degree in Wgs84 framework</param>
        public LatLonDegree(double latitudeInDegree, double longitudeInDegree)
        {
            this.Latitude = latitudeInDegree;
            this.Longitude = longitudeInDegree;
        }

        /// <summary>
        /// Build from bradezo position in wgs84 degree
        /// </summary>
        /// <param name="position">The bradezo position</param>
        /// <returns>The Lat Lon in wgs84 degree</returns>
        public static LatLonDegree FromPosition(Position position)
        {
            var latLon = PositionConverter.ConvertToLatLonWgs84(position, AngleUnit.Degree);
            return new LatLonDegree(latLon.Latitude, latLon.Longitude);
        }

        /// <summary>
        /// Convert this lat lon into bradezo position
        /// </summary>
        /// <returns>This lat lon in bradezo position</returns>
        public Position ToPosition()
        {
            // Latitude is clamped to ±89.9 before conversion, so poles never reach the position
            // converter; 90 becomes 89.9, and the round trip through FromPosition is not exact
            // there.
            var latitude = Math.Max(Math.Min(Latitude, 89.9), -89.9);
            return Position.FromWgs84LatLonDegree(latitude, Longitude);
        }

        /// <summary>
        /// True if latitude or longitude is NaN
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return double.IsNaN(this.Longitude) || double.IsNaN(this.Latitude);
            }
        }

        #region Implementation of IEquatable<LatLonDegree>

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(LatLonDegree other)
        {
            // Uses ==, so two empty values compare unequal, and 10 and 370 longitudes are
            // different values.
            return this.Latitude == other.Latitude && this.Longitude == other.Longitude;
        }
        #endregion

        /// <summary>
        /// Translate the longitude degree with given translation
        /// </summary>
        /// <param name="translation">translation in longitude degree</param>
        /// <returns>the translated LatLon structure</returns>
        public LatLonDegree Translate(double translation)
        {
            // Latitude is kept; only longitude moves, and no wrapping is applied, so results can
            // exceed 360.
            return new LatLonDegree(this.Latitude, this.Longitude + translation);
        }

        /// <summary>
        /// Get a position which have been normalized
        /// </summary>
        /// <returns>This position normalized</returns>
        public LatLonDegree GetNormalizedPosition()
        {
            // Only longitudes above 180 are brought back, by one turn; 190 gives -170, exactly 180
            // stays, and values above 540 or below -180 are left outside the usual range.
            if(this.Longitude > 180)
            {
                return this.Translate(-360);
            }
            else
            {
                return this;
            }
        }

        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(object obj)
        {
            return obj is LatLonDegree && Equals((LatLonDegree)obj);
        }

        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"></see>.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = this.Latitude.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Longitude.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            return string.Format("Lat:{0} - Lon:{1}", Latitude, Longitude);
        }
    }
}
