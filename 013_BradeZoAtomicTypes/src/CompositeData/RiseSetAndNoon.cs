using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.CompositeData
{
    /// <summary>
    /// Represents the Hours-at-position values (time of the Sun rising up, setting and time of day).
    /// </summary>
    /// <remarks>
    /// Due to the approximation of the calculation of rise and set time, the times are rounded on every 30 seconds, 
    /// for a better consistency with other HAP results (used in <c>Nautical Almanac</c>, for example).
    /// This means that values of noon for every day may differ sometimes from that of an external application.
    /// </remarks>
    [DataContract()]
    public struct RiseSetAndNoon : IEquatable<RiseSetAndNoon>, IXmlSerializable, IAtomicSerializable
    {
        /// <summary>
        /// Noon may be empty; only the date, rise and set are required, and all three checks throw
        /// the same out-of-range error.
        /// </summary>
        internal RiseSetAndNoon(Date dateOfDay, Duration riseUtc, Duration setUtc, Duration noonUtc)
            : this(dateOfDay)
        {
            if (_DateOfDay._IsEmpty || riseUtc.IsEmpty || setUtc.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // Times are rounded to the nearest whole minute before the polar-day tests; for
            // example 05:42:30 becomes 05:43:00.
            this._RiseUtc = RiseSetAndNoon.Round(riseUtc);
            this._SetUtc = RiseSetAndNoon.Round(setUtc);
            this._NoonUtc = noonUtc.IsEmpty ? noonUtc : RiseSetAndNoon.Round(noonUtc);
            // A rise before midnight together with a set after the next midnight means the sun
            // stays up the whole day.
            if (this._RiseUtc < Duration.Zero && _SetUtc > RiseSetAndNoon._TwentyFour)
            {
                this._IsNeverDark = true;
            }
            // The mirror case, set before midnight and rise after the next one, means the sun
            // never comes up.
            if (this._SetUtc < Duration.Zero && _RiseUtc > _TwentyFour)
            {
                this._IsAlwaysDark = true;
            }

            return;
        }

        private RiseSetAndNoon(Date dateOfDay)
        {
            // Only the day part of the date is kept, so the rise, set and noon offsets are added
            // to midnight.
            _DateOfDay = dateOfDay._IsEmpty ? dateOfDay : dateOfDay.DateOfDay;
            _RiseUtc = Duration.Empty;
            _NoonUtc = Duration.Empty;
            _SetUtc = Duration.Empty;
            _IsAlwaysDark = false;
            _IsNeverDark = false;
        }

        /// <summary>
        /// Indicates whether this instance is empty.
        /// </summary>
        /// <value>
        /// <see cref="P:BradeZo.AtomicTypes.CompositeData.RiseSetAndNoon.IsEmpty"/> is <c>true</c> if this instance is empty, otherwise <c>false</c>.
        /// </value>
        public bool IsEmpty
        {
            get
            {
                // Emptiness rests only on the date; the time fields are not consulted.
                return _DateOfDay == RiseSetAndNoon.Empty.DateOfDay;
            }
        }

        /// <summary>
        /// Gets the date.
        /// </summary>
        public Date DateOfDay
        {
            get
            {
                return _DateOfDay;
            }
        }

        /// <summary>
        /// Gets the rise time in UTC.
        /// </summary>
        public Date RiseUtc
        {
            get
            {
                // Offsets can be negative or pass 24 hours, so the result may fall on the previous
                // or next day.
                return this.IsEmpty ? Date.Empty : this._DateOfDay + this._RiseUtc;
            }
        }

        /// <summary>
        /// Gets the set time in UTC.
        /// </summary>
        public Date SetUtc
        {
            get
            {
                return this.IsEmpty ? Date.Empty : this._DateOfDay + this._SetUtc;
            }
        }

        /// <summary>
        /// Gets the local noon time in UTC.
        /// </summary>
        public Date NoonUtc
        {
            get
            {
                return this.IsEmpty ? Date.Empty : this._DateOfDay + this._NoonUtc;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the sun is always observable (above the horizon) at the specified date.
        /// </summary>
        /// <value>
        /// <see cref="P:BradeZo.AtomicTypes.CompositeData.RiseSetAndNoon.IsSunAlwaysApparent"/> is <c>true</c> if sun is always observable (above the horizon) at the given date, <c>false</c> otherwise.
        /// </value>
        public bool IsSunAlwaysApparent
        {
            get
            {
                return _IsNeverDark;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the sun is never observable (above the horizon) at the specified date.
        /// </summary>
        /// <value>
        /// <see cref="P:BradeZo.AtomicTypes.CompositeData.RiseSetAndNoon.IsSunNeverApparent"/> is <c>true</c> if sun is never observable (above the horizon) at the given date, <c>false</c> otherwise.
        /// </value>
        public bool IsSunNeverApparent
        {
            get
            {
                return _IsAlwaysDark;
            }
        }

        #region Methods

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        /// <returns><c>true</c> if the current object is equal to the other parameter; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            return obj is RiseSetAndNoon && this == (RiseSetAndNoon)obj;
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns><c>true</c> if the current object is equal to the other parameter; otherwise, <c>false</c>.</returns>
        public bool Equals(RiseSetAndNoon other)
        {
            return this == other;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes on the date alone, which stays consistent with == since equal values share a date.
            return _DateOfDay.GetHashCode();
        }

        /// <summary>
        /// Gets the string representation of the current value.
        /// </summary>
        /// <returns>A string representation of the current value.</returns>
        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }

        /// <summary>
        /// Equality, returns <c>true</c> if the both instances have same values, otherwise <c>false</c>.
        /// </summary>
        /// <param name="first">The first instance.</param>
        /// <param name="second">The second instance.</param>
        /// <returns><c>true</c> if the both instances have same values, otherwise false.</returns>
        public static bool operator ==(RiseSetAndNoon first, RiseSetAndNoon second)
        {
            if (first.IsEmpty != second.IsEmpty)
            {
                return false;
            }

            // Two values are equal when their date and their rise, set and noon times all match.
            return first.IsEmpty || (first.DateOfDay.CompareTo(second.DateOfDay) == 0
                && first._RiseUtc.Equals(second._RiseUtc)
                && first._SetUtc.Equals(second._SetUtc)
                && first._NoonUtc.Equals(second._NoonUtc));
        }

        /// <summary>
        /// Inequality, returns <c>false</c> if the both instances have same values, otherwise <c>true</c>.
        /// </summary>
        /// <param name="first">The first instance.</param>
        /// <param name="second">The second instance.</param>
        /// <returns><c>false</c> if the both instances have same values, otherwise true.</returns>
        public static bool operator !=(RiseSetAndNoon first, RiseSetAndNoon second)
        {
            return !(first == second);
        }

        #region Private methods
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            DateTime? dateOfDayXml;
            TimeSpan? riseUtcXml, setUtcXml, noonUtcXml;
            XmlToolBox.ReadElements(reader, out dateOfDayXml, out riseUtcXml, out setUtcXml, out noonUtcXml);

            // All four elements must be present; any missing one yields Empty rather than a
            // partial value.
            if (dateOfDayXml.HasValue && riseUtcXml.HasValue && setUtcXml.HasValue && noonUtcXml.HasValue)
            {
                // The constructor rounds again; times already rounded come out unchanged.
                this = new RiseSetAndNoon(Date.FromDateTime(dateOfDayXml.Value),
                                          Duration.FromTimeSpan(riseUtcXml.Value),
                                          Duration.FromTimeSpan(setUtcXml.Value),
                                          Duration.FromTimeSpan(noonUtcXml.Value)
                                          );
            }
            else
            {
                this = RiseSetAndNoon.Empty;
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            DateTime? dateOfDayXml = default(DateTime?);
            TimeSpan? riseUtcXml = default(TimeSpan?);
            TimeSpan? setUtcXml = default(TimeSpan?);
            TimeSpan? noonUtcXml = default(TimeSpan?);
            // An empty value writes four missing elements, which ReadXml turns back into Empty.
            if (!this.IsEmpty)
            {
                dateOfDayXml = (DateTime)this._DateOfDay;
                riseUtcXml = (TimeSpan)this._RiseUtc;
                setUtcXml = (TimeSpan)this._SetUtc;
                noonUtcXml = (TimeSpan)this._NoonUtc;
            }

            XmlToolBox.WriteElements(writer, dateOfDayXml, riseUtcXml, setUtcXml, noonUtcXml);
        }

        /// <summary>
        /// Must match WriteXml in element order and empty handling so FromSerializedData reads the
        /// same layout.
        /// </summary>
        string IAtomicSerializable.GetSerializationData()
        {
            DateTime? dateOfDayXml = default(DateTime?);
            TimeSpan? riseUtcXml = default(TimeSpan?);
            TimeSpan? setUtcXml = default(TimeSpan?);
            TimeSpan? noonUtcXml = default(TimeSpan?);
            if (!this.IsEmpty)
            {
                dateOfDayXml = (DateTime)this._DateOfDay;
                riseUtcXml = (TimeSpan)this._RiseUtc;
                setUtcXml = (TimeSpan)this._SetUtc;
                noonUtcXml = (TimeSpan)this._NoonUtc;
            }

            return XmlToolBox.ElementsToSerializableString(dateOfDayXml, riseUtcXml, setUtcXml, noonUtcXml);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            DateTime? dateOfDayXml;
            TimeSpan? riseUtcXml, setUtcXml, noonUtcXml;
            XmlToolBox.SerializableStringToElements(serializedData, out dateOfDayXml, out riseUtcXml, out setUtcXml, out noonUtcXml);

            if (dateOfDayXml.HasValue && riseUtcXml.HasValue && setUtcXml.HasValue && noonUtcXml.HasValue)
            {
                this = new RiseSetAndNoon(Date.FromDateTime(dateOfDayXml.Value),
                                          Duration.FromTimeSpan(riseUtcXml.Value),
                                          Duration.FromTimeSpan(setUtcXml.Value),
                                          Duration.FromTimeSpan(noonUtcXml.Value)
                                          );
            }
            else
            {
                this = RiseSetAndNoon.Empty;
            }
        }

        private static Duration Round(Duration duration)
        {
            // Seconds from 30 round up; the minute may reach 60, which FromDayHourMinuteSecond is
            // given as it stands.
            var minutes = duration.Seconds < 30 ? duration.Minutes : duration.Minutes + 1;

            return Duration.FromDayHourMinuteSecond(duration.Days, duration.Hours, minutes, 0);
        }

        #endregion Private methods

        #endregion Methods

        #region Fields (read-only)

        [DataMember(Name = "DateOfDay", Order = 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Date _DateOfDay;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "RiseUtc", Order = 1)]
        private readonly Duration _RiseUtc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "SetUtc", Order = 2)]
        private readonly Duration _SetUtc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "NoonUtc", Order = 3)]
        private readonly Duration _NoonUtc;
        /// <summary>
        /// The dark flags are not serialized; they come back because deserialization runs the
        /// constructor again.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [IgnoreDataMember]
        private readonly bool _IsAlwaysDark;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [IgnoreDataMember]
        private readonly bool _IsNeverDark;

        internal static readonly RiseSetAndNoon Empty = new RiseSetAndNoon(Date.Empty);

        /// <summary>
        /// Rise and set are offsets from the day's midnight, and this marks the end of that day.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static readonly Duration _TwentyFour = Duration.FromHourMinuteSecond(24, 0, 0);

        #endregion Fields (read-only)
    }
}
