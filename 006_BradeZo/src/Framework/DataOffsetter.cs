/*
 * Shifts a value of type TData by a stored offset of type TOffsetData. An absolute offset adds the
 * offset itself; a relative offset adds the value scaled by a Percentage. The constructor
 * classifies the pair of type arguments once through GetOffsetKindAndCase and rejects unsupported
 * pairs. OffsetIt then checks the value's exact type and asks the optional validator. It
 * dispatches either to an atomic branch, which matches concrete unit types one by one, or to a
 * numeric branch, which computes in double and converts back to TData. Helpers wrap failures in
 * InvalidOperationException, which the dispatchers catch so that a failed offset returns the input
 * unchanged.
 */
using System;

using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
	/// <summary>
	/// Liste des ajusteurs de valeurs, permettant d'appliquer un écart à une valeur.
	/// </summary>
	public sealed class DataOffsetter<TData, TOffsetData> : IDataOffsetter
		where TData : struct
		where TOffsetData : struct
	{
		/// <summary>
		/// Absolute adds the offset as is; Relative adds the value multiplied by a Percentage
		/// offset.
		/// </summary>
		private enum OffsetKind
		{
			Absolute,
			Relative
		}

		/// <summary>
		/// Separates unit types implementing IAtomicData, handled through per-type Add and Multiply
		/// calls, from built-in numeric types, handled through double arithmetic and
		/// Convert.ChangeType.
		/// </summary>
		private enum OffsetCase
		{
			AtomicDataExceptPosition,
			NumericType
		}

		/// <summary>
		/// Identifiant
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private readonly string _Id;

		/// <summary>
		/// Le validateur de donnée devant être utilisé.
		/// </summary>
		private readonly DataValidator<TData> _DataValidator;

		/// <summary>
		/// The only mutable field. Kind and case depend only on the type arguments, so replacing
		/// this value through UpdateOffsetValue never changes which branch OffsetIt takes.
		/// </summary>
		private TOffsetData _OffsetValue;
		private readonly OffsetCase _OffsetCase;
		private readonly OffsetKind _OffsetKind;

		/// <summary>
		/// Constructeur
		/// </summary>
		/// <param name="id">Id permettant de savoir quelle valeur est traitée. Utile en debug seulement.</param>
		/// <param name="offsetValue">Valeur de l'écart à traiter.</param>
		/// <param name="dataValidator">Class de validation de la donnée opérée. Par défaut, si null, alors le validateur déclare que la donnée est toujours correcte.</param>
		public DataOffsetter(string id, TOffsetData offsetValue, DataValidator<TData> dataValidator)
		{
			OffsetKind? offsetKind;
			OffsetCase? offsetCase;

			// Classification uses only the generic type arguments, never the offset value, so an
			// unsupported pair fails for every instance. For example, DataOffsetter<decimal,
			// decimal>, DataOffsetter<Temperature, Temperature> and DataOffsetter<int, double> all
			// throw here.
			GetOffsetKindAndCase(typeof (TData), typeof (TOffsetData), out offsetKind, out offsetCase);

			if (!offsetKind.HasValue || !offsetCase.HasValue)
			{
				throw new ArgumentOutOfRangeException("offsetValue");
			}

			this._OffsetCase = offsetCase.Value;
			this._OffsetKind = offsetKind.Value;

			// A null id is replaced by a fixed text, so _Id is never null.
			this._Id = id ?? "y'a pas d'ID ! J'espère qu'il y a du pétrole...";
			// A null validator is accepted; OffsetIt then treats every value as valid.
			this._DataValidator = dataValidator;

			this._OffsetValue = offsetValue;
		}

		/// <summary>
		/// Met à jour la valeur de l'écart à traiter.
		/// </summary>
		/// <param name="offsetValue">La nouvelle valeur.</param>
		/// <exception cref="ArgumentOutOfRangeException">Le type de la valeur doit correspondre au type du paramètre de classe.</exception>
		public void UpdateOffsetValue(object offsetValue)
		{
			// Source : http://stackoverflow.com/a/9411763
			var t = offsetValue as TOffsetData?;

			// The as-cast to a nullable succeeds only when offsetValue is a boxed TOffsetData of
			// exactly that type. Null, or any other boxed type, gives null and reaches the throw
			// below, even a convertible one such as a boxed int when TOffsetData is double.
			if (t != null)
			{
				// t était un TOffsetData, ou nullable sur un TOffsetData.
				this._OffsetValue = (TOffsetData) t;
				return;
			}

			throw new ArgumentOutOfRangeException("offsetValue");
		}

		/// <summary>
		/// Applique l'écart sur la valeur.
		/// </summary>
		/// <param name="value">Valeur à décaler ?</param>
		/// <returns>La valeur décalée, voire la valeur non décalée en cas d'erreur ou d'incompatibilité entre TData et TOffsetData.</returns>
		public object OffsetIt(object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}

			// The runtime type must equal TData exactly, so a value of another numeric type, such
			// as a boxed long for an int offsetter, is rejected rather than converted.
			if (value.GetType() != typeof (TData))
			{
				throw new ArgumentOutOfRangeException("value");
			}

			// On vérifie que la valeur à offseter est valide.
			if (this._DataValidator == null || this._DataValidator.IsValidValue((TData) value))
			{
				// A value that fails validation skips this switch and comes back unchanged, with
				// no exception.
				switch (this._OffsetKind)
				{
					case OffsetKind.Absolute:
						return AbsoluteOffset(value, this._OffsetValue, this._OffsetCase);
					case OffsetKind.Relative:
						return RelativeOffset(value, this._OffsetValue, this._OffsetCase);
				}
			}

			// On renvoie la valeur non offsetée.
			return value;
		}

		/// <summary>
		/// Any InvalidOperationException from the helpers is swallowed here, including those they
		/// create by wrapping other failures, so the caller gets the original boxed value back
		/// instead of an exception.
		/// </summary>
		private static object AbsoluteOffset(object value, object offset, OffsetCase offsetCase)
		{
			try
			{
				switch (offsetCase)
				{
					case OffsetCase.AtomicDataExceptPosition:
						return AbsoluteAtomicOffset(value as IAtomicData, offset as IAtomicData);
					case OffsetCase.NumericType:
						// The value and offset are turned into doubles, and the sum is
						// converted back to TData.
						return AbsoluteNumericOffset(Convert.ToDouble(value), Convert.ToDouble(offset));
				}
			}
			catch (InvalidOperationException)
			{
				// On ne fait rien.
			}

			// On renvoie la valeur non offsetée.
			return value;
		}

		private static object RelativeOffset(object value, object offset, OffsetCase offsetCase)
		{
			try
			{
				switch (offsetCase)
				{
					case OffsetCase.AtomicDataExceptPosition:
						// This cast holds because GetOffsetKindAndCase yields Relative only when
						// TOffsetData is Percentage.
						return RelativeAtomicOffset(value as IAtomicData, (Percentage) offset);
					case OffsetCase.NumericType:
						return RelativeNumericOffset(Convert.ToDouble(value), (Percentage) offset);
				}
			}
			catch (InvalidOperationException)
			{
				// On ne fait rien.
			}

			// On renvoie la valeur non offsetée.
			return value;
		}

		/// <summary>
		/// Tests the value's concrete type in a fixed order and casts the offset to the matching
		/// partner type. That partner is the same type for most units, Duration for Date, and
		/// TemperatureDelta for Temperature. A type not listed falls through and is returned
		/// unchanged.
		/// </summary>
		private static object AbsoluteAtomicOffset(IAtomicData value, IAtomicData offset)
		{
			try
			{
				if (value.GetType() == typeof (Acceleration))
				{
					Acceleration v = (Acceleration) value;
					Acceleration o = (Acceleration) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Angle))
				{
					Angle v = (Angle) value;
					Angle o = (Angle) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (AngularSpeed))
				{
					AngularSpeed v = (AngularSpeed) value;
					AngularSpeed o = (AngularSpeed) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Date))
				{
					Date v = (Date) value;
					Duration o = (Duration) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Distance))
				{
					Distance v = (Distance) value;
					Distance o = (Distance) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Duration))
				{
					Duration v = (Duration) value;
					Duration o = (Duration) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Flow))
				{
					Flow v = (Flow) value;
					Flow o = (Flow) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Frequency))
				{
					Frequency v = (Frequency) value;
					Frequency o = (Frequency) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Mass))
				{
					Mass v = (Mass) value;
					Mass o = (Mass) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Percentage))
				{
					Percentage v = (Percentage) value;
					Percentage o = (Percentage) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Pressure))
				{
					Pressure v = (Pressure) value;
					Pressure o = (Pressure) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Speed))
				{
					Speed v = (Speed) value;
					Speed o = (Speed) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Temperature))
				{
					Temperature v = (Temperature) value;
					TemperatureDelta o = (TemperatureDelta) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (TemperatureDelta))
				{
					TemperatureDelta v = (TemperatureDelta) value;
					TemperatureDelta o = (TemperatureDelta) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Voltage))
				{
					Voltage v = (Voltage) value;
					Voltage o = (Voltage) offset;

					return v.Add(o);
				}
				if (value.GetType() == typeof (Volume))
				{
					Volume v = (Volume) value;
					Volume o = (Volume) offset;

					return v.Add(o);
				}

				return value;
			}
			catch (InvalidOperationException)
			{
				// An InvalidOperationException passes through untouched. Every other exception,
				// such as an InvalidCastException from a mismatched offset, is turned into one
				// below, so the single catch in AbsoluteOffset covers every failure.
				throw;
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(e.Message, e);
			}
		}

		/// <summary>
		/// Convert.ChangeType turns the double sum back into TData. For int, 5 + 3 gives 8.0 and
		/// then 8, and a sum of 2.5 rounds to the nearest even integer, 2. For byte, 250 + 10 gives
		/// 260.0, which overflows; the overflow is rewrapped as InvalidOperationException, and
		/// AbsoluteOffset then returns the original 250.
		/// </summary>
		private static object AbsoluteNumericOffset(double value, double offset)
		{
			try
			{
				return Convert.ChangeType(value + offset, typeof(TData));
			}
			catch (InvalidOperationException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(e.Message, e);
			}
		}

		/// <summary>
		/// Each branch computes v + v × offset, so the value is scaled by one plus the percentage.
		/// Multiply returns the same unit type as v, which is the type its Add call takes. Unlisted
		/// types are returned unchanged, with the same exception handling as AbsoluteAtomicOffset.
		/// </summary>
		private static object RelativeAtomicOffset(IAtomicData value, Percentage offset)
		{
			try
			{
				if (value.GetType() == typeof (Acceleration))
				{
					Acceleration v = (Acceleration) value;
					Acceleration o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (Angle))
				{
					Angle v = (Angle) value;
					Angle o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (AngularSpeed))
				{
					AngularSpeed v = (AngularSpeed) value;
					AngularSpeed o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (Distance))
				{
					Distance v = (Distance) value;
					Distance o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (Duration))
				{
					Duration v = (Duration) value;
					Duration o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (Flow))
				{
					Flow v = (Flow) value;
					Flow o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (Frequency))
				{
					Frequency v = (Frequency) value;
					Frequency o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (Mass))
				{
					Mass v = (Mass) value;
					Mass o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (Pressure))
				{
					Pressure v = (Pressure) value;
					Pressure o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (Speed))
				{
					Speed v = (Speed) value;
					Speed o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (TemperatureDelta))
				{
					TemperatureDelta v = (TemperatureDelta) value;
					TemperatureDelta o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (Voltage))
				{
					Voltage v = (Voltage) value;
					Voltage o = v.Multiply(offset);

					return v.Add(o);
				}
				if (value.GetType() == typeof (Volume))
				{
					Volume v = (Volume) value;
					Volume o = v.Multiply(offset);

					return v.Add(o);
				}

				return value;
			}
			catch (InvalidOperationException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(e.Message, e);
			}
		}

		/// <summary>
		/// The result goes through the same Convert.ChangeType rounding and overflow wrapping as
		/// AbsoluteNumericOffset, so an out-of-range result also leaves the caller with the
		/// original value.
		/// </summary>
		private static object RelativeNumericOffset(Double value, Percentage offset)
		{
			try
			{
				// The result here is value + value × offset, as in the atomic branch.
				return Convert.ChangeType(value + value * offset, typeof(TData));
			}
			catch (InvalidOperationException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(e.Message, e);
			}
		}

		/// <summary>
		/// Tries the supported pairings in order, stops at the first match, and leaves both outputs
		/// null when none matches. Percentage appears in both the same-type list and the relative
		/// list. Because the same-type test comes first, DataOffsetter&lt;Percentage,
		/// Percentage&gt; is classified as Absolute and adds the two percentages.
		/// </summary>
		private static void GetOffsetKindAndCase(Type dataType, Type offsetType, out OffsetKind? offsetKind, out OffsetCase? offsetCase)
		{
			offsetKind = null;
			offsetCase = null;

			// On vérifie que les types couplés sont corrects.
			if ((dataType == typeof (Acceleration) || dataType == typeof (Angle) || dataType == typeof (AngularSpeed) || dataType == typeof (Distance) || dataType == typeof (Duration) || dataType == typeof (Flow) || dataType == typeof (Frequency) || dataType == typeof (Mass) || dataType == typeof (Percentage) || dataType == typeof (Pressure) || dataType == typeof (Speed) || dataType == typeof (TemperatureDelta) || dataType == typeof (Voltage) || dataType == typeof (Volume)) && offsetType.Equals(dataType))
			{
				offsetKind = OffsetKind.Absolute;
				offsetCase = OffsetCase.AtomicDataExceptPosition;
			}
			else if (dataType == typeof (Temperature) && offsetType == typeof (TemperatureDelta))
			{
				// Temperature is missing from the same-type list, so a TemperatureDelta offset is
				// its only accepted pairing, and it has no relative form.
				offsetKind = OffsetKind.Absolute;
				offsetCase = OffsetCase.AtomicDataExceptPosition;
			}
			else if (dataType == typeof (Date) && offsetType == typeof (Duration))
			{
				// Date likewise accepts only a Duration offset, added absolutely, and has no
				// relative form.
				offsetKind = OffsetKind.Absolute;
				offsetCase = OffsetCase.AtomicDataExceptPosition;
			}
			else if ((dataType == typeof (Acceleration) || dataType == typeof (Angle) || dataType == typeof (AngularSpeed) || dataType == typeof (Distance) || dataType == typeof (Duration) || dataType == typeof (Flow) || dataType == typeof (Frequency) || dataType == typeof (Mass) || dataType == typeof (Percentage) || dataType == typeof (Pressure) || dataType == typeof (Speed) || dataType == typeof (TemperatureDelta) || dataType == typeof (Voltage) || dataType == typeof (Volume)) && offsetType.Equals(typeof (Percentage)))
			{
				offsetKind = OffsetKind.Relative;
				offsetCase = OffsetCase.AtomicDataExceptPosition;
			}
			else if ((dataType == typeof (byte) || dataType == typeof (sbyte) || dataType == typeof (short) || dataType == typeof (ushort) || dataType == typeof (int) || dataType == typeof (uint) || dataType == typeof (long) || dataType == typeof (ulong) || dataType == typeof (float) || dataType == typeof (double)) && (offsetType.Equals(dataType)))
			{
				// Changement absolu
				offsetKind = OffsetKind.Absolute;
				// The offset type must equal the data type exactly. Only these ten built-in
				// numeric types match, so decimal and char fall through both numeric branches.
				offsetCase = OffsetCase.NumericType;
			}
			else if ((dataType == typeof (byte) || dataType == typeof (sbyte) || dataType == typeof (short) || dataType == typeof (ushort) || dataType == typeof (int) || dataType == typeof (uint) || dataType == typeof (long) || dataType == typeof (ulong) || dataType == typeof (float) || dataType == typeof (double)) && offsetType.Equals(typeof (Percentage)))
			{
				// Changement relatif
				offsetKind = OffsetKind.Relative;
				// A built-in numeric value with a Percentage offset is the only numeric relative
				// case.
				offsetCase = OffsetCase.NumericType;
			}
		}
	}
}
