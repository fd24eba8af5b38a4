using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.TideCurrent.Data;
using SQLite.Net.Interop;

namespace BradeZo.TideCurrent
{
	/// <summary>
	/// Factory creates <see cref="PrimaryStation"/> and <see cref="SecondaryStation"/>.
	/// </summary>
	internal sealed class StationFactory : IDisposable
	{
		/// <summary>
		/// Only one of the two database fields is ever set by the constructor; every method picks
		/// its source by testing whether this one is null.
		/// </summary>
		private SqLiteDatabase _SQLiteDatabase;
		private MemoryDatabase _MemoryDatabase;

		/// <summary>
		/// Initializes a new instance of the <see cref="StationFactory"/> class.
		/// </summary>
		public StationFactory(string path, ISQLitePlatform platform, bool readOnly = true)
		{
			// A null or empty path selects the in-memory database, so platform and readOnly are
			// ignored in that case.
			if (String.IsNullOrEmpty(path) == true)
			{
				_MemoryDatabase = new MemoryDatabase();
			}
			else
			{
				_SQLiteDatabase = new SqLiteDatabase(path, platform, readOnly);
			}
		}

		/// <summary>
		/// Gets the primary station.
		/// </summary>
		/// <param name="stationId">The Fid of the station in database.</param>
		/// <param name="isAdmiralty">
		/// if station is admiralty the value is <c>true</c>;
		/// if station is noaa the value is <c>false</c>.
		/// </param>
		public PrimaryStation GetPrimaryStation(int stationId, bool isAdmiralty)
		{
			PrimaryStation primaryStation;

			// In-memory stations always get seasonal changes and fortnightly corrections, whatever
			// the value of isAdmiralty.
			if (this._SQLiteDatabase == null)
			{
				PrimaryStationData primaryStationData = this._MemoryDatabase.GetPrimaryStationTideInformations(stationId, isAdmiralty);
				primaryStationData.SeasonalChangesInOneYear = this.GetSeasonalChanges(stationId);
				primaryStationData.FortnightlyShallowWaterCorrections = this.GetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation(stationId);

				IEnumerable<Harmonic> primaryStationTideHarmonics = this._MemoryDatabase.GetPrimaryStationTideHarmonics(stationId);

				primaryStation = new PrimaryStation(primaryStationData, primaryStationTideHarmonics);
			}
			else
			{
				PrimaryStationData primaryStationData = this._SQLiteDatabase.GetPrimaryStationTideInformations(stationId, isAdmiralty);
				// Reset first so that a non-Admiralty station leaves here with no seasonal
				// changes, even if the loaded data carried some.
				primaryStationData.SeasonalChangesInOneYear = null; //Noaa don't have

				// The branch follows IsAdmiralty as read from the database, not the isAdmiralty
				// argument.
				if (primaryStationData.IsAdmiralty == true)
				{
					primaryStationData.SeasonalChangesInOneYear = this.GetSeasonalChanges(stationId);

					#region compute fortnightly shallow water corrections

					primaryStationData.FortnightlyShallowWaterCorrections = this.GetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation(stationId);

					#endregion

					#region compute main harmonics

					// Admiralty stations are built from only the four main constituents stored on
					// the station row, in the order M2, S2, O1, K1, instead of the full harmonic
					// table.
					List<Harmonic> primaryStationTideHarmonics = new List<Harmonic>();
					primaryStationTideHarmonics.Add(new Harmonic(
						primaryStationData.M2Amplitude,
						primaryStationData.M2Phase,
						"BZZZZZZ"));
					primaryStationTideHarmonics.Add(new Harmonic(
						primaryStationData.S2Amplitude,
						primaryStationData.S2Phase,
						"BBXZZZZ"));
					primaryStationTideHarmonics.Add(new Harmonic(
						primaryStationData.O1Amplitude,
						primaryStationData.O1Phase,
						"AYZZZZY"));
					primaryStationTideHarmonics.Add(new Harmonic(
						primaryStationData.K1Amplitude,
						primaryStationData.K1Phase,
						"AAZZZZA"));
					#endregion

					primaryStation = new PrimaryStation(primaryStationData, primaryStationTideHarmonics);
				}
				else
				{
					IEnumerable<Harmonic> primaryStationTideHarmonics = this._SQLiteDatabase.GetPrimaryStationTideHarmonics(stationId);

					primaryStation = new PrimaryStation(primaryStationData, primaryStationTideHarmonics);
				}
			}
			return primaryStation;
		}

