/*
 * Turns a stream of timestamped samples of one value type into a smoothly moving value. Each
 * SmoothIt call stores the sample if it is valid and later than the stored one, then blends
 * between the two most recent distinct samples by how much time has passed since the newer one
 * arrived. The blend fraction is that elapsed time divided by either a fixed interval or the
 * capped average of the last three reception gaps. Interpolate picks a branch chosen once from T
 * in the constructor, and the per-type helpers turn failures into InvalidOperationException so
 * Interpolate can fall back to the validator's InvalidValue. Time running backwards, on reception
 * or on the clock, triggers Reset, after which two fresh samples are needed before anything but
 * InvalidValue comes back.
 */
#region using

using System;
using System.Diagnostics;

using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;

#endregion

namespace BradeZo.Framework
{
	[DebuggerDisplay("{Id}")]
	public sealed class DataSmoother<T>: IDataSmoother
		where T: struct
	{
		#region Enums

		/// <summary>
		/// Constant uses the interval passed to the constructor; AutomaticallyComputed averages the
		/// recent gaps between stored samples.
		/// </summary>
		private enum IntervalMode
		{
			AutomaticallyComputed,
			Constant
		}
		
		/// <summary>
		/// Picks which Interpolate branch handles T; it is set once in the constructor from
		/// GetInterpolationCase.
		/// </summary>
		private enum InterpolationCase
		{
			AtomicDataExceptAngleAndPosition,
			AtomicDataAngle,
			AtomicDataPosition,
			NumericType
		}
		
		#endregion

		#region Constant

		/// <summary>
		/// Number of past reception gaps kept and averaged in automatic mode.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const int _NbIntervals = 3;

		#endregion

		#region Fields

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly string _Id;

		private readonly InterpolationCase _InterpolationCase;
		private readonly DataValidator<T> _DataValidator;
		private readonly IntervalMode _IntervalMode;
		/// <summary>
		/// Read only in Constant mode, where the constructor rejects an empty value.
		/// </summary>
		private readonly Duration _ConstantSmoothingInterval;
		
		#endregion

		#region Properties
		
		#region DEBUGGER BROWSALBE PROPERTIES
		
		/// <summary>
		/// PreviousLastData and LastData hold the two most recent distinct valid samples as boxed
		/// T; interpolation needs both to be non-null, and LastUtcReception is the later of the two
		/// timestamps.
		/// </summary>
		private object PreviousLastData { get; set; }
		private Date PreviousLastUtcReception { get; set; }
		private object LastData { get; set; }
		private Date LastUtcReception { get; set; }
		/// <summary>
		/// History of the last _NbIntervals gaps between stored samples, oldest first; an empty
		/// last slot means no gap has been measured since Reset.
		/// </summary>
		private Duration[] LastIntervals { get; set; }
		
		#endregion
		
		#endregion

		/// <summary>
		/// Caps the automatic average interval, so a long pause between samples still gives a blend
		/// lasting at most five seconds.
		/// </summary>
		private Duration maximumIntervalDuration = Duration.FromSpecifiedUnit(5, DurationUnit.Second);

		#region Constructors

		private DataSmoother(string id, DataValidator<T> dataValidator, Duration constantSmoothingInterval, IntervalMode intervalMode)
		{
			// Unsupported types are rejected here, before any state is set, so a smoother only
			// exists for a T that Interpolate can handle.
			InterpolationCase? interpolationCase = DataSmoother<T>.GetInterpolationCase(typeof(T));
			if (!interpolationCase.HasValue)
			{
				throw new ArgumentOutOfRangeException("invalidValue");
			}

			if ((intervalMode == IntervalMode.Constant) && (constantSmoothingInterval.IsEmpty))
			{
				throw new ArgumentOutOfRangeException("constantSmoothingInterval");
			}
			
			this._InterpolationCase = interpolationCase.Value;
			this._IntervalMode = intervalMode;
			
			this._Id = id ?? "y'a pas d'ID ! J'espère qu'il y a du pétrole...";
			this._DataValidator = dataValidator;
			this._ConstantSmoothingInterval = constantSmoothingInterval;
			
			// Reset allocates LastIntervals; without it SetLastData and GetAverageInterval would
			// work on a null array.
			this.Reset();
		}

		public DataSmoother(string id, DataValidator<T> dataValidator, Duration constantSmoothingInterval):this(id, dataValidator, constantSmoothingInterval, IntervalMode.Constant)
		{}

		/// <summary>
		/// Automatic mode passes Duration.Empty, which GetAverageInterval never reads because it
		/// returns the constant only in Constant mode.
		/// </summary>
		public DataSmoother(string id, DataValidator<T> dataValidator):this(id, dataValidator, Duration.Empty, IntervalMode.AutomaticallyComputed)
		{}
		
		#endregion

		#region IDataSmoother Members

		public string Id { get { return this._Id; } }

		/// <summary>
		/// Returns the validator's InvalidValue until two distinct valid samples are stored and
		/// after any reset; otherwise a value between PreviousLastData and LastData. The cast of
		/// value means callers must pass a boxed T.
		/// </summary>
		public object SmoothIt(object value, Date utcReception, Date utcNow)
		{
			if (utcReception.IsEmpty)
			{
				throw new ArgumentOutOfRangeException("utcReception");
			}
			
			if (utcNow.IsEmpty)
			{
				throw new ArgumentOutOfRangeException("utcNow");
			}
			
			// Result for every path that does not reach Interpolate: too few samples, a reset, or
			// an invalid sample with nothing stored.
			object returnValue = this._DataValidator.InvalidValue;

			// Si la nouvelle valeur n'est pas valide, on ne change rien,
			// on va retourner la dernière interpolée
			bool isValidValue = this._DataValidator.IsValidValue((T)value);
			// An invalid sample still gets an interpolated result when two samples are already
			// stored; with fewer it falls through to InvalidValue.
			if (isValidValue || ((this.PreviousLastData != null) && (this.LastData != null)))
			{
				const int smallestAuthorizedDifference = 1;
				
				// The first sample counts as moving forward, so it is always stored; an invalid
				// sample is never stored.
				int reverseTimeCase = !isValidValue ? 0 : (this.LastUtcReception.IsEmpty ? smallestAuthorizedDifference : (utcReception - this.LastUtcReception).CompareTo(Duration.Zero));
				
				// Negative only for a valid sample older than LastData; an equal timestamp gives
				// zero, so the sample is dropped but the current pair is still interpolated.
				if (reverseTimeCase < 0)
				{
					// cas où le temps a reculé, on fait un reset
					this.Reset();
				}
				else
				{
					// cas normal.
					if (reverseTimeCase > 0)
					{
						// Le last data doit toujours être au plus tard, on ne change last data QUE si la nouvelle date est plus tard
						this.SetLastData(value, utcReception);
					}

					// On a déja 2 valeurs, on peut interpoler
					if ((this.PreviousLastData != null) && (this.LastData != null))
					{
						// L'intervalle depuis la dernière réception
						Duration increasingInterval = utcNow - this.LastUtcReception;
						// utcNow earlier than the newest reception means the clock went back; the
						// history is discarded and this call returns InvalidValue.
						if (increasingInterval < Duration.Zero)
						{
							// bug about "keyboard jump"
							// On remet tout a 0 !
							this.Reset();
						}
						else
						{
							// On calcule le pourcentage de l'intervalle depuis la dernière réception
							// vis a vis de l'intervalle moyen entre les derniers messages
							// pour savoir ou on doit se trouver entre LastData (pourcentage actuel = 1) et PreviousLastData (pourcentage actuel = 0)
							Duration interval = this.GetAverageInterval();

							// Example in automatic mode: 10 received at t=0s and 20 at t=1s give
							// an average interval of 1s; with utcNow at 1.5s the fraction is 0.5
							// and the result is 15.
							double actualPercent = increasingInterval / interval;
							// Clamping to [0,1] holds the output at LastData once the average
							// interval has passed, instead of extrapolating past it.
							actualPercent = Math.Max(0, Math.Min(1, actualPercent));

							// On interpole
							returnValue = DataSmoother<T>.Interpolate(this.PreviousLastData, this.LastData, actualPercent, this._InterpolationCase, this._DataValidator.InvalidValue);
						}
					}
				}
			}
			
			return returnValue;
		}

		/// <summary>
		/// Clears both samples and fills the gap history with empty durations, which SetLastData
		/// reads as no gap measured yet.
		/// </summary>
		public void Reset()
		{
			this.LastData = null;
			this.LastUtcReception = Date.Empty;
			this.PreviousLastData = null;
			this.PreviousLastUtcReception = Date.Empty;
			this.LastIntervals = new Duration[_NbIntervals];
			this.SetAllIntervals(Duration.Empty);
		}
		
		#endregion
		
		#region Private methods
		
		private void SetAllIntervals(Duration value)
		{
			for (int i = 0; i < this.LastIntervals.Length; i++)
			{
				this.LastIntervals[i] = value;
			}
		}

		// Indiquer le pourcentage d'intervalle depuis la réception de la dernière valeur
		// par rapport a l'intervalle moyen des derniers messages
		private Duration GetAverageInterval()
		{
			// Constant mode skips the history and is not capped by maximumIntervalDuration.
			if (this._IntervalMode == IntervalMode.Constant)
			{
				return this._ConstantSmoothingInterval;
			}

			Duration total = Duration.Zero;
			for (int i = 0; i < _NbIntervals; i++)
			{
				if (!this.LastIntervals[i].IsEmpty)
				{
					total += this.LastIntervals[i];
				}
			}
			
			// Always divides by _NbIntervals; SetLastData seeds all slots from the first measured
			// gap, so once any gap exists none are empty. Example: gaps 1s, 1s and 4s give 2s.
			Duration averageInterval = total / _NbIntervals;
			
			// For example, gaps averaging 8s are cut to 5s.
			if (averageInterval > this.maximumIntervalDuration)
			{
				averageInterval = this.maximumIntervalDuration;
			}

			return averageInterval;
		}
		
		/// <summary>
		/// Shifts LastData into PreviousLastData and records the new sample, unless two samples are
		/// already stored and the new value equals LastData per the validator; then nothing
		/// changes, not even LastUtcReception, so a repeated value lets the fraction run to 1 and
		/// hold.
		/// </summary>
		private void SetLastData(object value, Date utcReception)
		{
			if ((this.LastData == null) || (this.PreviousLastData == null) || (!this._DataValidator.Equals((T)value, (T)this.LastData)))
			{
				this.PreviousLastData = this.LastData;
				this.PreviousLastUtcReception = this.LastUtcReception;
				
				this.LastData = value;
				this.LastUtcReception = utcReception;
				
				// The first stored sample has no earlier timestamp, so no gap is recorded until
				// the second one.
				if ((!this.LastUtcReception.IsEmpty) && (!this.PreviousLastUtcReception.IsEmpty))
				{
					Duration lastInterval = this.LastUtcReception - this.PreviousLastUtcReception;

					// Mise a jour de l'intervalle
					if (this.LastIntervals[_NbIntervals - 1].IsEmpty)
					{
						// On en a mis aucun au départ, on met toutes les valeurs a la MEME valeur !
						this.SetAllIntervals(lastInterval);
					}
					else
					{
						// décalage des intervalles déja en mémoire
						for (int i = 1; i < _NbIntervals; i++)
						{
							// The oldest gap drops out of slot 0 and the newest goes into the last
							// slot; for example [1,1,1] plus a 4s gap becomes [1,1,4].
							this.LastIntervals[i-1] = this.LastIntervals[i];
						}
						this.LastIntervals[_NbIntervals - 1] = lastInterval;
					}
				}
			}
		}
		
		/// <summary>
		/// Maps T by exact type match; any other type yields null, which the constructor turns into
		/// an exception.
		/// </summary>
		private static InterpolationCase? GetInterpolationCase(Type type)
		{
			InterpolationCase? interpolationCase = null;
			if (type == typeof(Position))
			{
				interpolationCase = InterpolationCase.AtomicDataPosition;
			}
			else if (type == typeof(Angle))
			{
				interpolationCase = InterpolationCase.AtomicDataAngle;
			}
			else if ((type == typeof(byte)) ||
				(type == typeof(SByte)) ||
				(type == typeof(Int16)) ||
				(type == typeof(UInt16)) ||
				(type == typeof(Int32)) ||
				(type == typeof(UInt32)) ||
				(type == typeof(Int64)) ||
				(type == typeof(UInt64)) ||
				(type == typeof(Single)) ||
				(type == typeof(Double)))
			{
				interpolationCase = InterpolationCase.NumericType;
			}
			else if ((type == typeof(Acceleration)) ||
					 (type == typeof(AngularSpeed)) ||
					 (type == typeof(Distance)) ||
					 (type == typeof(Duration)) ||
					 (type == typeof(Flow)) ||
					 (type == typeof(Frequency)) ||
					 (type == typeof(Mass)) ||
					 (type == typeof(Percentage)) ||
					 (type == typeof(Pressure)) ||
					 (type == typeof(Speed)) ||
					 (type == typeof(Temperature)) ||
					 (type == typeof(TemperatureDelta)) ||
					 (type == typeof(Voltage)) ||
					 (type == typeof(Volume)))
			{
				interpolationCase = InterpolationCase.AtomicDataExceptAngleAndPosition;
			}
			
			return interpolationCase;
		}
		
		/// <summary>
		/// Any InvalidOperationException from a helper, including wrapped failures, yields
		/// defaultValue instead of propagating.
		/// </summary>
		private static object Interpolate(object previous, object actual, double percent, InterpolationCase interpolationCase, object defaultValue)
		{
			try
			{
				switch (interpolationCase)
				{
					case InterpolationCase.AtomicDataExceptAngleAndPosition:
						return DataSmoother<T>.InterpolateAtomic(previous as IAtomicData, actual as IAtomicData, percent, defaultValue as IAtomicData);
					case InterpolationCase.AtomicDataAngle:
						return DataSmoother<T>.InterpolateAngle((Angle)previous, (Angle)actual, percent, (Angle)defaultValue);
					case InterpolationCase.AtomicDataPosition:
						return DataSmoother<T>.InterpolatePosition((Position)previous, (Position)actual, percent, (Position)defaultValue);
					// Convert.ChangeType from Double to an integer T rounds instead of truncating,
					// so 10 and 11 at a fraction of 0.6 give 11.
					case InterpolationCase.NumericType:
						// Converted to Double for the blend, then back to T.
						return Convert.ChangeType(DataSmoother<T>.InterpolateNumeric(Convert.ToDouble(previous), Convert.ToDouble(actual), percent, Convert.ToDouble(defaultValue)), typeof(T));
				}
			}
			catch (InvalidOperationException)
			{}
			
			return defaultValue;
		}
		
		/// <summary>
		/// Like the other helpers, it rethrows InvalidOperationException unchanged and wraps any
		/// other exception in one, so the single catch in Interpolate covers every failure.
		/// </summary>
		private static Double InterpolateNumeric(Double start, Double end, Double percent, Double defaultValue)
		{
			try
			{
				return start + ((end - start) * percent);
			}
			catch(InvalidOperationException)
			{
				throw;
			}
			catch(Exception e)
			{
				throw new InvalidOperationException(e.Message, e);
			}
		}
		
		private static Position InterpolatePosition(Position start, Position end, Double percent, Position defaultValue)
		{
			try
			{
				return Calculator.InterpolatePosition(start, end, percent);
			}
			catch(InvalidOperationException)
			{
				throw;
			}
			catch(Exception e)
			{
				throw new InvalidOperationException(e.Message, e);
			}
		}
		
		private static Angle InterpolateAngle(Angle start, Angle end, Double percent, Angle defaultValue)
		{
			try
			{
				// Angles are blended with the Clockwise sector mode of Calculator.
				return Calculator.InterpolateAngle(start, end, AngularSectorConstructionMode.Clockwise, percent);
			}
			catch(InvalidOperationException)
			{
				throw;
			}
			catch(Exception e)
			{
				throw new InvalidOperationException(e.Message, e);
			}
		}
		
		/// <summary>
		/// A null start, which Interpolate passes when the boxed value is not IAtomicData, throws
		/// at GetType and is wrapped like any other failure.
		/// </summary>
		private static IAtomicData InterpolateAtomic(IAtomicData start, IAtomicData end, Double percent, IAtomicData defaultValue)
		{
			try
			{
				if (start.GetType() == typeof(Acceleration))
				{
					Acceleration start2 = (Acceleration)start;
					Acceleration end2 = (Acceleration)end;
					
					Acceleration delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(AngularSpeed))
				{
					AngularSpeed start2 = (AngularSpeed)start;
					AngularSpeed end2 = (AngularSpeed)end;
					
					AngularSpeed delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Distance))
				{
					Distance start2 = (Distance)start;
					Distance end2 = (Distance)end;
					
					Distance delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Duration))
				{
					Duration start2 = (Duration)start;
					Duration end2 = (Duration)end;
					
					Duration delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Flow))
				{
					Flow start2 = (Flow)start;
					Flow end2 = (Flow)end;
					
					Flow delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Frequency))
				{
					Frequency start2 = (Frequency)start;
					Frequency end2 = (Frequency)end;
					
					Frequency delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Mass))
				{
					Mass start2 = (Mass)start;
					Mass end2 = (Mass)end;
					
					Mass delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Percentage))
				{
					Percentage start2 = (Percentage)start;
					Percentage end2 = (Percentage)end;
					
					Percentage delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Pressure))
				{
					Pressure start2 = (Pressure)start;
					Pressure end2 = (Pressure)end;
					
					Pressure delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Speed))
				{
					Speed start2 = (Speed)start;
					Speed end2 = (Speed)end;
					
					Speed delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Temperature))
				{
					Temperature start2 = (Temperature)start;
					Temperature end2 = (Temperature)end;
					
					// Subtracting two temperatures yields a TemperatureDelta, which is scaled and
					// added back to the start temperature.
					TemperatureDelta delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(TemperatureDelta))
				{
					TemperatureDelta start2 = (TemperatureDelta)start;
					TemperatureDelta end2 = (TemperatureDelta)end;
					
					TemperatureDelta delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Voltage))
				{
					Voltage start2 = (Voltage)start;
					Voltage end2 = (Voltage)end;
					
					Voltage delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
				else if (start.GetType() == typeof(Volume))
				{
					Volume start2 = (Volume)start;
					Volume end2 = (Volume)end;
					
					Volume delta = end2.Subtract(start2);
					return start2.Add(delta.Multiply(percent));
				}
			}
			catch(InvalidOperationException)
			{
				throw;
			}
			catch(Exception e)
			{
				throw new InvalidOperationException(e.Message, e);
			}
			
			// Reached only when start's type matches none of the branches.
			return defaultValue;
		}
		
		#endregion
	}
}
