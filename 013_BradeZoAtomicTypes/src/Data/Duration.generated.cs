using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Internal;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace BradeZo.AtomicTypes.Data
{
	[DataContract()]
	public partial struct Duration : IAtomicData,
									 IXmlSerializable,
									 IAtomicSerializable,
									 IEmptyObtainable<Duration>,
									 IDoubleConvertibleData,
									 IDoubleConvertibleData<Duration>,
									 IDoubleConvertibleData<Duration, DurationUnit>,
									 IComparable<Duration>,
									 IComparable,
									 IEquatable<Duration>,
									 IAdditionable<Duration, Duration>,
									 IAdditionable<Date, Date>,
									 ISubtractible<Duration, Duration>,
									 INegatable<Duration>,
									 IMultipliable<double, Duration>,
									 IMultipliable<Percentage, Duration>,
									 IMultipliable<Speed, Distance>,
									 IMultipliable<AngularSpeed, Angle>,
									 IMultipliable<Flow, Volume>,
									 IMultipliable<Frequency, double>,
									 IMultipliable<Acceleration, Speed>,
									 IDivisible<Duration, double>,
									 IDivisible<double, Duration > 	{
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		public static readonly Duration Empty;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		public static readonly Duration Zero;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		public static readonly Duration MaxValue;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		public static readonly Duration MinValue;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static readonly Date _UtcBoot;
		
		
		public static Duration FromSpecifiedUnit(double valueInSpecifiedUnit, DurationUnit unit)
		{
			// Any conversion failure, such as an overflowing or NaN value, is rethrown as
			// BradeZoException with the original as the inner exception.
			try
			{
				return new Duration(DurationConverter.Convert(valueInSpecifiedUnit, unit), false);
			}
			catch (Exception caught)
			{
				throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, caught);
			}
		}
		
		
		public static Duration FromHourMinuteSecond(int hours, int minutes, int seconds)
		{
			try
			{
				// TimeSpan rejects totals outside its range; out-of-range parts such as 90 minutes
				// are not errors but carry over into the next larger part.
				return new Duration(new TimeSpan(hours, minutes, seconds), false);
			}
			catch (Exception caught)
			{
				throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, caught);
			}
		}
		
		
		public static Duration FromDayHourMinuteSecond(int days, int hours, int minutes, int seconds)
		{
			try
			{
				return new Duration(new TimeSpan(days, hours, minutes, seconds), false);
			}
			catch (Exception caught)
			{
				throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, caught);
			}
		}
		
		
		public static Duration FromDayHourMinuteSecondMillisecond(int days, int hours, int minutes, int seconds, int milliseconds)
		{
			try
			{
				return new Duration(new TimeSpan(days, hours, minutes, seconds, milliseconds), false);
			}
			catch (Exception caught)
			{
				throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, caught);
			}
		}
		
		
		public static Duration FromTicks(long ticks)
		{
			try
			{
				return new Duration(new TimeSpan(ticks), false);
			}
			catch (Exception caught)
			{
				throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, caught);
			}
		}
		
		public bool IsEmpty
		{
			get
			{
				return this._IsEmpty;
			}
		}
		
		public override bool Equals(object obj)
		{
			if(!(obj is Duration))
			{
				return false;
			}
			return this == (Duration)obj;
		}
		
		public bool Equals(Duration other)
		{
			return this == other;
		}
		
		
		public int CompareTo(object obj)
		{
			if(obj is Duration)
			{
				return CompareTo((Duration)obj);
			}
			throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
		}
		
		public int CompareTo(Duration other)
		{
			// Empty orders below every non-empty value and equals other empties. Only the sign of
			// the result carries meaning; the magnitudes 9 and 5 are arbitrary.
			if(this._IsEmpty != other._IsEmpty)
			{
				if(!this._IsEmpty)
				{
					return 9;
				}
				else
				{
					return -9;
				}
			}
			else if(this._IsEmpty)
			{
				return 0;
			}
			else if(this._Value < other._Value)
			{
				return -5;
			}
			else if(this._Value > other._Value)
			{
				return 5;
			}
			else
			{
				return 0;
			}
		}
		
		public Duration Add(Duration value)
		{
			return this + value;
		}
		
		public Date Add(Date value)
		{
			return this + value;
		}
		
		
		public Duration Subtract(Duration value)
		{
			return this - value;
		}
		
		public Duration Multiply(double value)
		{
			return this * value;
		}
		
		public Duration Multiply(Percentage value)
		{
			return this * value;
		}
		
		public Distance Multiply(Speed value)
		{
			return this * value;
		}
		
		public Angle Multiply(AngularSpeed value)
		{
			return this * value;
		}
		
		public Volume Multiply(Flow value)
		{
			return this * value;
		}
		
		public double Multiply(Frequency value)
		{
			return this * value;
		}
		
		public Speed Multiply(Acceleration value)
		{
			return this * value;
		}
		
		public Duration Divide(double value)
		{
			return this / value;
		}
		
		public double Divide(Duration value)
		{
			return this / value;
		}
		
		
		/// <summary>Returns a TimeSpan that represents a BradeZo Duration</summary>
		/// <returns>A TimeSpan Object</returns>
		/// <remarks>
		/// This method can throw an exception if this Object represents an empty Duration
		/// <list type="table">
		/// <listheader><term>Exception</term><description>Thrown when...</description></listheader>
		/// <item><term><see cref="BradeZoException"/></term><description>Is thrown if this instance represents an empty Duration.</description></item>
		/// </list>
		/// </remarks>
		public TimeSpan ToTimeSpan()
		{
			if(this._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			return this._Value;
		}
		
		public Duration AbsoluteDuration
		{
			get
			{
				if(!this._IsEmpty)
				{
					// Duration() on TimeSpan.MinValue overflows for the same reason as negation.
					return new Duration(this._Value.Duration(), false);
				}
				else
				{
					return Duration.Empty;
				}
			}
		}
		
		public Duration Negate()
		{
			return -this;
		}
		
		
		/// <summary>Gets the "Days" part of this duration between -10675199 and 10675199.</summary>
		/// <value>The intege representing the "Days" part of this duration or System.Int32.MinValue if this instance represents an empty duration.</value>
		/// <remarks>This property keeps its sign. For example, if the duration is -7.00:03:23.2242565, and then this property returns -7.</remarks>
		public int Days
		{
			get
			{
				if(!this._IsEmpty)
				{
					return this._Value.Days;
				}
				else
				{
					// Int32.MinValue marks the empty state because no real component can take it;
					// callers must check IsEmpty or test for this value before using the result.
					return Int32.MinValue;
				}
			}
		}
		
		/// <summary>Gets the "Hours" part of this duration between -23 and 23.</summary>
		/// <value>The intege representing the "Hours" part of this duration or System.Int32.MinValue if this instance represents an empty duration.</value>
		/// <remarks>This property keeps its sign. For example, if the duration is -7.00:03:23.2242565, and then this property returns 0.</remarks>
		public int Hours
		{
			get
			{
				if(!this._IsEmpty)
				{
					return this._Value.Hours;
				}
				else
				{
					return Int32.MinValue;
				}
			}
		}
		
		/// <summary>Gets the "Minutes" part of this duration between -59 and 59.</summary>
		/// <value>The intege representing the "Minutes" part of this duration or System.Int32.MinValue if this instance represents an empty duration.</value>
		/// <remarks>This property keeps its sign. For example, if the duration is -7.00:03:23.2242565, and then this property returns -3.</remarks>
		public int Minutes
		{
			get
			{
				if(!this._IsEmpty)
				{
					return this._Value.Minutes;
				}
				else
				{
					return Int32.MinValue;
				}
			}
		}
		
		/// <summary>Gets the "Seconds" part of this duration between -59 and 59.</summary>
		/// <value>The intege representing the "Seconds" part of this duration or System.Int32.MinValue if this instance represents an empty duration.</value>
		/// <remarks>This property keeps its sign. For example, if the duration is -7.00:03:23.2242565, and then this property returns -23.</remarks>
		public int Seconds
		{
			get
			{
				if(!this._IsEmpty)
				{
					return this._Value.Seconds;
				}
				else
				{
					return Int32.MinValue;
				}
			}
		}
		
		/// <summary>Gets the "Milliseconds" part of this duration between -999 and 999.</summary>
		/// <value>The intege representing the "Milliseconds" part of this duration or System.Int32.MinValue if this instance represents an empty duration.</value>
		/// <remarks>This property keeps its sign. For example, if the duration is -7.00:03:23.2242565, and then this property returns -224.</remarks>
		public int Milliseconds
		{
			get
			{
				if(!this._IsEmpty)
				{
					return this._Value.Milliseconds;
				}
				else
				{
					return Int32.MinValue;
				}
			}
		}
		
		/// <summary>Gets the value of this instance expressed in whole and fractional days.</summary>
		/// <value>
		/// An double representing the total number of days in this instance or <see cref="Double.NaN"/> if this instance represents an empty duration.
		/// </value>
		/// <remarks>For example, the value 10.5 represents 10 days and half a day. Similarly, -2.5 represents 2 days and half a day. 
		/// Because this value represents both whole and fractional number of days, it is more precise than the <see cref="Days"/> property.</remarks>
		public double TotalDays
		{
			get
			{
				if(!this._IsEmpty)
				{
					return this._Value.TotalDays;
				}
				else
				{
					// NaN marks the empty state, so any arithmetic on the result stays NaN instead
					// of silently producing a number.
					return Double.NaN;
				}
			}
		}
		
		/// <summary>Gets the value of this instance expressed in whole and fractional hours.</summary>
		/// <value>
		/// An double representing the total number of hours in this instance or <see cref="Double.NaN"/> if this instance represents an empty duration.
		/// </value>
		/// <remarks>For example, the value 10.5 represents 10 hours and 30 minutes. Similarly, -2.5 represents 2 hours and 30 minutes. 
		/// Because this value represents both whole and fractional number of hours, it is more precise than the <see cref="Hours"/> property.</remarks>
		public double TotalHours
		{
			get
			{
				if(!this._IsEmpty)
				{
					return this._Value.TotalHours;
				}
				else
				{
					return Double.NaN;
				}
			}
		}
		
		/// <summary>Gets the value of this instance expressed in whole and fractional minutes.</summary>
		/// <value>
		/// An double representing the total number of minutes in this instance or <see cref="Double.NaN"/> if this instance represents an empty duration.
		/// </value>
		/// <remarks>For example, the value 10.5 represents 10 minutes and half a minute. Similarly, -2.5 represents 2 minutes and half a minute. 
		/// Because this value represents both whole and fractional number of minutes, it is more precise than the <see cref="Minutes"/> property.</remarks>
		public double TotalMinutes
		{
			get
			{
				if(!this._IsEmpty)
				{
					return this._Value.TotalMinutes;
				}
				else
				{
					return Double.NaN;
				}
			}
		}
		
		/// <summary>Gets the value of this instance expressed in whole and fractional seconds.</summary>
		/// <value>
		/// An double representing the total number of seconds in this instance or <see cref="Double.NaN"/> if this instance represents an empty duration.
		/// </value>
		/// <remarks>For example, the value 10.5 represents 10 seconds and half a second. Similarly, -2.5 represents 2 seconds and half a second. 
		/// Because this value represents both whole and fractional number of seconds, it is more precise than the <see cref="Seconds"/> property.</remarks>
		public double TotalSeconds
		{
			get
			{
				if(!this._IsEmpty)
				{
					return this._Value.TotalSeconds;
				}
				else
				{
					return Double.NaN;
				}
			}
		}
		
		/// <summary>Gets the value of this instance expressed in whole and fractional milliseconds.</summary>
		/// <value>
		/// An double representing the total number of milliseconds in this instance or <see cref="Double.NaN"/> if this instance represents an empty duration.
		/// </value>
		/// <remarks>For example, the value 10.5 represents 10 milliseconds and half a millisecond. Similarly, -2.5 represents 2 milliseconds and half a millisecond. 
		/// Because this value represents both whole and fractional number of milliseconds, it is more precise than the <see cref="Milliseconds"/> property.</remarks>
		public double TotalMilliseconds
		{
			get
			{
				if(!this._IsEmpty)
				{
					return this._Value.TotalMilliseconds;
				}
				else
				{
					return Double.NaN;
				}
			}
		}
		
		public override int GetHashCode()
		{
			// Hashes the ticks only, ignoring the empty flag. Equal durations share a hash; an
			// empty instance hashes from its placeholder ticks, which is still consistent with
			// equality since all empties compare equal.
			return (int)this._Value.Ticks ^ (int)(this._Value.Ticks >> 32);
		}
		
		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}
		
		public static Duration ElapsedTimeSinceStart()
		{
			return Date.UtcNow - Duration._UtcBoot;
		}
		
		public XmlSchema GetSchema()
		{
			return null;
		}
		
		public void ReadXml(XmlReader reader)
		{
			TimeSpan? value = XmlToolBox.ReadElement<TimeSpan?>(reader);
			// A missing or nil element reads back as Empty, mirroring WriteXml, which writes null
			// for an empty instance. Assigning to this replaces the whole struct.
			this = value.HasValue ? new Duration(value.Value, false) : Empty;
		}
		
		public void WriteXml(XmlWriter writer)
		{
			TimeSpan? value = EmptyStatus ? null : (TimeSpan?)this._Value;
			XmlToolBox.WriteElement<TimeSpan?>(writer, value);
		}
		
		
		string IAtomicSerializable.GetSerializationData()
		{
			TimeSpan? value = EmptyStatus ? null : (TimeSpan?)this._Value;
			return XmlToolBox.ElementToSerializableString<TimeSpan?>(value);
		}
		
		void IAtomicSerializable.FromSerializedData(string serializedData)
		{
			TimeSpan? value = XmlToolBox.SerializableStringToElement<TimeSpan?>(serializedData);
			// Same null-means-empty rule as ReadXml, so a round trip through the string form keeps
			// the empty state.
			this = value.HasValue ? new Duration(value.Value, false) : Empty;
		}
		
		
		public static explicit operator TimeSpan(Duration duration)
		{
			return duration.ToTimeSpan();
		}
		
		/// <summary>
		/// Two empty instances are equal whatever their stored ticks; an empty is never equal to a
		/// value, including Zero.
		/// </summary>
		public static bool operator ==(Duration first, Duration second)
		{
			if(first.EmptyStatus != second.EmptyStatus)
			{
				return false;
			}
			if(first.EmptyStatus)
			{
				return true;
			}
			return first._Value == second._Value;
		}
		
		public static bool operator !=(Duration first, Duration second)
		{
			if(first.EmptyStatus != second.EmptyStatus)
			{
				return true;
			}
			if(first.EmptyStatus)
			{
				return false;
			}
			return first._Value != second._Value;
		}
		
		/// <summary>
		/// Relational operators follow the same order as CompareTo: empty is smaller than any
		/// value, and two empties are equal, so &gt;= and &lt;= hold for them while &gt; and &lt;
		/// do not.
		/// </summary>
		public static bool operator >(Duration first, Duration second)
		{
			if(first.EmptyStatus != second.EmptyStatus)
			{
				return !first.EmptyStatus;
			}
			if(first.EmptyStatus)
			{
				return false;
			}
			return first._Value > second._Value;
		}
		
		public static bool operator >=(Duration first, Duration second)
		{
			if(first.EmptyStatus != second.EmptyStatus)
			{
				return !first.EmptyStatus;
			}
			if(first.EmptyStatus)
			{
				return true;
			}
			return first._Value >= second._Value;
		}
		
		public static bool operator <(Duration first, Duration second)
		{
			if(first.EmptyStatus != second.EmptyStatus)
			{
				return first.EmptyStatus;
			}
			if(first.EmptyStatus)
			{
				return false;
			}
			return first._Value < second._Value;
		}
		
		public static bool operator <=(Duration first, Duration second)
		{
			if(first.EmptyStatus != second.EmptyStatus)
			{
				return first.EmptyStatus;
			}
			if(first.EmptyStatus)
			{
				return true;
			}
			return first._Value <= second._Value;
		}
		
		public static Duration operator +(Duration first, Duration second)
		{
			if(first._IsEmpty || second._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			return new Duration(first._Value + second._Value, false);
		}
		
		public static Date operator +(Duration first, Date second)
		{
			if(first._IsEmpty || second._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			// Adds the TimeSpan to the Date's underlying value; going past the date range throws
			// from that addition, not from this check.
			return Date.FromDateTime(second._Value + first._Value);
		}
		
		
		public static Duration operator -(Duration first, Duration second)
		{
			if(first._IsEmpty || second._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			return new Duration(first._Value - second._Value, false);
		}
		
		public static Duration operator *(Duration first, double second)
		{
			if(Double.IsNaN(second))
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			if(first._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			// Scaling goes through seconds as a double, so the result may lose sub-tick precision;
			// for example, 1 second * 2.5 gives 2.5 seconds. Overflow past the TimeSpan range
			// surfaces from FromSpecifiedUnit as an BradeZoException.
			return Duration.FromSpecifiedUnit(first._Value.TotalSeconds * second, DurationUnit.Second);
		}
		
		public static Duration operator *(double first, Duration second)
		{
			if(Double.IsNaN(first))
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			if(second._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			return Duration.FromSpecifiedUnit(second._Value.TotalSeconds * first, DurationUnit.Second);
		}
		
		public static Duration operator *(Duration first, Percentage second)
		{
			if(first._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			if(second.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			// The percentage's _Value is used as a plain factor, so its scale decides the result;
			// a factor of 0.5 on 10 seconds gives 5 seconds.
			return Duration.FromSpecifiedUnit(first._Value.TotalSeconds * second._Value, DurationUnit.Second);
		}
		
		public static Duration operator *(Percentage first, Duration second)
		{
			if(first.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			if(second._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			return Duration.FromSpecifiedUnit(second._Value.TotalSeconds * first._Value, DurationUnit.Second);
		}
		
		public static Distance operator *(Duration first, Speed second)
		{
			if(first._IsEmpty || Double.IsNaN(second._Value))
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			// Both operands are converted into SI units before multiplying, so the units of the
			// inputs do not matter: 2 m/s for 10 s gives 20 m.
			double temp = second.GetValueInUnit(SpeedUnit.MeterPerSecond);
			double duration = first.TotalSeconds;
			return Distance.FromMeter(temp * duration);
		}
		
		public static Angle operator *(Duration first, AngularSpeed second)
		{
			if(first._IsEmpty || Double.IsNaN(second._Value))
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			double temp = second.GetValueInUnit(AngularSpeedUnit.RadianPerSecond);
			double duration = first.TotalSeconds;
			return Angle.FromRadian(temp * duration);
		}
		
		public static Volume operator *(Duration first, Flow second)
		{
			if(first._IsEmpty || Double.IsNaN(second._Value))
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			// Flow is taken per hour and the duration in hours so that the product is in liters;
			// 60 L/h for 30 minutes gives 30 L.
			double temp = second.GetValueInUnit(FlowUnit.LiterPerHour);
			double duration = first.TotalHours;
			return Volume.FromLiter(temp * duration);
		}
		
		public static double operator *(Duration first, Frequency second)
		{
			if(first._IsEmpty || Double.IsNaN(second._Value))
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			double temp = second.GetValueInUnit(FrequencyUnit.Hertz);
			// Milliseconds divided by 1000 gives seconds, so the result counts cycles; 50 Hz over
			// 2 s gives 100.
			return (first.TotalMilliseconds / 1000.0) * temp;
		}
		
		public static Speed operator *(Duration first, Acceleration second)
		{
			if(second.IsEmpty || first._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			// Converted from Acceleration's internal unit to m/s² so that the product with seconds
			// is m/s; 9.81 m/s² for 2 s gives 19.62 m/s.
			double temp = Internal.AccelerationConverter.Convert(second._Value, Acceleration.InternalUnit, AccelerationUnit.MeterPerSecondSquared);
			double duration = first.TotalSeconds;
			return Speed.FromMeterPerSecond(temp * duration);
		}
		
		public static Duration operator /(Duration first, double second)
		{
			// Empty, NaN and zero divisors all throw the same out-of-range error here, unlike the
			// multiply operators, which report empty separately.
			if(first._IsEmpty || Double.IsNaN(second) || second == 0)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			return Duration.FromSpecifiedUnit(first._Value.TotalSeconds / second, DurationUnit.Second);
		}
		
		public static double operator /(Duration first, Duration second)
		{
			if(first._IsEmpty || second._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			// Zero is rejected before dividing, so the ratio is never infinite or NaN; 90 s / 30 s
			// gives 3.
			if(second.IsZero)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			return first._Value.TotalSeconds / second._Value.TotalSeconds;
		}
		
		public static Frequency operator /(double first, Duration second)
		{
			if(Double.IsNaN(first) || second._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			if(second.IsZero)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			// Returns a frequency in hertz; 10 events over 5 s gives 2 Hz.
			double temp = second.TotalMilliseconds / 1000.0;
			return Frequency.FromSpecifiedUnit(first / temp, FrequencyUnit.Hertz);
		}
		
		public static Duration operator -(Duration value)
		{
			// Negating an empty instance is treated as an invalid state rather than as an empty
			// argument.
			if(value._IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
			}
			// Negating TimeSpan.MinValue overflows because it has no positive counterpart; that
			// failure is rewrapped as BradeZoException.
			try
			{
				TimeSpan temp = value._Value;
				return new Duration(temp.Negate(), false);
			}
			catch (Exception caught)
			{
				throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, caught);
			}
		}
		internal bool EmptyStatus
		{
			get
			{
				return this._IsEmpty;
			}
		}
		
		double IDoubleConvertibleData.InternalValue
		{
			get
			{
				// The internal double unit is minutes, and FromInternalValue reads it back in
				// minutes, so both sides must change together. Reading it on an empty instance
				// gives the placeholder ticks in minutes.
				return this._Value.TotalMinutes;
			}
		}
		
		double IDoubleConvertibleData<Duration>.InternalValue
		{
			get
			{
				return this._Value.TotalMinutes;
			}
		}
		
		Duration IDoubleConvertibleData<Duration>.FromInternalValue(double internalValue)
		{
			return Duration.FromSpecifiedUnit(internalValue, DurationUnit.Minute);
		}
		
		double IDoubleConvertibleData<Duration, DurationUnit>.ToSpecifiedUnit(DurationUnit unit)
		{
			return DurationConverter.Convert(this._Value, unit);
		}
		
		Duration IDoubleConvertibleData<Duration, DurationUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, DurationUnit unit)
		{
			return Duration.FromSpecifiedUnit(valueInSpecifiedUnit, unit);
		}
		
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Duration IEmptyObtainable<Duration>.Empty
		{
			get
			{
				return Duration.Empty;
			}
		}
		internal bool IsZero
		{
			get
			{
				// An empty instance is never zero, because == checks the empty flag first.
				return this == Duration.Zero;
			}
		}
		internal static Duration FromTimeSpan(TimeSpan timeSpan)
		{
			return new Duration(timeSpan, false);
		}
		[DataMember(Name="IsEmpty")]
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal readonly bool _IsEmpty;
		[DataMember(Name="Value")]
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal readonly TimeSpan _Value;
		private Duration(TimeSpan value, bool isEmpty)
		{
			this._IsEmpty = isEmpty;
			this._Value = value;
		}
		static Duration()
		{
			// Empty keeps a non-zero TimeSpan, but only the empty flag marks it; equality,
			// ordering and arithmetic test the flag before the value, so never read _Value of an
			// empty instance as a real duration.
			Duration.Empty = new Duration(TimeSpan.MaxValue.Subtract(new TimeSpan(11, 17, 9)), true);
			Duration.Zero = new Duration(new TimeSpan(0L), false);
		Duration.MaxValue = new Duration(TimeSpan.MaxValue, false);
		Duration.MinValue = new Duration(TimeSpan.MinValue, false);
		// Captured once, when the type is first touched, so ElapsedTimeSinceStart measures from
		// first use of Duration rather than from process start.
		Duration._UtcBoot = Date.UtcNow;
			
		}

	}
}
