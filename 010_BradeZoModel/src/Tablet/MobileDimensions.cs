using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.Mobile;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Model.Tablet
{
    /// <summary>
    /// Defines the dimensions of a ship : Length/width or Gps Offset.
    /// </summary>
    [DebuggerDisplay("{BradeZo.Model.Tablet.MobileDimensions.GetDebugString(this)}")]
    public sealed class MobileDimensions
    {
        /// <summary>
        /// Defines the <see cref="MobileDimensions"/> instanciating it with specific GPS offsets.
        /// <para>GPS position configuration on a ship :</para>
        /// <para>-- D -- </para>
        /// <para>C |GPS| C</para>
        /// <para>-- B --</para>
        /// </summary>
        /// <param name="gpsBowOffsetMeter">Offset from GPS position in bow direction. Unite is meter. Range 0-511. Value 511 means greater or equal to 511.</param>
        /// <param name="gpsSternOffsetMeter">Offset from GPS position in stern direction. Unite is meter. Range 0-511. Value 511 means greater or equal to 511.</param>
        /// <param name="gpsPortOffsetMeter">Offset from GPS position in port side direction. Unite is meter. Range 0-63. Value 63 means greater or equal to 63.</param>
        /// <param name="gpsStarboardOffsetMeter">Offset from GPS position in starboard side direction. Unite is meter. Range 0-63. Value 63 means greater or equal to 63.</param>
        /// <returns>An <see cref="MobileDimensions"/> instance.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">If one or more value is out of range.</exception>
        internal MobileDimensions(double gpsBowOffsetMeter, double gpsSternOffsetMeter, double gpsPortOffsetMeter, double gpsStarboardOffsetMeter)
        {
            // The upper bounds are saturation values: 511 for bow and stern and 63 for port and
            // starboard mean "this value or more" and are accepted, not rejected.
            if ((gpsBowOffsetMeter < 0) || (gpsBowOffsetMeter > 511))
            {
                throw new ArgumentOutOfRangeException("gpsBowOffsetMeter");
            }

            if ((gpsSternOffsetMeter < 0) || (gpsSternOffsetMeter > 511))
            {
                throw new ArgumentOutOfRangeException("gpsSternOffsetMeter");
            }

            if ((gpsPortOffsetMeter < 0) || (gpsPortOffsetMeter > 63))
            {
                throw new ArgumentOutOfRangeException("gpsPortOffsetMeter");
            }

            if ((gpsStarboardOffsetMeter < 0) || (gpsStarboardOffsetMeter > 63))
            {
                throw new ArgumentOutOfRangeException("gpsStarboardOffsetMeter");
            }

            // Initialize
            this.GpsBowOffset = Distance.Empty;
            this.GpsSternOffset = Distance.Empty;
            this.GpsPortOffset = Distance.Empty;
            this.GpsStarboardOffset = Distance.Empty;
            this.Length = Distance.Empty;
            this.Width = Distance.Empty;

            this.GpsBowOffsetState = AisDataState.Invalid;
            this.GpsSternOffsetState = AisDataState.Invalid;
            this.GpsPortOffsetState = AisDataState.Invalid;
            this.GpsStarboardOffsetState = AisDataState.Invalid;
            this.LengthState = AisDataState.Invalid;
            this.WidthState = AisDataState.Invalid;

            // Bow and port both 0 with stern and starboard non-zero is read as length and width
            // carried in the stern and starboard slots. The GPS offsets then stay empty and
            // Invalid.
            bool hasNoOffset = gpsBowOffsetMeter == 0 && gpsPortOffsetMeter == 0;
            if (hasNoOffset &&
                gpsSternOffsetMeter != 0 && gpsStarboardOffsetMeter != 0)
            {
                // We have length and width.
                this.Length = Distance.FromMeter(gpsSternOffsetMeter);
                // For example, inputs 0, 120, 0, 20 give Length 120 m and Width 20 m, both Valid;
                // a stern of 511 gives OverUpperBound, but Length still holds 511 m.
                this.LengthState = gpsSternOffsetMeter < 511 ? AisDataState.Valid : AisDataState.OverUpperBound;
                this.Width = Distance.FromMeter(gpsStarboardOffsetMeter);
                this.WidthState = gpsStarboardOffsetMeter < 63 ? AisDataState.Valid : AisDataState.OverUpperBound;
            }
            else
            {
                // Offsets are used only when all four are non-zero; any other mix of zeros leaves
                // every value empty and Invalid.
                if (gpsBowOffsetMeter != 0 &&
                    gpsPortOffsetMeter != 0 &&
                    gpsSternOffsetMeter != 0 &&
                    gpsStarboardOffsetMeter != 0)
                {
                    if (gpsBowOffsetMeter < 511)
                    {
                        // A saturated offset keeps Distance.Empty with the state OverUpperBound,
                        // so callers must check the state before they use the distance.
                        this.GpsBowOffset = Distance.FromMeter(gpsBowOffsetMeter);
                        this.GpsBowOffsetState = AisDataState.Valid;
                    }
                    else
                    {
                        this.GpsBowOffsetState = AisDataState.OverUpperBound;
                    }

                    if (gpsSternOffsetMeter < 511)
                    {
                        this.GpsSternOffset = Distance.FromMeter(gpsSternOffsetMeter);
                        this.GpsSternOffsetState = AisDataState.Valid;
                    }
                    else
                    {
                        this.GpsSternOffsetState = AisDataState.OverUpperBound;
                    }

                    if (gpsPortOffsetMeter < 63)
                    {
                        this.GpsPortOffset = Distance.FromMeter(gpsPortOffsetMeter);
                        this.GpsPortOffsetState = AisDataState.Valid;
                    }
                    else
                    {
                        this.GpsPortOffsetState = AisDataState.OverUpperBound;
                    }

                    if (gpsStarboardOffsetMeter < 63)
                    {
                        this.GpsStarboardOffset = Distance.FromMeter(gpsStarboardOffsetMeter);
                        this.GpsStarboardOffsetState = AisDataState.Valid;
                    }
                    else
                    {
                        this.GpsStarboardOffsetState = AisDataState.OverUpperBound;
                    }

                    // Length is summed only when neither part is saturated. For example, bow 30
                    // and stern 90 give 120 m.
                    if (gpsBowOffsetMeter < 511 && gpsSternOffsetMeter < 511)
                    {
                        this.Length = this.GpsBowOffset.Add(this.GpsSternOffset);
                        this.LengthState = AisDataState.Valid;
                    }
                    else
                    {
                        this.LengthState = AisDataState.OverUpperBound;
                    }

                    // For example, port 8 and starboard 12 give a width of 20 m.
                    if (gpsPortOffsetMeter < 63 && gpsStarboardOffsetMeter < 63)
                    {
                        this.Width = this.GpsPortOffset.Add(this.GpsStarboardOffset);
                        this.WidthState = AisDataState.Valid;
                    }
                    else
                    {
                        this.WidthState = AisDataState.OverUpperBound;
                    }
                }
            }
        }

        public static MobileDimensions FromGpsOffset(double gpsBowOffsetMeter, double gpsSternOffsetMeter,
                                                 double gpsPortOffsetMeter, double gpsStarboardOffsetMeter)
        {
            return new MobileDimensions(gpsBowOffsetMeter, gpsSternOffsetMeter, gpsPortOffsetMeter, gpsStarboardOffsetMeter);
        }

        /// <summary>
        /// This method create an <see cref="MobileDimensions"/> from length and width.
        /// </summary>
        /// <param name="length">Mobile length.</param>
        /// <param name="width">Mobile width.</param>
        /// <returns>An new <see cref="MobileDimensions"/> defining theses mobile dimensions.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">If one or more value is empty.</exception>
        public static MobileDimensions FromLengthWidth(Distance length, Distance width)
        {
            // Parameters validations.
            if (length.IsEmpty)
            {
                throw new System.ArgumentOutOfRangeException("length");
            }

            if (width.IsEmpty)
            {
                throw new System.ArgumentOutOfRangeException("width");
            }

            // Each half goes into every offset slot, so the GPS point is assumed to sit at the
            // centre. For example, 100 m by 20 m gives 50, 50, 10, 10. A length over 1022 m or a
            // width over 126 m makes the constructor throw.
            double halfLength = DataConverter.ConvertToSpecifiedUnit(length / 2, DistanceUnit.Meter);
            double halfWidth = DataConverter.ConvertToSpecifiedUnit(width / 2, DistanceUnit.Meter);

            return new MobileDimensions(halfLength, halfLength, halfWidth, halfWidth);
        }

        /// <summary>
        /// This method create an <see cref="MobileDimensions"/> from length and width.
        /// </summary>
        /// <param name="length">Mobile length.</param>
        /// <param name="width">Mobile width.</param>
        /// <param name="gpsBowOffset">Offset from GPS position in bow direction.</param>
        /// <param name="gpsStarboardOffset">Offset from GPS position in starboard side direction.</param>
        /// <returns>An new <see cref="MobileDimensions"/> defining theses mobile dimensions.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">If one or several value are empty.</exception>
        public static MobileDimensions FromLengthWidthAndGpsOffsets(Distance length, Distance width,
                                                                Distance gpsBowOffset, Distance gpsStarboardOffset)
        {
            // Parameters validations.
            if (length.IsEmpty)
            {
                throw new System.ArgumentOutOfRangeException("length");
            }

            if (width.IsEmpty)
            {
                throw new System.ArgumentOutOfRangeException("width");
            }

            if (gpsBowOffset.IsEmpty)
            {
                throw new System.ArgumentOutOfRangeException("gpsBowOffset");
            }

            if (gpsStarboardOffset.IsEmpty)
            {
                throw new System.ArgumentOutOfRangeException("gpsStarboardOffset");
            }

            double valueLength = DataConverter.ConvertToSpecifiedUnit(length, DistanceUnit.Meter);
            double valueWidth = DataConverter.ConvertToSpecifiedUnit(width, DistanceUnit.Meter);
            double valueStarboard = DataConverter.ConvertToSpecifiedUnit(gpsStarboardOffset, DistanceUnit.Meter);
            double valueBowOffset = DataConverter.ConvertToSpecifiedUnit(gpsBowOffset, DistanceUnit.Meter);

            // Stern and port are derived as the remainders of length and width. For example,
            // length 100, width 20, bow 30 and starboard 8 give stern 70 and port 12. A bow offset
            // longer than the length, or a starboard offset wider than the width, gives a negative
            // value, and the constructor throws.
            return new MobileDimensions(valueBowOffset, valueLength - valueBowOffset,
                                         valueWidth - valueStarboard, valueStarboard);
        }

        #region Properties

        /// <summary>
        /// Gets an offset from GPS position in bow direction.
        /// <para>In folowing example GpsBowOffset unit is metters : </para>
        /// <para>0 - 511 : Nominal value for GPS bow offset.</para>
        /// <para>Greater or equal to 511 : Bow offset value is greater or equal to 511.</para>
        /// <para>Invalid : Bow offset is invalid or not available.</para>
        /// </summary>
        public Distance GpsBowOffset { get; private set; }

        /// <summary>
        /// Gets a value that indicates if the GpsBowOffset property value is valid.
        /// </summary>
        public AisDataState GpsBowOffsetState { get; private set; }

        /// <summary>
        /// Gets an offset from GPS position in stern direction.
        /// <para>In folowing example GpsSternOffset unit is metters : </para>
        /// <para>0 - 511 : Nominal value for GPS stern offset.</para>
        /// <para>Greater or equal to 511 : Stern offset value is greater or equal to 511.</para>
        /// <para>Invalid : Stern offset is invalid or not available.</para>
        /// </summary>
        public Distance GpsSternOffset { get; private set; }

        /// <summary>
        /// Gets a value that indicates if the GpsSternOffset property value is valid.
        /// </summary>
        public AisDataState GpsSternOffsetState { get; private set; }

        /// <summary>
        /// Gets an offset from GPS position in port side direction.
        /// <para>In folowing example GpsPortOffset unit is metters : </para>
        /// <para>0 - 63 : Nominal value for GPS port offset.</para>
        /// <para>Greater or equal to 63 : Port offset value is greater or equal to 63.</para>
        /// <para>Invalid : Port offset is invalid or not available.</para>
        /// </summary>
        public Distance GpsPortOffset { get; private set; }

        /// <summary>
        /// Gets a value that indicates if the GpsPortOffset property value is valid.
        /// </summary>
        public AisDataState GpsPortOffsetState { get; private set; }

        /// <summary>
        /// Gets an offset from GPS position in starboard side direction.
        /// <para>In folowing example GpsStarboardOffset unit is metters : </para>
        /// <para>0 - 63 : Nominal value for GPS starboard offset.</para>
        /// <para>Greater or equal to 63 : Starboard offset value is greater or equal to 63.</para>
        /// <para>Invalid : Starboard offset is invalid or not available.</para>
        /// </summary>
        public Distance GpsStarboardOffset { get; private set; }

        /// <summary>
        /// Gets a value that indicates if the GpsStarboardOffset property value is valid.
        /// </summary>
        public AisDataState GpsStarboardOffsetState { get; private set; }

        /// <summary>
        /// Gets from offset attributes the height in meter.
        /// <para>In folowing example Length unit is metters : </para>
        /// <para>0 - 1023 : Nominal value for length.</para>
        /// <para>Greater or equal to 1023 : Length is greater or equal to 1022.</para>
        /// <para>Invalid : Length is invalid or not available.</para>
        /// </summary>
        public Distance Length { get; private set; }

        /// <summary>
        /// Gets a value that indicates if the Length property value is valid.
        /// </summary>
        public AisDataState LengthState { get; private set; }

        /// <summary>
        /// Gets from offset attributes the width in meter.
        /// <para>In folowing example Width unit is metters : </para>
        /// <para>0 - 1023 : Nominal value for width.</para>
        /// <para>Greater or equal to 1023 : Width is greater or equal to 1022.</para>
        /// <para>Invalid : Width is invalid or not available.</para>
        /// </summary>
        public Distance Width { get; private set; }

        public AisDataState WidthState { get; private set; }
        #endregion
        #region Debug Part

        private static string GetDebugString(MobileDimensions dimensions)
        {
            StringBuilder builder = new StringBuilder();


            // An empty Length selects the "is empty" branch, even when the GPS offsets were set.
            if (!dimensions.Length.IsEmpty)
            {
                builder.Append("length:");
                if (dimensions.LengthState == AisDataState.OverUpperBound)
                {
                    // The ">= 511" text is fixed, whatever length value is stored.
                    builder.Append(">= 511");
                }
                else
                {
                    builder.Append(DataConverter.ConvertToSpecifiedUnit(dimensions.Length, DistanceUnit.Meter));
                }

                builder.Append("m - width:");
                if (dimensions.WidthState == AisDataState.OverUpperBound)
                {
                    builder.Append(">= 63");
                }
                else
                {
                    builder.Append(DataConverter.ConvertToSpecifiedUnit(dimensions.Width, DistanceUnit.Meter));
                }

                builder.Append("m");

                // The letters A to D follow the bow, stern, port and starboard order of the
                // constructor's parameters.
                if (!dimensions.GpsBowOffset.IsEmpty)
                {
                    builder.Append("   (");

                    builder.Append(" A:");
                    if (dimensions.GpsBowOffsetState == AisDataState.OverUpperBound)
                    {
                        builder.Append(">= 511");
                    }
                    else
                    {
                        builder.Append(DataConverter.ConvertToSpecifiedUnit(dimensions.GpsBowOffset, DistanceUnit.Meter));
                    }

                    builder.Append(" B:");
                    if (dimensions.GpsSternOffsetState == AisDataState.OverUpperBound)
                    {
                        builder.Append(">= 511");
                    }
                    else
                    {
                        builder.Append(DataConverter.ConvertToSpecifiedUnit(dimensions.GpsSternOffset, DistanceUnit.Meter));
                    }

                    builder.Append(" C:");
                    if (dimensions.GpsPortOffsetState == AisDataState.OverUpperBound)
                    {
                        builder.Append(">= 63");
                    }
                    else
                    {
                        builder.Append(DataConverter.ConvertToSpecifiedUnit(dimensions.GpsPortOffset, DistanceUnit.Meter));
                    }

                    builder.Append(" D:");
                    if (dimensions.GpsStarboardOffsetState == AisDataState.OverUpperBound)
                    {
                        builder.Append(">= 63");
                    }
                    else
                    {
                        builder.Append(DataConverter.ConvertToSpecifiedUnit(dimensions.GpsStarboardOffset, DistanceUnit.Meter));
                    }

                    builder.Append(")");
                }
            }
            else
            {
                builder.Append("is empty");
            }

            builder.Append(".");
            return builder.ToString();
        }

        public override string ToString()
        {
            return GetDebugString(this);
        }
       
       #endregion
    }
}
