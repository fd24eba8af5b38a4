using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// A datetime value type based the structure <see cref="DateTime"/> to which specific behaviour 
    /// and methods have been implemented
    /// </summary>
    [DataContract]
    [SuppressMessage(
      "Microsoft.Naming",
      "CA1716:IdentifiersShouldNotMatchKeywords",
      Justification = "BradeZo developpers community has choose to keep this name, The CLR \"Date\" struct will be very rarely used in our code => conflicting name will not be a matter.")]
    public partial struct Date : IAtomicData, IXmlSerializable, IAtomicSerializable,
        IDoubleConvertibleData, IEmptyObtainable<Date>, IComparable<Date>, IComparable, IEquatable<Date>,
        IAdditionable<Duration, Date>, ISubtractible<Date, Duration>, ISubtractible<Duration, Date>
    {
        #region Data Members

        /// <summary>
        /// The datetime value in UTC stored in a Clr <see cref="DateTime"/> structure
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name="Value")]
        internal readonly DateTime _Value;

        /// <summary>
        /// A flag to indicate if this instance has been builded from default constructor (<see langword="default"/> keyword).
        /// If <see langword="true"/>  this <see cref="Date"/> instance has an empty value, and all operations made on
        /// this instance should fail. Any other operation than <see cref="IsEmpty"/> is invalid and should fail.
        /// <para>
        /// See <see cref="Date.IsEmpty"/> for additional information.
        /// </para>
        /// </summary>
        [DataMember(Name = "IsEmpty")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly bool _IsEmpty;
        #endregion

        #region Global Static Members

        /// <summary>
        /// An empty <see cref="Date"/>
        /// </summary>
        public static readonly Date Empty;
        #endregion

        #region Global Static Constructors

        /// <summary>
        /// Creates a <see cref="Date"/> instance corresponding to the given instance of <see cref="DateTime"/>.
        /// </summary>
        /// <param name="dateTime">
        /// The given instance of <see cref="DateTime"/>.
        /// </param>
        /// <returns>
        /// A <see cref="Date"/> instance corresponding (1 to 1) to the given instance of <see cref="DateTime"/>.
        /// </returns>
        public static Date FromDateTime(DateTime dateTime)
        {
            // Unspecified kind is refused because the constructor converts to UTC and the time
            // zone would be ambiguous; Local is converted and Utc kept.
            if (dateTime.Kind == DateTimeKind.Unspecified) throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

            return new Date(dateTime, false);
        }

        /// <summary>
        /// Creates a <see cref="Date"/> from the UTC year, month and day, 0:00 hours, 0:00 minutes, 0:00 seconds
        /// </summary>
        /// <param name="year">UTC year</param>
        /// <param name="month">UTC month (between 1 and 12)</param>
        /// <param name="day">UTC day (>= 1)</param>
        /// <returns>The corresponding UTC <see cref="Date"/></returns>
        public static Date FromUtcValues(int year, int month, int day)
        {
            // Invalid calendar values throw through BuildUtcDateTime, so the result is never
            // empty.
            return new Date(BuildUtcDateTime(year, month, day, 0, 0, 0, 0), false);
        }

        /// <summary>
        /// Creates a <see cref="Date"/> from the UTC year, month, day, hour, minute and second
        /// </summary>
        /// <param name="year">UTC year</param>
        /// <param name="month">UTC month (between 1 and 12)</param>
        /// <param name="day">UTC day (>= 1)</param>
        /// <param name="hour">UTC hours (between 0 and 23)</param>
        /// <param name="minute">UTC minutes (between 0 and 59)</param>
        /// <param name="second">UTC seconds (between 0 and 59)</param>
        /// <returns>The corresponding UTC <see cref="Date"/></returns>
        public static Date FromUtcValues(int year, int month, int day, int hour, int minute, int second)
        {
            return new Date(BuildUtcDateTime(year, month, day, hour, minute, second, 0), false);
        }

        /// <summary>
        /// Creates a <see cref="Date"/> from the UTC year, month, day, hour, minute, second and millisecond
        /// </summary>
        /// <param name="year">UTC year</param>
        /// <param name="month">UTC month (between 1 and 12)</param>
        /// <param name="day">UTC day (>= 1)</param>
        /// <param name="hour">UTC hours (between 0 and 23)</param>
        /// <param name="minute">UTC minutes (between 0 and 59)</param>
        /// <param name="second">UTC seconds (between 0 and 59)</param>
        /// <param name="millisecond">UTC milliseconds (between 0 and 999)</param>
        /// <returns>The corresponding UTC <see cref="Date"/></returns>
        public static Date FromUtcValues(int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            return new Date(BuildUtcDateTime(year, month, day, hour, minute, second, millisecond), false);
        }

        /// <summary>
        /// Creates a <see cref="Date"/> from the Julian Date
        /// </summary>
        /// <param name="julianDate">Julian Date to convert</param>
        /// <returns>A <see cref="Date"/> corresponding to the given Julian Date</returns>
        public static Date FromJulianDate(double julianDate)
        {
            double jalpha;
            double ja, jb, jc, jd;
            int je; 
            double jdfrac;
            int _year, _month, _day;
            Duration _hms;

            // 1721118.5 shifts the Julian date to a day count from a March-based year origin; the
            // floor gives whole days and the remainder is the fraction of the day.
            jalpha  = System.Math.Floor((julianDate - 1721118.5)); 
            jdfrac  = (julianDate - 1721118.5) - jalpha; 
            ja      = jalpha - 0.25; 
            // Century terms remove the Gregorian leap days skipped in century years not divisible
            // by 400.
            jb      = System.Math.Floor( ja / 36524.25); 
            jc      = jb - System.Math.Floor( jb/4); 
            _year   = (int)System.Math.Floor( (jc + ja) / 365.25 ); 
            jd      = jc + jalpha - System.Math.Floor( 365.25 * (double)_year ); 
            // With the year starting in March, months follow the 153-days-per-5-months pattern;
            // values 13 and 14 stand for January and February of the next year.
            je      = (int)((((double)jd * 5.0 + 456.0)/153.0)); 
            _month  = je; 
            _day    = (int)((double)jd - ((153 * je - 457)/5) + jdfrac);

            // Month 13 or 14 is moved to January or February of the following year.
            if (_month > 12)
            { 
                _year++; 
                _month -= 12; 
            }

            // FromUtcValues throws on an invalid day rather than returning Empty, so the IsEmpty
            // test below is always true when reached.
            Date dateResult = Date.FromUtcValues(_year, _month, _day);

            if (dateResult.IsEmpty == false)
            {
                // The day fraction is added as a duration, e.g. 0.5 adds 12 hours.
                _hms = Duration.FromSpecifiedUnit(jdfrac, DurationUnit.Day);
                dateResult += _hms;
            }

            return dateResult;
        }
        #endregion 

        #region IsEmpty Property

        /// <summary>
        /// Gets a value indicating whether this instance is empty
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return this._IsEmpty;
            }
        }

        #endregion

        #region Public Functions Members

        public override bool Equals(object obj)
        {
            // No need to check null this is a structure
            if (!(obj is Date)) return false;

            // return a value indicating if both instances are equal 
            return this == (Date)obj;
        }

        public bool Equals(Date other)
        {
            // return a value indicating if both instances are equal 
            return this == other;
        }

        public int CompareTo(object obj)
        {
            // argument can't be null and have to be a measure
            if (!(obj is Date)) throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

            // return a value indicating if the first instance is before or the same of the second
            return CompareTo((Date)obj);
        }

        public int CompareTo(Date other)
        {
            // An empty date sorts after every non-empty one here, the opposite of AngularSpeed
            // where empty sorts first.
            if (this._IsEmpty != other._IsEmpty)
            {
                if (this._IsEmpty == false) return 9;
                else return -9;
            }

            // Two empty dates compare equal whatever their stored value.
            if (this._IsEmpty == true) return 0;

            if (this._Value < other._Value) return -5;
            if (this._Value > other._Value) return 5;

            return 0;
        }

        /// <summary>
        /// Returns the date value added by the given offset value
        /// (+/- <see cref="Duration"/>)
        /// </summary>
        /// <param name="value"><see cref="Duration"/> to which the date value is to be added</param>
        /// <returns>A <see cref="Date"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public Date Add(Duration value)
        {
            return this + value;
        }

        /// <summary>
        /// Returns the date value subtracted by the given offset value
        /// (+/- <see cref="Duration"/>)
        /// </summary>
        /// <param name="value"><see cref="Duration"/> to be subtracted</param>
        /// <returns>A <see cref="Date"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public Date Subtract(Duration value)
        {
            return this - value;
        }

        /// <summary>
        /// Returns the <see cref="Duration"/> value between two 
        /// <see cref="Date"/>
        /// </summary>
        /// <param name="value">
        /// The <see cref="Date"/> to which the date value is to be substracted (right).
        /// </param>
        /// <returns>A <see cref="Duration"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public Duration Subtract(Date value)
        {
            return this - value;
        }

        /// <summary>
        /// Converts this instance to his CLR <see cref="DateTime"/> equivalent
        /// </summary>
        /// <returns>The <see cref="DateTime"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public DateTime ToDateTime()
        {
            // Empty dates throw instead of exposing the placeholder value stored in Empty.
            if (this._IsEmpty == true) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return this._Value;
        }

        /// <summary>
        /// Gets the <see cref="Date"/> without the <see cref="TimeOfDay"/> part
        /// </summary>
        public Date DateOfDay
        {
            get 
            {
                if (this._IsEmpty == false) return new Date(this._Value.Date, false);
                return Date.Empty;
            }
        }

        /// <summary>
        /// Gets the UTC <see cref="DayOfWeek"/> component of this date.
        /// </summary>
        public DayOfWeek DayOfWeek
        {
            get 
            {
                if (this._IsEmpty == false) return this._Value.DayOfWeek;
                // An empty date yields a DayOfWeek value outside the defined members, which
                // callers must not pass to calendar code.
                return unchecked((DayOfWeek)(-123));
            }
        }

        /// <summary>
        /// Gets the UTC year component of this date.
        /// </summary>
        public int Year
        {
            get 
            {
                if (this._IsEmpty == false) return this._Value.Year;
                // int.MinValue is the empty marker for every integer calendar field.
                return int.MinValue;
            }
        }

        /// <summary>
        /// Gets the UTC month component of this date.
        /// </summary>
        public int Month
        {
            get 
            {
                if (this._IsEmpty == false) return this._Value.Month;
                return int.MinValue;
            }
        }

        /// <summary>
        /// Gets the UTC day-of-month component of this date.
        /// </summary>
        public int Day
        {
            get 
            {
                if (this._IsEmpty == false) return this._Value.Day;
                return int.MinValue;
            }
        }

        /// <summary>
        /// Gets the UTC hour component of this date.
        /// </summary>
        public int Hour
        {
            get
            {
                if (this._IsEmpty == false) return this._Value.Hour;
                return int.MinValue;
            }
        }

        /// <summary>
        /// Gets the UTC minute component of this date.
        /// </summary>
        public int Minute
        {
            get 
            {
                if (this._IsEmpty == false) return this._Value.Minute;
                return int.MinValue;
            }
        }

        /// <summary>
        /// Gets the UTC second component of this date.
        /// </summary>
        public int Second
        {
            get 
            {
                if (this._IsEmpty == false) return this._Value.Second;
                return int.MinValue;
            }
        }

        /// <summary>
        /// Gets the UTC millisecond component of this date.
        /// </summary>
        public int Millisecond
        {
            get 
            {
                if (this._IsEmpty == false) return this._Value.Millisecond;
                return int.MinValue;
            }
        }

        /// <summary>
        /// Gets the UTC day-of-year component of this date.
        /// </summary>
        public int DayOfYear
        {
            get 
            {
                if (this._IsEmpty == false) return this._Value.DayOfYear;
                return int.MinValue;
            }
        }

        /// <summary>
        /// Gets the UTC <see cref="TimeOfDay"/> component of this date.
        /// </summary>
        public Duration TimeOfDay
        {
            get 
            {
                if (this._IsEmpty == false) return Duration.FromTimeSpan(this._Value.TimeOfDay);
                return Duration.Empty;
            }
        }

        /// <summary>
        /// Gets the Julian day number which corresponds to the UTC 
        /// julian day number of this date.
        /// </summary>
        public int JulianDayNumber
        {
            get 
            {
                // The Julian date starts at noon, so the floor changes number at 12:00 UTC, not at
                // midnight.
                if( this._IsEmpty == false ) return (int)System.Math.Floor( this.JulianDate ); 
                return int.MinValue;
            }
        }

        /// <summary>
        /// Gets the Julian Date which corresponds to the UTC 
        /// julian date of this date.
        /// </summary>
        public double JulianDate
        {
            get 
            {

                if (this._IsEmpty == true) return double.NaN;
                
                DateTime current = this.ToDateTime();

                double _year    = current.Year; 
                double _month   = current.Month; 
                double _day     = current.Day;
                double _hour    = current.Hour;
                double _min     = current.Minute;
                double _sec     = current.Second;
                double _mili    = current.Millisecond;

                int _wjd = 0; 

                // January and February are counted as months 13 and 14 of the previous year so the
                // leap day falls at the end of the counted year.
                if( _month <= 2)
                { 
                    _year--; 
                    _month += 12; 
                }

                double _a = Math.Floor( (double)_year/100.0 ); 
                // The Gregorian correction; for 2000, a is 20 and b is 2 - 20 + 5 = -13.
                double _b = 2 - _a + Math.Floor( (double)_a/4.0 );
                 
                // The half day moves the count to the noon origin and is truncated into the
                // integer; the 12 hours added below restore it.
                _wjd    =  (int)(Math.Floor( (double)(365.25 * (_year + 4716)) )
                        +  Math.Floor( (double)(30.6001 * (_month + 1)) )
                        +  _day + _b - 1524.5); 

                // The 12.0 hours offset the noon start of the Julian day; for 0:00 UTC the
                // fraction is 0.5.
                double dbl_frac =   (double)_hour + (double)( _min / (double)60.0 )
                                +   (double)( _sec / (double)3600.0 )
                                +   _mili / 3600000.0 + 12.0;
        
                dbl_frac = dbl_frac / 24.0;
                
                return _wjd + dbl_frac;
            }
        }

        /// <summary>
        /// Gets the julian centuries wich corresponds to the julian date
        /// </summary>
        internal double JulianCenturies
        {
            get
            {
                // Centuries of 36525 days counted from Julian date 2451545.0, so 0 maps to that
                // date.
                return (this.JulianDate - 2451545.0) / 36525; 
            }
        }

        /// <summary>
        /// Creates a <see cref="Date"/> from the julian centuries
        /// </summary>
        /// <param name="julianCenturies">Julian Date to convert</param>
        /// <returns>A <see cref="Date"/> corresponding to the given julian centuries number</returns>
        [SuppressMessage(
            "Microsoft.Performance",
            "CA1811:AvoidUncalledPrivateCode",
            Justification = "Was used, is Unit Tested, and potentially needed soon")]
        internal static Date FromJulianCenturies(double julianCenturies)
        {
            return FromJulianDate((julianCenturies * 36525) + 2451545.0);
        }

        /// <summary>
        /// Creates a UTC <see cref="Date"/> from its decimal year representation
        /// </summary>
        /// <param name="decimalYear">The decimal year to convert</param>
        /// <returns>A <see cref="Date"/> corresponding to the given decimal year</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        internal static Date FromUtcDecimalYear(double decimalYear)
        {
            try
            {
                // The cast truncates toward zero, so negative decimal years land on the wrong side
                // of the year boundary.
                int year = (int)decimalYear;
                Date firstDayOfYear = Date.FromUtcValues(year, 1, 1);

                // we use last year day to get the number of days of this year
                double daysNumberForYear = firstDayOfYear.LastDayOfYear.DayOfYear;

                Duration durationSinceYearStart = Duration.FromSpecifiedUnit((decimalYear - year) * daysNumberForYear, DurationUnit.Day);
                return firstDayOfYear + durationSinceYearStart;
            }
            catch (BradeZoException)
            {
                // Exceptions of this library are passed through unchanged; only CLR exceptions are
                // wrapped.
                throw;
            }
            catch (Exception clrEx)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, clrEx);
            }
        }

        /// <summary>
        /// Gets the UTC <see cref="Date"/> corresponding to the start of the current year (January 1st, 00:00:00)
        /// </summary>
        public Date FirstDayOfYear
        {
            get 
            {
                // Time of day is reset to 00:00:00 UTC.
                if (this._IsEmpty == false) return Date.FromUtcValues(this.Year, 1, 1);
                return Date.Empty;
            }
        }

        /// <summary>
        /// Gets the UTC <see cref="Date"/> corresponding to the end of the current year (December31, 00:00:00)
        /// </summary>
        public Date LastDayOfYear
        {
            get 
            {
                // This is December 31 at 00:00, so a date later that day is after LastDayOfYear.
                if (this._IsEmpty == false) return Date.FromUtcValues(this.Year, 12, 31);
                return Date.Empty;
            }
        }

        /// <summary>
        /// Gets the <see cref="Date"/> for the first day of this instance month.
        /// </summary>
        public Date FirstDayOfMonth
        {

            get
            {
                if (this._IsEmpty == false) return Date.FromUtcValues(this.Year, this.Month, 1);
                return Date.Empty;
            }
        }

        /// <summary>
        /// Gets the <see cref="Date"/> for the last day of this instance month.
        /// </summary>
        public Date LastDayOfMonth
        {

            get
            {
                if (this._IsEmpty == false) return Date.FromUtcValues(this.Year, this.Month, Date.DaysInMonth(this.Year, this.Month));
                return Date.Empty;
            }
        }

        /// <summary>
        /// Converts this instance to his decimal year representation
        /// </summary>
        /// <returns>The decimal year.</returns>
        public double DecimalYear
        {
            get
            {

                if (this._IsEmpty == true) return double.NaN;

                // Computing decimal year
                Duration durationSinceYearStart = Duration.FromDayHourMinuteSecond(this.DayOfYear - 1, this.Hour, this.Minute, this.Second);

                // Computing nomber of day in this instance year wen need number of days
                // we use last year day to be sure of doing in the right year
                double daysNumberForCurrentYear = this.LastDayOfYear.DayOfYear;

                // Assembling decimal year
                return (double)this.Year + (double)(durationSinceYearStart.TotalDays / daysNumberForCurrentYear);
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Date"/> incremented the current
        /// instance with the given number of years
        /// </summary>
        /// <param name="value">Years to increment</param>
        /// <returns>A <see cref="Date"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public Date AddYears(int value)
        {
            // Empty is refused with out-of-range, unlike the operators which report an empty
            // argument.
            if (this._IsEmpty == true) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            try
            {
                DateTime dotnetDateTime = this._Value;
                // DateTime.AddYears clamps February 29 to February 28 in a non-leap year.
                return new Date(dotnetDateTime.AddYears(value), false);
            }
            catch (Exception clrEx)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, clrEx);
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Date"/> incremented the current
        /// instance with the given number of months
        /// </summary>
        /// <param name="value">Months to increment</param>
        /// <returns>A <see cref="Date"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public Date AddMonths(int value)
        {
            if (this._IsEmpty == true) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            try
            {
                DateTime dotnetDateTime = this._Value;
                return new Date(dotnetDateTime.AddMonths(value), false);
            }
            catch (Exception clrEx)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, clrEx);
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Date"/> incremented the current
        /// instance with the given number of days
        /// </summary>
        /// <param name="value">Days to increment</param>
        /// <returns>A <see cref="Date"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public Date AddDays(double value)
        {
            // NaN is rejected before DateTime sees it; out of range results are wrapped from the
            // CLR exception.
            if (this._IsEmpty == true || double.IsNaN(value) == true) 
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            try
            {
                DateTime dotnetDateTime = this._Value;
                return new Date(dotnetDateTime.AddDays(value), false);
            }
            catch (Exception clrEx)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, clrEx);
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Date"/> incremented the current
        /// instance with the given number of hours
        /// </summary>
        /// <param name="value">Hours to increment (must be rounded to hours)</param>
        /// <returns>A <see cref="Date"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public Date AddHours(double value)
        {
            if (this._IsEmpty == true || double.IsNaN(value) == true) 
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            try
            {
                DateTime dotnetDateTime = this._Value;
                return new Date(dotnetDateTime.AddHours(value), false);
            }
            catch (Exception clrEx)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, clrEx);
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Date"/> incremented the current
        /// instance with the given number of minutes
        /// </summary>
        /// <param name="value">Minutes to increment (must be rounded to minutes)</param>
        /// <returns>A <see cref="Date"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public Date AddMinutes(double value)
        {
            if (this._IsEmpty == true || double.IsNaN(value) == true) 
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            try
            {
                DateTime dotnetDateTime = this._Value;
                return new Date(dotnetDateTime.AddMinutes(value), false);
            }
            catch (Exception clrEx)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, clrEx);
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Date"/> incremented the current
        /// instance with the given number of seconds
        /// </summary>
        /// <param name="value">Seconds to increment (must be rounded to seconds)</param>
        /// <returns>A <see cref="Date"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public Date AddSeconds(double value)
        {

            if (this._IsEmpty == true || double.IsNaN(value) == true)
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            try
            {
                DateTime dotnetDateTime = this._Value;
                return new Date(dotnetDateTime.AddSeconds(value), false);
            }
            catch (Exception clrEx)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, clrEx);
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Date"/> incremented the current
        /// instance with the given number of milliseconds
        /// </summary>
        /// <param name="value">Milliseconds to increment (must be rounded to milliseconds)</param>
        /// <returns>A <see cref="Date"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public Date AddMilliseconds(double value)
        {
            if (this._IsEmpty == true || double.IsNaN(value) == true) 
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            try
            {
                DateTime dotnetDateTime = this._Value;
                return new Date(dotnetDateTime.AddMilliseconds(value), false);
            }
            catch (Exception clrEx)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, clrEx);
            }
        }
        #endregion 

        #region Public Static Properties Members

        /// <summary>
        /// Gets a <see cref="Date"/> value that represents the current
        /// UTC date, set to the current UTC date and a time of 00:00:00:0000.
        /// </summary>
        public static Date UtcToday
        {
            get 
            {
                // UtcNow is read once, so the day cannot change between reading the date and
                // cutting the time.
                return UtcNow.DateOfDay;
            }
        }

        /// <summary>
        /// Gets a <see cref="Date"/> value that is set to the current
        /// UTC date and time
        /// </summary>
        public static Date UtcNow
        {
            get
            {
                return new Date(DateTime.UtcNow, false);
            }
        }
        #endregion

        #region Public Static Functions Members

        /// <summary>
        /// Returns a value indicating whether the two given instances represents dates equal to or later  
        /// than each other
        /// </summary>
        /// <param name="first">The first <see cref="Date"/> instance</param>
        /// <param name="second">The second <see cref="Date"/> instance</param>
        /// <returns>
        /// 
        /// A negative value if the first instance represents a date earlier than the second instance
        /// 
        /// 0 if the first instance represents a date equal to the second instance
        /// 
        /// A positive value if the first instance represents a date later than the second instance
        ///
        /// </returns>
        public static int Compare(Date first, Date second)
        {
            return first.CompareTo(second);
        }
        #endregion 

        #region Public Equality Members

        public override int GetHashCode()
        {
            DateTime arguments = this._Value;
            // An empty date hashes its placeholder value, so all empties hash alike, consistent
            // with == treating them equal.
            return ((int)arguments.Ticks ^ (int)(arguments.Ticks >> 32));
        }

        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }
        #endregion

        #region Public Static Functions Members
        // Note : functions below are internally implemented based on the .NET structure DateTime

        /// <summary>
        /// Returns the number of days in the specified year and month
        /// </summary>
        /// <param name="year">The year</param>
        /// <param name="month">The month (a number ranging from 1 to 12)</param>
        /// <returns>
        /// The number of days in the UTC month of the given UTC year
        /// </returns>
        /// <exception cref="BradeZoException">
        /// month is less than 1 or greater than 12.
        /// -or-
        /// year is less than 1 or greater than 9999.
        /// </exception>
        public static int DaysInMonth(int year, int month)
        {
            // Checks are done here so an out of range year or month raises BradeZoException
            // instead of the CLR exception.
            if (month < 1 || month > 12) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            if (year < 1 || year > 9999) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return DateTime.DaysInMonth(year, month);
        }

        /// <summary>
        /// Returns a value indicating whether or not the specified year is 
        /// a leap year.
        /// </summary>
        /// <param name="year">
        /// The year to determine whether it is a leap year.
        /// </param>
        /// <returns>
        /// True if year is a leap year; otherwise,false.
        /// </returns>
        /// <exception cref="BradeZoException">
        /// year is less than 1 or greater than 9999.
        /// </exception>
        public static bool IsLeapYear(int year)
        {
            if (year < 1 || year > 9999) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return DateTime.IsLeapYear(year);
        }
        #endregion

        #region XML Serialization Members
        /// <summary>
        /// Gets the XSD schema associated to the <see cref="Date"/>
        /// (for a <see cref="IXmlSerializable"/> implementation usage)
        /// </summary>
        /// <returns>Provides an <see cref="XmlSchema"/></returns>
        public XmlSchema GetSchema()
        {
            // Should be kept empty
            return null;
        }

        /// <summary>
        /// Generates a value from its XML representation
        /// (for a <see cref="IXmlSerializable"/> implementation usage)
        /// </summary>
        /// <param name="reader">A <see cref="XmlReader"/> stream from which the object is deserialized</param>
        public void ReadXml(XmlReader reader)
        {
            // Reading our atomic value as if it were the underlying type
            DateTime? clrDate = XmlToolBox.ReadElement<DateTime?>(reader);

            // Instanciate our struct from the underlying struct value
            this = clrDate == null ? Date.Empty : new Date(DateTime.SpecifyKind(clrDate.Value,DateTimeKind.Utc),false);
        }

        /// <summary>
        /// Converts a value into its XML representation
        /// (for a <see cref="IXmlSerializable"/> implementation usage)
        /// </summary>
        /// <param name="writer">A <see cref="XmlWriter"/> stream to which the object is serialized</param>
        public void WriteXml(XmlWriter writer)
        {
            // An empty date is written as null so it is read back as Empty.
            DateTime? clrDate = this.EmptyStatus == false ? (DateTime?)this._Value : null;
            XmlToolBox.WriteElement(writer, clrDate); 
        }
        #endregion 

        #region IAtomicSerializable Members
        /// <summary>
        /// Generates a serialized string that correspond to the inner structure and value of a <see cref="Date"/>
        /// </summary>
        /// <returns>The serialized data as a string</returns>
        string IAtomicSerializable.GetSerializationData()
        {
            DateTime? _clrDate = this.EmptyStatus == false ? (DateTime?)this._Value : null;
            return XmlToolBox.ElementToSerializableString(_clrDate); 
        }

        /// <summary>
        /// Generates a <see cref="Date"/> 
        /// from a string generated by <see cref="IAtomicSerializable.GetSerializationData()"/> method.
        /// </summary>
        /// <param name="serializedData">The string generated by <see cref="IAtomicSerializable.GetSerializationData()"/> method.</param>
        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // Returning result
            DateTime? _clrDate = XmlToolBox.SerializableStringToElement<DateTime?>(serializedData);

            // Instanciate our atomic object from the dotnet type deserialized
            this = _clrDate == null ? Date.Empty : new Date(_clrDate.Value, false);
        }
        #endregion

        #region Public Conversion Operators
        public static explicit operator DateTime(Date date)
        {
            return date.ToDateTime();
        }
        #endregion

        #region Public Static Comparison Operators

        /// <summary>
        /// Returns a value indicating whether the two given instances represents dates equal to 
        /// each other
        /// </summary>
        /// <param name="first">
        /// The first (left) <see cref="Date"/> instance to compare
        /// </param>
        /// <param name="second">
        /// The second (right) <see cref="Date"/> instance to compare
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the two instances represents the same date, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator ==(Date first, Date second)
        {
            // Emptiness is compared first so the stored placeholder value of an empty date never
            // takes part in the comparison.
            if(first._IsEmpty != second._IsEmpty) return false;
            if(first._IsEmpty == true) return true;

            return first._Value == second._Value;
        }

        /// <summary>
        /// Returns a value indicating whether the two given instances represents dates different 
        /// from each other
        /// </summary>
        /// <param name="first">
        /// The first (left) <see cref="Date"/> instance to compare
        /// </param>
        /// <param name="second">
        /// The second (right) <see cref="Date"/> instance to compare
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the two instances represents two different dates, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator !=(Date first, Date second)
        {
            if (first._IsEmpty != second._IsEmpty) return true;
            if (first._IsEmpty == true) return false;

            return first._Value != second._Value;
        }

        /// <summary>
        /// Returns a value indicating whether the first instance represents a date later than 
        /// the second
        /// </summary>
        /// <param name="first">
        /// The first (left) <see cref="Date"/> instance to compare
        /// </param>
        /// <param name="second">
        /// The second (right) <see cref="Date"/> instance to compare
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the first instance represents a date later than the second 
        /// date given, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator >(Date first, Date second)
        {
            // A non-empty date is greater than an empty one, matching CompareTo where empty sorts
            // last.
            if (first._IsEmpty != second._IsEmpty) return !first._IsEmpty;
            if (first._IsEmpty == true) return false;

            return first._Value > second._Value;
        }

        /// <summary>
        /// Returns a value indicating whether the first instance represents a date later than 
        /// the second
        /// </summary>
        /// <param name="first">
        /// The first (left) <see cref="Date"/> instance to compare
        /// </param>
        /// <param name="second">
        /// The second (right) <see cref="Date"/> instance to compare
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the first instance represents a date later than the second 
        /// date given, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator >=(Date first, Date second)
        {
            if (first._IsEmpty != second._IsEmpty) return !first._IsEmpty;
            if (first._IsEmpty == true) return true;

            return first._Value >= second._Value;
        }

        /// <summary>
        /// Returns a value indicating whether the first instance represents a date earlier than 
        /// the second
        /// </summary>
        /// <param name="first">
        /// The first (left) <see cref="Date"/> instance to compare
        /// </param>
        /// <param name="second">
        /// The second (right) <see cref="Date"/> instance to compare
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the first instance represents a date earlier than the second 
        /// date given, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator <(Date first, Date second)
        {
            // An empty first date is less than a non-empty one here, although CompareTo returns a
            // positive value in this case.
            if (first._IsEmpty != second._IsEmpty) return first._IsEmpty;
            if (first._IsEmpty == true) return false;

            return first._Value < second._Value;
        }

        /// <summary>
        /// Returns a value indicating whether the first instance represents a date earlier than 
        /// the second
        /// </summary>
        /// <param name="first">
        /// The first (left) <see cref="Date"/> instance to compare
        /// </param>
        /// <param name="second">
        /// The second (right) <see cref="Date"/> instance to compare
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the first instance represents a date earlier than the second 
        /// date given, <see langword="false"/> otherwise.
        /// </returns>
        public static bool operator <=(Date first, Date second)
        {
            if (first._IsEmpty != second._IsEmpty) return first._IsEmpty;
            if (first._IsEmpty == true) return true;

            return first._Value <= second._Value;
        }
        #endregion

        #region Global Static Arithmethic Operators

        /// <summary>
        /// Provides the addition of a duration to a date value
        /// </summary>
        /// <param name="first">The date value to which the duration  is to be added</param>
        /// <param name="second">The duration value to add</param>
        /// <returns>A <see cref="Date"/> representing the result of the operation</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public static Date operator +(Date first, Duration second)
        {
            if (first._IsEmpty == true || second._IsEmpty == true) 
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            try
            {
                // DateTime addition throws ArgumentOutOfRangeException past its range; it is
                // turned into BradeZoException.
                return new Date(first._Value + second._Value, false);
            }
            catch (ArgumentOutOfRangeException ex) 
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, ex);
            }
        }

        /// <summary>
        /// Provides the subtraction of the date values
        /// </summary>
        /// <param name="first">The date value from which the duration is to be subtracted</param>
        /// <param name="second">The duration value to subtract</param>
        /// <returns>A <see cref="Date"/> representing the result of the operation</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public static Date operator -(Date first, Duration second)
        {
            if (first._IsEmpty == true || second._IsEmpty == true) 
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            try
            {
                return new Date(first._Value - second._Value, false);
            }
            catch (ArgumentOutOfRangeException ex) 
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, ex);
            }
        }

        /// <summary>
        /// Provides the difference of the two given instances
        /// </summary>
        /// <param name="first">The first date value to which the time part is to be subtracted</param>
        /// <param name="second">The second date value to subtract</param>
        /// <returns>A <see cref="Duration"/> representing the difference between the date</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="Date"/>
        /// </exception>
        public static Duration operator -(Date first, Date second)
        {
            if (first._IsEmpty == true || second._IsEmpty == true) 
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            // This DateTime subtraction cannot leave the range, so no try block is needed.
            return Duration.FromTimeSpan(first._Value - second._Value);
        }

        #endregion
    }
}
