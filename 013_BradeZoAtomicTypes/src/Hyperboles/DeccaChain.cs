/*
 * Holds one Decca chain: its id, its frequency definition and an array with one station slot per
 * station type. The constructor checks the id and frequency definition, fills every slot with
 * Empty and puts the master in its slot; SetStation then fills each other slot once. Stations and
 * SlaveStations return the filled slots, with or without the master.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.AtomicTypes.Hyperboles
{
	[DebuggerDisplay("{Id.ToString()}")]
	internal struct DeccaChain
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static readonly int _NbStations = Enum.GetValues(typeof(DeccaStationType)).Length;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly DeccaChainId _Id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly DeccaStation[] _Stations;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly string _FrequencyDefinition;

		internal DeccaChain(DeccaChainId id, DeccaStationId masterStationId, double latRadian, double lonRadian, string frequencyDefinition)
			: this(id, new DeccaStation(masterStationId, latRadian, lonRadian), frequencyDefinition)
		{
		}

		private DeccaChain(DeccaChainId id, DeccaStation masterStation, string frequencyDefinition)
		{
			if (!Enum.IsDefined(typeof(DeccaChainId), id) || masterStation.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			if (!IsValidFrequencyDefinition(frequencyDefinition))
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}

			_Id = id;

			_Stations = new DeccaStation[_NbStations];
			for (int i = 0; i < _Stations.Length; ++i)
			{
				_Stations[i] = DeccaStation.Empty;
			}

			_Stations[(int)DeccaStationType.Master] = masterStation;
			// Stored uppercase.
			_FrequencyDefinition = frequencyDefinition.ToUpperInvariant();
		}

		internal DeccaChainId Id
		{
			get
			{
				return _Id;
			}
		}

		internal IList<DeccaStation> Stations
		{
			get
			{
				return PrivateGetStations(true);
			}
		}

		internal IList<DeccaStation> SlaveStations
		{
			get
			{
				return PrivateGetStations(false);
			}
		}

		internal string FrequencyDefinition
		{
			get
			{
				return _FrequencyDefinition;
			}
		}

		internal DeccaStation this[DeccaStationType index]
		{
			get
			{
				return _Stations[(int)index];
			}
		}

		internal bool HasStation(DeccaStationType type)
		{
			DeccaStation station = _Stations[(int)type];
			// Also checks that the stored station's type matches the slot it sits in.
			return (!station.IsEmpty) && (station.StationType == type);
		}

		/// <summary>
		/// Each slot takes one station; a second station of the same type throws.
		/// </summary>
		internal void SetStation(DeccaStation station)
		{
			if (station.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}

			int stationTypeIndex = (int)station.StationType;
			if (!_Stations[stationTypeIndex].IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformAnIllegalOperation);
			}

			_Stations[stationTypeIndex] = station;
		}

		/// <summary>
		/// Results follow slot order.
		/// </summary>
		private IList<DeccaStation> PrivateGetStations(bool includingMaster)
		{
			bool IsValid(DeccaStation s) 
				=> !s.IsEmpty && (includingMaster || s.StationType != DeccaStationType.Master);

            return _Stations.Where(IsValid).ToList();
		}

	    /// <summary>
	    /// Checks that the frequency definition is a number from 0 to 10 followed by a chain letter
	    /// (A to F, or A to C when the number is 10).
	    /// </summary>
	    /// <param name="frequencyDefinition"></param>
	    /// <returns></returns>
	    private static bool IsValidFrequencyDefinition(string frequencyDefinition)
		{
			if ((frequencyDefinition != null)
				&& ((frequencyDefinition.Length == 3) || (frequencyDefinition.Length == 2)))
			{
				int wavelength;
				if (int.TryParse(frequencyDefinition.Substring(0, frequencyDefinition.Length - 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out wavelength)
					&& (wavelength >= 0) && (wavelength <= 10))
				{
					char chainName = frequencyDefinition.ToUpperInvariant()[frequencyDefinition.Length - 1];
					char wavelengthLetter = (wavelength == 10 ? 'C' : 'F');
					return (chainName >= 'A') && (chainName <= wavelengthLetter); 
				}
			}
			return false;
		}
	}
}
