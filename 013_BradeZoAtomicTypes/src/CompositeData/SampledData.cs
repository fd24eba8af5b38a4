/*
 * Pairs one atomic data value with a SampledDataStepType in an immutable value type that has value
 * equality over both parts. Instances come from the internal constructor, inside this assembly, or
 * as default values.
 */
namespace BradeZo.AtomicTypes.CompositeData
{
	using System;
	using System.Diagnostics;
	using System.Globalization;
	using BradeZo.AtomicTypes.Data;


	public struct SampledData<TAtomicData> : IEquatable<SampledData<TAtomicData>> where TAtomicData : struct, IAtomicData
	{
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private readonly TAtomicData _Data;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private readonly SampledDataStepType _StepType;

		internal SampledData(TAtomicData data, SampledDataStepType stepType)
		{
			_Data = data;
			_StepType = stepType;
		}

		public TAtomicData Data
		{
			get { return _Data; }
		}

		public SampledDataStepType StepType
		{
			get { return _StepType; }
		}

		/// <summary>
		/// Writes the data, a space, then the step type in brackets, formatted with the invariant
		/// culture.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0} [{1}]", Data, this.StepType);
		}

		public bool Equals(SampledData<TAtomicData> other)
		{
			return this.StepType.Equals(other.StepType) && Data.Equals(other.Data);
		}

		public override bool Equals(object obj)
		{
			if (!(obj is SampledData<TAtomicData>))
			{
				return false;
			}
			return Equals((SampledData<TAtomicData>)obj);
		}

		/// <summary>
		/// Hashes Data alone. Equal values share their Data, so they still get equal hashes; values
		/// that differ only in StepType merely collide.
		/// </summary>
		public override int GetHashCode()
		{
			return Data.GetHashCode();
		}

		public static bool operator ==(SampledData<TAtomicData> first, SampledData<TAtomicData> second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(SampledData<TAtomicData> first, SampledData<TAtomicData> second)
		{
			return !first.Equals(second);
		}
	}
}
