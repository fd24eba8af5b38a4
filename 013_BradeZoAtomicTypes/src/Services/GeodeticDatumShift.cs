using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.Internal;


namespace BradeZo.AtomicTypes.Services
{
    /// <summary>
    /// Class to facilitate iho geodesy handling.
    /// </summary>
    public sealed class GeodeticDatumShift
    {
        /// <summary>
        /// All fields are readonly and set only by the validating constructor, so an instance
        /// cannot change after it is built.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly GeodeticDatum _LocalDatum;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _LocalDatumCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _LocalDatumSubdivisionCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly double _LatitudeOffsetInMinutes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly double _LongitudeOffsetInMinutes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly double _AltitudeOffsetInMeters;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly GeodeticDatum _ReferenceDatum;

        /// <summary>
        /// This is the only constructor that validates its input; both factory methods go through
        /// it, so every instance built by them satisfies these checks.
        /// </summary>
        private GeodeticDatumShift(GeodeticDatum localDatum, string localDatumCode, string localDatumSubdivisionCode, double latitudeOffsetInMinute, double longitudeOffsetInMinute, double altitudeOffsetInMeter, GeodeticDatum referenceDatum)
        {
            // The local datum may be GeodeticDatum.Other, but it must still be a defined member of
            // the enum.
            if(!Enum.IsDefined(typeof(GeodeticDatum), localDatum))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, new ArgumentOutOfRangeException("localDatum"));
            }