		/// <summary>
		/// Gets the secondary tide station.
		/// </summary>
		/// <param name="stationId">The Fid of the station in database.</param>
		/// <param name="isAdmiralty">
		/// if station is admiralty the value is <c>true</c>;
		/// if station is noaa the value is <c>false</c>.
		/// </param>
		public ISecondaryStation GetSecondaryStation(int stationId, bool isAdmiralty)
		{
			SecondaryStationData secondaryStationData;

			// Unlike the primary path, the station type here follows the isAdmiralty argument, not
			// a flag read from the data.
			if (this._SQLiteDatabase != null)
			{
				// These calls go through the SqLiteDatabase type itself rather than the
				// _SQLiteDatabase instance.
				secondaryStationData = SqLiteDatabase.GetSecondaryStationTideInformations(stationId, isAdmiralty);
			}
			else
			{
				secondaryStationData = this._MemoryDatabase.GetSecondaryStationTideInformations(stationId, isAdmiralty);
			}

			ISecondaryStation secondaryStation;
			if (isAdmiralty == true)
			{
				secondaryStation = new SecondaryAdmiraltyStation(secondaryStationData);
			}
			else
			{
				secondaryStation = new SecondaryNoaaStation(secondaryStationData);
			}
			return secondaryStation;
		}

		/// <summary>
		/// Gets the primary current station.
		/// </summary>
		/// <param name="stationId">The Fid of the station in database.</param>
		/// <param name="isAdmiralty">
		/// if station is admiralty the value is <c>true</c>;
		/// if station is noaa the value is <c>false</c>.
		/// </param>
		public PrimaryCurrentStation GetPrimaryCurrentStation(int stationId, bool isAdmiralty)
		{
			PrimaryCurrentStationData primaryStationData;
			PrimaryCurrentStation primaryCurrentStation;
			IEnumerable<Harmonic> primaryStationTideHarmonics = null;

			if (this._SQLiteDatabase == null)
			{
				primaryStationData = this._MemoryDatabase.GetPrimaryStationCurrentInformations(stationId, isAdmiralty);
				primaryStationData.SeasonalChangesInOneYear = this.GetSeasonalChanges(stationId);
				primaryStationTideHarmonics = this._MemoryDatabase.GetPrimaryStationCurrentHarmonics(stationId);
				primaryCurrentStation = new PrimaryCurrentStation(primaryStationData, primaryStationTideHarmonics);
			}
			else
			{
				primaryStationData = this._SQLiteDatabase.GetPrimaryStationCurrentInformations(stationId, isAdmiralty);
				// Same reset as for tide stations: only Admiralty current stations keep seasonal
				// changes.
				primaryStationData.SeasonalChangesInOneYear = null;

				if (primaryStationData.IsAdmiralty == true)
				{
					primaryStationData.SeasonalChangesInOneYear = this.GetSeasonalChanges(stationId);

					// Same four main constituents, in the same order, as for Admiralty tide
					// stations.
					List<Harmonic> primaryStationTideHarmonicsMain = new List<Harmonic>
					                                                 {
						                                                 new Harmonic(primaryStationData.M2Amplitude, primaryStationData.M2Phase, "BZZZZZZ"),
						                                                 new Harmonic(primaryStationData.S2Amplitude, primaryStationData.S2Phase, "BBXZZZZ"),
						                                                 new Harmonic(primaryStationData.O1Amplitude, primaryStationData.O1Phase, "AYZZZZY"),
						                                                 new Harmonic(primaryStationData.K1Amplitude, primaryStationData.K1Phase, "AAZZZZA")
					                                                 };

					primaryCurrentStation = new PrimaryCurrentStation(primaryStationData, primaryStationTideHarmonicsMain);
				}
				else
				{
					primaryStationTideHarmonics = this._SQLiteDatabase.GetPrimaryStationCurrentHarmonics(stationId);
					primaryCurrentStation = new PrimaryCurrentStation(primaryStationData, primaryStationTideHarmonics);
				}
			}

			return primaryCurrentStation;
		}

