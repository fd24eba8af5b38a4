/*
 * Two immutable value-type pairs that hold atomic data values: one where both elements share a
 * type, and one where the two types may differ. Each stores its constructor arguments in readonly
 * fields and exposes them only through read-only properties. Neither pair overrides equality, so
 * comparisons fall back to the default struct equality. The fields are hidden from the debugger,
 * so only the properties appear there.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;

namespace BradeZo.AtomicTypes.CompositeData
{
	/// <summary>
	/// The CA1815 suppression leaves this pair, and the two-type pair below, on default ValueType
	/// equality.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes",
		Justification = "Should not have static methods in a generic class")]
	public struct AtomicPair<TAtomicData> where TAtomicData : struct, Data.IAtomicData
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TAtomicData _First;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TAtomicData _Second;

		public AtomicPair(TAtomicData first, TAtomicData second)
		{
			_First = first;
			_Second = second;
		}

		public TAtomicData First { get { return _First; } }
		public TAtomicData Second { get { return _Second; } }
	}

	[SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes",
		Justification = "Should not have static methods in a generic class")]
	public struct AtomicPair<TFirstAtomicData, TSecondAtomicData>
		where TFirstAtomicData : struct, Data.IAtomicData
		where TSecondAtomicData : struct, Data.IAtomicData
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TFirstAtomicData _First;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TSecondAtomicData _Second;

		public AtomicPair(TFirstAtomicData first, TSecondAtomicData second)
		{
			_First = first;
			_Second = second;
		}

		public TFirstAtomicData First { get { return _First; } }
		public TSecondAtomicData Second { get { return _Second; } }
	}
}