            // The reference datum must name a specific datum, so Other is refused here even though
            // the local datum accepts it.
            if(!Enum.IsDefined(typeof(GeodeticDatum), referenceDatum) || referenceDatum == GeodeticDatum.Other)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, new ArgumentOutOfRangeException("referenceDatum"));
            }

            // A missing code is allowed only when the local datum is Other. The subdivision code
            // is never checked and may be null for any datum.
            if(localDatumCode == null && localDatum != GeodeticDatum.Other)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, new ArgumentNullException("localDatumCode"));
            }

            // A NaN offset is refused, but infinities are not checked and would be stored as
            // given.
            if (double.IsNaN(latitudeOffsetInMinute))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, new ArgumentOutOfRangeException("latitudeOffsetInMinute"));
            }

            if (double.IsNaN(longitudeOffsetInMinute))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, new ArgumentOutOfRangeException("longitudeOffsetInMinute"));
            }

            if (double.IsNaN(altitudeOffsetInMeter))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, new ArgumentOutOfRangeException("altitudeOffsetInMeter"));
            }

            // The fields are assigned only after every check has passed, so a failed check never
            // leaves a partly built instance.
            _LocalDatum = localDatum;
            _LocalDatumCode = localDatumCode;
            _LocalDatumSubdivisionCode = localDatumSubdivisionCode;
            _LatitudeOffsetInMinutes = latitudeOffsetInMinute;
            _LongitudeOffsetInMinutes = longitudeOffsetInMinute;
            _AltitudeOffsetInMeters = altitudeOffsetInMeter;
            _ReferenceDatum = referenceDatum;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeodeticDatumShift"/> class.
        /// </summary>
        /// <remarks>
        /// This constructor only exists for serialization.
        /// </remarks>
        private GeodeticDatumShift()
        {

        }

        /// <summary>
        /// Gets an instance of <see cref="GeodeticDatumShift"/> for a specified <see cref="GeodeticDatum" /> and reference <see cref="GeodeticDatum" />.
        /// </summary>
        /// <param name="localDatum">The local datum.</param>
        /// <param name="referenceDatum">The reference datum.</param>
        /// <param name="latitudeOffsetInMinute">The latitude offset in minutes of arc from the reference datum. North is positive.</param>
        /// <param name="longitudeOffsetInMinute">The longitude offset in minutes of arc from the reference datum. East is positive.</param>
        /// <param name="altitudeOffsetInMeter">The altitude offset in meters from the reference datum. Above is positive.</param>
        /// <returns>
        /// An instance of <see cref="GeodeticDatumShift"/> corresponding to the specified <see cref="GeodeticDatum" /> and reference <see cref="GeodeticDatum" />,
        /// with specified offsets.
        /// </returns>
        public static GeodeticDatumShift FromSpecifiedValues(GeodeticDatum localDatum, GeodeticDatum referenceDatum, double latitudeOffsetInMinute, double longitudeOffsetInMinute, double altitudeOffsetInMeter)
        {
            string localDatumCode;
            string localDatumSubdivisionCode;
            // Only the codes are looked up here; the offsets are taken from the caller, so they
            // need not match the values IhoGeodesy would give for this pair of datums.
            IhoGeodesy.GetDatumCodeAndSubdivisionCode(localDatum, out localDatumCode, out localDatumSubdivisionCode);

            return new GeodeticDatumShift(localDatum, localDatumCode, localDatumSubdivisionCode, latitudeOffsetInMinute, longitudeOffsetInMinute, altitudeOffsetInMeter, referenceDatum);
        }

        /// <summary>
        /// Gets an instance of <see cref="GeodeticDatumShift"/> for a specified <see cref="GeodeticDatum" />.
        /// </summary>
        /// <param name="localDatum">The local datum.</param>
        /// <param name="referenceDatum">The reference datum.</param>
        /// <returns>
        /// An instance of <see cref="GeodeticDatumShift"/> corresponding to the specified <see cref="GeodeticDatum" />.
        /// </returns>
        public static GeodeticDatumShift FromSpecifiedValues(GeodeticDatum localDatum, GeodeticDatum referenceDatum)
        {
            // Get the datum code and subdivision
            string localDatumCode;
            string localDatumSubdivisionCode;
            // The codes are looked up before the offsets. A failure in either lookup happens
            // before the constructor's checks run.
            IhoGeodesy.GetDatumCodeAndSubdivisionCode(localDatum, out localDatumCode, out localDatumSubdivisionCode);

            // Get the offsets
            double latitudeOffsetInMinute;
            double longitudeOffsetInMinute;
            double altitudeOffsetInMeter;
            // The offsets come from IhoGeodesy for this pair of datums and are still subject to
            // the constructor's NaN and reference-datum checks.
            IhoGeodesy.GetDatumOffsets(localDatum, referenceDatum, out latitudeOffsetInMinute, out longitudeOffsetInMinute, out altitudeOffsetInMeter);

            return new GeodeticDatumShift(localDatum, localDatumCode, localDatumSubdivisionCode, latitudeOffsetInMinute, longitudeOffsetInMinute, altitudeOffsetInMeter, referenceDatum);
        }

        #region Properties

        /// <summary>
        /// Gets the <see cref="GeodeticDatum" /> to localize.
        /// </summary>
        public GeodeticDatum LocalDatum
        {
            get
            {
                return _LocalDatum;
            }
        }

        /// <summary>
        /// Gets the datum code.
        /// </summary>
        public string LocalDatumCode
        {
            get
            {
                return _LocalDatumCode;
            }
        }

        /// <summary>
        /// Gets the datum subdivision code.
        /// </summary>
        public string LocalDatumSubdivisionCode
        {
            get
            {
                return _LocalDatumSubdivisionCode;
            }
        }

        /// <summary>
        /// Gets the latitude offset in minutes of arc from the reference datum. North is positive.
        /// </summary>
        public double LatitudeOffsetInMinutes
        {
            get
            {
                return _LatitudeOffsetInMinutes;
            }
        }

        /// <summary>
        /// Gets the longitude offset in minutes of arc from the reference datum. East is positive.
        /// </summary>
        public double LongitudeOffsetInMinutes
        {
            get
            {
                return _LongitudeOffsetInMinutes;
            }
        }

        /// <summary>
        /// Gets the altitude offset in meters from the reference datum. Above is positive.
        /// </summary>
        public double AltitudeOffsetInMeters
        {
            get
            {
                return _AltitudeOffsetInMeters;
            }
        }

        /// <summary>
        /// Gets the reference <see cref="GeodeticDatum" />.
        /// </summary>
        public GeodeticDatum ReferenceDatum
        {
            get
            {
                return _ReferenceDatum;
            }
        }

        #endregion
    }
}