		/// <summary>
		/// Gets the secondary current station.
		/// </summary>
		/// <param name="stationId">The primary Fid of the station</param>
		public SecondaryCurrentStation GetSecondaryCurrentStation(int stationId)
		{
			SecondaryCurrentStationData secondaryStationData;

			if (this._SQLiteDatabase != null)
			{
				secondaryStationData = SqLiteDatabase.GetSecondaryStationCurrentInformations(stationId);
			}
			else
			{
				secondaryStationData = MemoryDatabase.GetSecondaryStationCurrentInformations(stationId);
			}

			SecondaryCurrentStation secondaryCurrentStation = new SecondaryCurrentStation(secondaryStationData);
			return secondaryCurrentStation;
		}

		/// <summary>
		/// Gets the tide stations catalog.
		/// </summary>
		public ICollection<ITideCatalogFid> GetTideStationsCatalog()
		{
			ICollection<ITideCatalogFid> stations;

			if (this._SQLiteDatabase != null)
			{
				stations = SqLiteDatabase.GetTideStationsCatalog();
			}
			else
			{
				stations = this._MemoryDatabase.GetStationTideCatalog();
			}

			return stations;
		}

		/// <summary>
		/// Gets the current stations catalog.
		/// </summary>
		public ICollection<ICurrentCatalogFid> GetCurrentStationsCatalog()
		{
			ICollection<ICurrentCatalogFid> stations;

			if (this._SQLiteDatabase != null)
			{
				stations = this._SQLiteDatabase.GetCurrentStationsCatalog();
			}
			else
			{
				stations = this._MemoryDatabase.GetStationCurrentCatalog();
			}

			return stations;
		}

		/// <summary>
		/// Insert reference control values for primary and secondary tide station in database.
		/// </summary>
		public void InsertControlValuesForTides(ICollection<IControlValues> referenceControlValues)
		{
			// With the in-memory database nothing is inserted and no error is raised.
			if (this._SQLiteDatabase != null)
			{
				SqLiteDatabase.InsertReferenceControlValuesForTidesInDatabase(referenceControlValues);
			}
		}

		/// <summary>
		/// Insert reference control values for primary and secondary current station in database.
		/// </summary>
		public void InsertControlValuesForCurrents(ICollection<IControlValues> referenceControlValues)
		{
			if (this._SQLiteDatabase != null)
			{
				SqLiteDatabase.InsertReferenceControlValuesForCurrentsInDatabase(referenceControlValues);
			}
		}

		/// <summary>
		/// Insert doodson alphabetic name.
		/// </summary>
		public void InsertDoodsonAlphabeticName(ICollection<DoodsonAlphabeticNames> doodsonAlphabeticName)
		{
			if (this._SQLiteDatabase != null)
			{
				SqLiteDatabase.InsertDoodsonAlphabeticNameInDatabase(doodsonAlphabeticName);
			}
		}

		/// <summary>
		/// Gets the fid from tide station coordinates.
		/// </summary>
		public int GetFidFromTideStationCoordinates(double latitude, double longitude)
		{
			if (this._SQLiteDatabase != null)
			{
				return SqLiteDatabase.GetFidFromTideStationCoordinates(latitude, longitude);
			}
			else
			{
				#region Fid for primary tide or tide current

				// The in-memory database has no coordinate lookup; -1 is returned here, while the
				// current-station lookup returns 0.
				return -1;

				#endregion
			}
		}

