/*
 * Holds one hyperbolic positioning chain: its validated constants and a fixed-size table of
 * station slots, one slot per ToranStationType value. The constructor fills every slot with
 * ToranStation.Empty. SetPair then overwrites slots 0–1 for pair A or slots 2–3 for pair B, and
 * readers fetch a slot through the indexer. The struct keeps its table as an array reference, so
 * every copy of a chain shares the same slots, and pairs set on one copy are seen by all copies.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Hyperboles
{
	[DebuggerDisplay("{Id.ToString()}")]
	struct ToranChain
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly ToranChainId _Id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly ToranStation[] _Stations;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly Double _FrequencyA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly Double _FrequencyB;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly Int64 _Speed;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly Double _CenterLine1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly Double _CenterLine2;
		
		/// <summary>
		/// SetPair writes slots 0 to 3, and the indexer uses the enum's numeric value as the slot.
		/// For the two to agree, the enum needs at least four values numbered from 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static readonly Int32 _NbStations = Enum
			.GetValues(typeof(ToranStationType))
			.Length;

		internal ToranChain(ToranChainId id, Double frequencyA, Double frequencyB, Int64 speed, Double centerLine1, Double centerLine2)
		:this()
		{
			if(!Enum.IsDefined(typeof(ToranChainId), id))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

			if(frequencyA <= 0 || frequencyB <= 0)
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

			if(speed <= 0)
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

			if(centerLine1 <= 0 || centerLine2 <= 0)
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

			_Id			= id;
			_FrequencyA	= frequencyA;
			_FrequencyB	= frequencyB;
			_Speed		= speed;
			_CenterLine1	= centerLine1;
			_CenterLine2	= centerLine2;

			// Every slot starts as the Empty sentinel, so readers can detect unset slots with
			// IsEmpty instead of getting a default(ToranStation).
			_Stations = new ToranStation[_NbStations];
			for(Int32 i = 0; i < _Stations.Length; i++)
				_Stations[i] = ToranStation.Empty;
		}

		internal ToranChainId Id
		{
			get{ return _Id; }
		}

		/// <summary>
		/// Returns the live array itself, so writes through this list change the chain and every
		/// copy that shares the array.
		/// </summary>
		internal IList<ToranStation> Stations
		{
			get{ return _Stations; }
		}

		internal Double FrequencyA
		{
			get{ return _FrequencyA; }
		}

		internal Double FrequencyB
		{
			get{ return _FrequencyB; }
		}

		internal Int64 Speed
		{
			get{ return _Speed; }
		}

		internal Double Centerline1
		{
			get{ return _CenterLine1; }
		}

		internal Double Centerline2
		{
			get{ return _CenterLine2; }
		}

		/// <summary>
		/// A type whose numeric value falls outside 0 to length-1 makes the array access throw
		/// IndexOutOfRangeException.
		/// </summary>
		internal ToranStation this[ToranStationType index]
		{
			get{ return _Stations[(Int32) index]; }
		}

		internal void SetPair(
			Char pairId, ToranStationId firstId, Double firstLatRadian, Double firstLonRadian, ToranStationId secondId, Double secondLatRadian, Double secondLonRadian)
		{
			// The two stations of a pair must have different ids, and they must not share both
			// latitude and longitude. A station may still appear in both pairs, as the manager's
			// tables do.
			if(firstId == secondId)
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

			if(firstLatRadian == secondLatRadian && firstLonRadian == secondLonRadian)
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

			// ParsePairType throws for anything other than 'A' or 'B', so the switch needs no
			// default branch.
			switch(ParsePairType(pairId))
			{
				case ToranPairType.A:
					_Stations[0] = new ToranStation(firstId, ToranStationType.A1, firstLatRadian, firstLonRadian);
					_Stations[1] = new ToranStation(secondId, ToranStationType.A2, secondLatRadian, secondLonRadian);
					return;
				
				case ToranPairType.B:
					_Stations[2] = new ToranStation(firstId, ToranStationType.B1, firstLatRadian, firstLonRadian);
					_Stations[3] = new ToranStation(secondId, ToranStationType.B2, secondLatRadian, secondLonRadian);
					return;
			}
		}

		internal static ToranPairType ParsePairType(Char c)
		{
			// Matching is case-insensitive, so 'a' and 'A' both map to pair A. Any other
			// character, including digits, throws ArgumentIsOutOfRange.
			switch(Char.ToUpperInvariant(c))
			{
				case 'A':	return ToranPairType.A;
				case 'B':	return ToranPairType.B;
			}

			throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
		}
	}
}