		/// <summary>
		/// Gets the fid from current station coordinates.
		/// </summary>
		public int GetFidFromCurrentStationCoordinates(double latitude, double longitude)
		{
			if (this._SQLiteDatabase != null)
			{
				return SqLiteDatabase.GetFidFromCurrentStationCoordinates(latitude, longitude);
			}
			else
			{
				#region Fid for primary/secondary current

				return 0;

				#endregion
			}
		}

		/// <summary>
		/// Gets the name of one current station.
		/// </summary>
		/// <param name="id">The Fid of station.</param>
		public string GetCurrentStationName(int id)
		{
			if (this._SQLiteDatabase != null)
			{
				return SqLiteDatabase.GetCurrentStationName(id);
			}
			else
			{
				#region Fid for primary/secondary current

				return null;

				#endregion
			}
		}

		/// <summary>
		/// Gets Time zone of one current station.
		/// </summary>
		/// <param name="id">The Fid of station.</param>
		public double GetTimeZoneOfCurrentStation(int id)
		{
			if (this._SQLiteDatabase != null)
			{
				return SqLiteDatabase.GetTimeZoneOfCurrentStation(id);
			}
			else
			{
				#region Fid for primary/secondary current

				return 0;

				#endregion
			}
		}

		/// <summary>
		/// Gets the reference control values of primary station tides.
		/// </summary>
		public ICollection<ControlValuesOfPrimaryStationTides> GetReferenceControlValuesOfPrimaryStationTides()
		{
			if (this._SQLiteDatabase != null)
			{
				return SqLiteDatabase.GetReferenceControlValuesOfPrimaryStationTides();
			}
			else
			{
				return this._MemoryDatabase.GetReferenceControlValuesPrimaryTides();
			}
		}

		/// <summary>
		/// Gets the reference control values of secondary station tides.
		/// </summary>
		public ICollection<ControlValuesOfSecondaryStationTides> GetReferenceControlValuesOfSecondaryStationTides()
		{
			if (this._SQLiteDatabase != null)
			{
				return SqLiteDatabase.GetReferenceControlValuesOfSecondaryStationTides();
			}
			else
			{
				return this._MemoryDatabase.GetReferenceControlValuesSecondaryTides();
			}
		}

		/// <summary>
		/// Gets the reference control values of primary station currents.
		/// </summary>
		public ICollection<ControlValuesOfPrimaryStationCurrents> GetReferenceControlValuesOfPrimaryStationCurrents()
		{
			if (this._SQLiteDatabase != null)
			{
				return SqLiteDatabase.GetReferenceControlValuesOfPrimaryStationCurrents();
			}
			else
			{
				return this._MemoryDatabase.GetReferenceControlValuesPrimaryCurrents();
			}
		}

		/// <summary>
		/// Gets the reference control values of secondary station currents.
		/// </summary>
		public ICollection<ControlValuesOfSecondaryStationCurrents> GetReferenceControlValuesOfSecondaryStationCurrents()
		{
			if (this._SQLiteDatabase != null)
			{
				return SqLiteDatabase.GetReferenceControlValuesOfSecondaryStationCurrents();
			}
			else
			{
				return this._MemoryDatabase.GetReferenceControlValuesOfSecondaryStationCurrents();
			}
		}

		/// <summary>
		/// Gets the alphabetic name.
		/// </summary>
		public IEnumerable<DoodsonAlphabeticNames> GetAlphabeticName()
		{
			if (this._SQLiteDatabase != null)
			{
				return SqLiteDatabase.GetDoodsonAlphabeticName();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the secondary tide infos.
		/// </summary>
		/// <param name="stationId">The Fid of the station in database.</param>
		/// <param name="isAdmiralty">
		/// if station is admiralty the value is <c>true</c>;
		/// if station is noaa the value is <c>false</c>.
		/// </param>
		public SecondaryTideInfo GetSecondaryTideInfos(int stationId, bool isAdmiralty)
		{
			// There is no in-memory branch here; this always goes through SqLiteDatabase.
			return SqLiteDatabase.GetSecondaryTideInfos(stationId, isAdmiralty);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// <remarks>Close the database.</remarks>   
		/// </summary>
		public void Dispose()
		{
			if (this._SQLiteDatabase != null)
			{
				this._SQLiteDatabase.Dispose();
			}
			// Set to null even when it was already null; after this, methods that test this field
			// go to the in-memory branch.
			this._SQLiteDatabase = null;
		}

		/// <summary>
		/// Returns null with the in-memory database.
		/// </summary>
		internal ICollection<DoodsonAlphabeticNames> GetAllAlphabeticNamesOfHarmonicsUsedByNoaaForControlOfAlphabeticName(ICollection<string> harmonicUsualNames)
		{
			if (this._SQLiteDatabase != null)
			{
				return SqLiteDatabase.GetAlphabeticNamesOfHarmonicsUsedByNoaaForControlOfAlphabeticName(harmonicUsualNames);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the FortnightlyShallowWaterCorrection of one <see cref="PrimaryStation"/>.
		/// </summary>
		/// <param name="stationId">The Fid of the station in database.</param>
		/// <returns>FortnightlyShallowWaterCorrection for one Admiralty station</returns>
		private FortnightlyShallowWaterCorrection GetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation(int stationId)
		{
			FortnightlyShallowWaterCorrection fortnightlyShallowWaterCorrection;
			if (this._SQLiteDatabase != null)
			{
				fortnightlyShallowWaterCorrection = SqLiteDatabase.GetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation(stationId);
			}
			else
			{
				fortnightlyShallowWaterCorrection = this._MemoryDatabase.GetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation(stationId);
			}

			return fortnightlyShallowWaterCorrection;
		}

		/// <summary>
		/// Gets the seasonal changes of one <see cref="PrimaryStation"/>.
		/// </summary>
		/// <param name="stationId">The Fid of the station in database.</param>
		private ICollection<SeasonalChangesInOneYear> GetSeasonalChanges(int stationId)
		{
			ICollection<SeasonalChangeData> seasonnalChanges;
			if (this._SQLiteDatabase != null)
			{
				seasonnalChanges = SqLiteDatabase.GetSeasonalChangesOfOneAdmiraltyStation(stationId);
			}
			else
			{
				seasonnalChanges = this._MemoryDatabase.GetHarmonicSeasonalChangesAdmiraltyStation(stationId);
			}

			List<SeasonalChangesInOneYear> seasonalChanges = new List<SeasonalChangesInOneYear>();

			#region Compute annual adjustments

			// Rows whose type does not parse are dropped without an error, so the result may be
			// shorter than the stored rows or empty.
			foreach (SeasonalChangeData seasonalData in seasonnalChanges)
			{
				SeasonalChangeType seasonalChangeType;
				bool validType = SeasonalChangeData.TryParse(seasonalData.TypeChange, seasonalData.TypeOnde, out seasonalChangeType);

				if (validType == true)
				{
					seasonalChanges.Add(new SeasonalChangesInOneYear
					{
						Type = seasonalChangeType,
						AdjustmentJanuary = seasonalData.AdjustmentJanuary,
						AdjustmentFebruary = seasonalData.AdjustmentFebruary,
						AdjustmentMarch = seasonalData.AdjustmentMarch,
						AdjustmentApril = seasonalData.AdjustmentApril,
						AdjustmentMay = seasonalData.AdjustmentMay,
						AdjustmentJune = seasonalData.AdjustmentJune,
						AdjustmentJuly = seasonalData.AdjustmentJuly,
						AdjustmentAugust = seasonalData.AdjustmentAugust,
						AdjustmentSeptember = seasonalData.AdjustmentSeptember,
						AdjustmentOctober = seasonalData.AdjustmentOctober,
						AdjustmentNovember = seasonalData.AdjustmentNovember,
						AdjustmentDecember = seasonalData.AdjustmentDecember
					});
				}
				#endregion
			}
			return seasonalChanges;
		}
	}
}
