/*
 * Answers 24-hour tide height and current predictions for primary and secondary stations, loading
 * stations through a StationFactory and keeping computed days in four in-memory caches, one per
 * station kind. A primary day is computed together with the day before and after, because its
 * events (tide extremes or current events) are found over the joined 72-hour series; those days
 * are cached. A secondary day is derived from its primary station: the primary's three surrounding
 * days are fetched through the primary path, their events merged in time order, and both are
 * handed to the secondary station's own calculation. Each cache is a linked list used as
 * least-recently-used storage: hits move to the back, inserts go to the back and eviction removes
 * the front. Internal methods forward to the factory, or compute control values at a fixed instant
 * for every catalogued station and write them to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.TideCurrent.Data;
using SQLite.Net.Interop;

namespace BradeZo.TideCurrent
{
	/// <summary>
	/// Owns the station factory and the four caches, and disposing it disposes the factory. Only
	/// the primary tide cache is guarded by lock statements; the other three caches are read and
	/// changed without one.
	/// </summary>
	public sealed class BradeZoTideServer : IDisposable
	{
		#region PRIVATE MEMBERS

		/// <summary>
		/// Eviction threshold shared by all four caches, never below 3. A new entry evicts only
		/// when the count is already above it, so a cache settles at _Capacity + 1 entries (301
		/// with the default).
		/// </summary>
		private readonly int _Capacity;
		/// <summary>
		/// Primary tide days, with the least recently used entry at First and the most recent at
		/// Last. Each entry pairs the station object with a day and its prediction, so a later
		/// request for any day of the same station reuses the station without asking the factory.
		/// </summary>
		private readonly LinkedList<PredictionPrimaryStation> _LinkedListAsPredictionsCacheMemory;
		/// <summary>
		/// Secondary tide days, found by station id and exact date, ordered like the primary cache.
		/// </summary>
		private readonly LinkedList<PredictionSecondaryStation> _LinkedListAsSecondaryPredictionsCacheMemory;

		/// <summary>
		/// Primary current days, with the same layout and ordering as the primary tide cache.
		/// </summary>
		private readonly LinkedList<PredictionPrimaryStationCurrent>
			_LinkedListAsCurrentPredictionsCacheMemory;

		/// <summary>
		/// Secondary current days, with the same layout as the secondary tide cache.
		/// </summary>
		private readonly LinkedList<PredictionSecondaryStationCurrent>
			_LinkedListAsSecondaryCurrentPredictionsCacheMemory;

		/// <summary>
		/// Database access for stations, catalogs and control values; created in the constructor
		/// and disposed in Dispose.
		/// </summary>
		private readonly StationFactory _StationFactory;

		#endregion //PRIVATE MEMBERS


		#region PUBLIC METHODS

		/// <summary>
		/// path, platform and readOnly go unchanged to the StationFactory; capacity sets the cache
		/// threshold.
		/// </summary>
		public BradeZoTideServer(string path = null, ISQLitePlatform platform = null, bool readOnly = true,
			int capacity=300)
		{
			_LinkedListAsPredictionsCacheMemory = new LinkedList<PredictionPrimaryStation>();
			_LinkedListAsSecondaryPredictionsCacheMemory = new LinkedList<PredictionSecondaryStation>();
			_LinkedListAsCurrentPredictionsCacheMemory = new LinkedList<PredictionPrimaryStationCurrent>();
			_LinkedListAsSecondaryCurrentPredictionsCacheMemory = new LinkedList<PredictionSecondaryStationCurrent>();
			// A floor of 3 lets the three entries (previous, middle and next day) that one primary
			// cache miss inserts fit together.
			_Capacity= Math.Max(capacity, 3);
            _StationFactory = new StationFactory(path, platform, readOnly);
		}


		/// <summary>
		/// Static pass-through that needs no instance, database or cache.
		/// </summary>
		public static double GetDailyCoefficientsOfBrest(DateTime date, bool highWater)
		{
			return ReferenceStationForHighResolutionStreams.GetCoefficientOfBrest(date, highWater);
		}

		public ICollection<ITideCatalogFid> GetTideStationsCatalog()
		{
			return _StationFactory.GetTideStationsCatalog();
		}

        public ICollection<ICurrentCatalogFid> GetCurrentStationsCatalog()
        {
            return _StationFactory.GetCurrentStationsCatalog();
        }

		/// <summary>
		/// date is cut to midnight so every request for the same day hits the same cache entry. The
		/// result is rebuilt as a Prediction24HTide from the fields of the cached Prediction24H,
		/// including the Extremum list the primary path fills in.
		/// </summary>
		public Prediction24HTide GetPrediction24HPrimaryTideStation(int stationId, DateTime date, bool isAdmiralty)
		{
			var prediction24Hr = GetPrimaryStationPrediction(stationId, date.Date, isAdmiralty);
			return new Prediction24HTide(prediction24Hr.Amplitudes, prediction24Hr.Extremum,
				prediction24Hr.FirstPredictionDate, prediction24Hr.TimeIntervalBetweenTwoData,
				prediction24Hr.TimeZone);
		}

		/// <summary>
		/// Same shape as the primary method, but it goes through the secondary path, which also
		/// computes and caches the primary station's three days. Cutting to midnight matters here
		/// because the secondary cache compares dates exactly.
		/// </summary>
		public Prediction24HTide GetPrediction24HSecondaryTideStation(int stationId, DateTime date,
			bool isAdmiralty)
		{
			var prediction24Hr = GetSecondaryStationPrediction(stationId, date.Date, isAdmiralty);
		    return new Prediction24HTide(prediction24Hr.Amplitudes, prediction24Hr.Extremum,
		        prediction24Hr.FirstPredictionDate, prediction24Hr.TimeIntervalBetweenTwoData,
		        prediction24Hr.TimeZone);
		}


		/// <summary>
		/// Current counterpart of the primary tide method; CurrentEvents and SpeedDirections are
		/// passed into the returned Prediction24HCurrent.
		/// </summary>
		public Prediction24HCurrent GetPrediction24HPrimaryCurrentStation(int stationId, DateTime date,
			bool isAdmiralty)
		{
		    var prediction24Hr = GetPrimaryCurrentStationPrediction(stationId, date.Date, isAdmiralty);
		    return new Prediction24HCurrent(prediction24Hr.Amplitudes, prediction24Hr.CurrentEvents,
		        prediction24Hr.FirstPredictionDate, prediction24Hr.TimeIntervalBetweenTwoData,
		        prediction24Hr.SpeedDirections, prediction24Hr.TimeZone);
		}

		/// <summary>
		/// Secondary current counterpart; the date is cut to midnight because the secondary current
		/// cache also compares dates exactly.
		/// </summary>
		public Prediction24HCurrent GetPrediction24HSecondaryCurrentStation(int stationId, DateTime date,
			bool isAdmiralty)
		{
            var prediction24Hr = GetSecondaryCurrentStationPrediction(stationId, date.Date, isAdmiralty);
            return new Prediction24HCurrent(prediction24Hr.Amplitudes, prediction24Hr.CurrentEvents,
                prediction24Hr.FirstPredictionDate, prediction24Hr.TimeIntervalBetweenTwoData,
                prediction24Hr.SpeedDirections, prediction24Hr.TimeZone);
		}

		/// <summary>
		/// Pass-through to the factory; no cache is involved.
		/// </summary>
		public double GetTimeZoneOfCurrentStation(int id)
		{
		    return _StationFactory.GetTimeZoneOfCurrentStation(id);
		}

		#endregion //PUBLIC METHODS


		#region PRIVATE METHODS

		/// <summary>
		/// The internal methods from here to the control value builders forward to the
		/// StationFactory unchanged.
		/// </summary>
		internal ICollection<ControlValuesOfPrimaryStationTides> GetReferenceControlValuesOfPrimaryStationTides()
		{
			return _StationFactory.GetReferenceControlValuesOfPrimaryStationTides();
		}
		internal ICollection<ControlValuesOfSecondaryStationTides> GetReferenceControlValuesOfSecondaryStationTides()
		{
			return _StationFactory.GetReferenceControlValuesOfSecondaryStationTides();
		}
		internal int GetFidFromTideStationCoordinates(double latitude, double longitude)
		{
			return _StationFactory.GetFidFromTideStationCoordinates(latitude, longitude);
		}
		internal ICollection<ControlValuesOfSecondaryStationCurrents> GetReferenceControlValuesOfSecondaryStationCurrents()
		{
			return _StationFactory.GetReferenceControlValuesOfSecondaryStationCurrents();
		}

		internal int GetFidFromCurrentStationCoordinates(double latitude, double longitude)
		{
			return _StationFactory.GetFidFromCurrentStationCoordinates(latitude, longitude);
		}
		internal ICollection<ControlValuesOfPrimaryStationCurrents> GetReferenceControlValuesOfPrimaryStationCurrents()
		{
			return _StationFactory.GetReferenceControlValuesOfPrimaryStationCurrents();
		}

		internal ICollection<DoodsonAlphabeticNames> GetAllAlphabeticNamesOfHarmonicsUsedByNoaaForControlOfAlphabeticName(ICollection<string> harmonicUsualNames)
		{
			return _StationFactory.GetAllAlphabeticNamesOfHarmonicsUsedByNoaaForControlOfAlphabeticName(harmonicUsualNames);
		}
		/// <summary>
		/// float overload of the coordinate lookup; the factory call is chosen by the argument
		/// types.
		/// </summary>
		internal int GetFidFromTideStationCoordinates(float latitude, float longitude)
		{
			return _StationFactory.GetFidFromTideStationCoordinates(latitude, longitude);
		}
		/// <summary>
		/// Builds one control value per tide catalog entry: the predicted height at a fixed UTC
		/// midnight, taken from the primary or secondary path according to IsPrimary and stored as
		/// a float with name and coordinates. All values are written in one
		/// InsertControlValuesForTides call after the loop.
		/// </summary>
		internal void CalculateAndInsertControlValuesForTidesInDatabase()
		{
			// Fixed instant at midnight UTC, which is also what date.Date yields inside the
			// prediction methods, so the height is read at the start of the predicted day.
			var launchTime = new DateTime(2014, 05, 23, 00, 00, 00, DateTimeKind.Utc);

			var listOfControlValues = new List<IControlValues>();
			var tideStationsCatalog = GetTideStationsCatalog();
			// The enumerator is advanced once before the loop and once at the end of each pass, so
			// Current is read exactly Count times, once per catalog entry. An empty catalog skips
			// the loop and inserts an empty list.
			var enumerator = tideStationsCatalog.GetEnumerator();
			enumerator.MoveNext();
			for (var i = 0; i < tideStationsCatalog.Count; ++i)
			{
				var name = enumerator.Current.Name;
				var fid = enumerator.Current.Fid;
				var latitude = enumerator.Current.Latitude;
				var longitude = enumerator.Current.Longitude;
				IControlValues controlValue;
				if (enumerator.Current.IsPrimary)
				{
					var prediction24Hr = GetPrediction24HPrimaryTideStation(fid, launchTime, enumerator.Current.IsAdmiralty);
					var amplitude = prediction24Hr.HeightMetersAtSpecificTime(launchTime);
					controlValue = new ControlValuesOfPrimaryStationTides
					{
						Name = name,
						Date = launchTime,
						Amplitude = (float)amplitude,
						Latitude = latitude,
						Longitude = longitude
					};
				}
				else
				{
					// Goes through the cache, so a secondary station whose primary station's days
					// are still cached reuses them instead of recomputing.
					var prediction24Hr = GetPrediction24HSecondaryTideStation(fid, launchTime, enumerator.Current.IsAdmiralty);
					var amplitude = prediction24Hr.HeightMetersAtSpecificTime(launchTime);
					controlValue = new ControlValuesOfSecondaryStationTides
					{
						Name = name,
						Date = launchTime,
						Amplitude = (float)amplitude,
						Latitude = latitude,
						Longitude = longitude
					};
				}
				listOfControlValues.Add(controlValue);
				enumerator.MoveNext();
			}
			// Single write after all stations are computed, so an exception while predicting
			// leaves nothing inserted by this call.
			_StationFactory.InsertControlValuesForTides(listOfControlValues);
		}

		/// <summary>
		/// Same procedure for the current station catalog: it reads the amplitude in knots at the
		/// fixed instant and writes with InsertControlValuesForCurrents. The local
		/// tideStationsCatalog holds the current catalog.
		/// </summary>
		internal void CalculateAndInsertControlValuesForCurrentsInDatabase()
		{
			var launchTime = new DateTime(2014, 05, 23, 00, 00, 00, DateTimeKind.Utc);

			var listOfControlValues = new List<IControlValues>();
			var tideStationsCatalog = GetCurrentStationsCatalog();
			var enumerator = tideStationsCatalog.GetEnumerator();
			enumerator.MoveNext();
			for (var i = 0; i < tideStationsCatalog.Count; ++i)
			{
				var name = enumerator.Current.Name;
				var fid = enumerator.Current.Fid;
				var latitude = enumerator.Current.Latitude;
				var longitude = enumerator.Current.Longitude;
				IControlValues controlValue;
				if (enumerator.Current.IsPrimary)
				{
					var prediction24Hr = GetPrediction24HPrimaryCurrentStation(fid, launchTime, enumerator.Current.IsAdmiralty);
					var amplitude = prediction24Hr.AmplitudeKnotsAtSpecificTime(launchTime);
					controlValue = new ControlValuesOfPrimaryStationCurrents
					{
						Name = name,
						Date = launchTime,
						Amplitude = (float) amplitude,
						Latitude = latitude,
						Longitude = longitude
					};
				}
				else
				{
					var prediction24Hr = GetPrediction24HSecondaryCurrentStation(fid, launchTime, enumerator.Current.IsAdmiralty);
					var amplitude = prediction24Hr.AmplitudeKnotsAtSpecificTime(launchTime);
					controlValue = new ControlValuesOfSecondaryStationCurrents
					{
						Name = name,
						Date = launchTime,
						Amplitude = (float) amplitude,
						Latitude = latitude,
						Longitude = longitude
					};
				}
				listOfControlValues.Add(controlValue);
				enumerator.MoveNext();
			}
			_StationFactory.InsertControlValuesForCurrents(listOfControlValues);
		}

		internal void InsertDoodsonAlphabeticName(ICollection<DoodsonAlphabeticNames> doodsonAlphabeticNames)
		{
			_StationFactory.InsertDoodsonAlphabeticName(doodsonAlphabeticNames);
		}

		internal IEnumerable<DoodsonAlphabeticNames> GetAlphabeticNameFromSqLite()
		{
			return _StationFactory.GetAlphabeticName();
		}


		/// <summary>
		/// Returns the day's prediction with Extremum set. After one cache search it chooses among
		/// four cases: station unknown, station known but day missing, day cached without extremes,
		/// or day complete. Extremes are computed over a 72-hour series made of the day before, the
		/// day and the day after, so the neighbours are needed whenever extremes must be computed.
		/// </summary>
		private Prediction24H GetPrimaryStationPrediction(int stationId,
			DateTime date, bool isAdmiralty)
		{
			Prediction24H prediction24HMiddle;
			Prediction24H prediction24HPrevious;
			Prediction24H prediction24HNext;
			PrimaryStation station;
			SearchPrimaryPredictionInPredictionCache(stationId, date,
				out prediction24HPrevious, out prediction24HMiddle, out prediction24HNext,
				out station);

			// No entry exists for this station id. The code loads the station, computes all three
			// days, attaches extremes to the middle one and caches them in previous, middle, next
			// order, so the next day ends up at the back as most recent. Only the middle day
			// receives Extremum here.
			if (station == null)
			{
				station = _StationFactory.GetPrimaryStation(stationId, isAdmiralty);
				var previousPrediction = station.PredictionCalculation(date.AddDays(-1));
				var middlePrediction = station.PredictionCalculation(date);
				var nextPrediction = station.PredictionCalculation(date.AddDays(1));
				GetExtremumOfMiddlePredictionDay(station, date, previousPrediction,
					middlePrediction, nextPrediction);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfPrimaryStation(station, date.AddDays(-1),
					previousPrediction);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfPrimaryStation(station, date, middlePrediction);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfPrimaryStation(station, date.AddDays(1),
					nextPrediction);
				return middlePrediction;
			}
			// Station cached but not this day. The middle day is cached before its extremes are
			// set, and the cache holds the same object, so the Extremum set afterwards is seen
			// through the cache. Neighbours come from the cache when present; any computed here
			// are used for this call only and are not cached.
			if (prediction24HMiddle == null)
			{
				var middlePrediction = station.PredictionCalculation(date);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfPrimaryStation(station, date, middlePrediction);
				Prediction24H previousPrediction;
				Prediction24H nextPrediction;
				GetPrediction24HOfEachDayAroundMiddleDay(station, date, prediction24HPrevious, prediction24HNext,
					out previousPrediction, out nextPrediction);
				GetExtremumOfMiddlePredictionDay(station, date, previousPrediction, middlePrediction, nextPrediction);

				return middlePrediction;
			}
			// Day cached without extremes, for example a neighbour day stored by the first branch
			// of an earlier request. Extremes are filled in on the cached object itself, so later
			// requests reach the final return.
			if (prediction24HMiddle.Extremum == null)
			{
				var middlePrediction = prediction24HMiddle;
				Prediction24H previousPrediction;
				Prediction24H nextPrediction;
				GetPrediction24HOfEachDayAroundMiddleDay(station, date, prediction24HPrevious, prediction24HNext,
					out previousPrediction, out nextPrediction);
				GetExtremumOfMiddlePredictionDay(station, date, previousPrediction, middlePrediction, nextPrediction);
				return middlePrediction;
			}
			return prediction24HMiddle;
		}

		/// <summary>
		/// Makes three scans from the front under one lock. The first finds the station and the
		/// requested day; the second and third find only the day before and the day after. A hit on
		/// the requested day moves that node to the back, and neighbour hits leave the order
		/// unchanged. station is set by any entry with a matching id, even when the requested day
		/// is absent, which lets the caller tell a known station from an unknown one.
		/// </summary>
		private void SearchPrimaryPredictionInPredictionCache(int stationId, DateTime date,
			out Prediction24H previousPredictionDay, out Prediction24H middlePredictionDay,
			out Prediction24H nextPredictionDay, out PrimaryStation station)
		{
			lock (_LinkedListAsPredictionsCacheMemory)
			{
				var currentItem = _LinkedListAsPredictionsCacheMemory.First;
				previousPredictionDay = null;
				middlePredictionDay = null;
				nextPredictionDay = null;
				var previousDateTime = date.AddDays(-1);
				var nextDateTime = date.AddDays(1);
				station = null;
				while (currentItem != null)
				{
					if (currentItem.Value.PrimaryStation.Id == stationId)
					{
						station = currentItem.Value.PrimaryStation;
						if (currentItem.Value.DatePrediction.Date == date.Date)
						{
							middlePredictionDay = currentItem.Value.Predictions;
							// The loop breaks right after moving the node, so the scan never
							// follows the moved node's new Next. The inner lock on the same list
							// is re-entered by the thread that already holds it.
							AffectExistingPredictionAsLastConsultedInPredictionCacheOfPrimaryStation(currentItem);
							break;
						}
					}
					currentItem = currentItem.Next;
				}

				currentItem = _LinkedListAsPredictionsCacheMemory.First;
				while (currentItem != null)
				{
					if (currentItem.Value.PrimaryStation.Id == stationId &&
						currentItem.Value.DatePrediction.Date == previousDateTime.Date)
					{
						previousPredictionDay = currentItem.Value.Predictions;
						break;
					}
					currentItem = currentItem.Next;
				}

				currentItem = _LinkedListAsPredictionsCacheMemory.First;
				while (currentItem != null)
				{
					if (currentItem.Value.PrimaryStation.Id == stationId &&
						currentItem.Value.DatePrediction.Date == nextDateTime.Date)
					{
						nextPredictionDay = currentItem.Value.Predictions;
						break;
					}
					currentItem = currentItem.Next;
				}
			}
		}

		/// <summary>
		/// Takes each neighbour day from the cache when given and otherwise computes it from the
		/// station; the four branches cover both, one or neither present. Computed days are only
		/// returned, never cached.
		/// </summary>
		private static void GetPrediction24HOfEachDayAroundMiddleDay(PrimaryStation station, DateTime date,
			Prediction24H previousPredictionInCache, Prediction24H nextPredictionInCache,
			out Prediction24H previousPrediction24H, out Prediction24H nextPrediction24H)
		{
			if (previousPredictionInCache != null && nextPredictionInCache != null)
			{
				previousPrediction24H = previousPredictionInCache;
				nextPrediction24H = nextPredictionInCache;
				return;
			}
			if (previousPredictionInCache == null && nextPredictionInCache != null)
			{
				previousPrediction24H = station.PredictionCalculation(date.AddDays(-1));
				nextPrediction24H = nextPredictionInCache;
				return;
			}
			if (previousPredictionInCache != null && nextPredictionInCache == null)
			{
				previousPrediction24H = previousPredictionInCache;
				nextPrediction24H = station.PredictionCalculation(date.AddDays(1));
				return;
			}
			previousPrediction24H = station.PredictionCalculation(date.AddDays(-1));
			nextPrediction24H = station.PredictionCalculation(date.AddDays(1));
		}

		/// <summary>
		/// Joins the three days into one 72-hour series and stores the events found for the middle
		/// day on middlePrediction. The sample interval and start time passed on are the previous
		/// day's, applied to the whole series.
		/// </summary>
		private static void GetExtremumOfMiddlePredictionDay(PrimaryStation station, DateTime date,
			Prediction24H previousPrediction, Prediction24H middlePrediction, Prediction24H nextPrediction)
		{
			var interval = previousPrediction.TimeIntervalBetweenTwoData;
			var prediction72H = new Prediction72H(previousPrediction, middlePrediction,
				nextPrediction, interval);
			var extremum = new TidalExtreme(prediction72H,
				date, previousPrediction.FirstPredictionDate,
				interval, station);
			// A new list is built from Extremes, so Extremum is a separate collection from the one
			// TidalExtreme exposes.
			middlePrediction.Extremum = new List<TideEvent>(extremum.Extremes);
		}

		/// <summary>
		/// Moves a hit to the back to mark it most recently used; Remove and AddLast reuse the same
		/// node.
		/// </summary>
		private void AffectExistingPredictionAsLastConsultedInPredictionCacheOfPrimaryStation(
			LinkedListNode<PredictionPrimaryStation> node)
		{
			lock (_LinkedListAsPredictionsCacheMemory)
			{
				_LinkedListAsPredictionsCacheMemory.Remove(node);
				_LinkedListAsPredictionsCacheMemory.AddLast(node);
			}
		}

		/// <summary>
		/// Appends a new entry at the back. When the list is already above _Capacity, the front
		/// entry (the least recently used) is dropped first. With capacity 3, inserts at counts 0
		/// to 3 just add, reaching 4; from then on each insert removes one and adds one, so the
		/// count stays at 4.
		/// </summary>
		private void AffectNewPredictionAsLastConsultedInPredictionCacheOfPrimaryStation(PrimaryStation station,
			DateTime date, Prediction24H prediction)
		{
			var item = new LinkedListNode<PredictionPrimaryStation>(
				new PredictionPrimaryStation
				{
					PrimaryStation = station,
					DatePrediction = date,
					Predictions = prediction
				});
			lock (_LinkedListAsPredictionsCacheMemory)
			{
				if (_LinkedListAsPredictionsCacheMemory.Count() > _Capacity)
				{
					_LinkedListAsPredictionsCacheMemory.RemoveFirst();
					_LinkedListAsPredictionsCacheMemory.AddLast(item);
				}
				else
				{
					_LinkedListAsPredictionsCacheMemory.AddLast(item);
				}
			}
		}

		/// <summary>
		/// Secondary tide path, which needs the primary station's three days (through the primary
		/// cache) whenever it computes. A cached prediction is reused only when its Extremum list
		/// is non-empty; otherwise the day is recomputed and a new entry is appended while the
		/// earlier one stays in the list.
		/// </summary>
		private Prediction24H GetSecondaryStationPrediction(int stationId,
			DateTime date, bool isAdmiralty)
		{
			Prediction24H prediction24H;
			ISecondaryStation station;

			SearchSecondaryPredictionInPredictionCache(stationId, date,
				out prediction24H, out station);
			if (station == null)
			{
				// The factory is asked only when no cache entry exists for this id; otherwise the
				// cached station object is reused, even for another day.
				station = _StationFactory.GetSecondaryStation(stationId, isAdmiralty);
				Prediction72H prediction72H;
				List<TideEvent> listExtremumOfPrimaryStation;
				GetPrediction72HOfPrimaryStation(station, date, isAdmiralty,
					out prediction72H, out listExtremumOfPrimaryStation);
				prediction24H = station.PredictionCalculation(date, prediction72H,
					listExtremumOfPrimaryStation);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfSecondaryStation(station, date, prediction24H);
			}
			else if (prediction24H == null || prediction24H.Extremum.Count == 0)
			{
				// The names of these two locals are swapped relative to their types:
				// listExtremumOfPrimaryStation holds the Prediction72H and prediction72H holds the
				// event list. They are passed in the same positions as in the branch above.
				Prediction72H listExtremumOfPrimaryStation;
				List<TideEvent> prediction72H;
				GetPrediction72HOfPrimaryStation(station, date, isAdmiralty,
					out listExtremumOfPrimaryStation, out prediction72H);
				prediction24H = station.PredictionCalculation(date, listExtremumOfPrimaryStation, prediction72H);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfSecondaryStation(station, date, prediction24H);
			}
			return prediction24H;
		}

		/// <summary>
		/// Single scan from the front. The date must match exactly, not just by day, which holds
		/// because public callers pass date.Date. A hit moves to the back.
		/// </summary>
		private void SearchSecondaryPredictionInPredictionCache(int stationId, DateTime date,
			out Prediction24H prediction, out ISecondaryStation station)
		{
			prediction = null;
			var currentItem = _LinkedListAsSecondaryPredictionsCacheMemory.First;
			station = null;
			while (currentItem != null)
			{
				if (currentItem.Value.SecondaryStation.Id == stationId)
				{
					station = currentItem.Value.SecondaryStation;
					if (currentItem.Value.DatePrediction == date)
					{
						prediction = currentItem.Value.Predictions;
						AffectExistingPredictionAsLastConsultedInPredictionCacheOfSecondaryStation(currentItem);
						break;
					}
				}
				currentItem = currentItem.Next;
			}
		}

		/// <summary>
		/// Fetches the primary station's day before, day and day after through
		/// GetPrimaryStationPrediction, each call computing its own neighbours when needed. It then
		/// merges their events into one list in increasing UTC time and joins the three days into a
		/// 72-hour series starting at the day before.
		/// </summary>
		private void GetPrediction72HOfPrimaryStation(ISecondaryStation station, DateTime date, bool isAdmiralty,
			out Prediction72H prediction72H, out List<TideEvent> listExtremumOfPrimaryStation)
		{
			var predictionMinusOneDay = GetPrimaryStationPrediction(station.PrimaryStationId,
				date.AddDays(-1), isAdmiralty);
			var middlePrediction = GetPrimaryStationPrediction(station.PrimaryStationId,
				date, isAdmiralty);
			var predictionPlusOneDay = GetPrimaryStationPrediction(station.PrimaryStationId,
				date.AddDays(1), isAdmiralty);
			// Only a capacity hint, since the list grows as needed. A total below 4 would make it
			// negative, which the List<T> constructor rejects with ArgumentOutOfRangeException.
			var nbelements = predictionMinusOneDay.Extremum.Count + middlePrediction.Extremum.Count +
							 predictionPlusOneDay.Extremum.Count - 4;
			listExtremumOfPrimaryStation = new List<TideEvent>(nbelements);
			// An event is kept only if it is strictly later than the last one kept, so the merged
			// list strictly increases. If the day before ends with an event at 22:10 UTC and the
			// day's list starts with that same 22:10 event, the second copy fails the > test and
			// is dropped. An event earlier than the last kept one is dropped as well.
			var currentTimeMax = DateTime.MinValue;
			foreach (var tideEvent in predictionMinusOneDay.Extremum)
			{
				if (tideEvent.UtcEventTime > currentTimeMax)
				{
					currentTimeMax = tideEvent.UtcEventTime;
					listExtremumOfPrimaryStation.Add(tideEvent);
				}
			}
			foreach (var tideEvent in middlePrediction.Extremum)
			{
				if (tideEvent.UtcEventTime > currentTimeMax)
				{
					currentTimeMax = tideEvent.UtcEventTime;
					listExtremumOfPrimaryStation.Add(tideEvent);
				}
			}
			foreach (var tideEvent in predictionPlusOneDay.Extremum)
			{
				if (tideEvent.UtcEventTime > currentTimeMax)
				{
					currentTimeMax = tideEvent.UtcEventTime;
					listExtremumOfPrimaryStation.Add(tideEvent);
				}
			}
			// The series uses the day before's sample interval for all three days.
			prediction72H = new Prediction72H(predictionMinusOneDay, middlePrediction,
				predictionPlusOneDay, predictionMinusOneDay.TimeIntervalBetweenTwoData);
		}

		/// <summary>
		/// Moves a hit to the back, without the lock the primary tide cache uses.
		/// </summary>
		private void AffectExistingPredictionAsLastConsultedInPredictionCacheOfSecondaryStation(
			LinkedListNode<PredictionSecondaryStation> node)
		{
			_LinkedListAsSecondaryPredictionsCacheMemory.Remove(node);
			_LinkedListAsSecondaryPredictionsCacheMemory.AddLast(node);
		}

		/// <summary>
		/// Same insert and eviction rule as the primary tide cache: the front is dropped only when
		/// the count is already above _Capacity.
		/// </summary>
		private void AffectNewPredictionAsLastConsultedInPredictionCacheOfSecondaryStation(ISecondaryStation station,
			DateTime date, Prediction24H prediction)
		{
			var item = new LinkedListNode<PredictionSecondaryStation>(
				new PredictionSecondaryStation
				{
					SecondaryStation = station,
					DatePrediction = date,
					Predictions = prediction
				});
			if (_LinkedListAsSecondaryPredictionsCacheMemory.Count() > _Capacity)
			{
				_LinkedListAsSecondaryPredictionsCacheMemory.RemoveFirst();
				_LinkedListAsSecondaryPredictionsCacheMemory.AddLast(item);
			}
			else
			{
				_LinkedListAsSecondaryPredictionsCacheMemory.AddLast(item);
			}
		}

		/// <summary>
		/// Current counterpart of GetPrimaryStationPrediction, with the same four cases; it stores
		/// CurrentEvents from CurrentExtreme instead of Extremum.
		/// </summary>
		private Prediction24H GetPrimaryCurrentStationPrediction(int stationId,
			DateTime date, bool isAdmiralty)
		{
			Prediction24H prediction24HCurrentEvents = null;
			Prediction24H prediction24HPrevious = null;
			Prediction24H prediction24HMiddle = null;
			Prediction24H prediction24HNext = null;
			PrimaryCurrentStation station = null;
			SearchPrimaryCurrentPredictionInPredictionCache(stationId, date,
				out prediction24HPrevious, out prediction24HMiddle, out prediction24HNext,
				out station);
			// Unknown station: all three days are computed and cached. Only the middle one gets
			// CurrentEvents, so a later request for a neighbour day falls into the CurrentEvents
			// == null branch.
			if (station == null)
			{
				station = _StationFactory.GetPrimaryCurrentStation(stationId, isAdmiralty);
				var previousPrediction = station.PredictionCalculation(date.AddDays(-1));
				var middlePrediction = station.PredictionCalculation(date);
				var nextPrediction = station.PredictionCalculation(date.AddDays(1));
				GetCurrentEventsOfMiddleCurrentPredictionDay(station, date, previousPrediction,
					middlePrediction, nextPrediction);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfPrimaryCurrentStation(station, date.AddDays(-1),
					previousPrediction);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfPrimaryCurrentStation(station, date, middlePrediction);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfPrimaryCurrentStation(station, date.AddDays(1),
					nextPrediction);
				prediction24HCurrentEvents = middlePrediction;

			}
			else if (prediction24HMiddle == null)
			{
				// Known station, missing day: the computed middle day is cached first and its
				// CurrentEvents are set afterwards on the same object. Neighbours computed here
				// are not cached.
				Prediction24H previousPrediction = null;
				Prediction24H nextPrediction = null;
				var middlePrediction = station.PredictionCalculation(date);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfPrimaryCurrentStation(station, date, middlePrediction);
				GetCurrentPrediction24HOfEachDayAroundMiddleDay(station, date, prediction24HPrevious, prediction24HNext,
					out previousPrediction, out nextPrediction);
				GetCurrentEventsOfMiddleCurrentPredictionDay(station, date, previousPrediction, middlePrediction, nextPrediction);

				prediction24HCurrentEvents = middlePrediction;

			}
			else if (prediction24HMiddle != null && prediction24HMiddle.CurrentEvents == null)
			{
				// Cached day without CurrentEvents: they are filled in on the cached object.
				Prediction24H previousPrediction = null;
				Prediction24H nextPrediction = null;
				var middlePrediction = prediction24HMiddle;
				GetCurrentPrediction24HOfEachDayAroundMiddleDay(station, date, prediction24HPrevious, prediction24HNext,
					out previousPrediction, out nextPrediction);
				GetCurrentEventsOfMiddleCurrentPredictionDay(station, date, previousPrediction, middlePrediction, nextPrediction);
				prediction24HCurrentEvents = middlePrediction;
			}
			else
			{
				prediction24HCurrentEvents = prediction24HMiddle;
			}
			return prediction24HCurrentEvents;
		}

		/// <summary>
		/// Same three scans as the primary tide search. The requested day is matched by calendar
		/// day and moved to the back on a hit; the neighbours are then found without reordering.
		/// station is set from any entry with a matching id.
		/// </summary>
		private void SearchPrimaryCurrentPredictionInPredictionCache(int stationId, DateTime date,
			out Prediction24H previousPredictionDay, out Prediction24H middlePredictionDay,
			out Prediction24H nextPredictionDay, out PrimaryCurrentStation station)
		{
			var currentItem = _LinkedListAsCurrentPredictionsCacheMemory.First;
			previousPredictionDay = null;
			middlePredictionDay = null;
			nextPredictionDay = null;
			var previousDateTime = date.AddDays(-1);
			var nextDateTime = date.AddDays(1);
			station = null;
			while (currentItem != null)
			{
				if (currentItem.Value.PrimaryStation.Id == stationId)
				{
					station = currentItem.Value.PrimaryStation;
					if (currentItem.Value.DatePrediction.Date == date.Date)
					{
						middlePredictionDay = currentItem.Value.Predictions;
						AffectExistingPredictionAsLastConsultedInPredictionCacheOfPrimaryCurrentStation(currentItem);
						break;
					}
				}
				currentItem = currentItem.Next;
			}

			currentItem = _LinkedListAsCurrentPredictionsCacheMemory.First;
			while (currentItem != null)
			{
				if (currentItem.Value.PrimaryStation.Id == stationId &&
					currentItem.Value.DatePrediction.Date == previousDateTime.Date)
				{
					previousPredictionDay = currentItem.Value.Predictions;
					break;
				}
				currentItem = currentItem.Next;
			}

			currentItem = _LinkedListAsCurrentPredictionsCacheMemory.First;
			while (currentItem != null)
			{
				if (currentItem.Value.PrimaryStation.Id == stationId &&
					currentItem.Value.DatePrediction.Date == nextDateTime.Date)
				{
					nextPredictionDay = currentItem.Value.Predictions;
					break;
				}
				currentItem = currentItem.Next;
			}
		}

		/// <summary>
		/// Reuses cached neighbour days and computes the missing ones from the current station;
		/// computed days are not cached.
		/// </summary>
		private static void GetCurrentPrediction24HOfEachDayAroundMiddleDay(PrimaryCurrentStation station, DateTime date,
			Prediction24H previousPredictionInCache, Prediction24H nextPredictionInCache,
			out Prediction24H previousPrediction24H, out Prediction24H nextPrediction24H)
		{
			if (previousPredictionInCache != null && nextPredictionInCache != null)
			{
				previousPrediction24H = previousPredictionInCache;
				nextPrediction24H = nextPredictionInCache;
				return;
			}
			if (previousPredictionInCache == null && nextPredictionInCache != null)
			{
				previousPrediction24H = station.PredictionCalculation(date.AddDays(-1));
				nextPrediction24H = nextPredictionInCache;
				return;
			}
			if (previousPredictionInCache != null && nextPredictionInCache == null)
			{
				previousPrediction24H = previousPredictionInCache;
				nextPrediction24H = station.PredictionCalculation(date.AddDays(1));
				return;
			}
			previousPrediction24H = station.PredictionCalculation(date.AddDays(-1));
			nextPrediction24H = station.PredictionCalculation(date.AddDays(1));
		}

		/// <summary>
		/// Builds the 72-hour series with the day before's interval and start time, then stores a
		/// new list of the events CurrentExtreme finds for the middle day.
		/// </summary>
		private static void GetCurrentEventsOfMiddleCurrentPredictionDay(PrimaryCurrentStation station, DateTime date,
			Prediction24H previousPrediction, Prediction24H middlePrediction, Prediction24H nextPrediction)
		{
			var interval = previousPrediction.TimeIntervalBetweenTwoData;
			var prediction72H = new Prediction72H(previousPrediction, middlePrediction,
				nextPrediction, interval);
			var currentExtremum = new CurrentExtreme(prediction72H,
				date, previousPrediction.FirstPredictionDate,
				interval, station);
			middlePrediction.CurrentEvents = new List<CurrentEvent>(currentExtremum.CurrentEvents);
		}

		private void AffectExistingPredictionAsLastConsultedInPredictionCacheOfPrimaryCurrentStation(
			LinkedListNode<PredictionPrimaryStationCurrent> node)
		{
			_LinkedListAsCurrentPredictionsCacheMemory.Remove(node);
			_LinkedListAsCurrentPredictionsCacheMemory.AddLast(node);
		}

		/// <summary>
		/// Appends with the same eviction rule, so the cache settles at _Capacity + 1 entries.
		/// </summary>
		private void AffectNewPredictionAsLastConsultedInPredictionCacheOfPrimaryCurrentStation(
			PrimaryCurrentStation station,
			DateTime date, Prediction24H prediction)
		{
			var item = new LinkedListNode<PredictionPrimaryStationCurrent>(
				new PredictionPrimaryStationCurrent
				{
					PrimaryStation = station,
					DatePrediction = date,
					Predictions = prediction
				});
			if (_LinkedListAsCurrentPredictionsCacheMemory.Count() > _Capacity)
			{
				_LinkedListAsCurrentPredictionsCacheMemory.RemoveFirst();
				_LinkedListAsCurrentPredictionsCacheMemory.AddLast(item);
			}
			else
			{
				_LinkedListAsCurrentPredictionsCacheMemory.AddLast(item);
			}
		}

		/// <summary>
		/// Secondary current path. Unlike the tide version, any cached prediction is reused without
		/// checking its events. The station is requested from the factory without isAdmiralty,
		/// which is passed on only to the primary current path.
		/// </summary>
		private Prediction24H GetSecondaryCurrentStationPrediction(int stationId,
			DateTime date, bool isAdmiralty)
		{
			Prediction24H prediction24H = null;
			Prediction24H prediction24HInCache = null;
			SecondaryCurrentStation station = null;
			SearchSecondaryCurrentPredictionInPredictionCache(stationId, date,
				out prediction24HInCache, out station);
			if (station == null)
			{
				station = _StationFactory.GetSecondaryCurrentStation(stationId);
				Prediction72H prediction72H;
				List<CurrentEvent> listExtremumOfPrimaryStation;
				GetPrediction72HOfPrimaryCurrentStation(station, date, isAdmiralty,
					out prediction72H, out listExtremumOfPrimaryStation);
				prediction24H = station.PredictionCalculation(date, prediction72H,
					listExtremumOfPrimaryStation);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfSecondaryCurrentStation(station, date, prediction24H);
			}
			else if (prediction24HInCache == null)
			{
				// Known station, day not cached: the day is recomputed from the primary current
				// station's three days and a new entry is appended.
				Prediction72H prediction72H;
				List<CurrentEvent> listExtremumOfPrimaryStation;
				GetPrediction72HOfPrimaryCurrentStation(station, date, isAdmiralty,
					out prediction72H, out listExtremumOfPrimaryStation);
				prediction24H = station.PredictionCalculation(date, prediction72H,
					listExtremumOfPrimaryStation);
				AffectNewPredictionAsLastConsultedInPredictionCacheOfSecondaryCurrentStation(station, date, prediction24H);
			}
			else
			{
				prediction24H = prediction24HInCache;
			}
			return prediction24H;
		}

		/// <summary>
		/// Matches the exact DateTime (midnight from public callers) and moves a hit to the back.
		/// </summary>
		private void SearchSecondaryCurrentPredictionInPredictionCache(int stationId, DateTime date,
			out Prediction24H prediction, out SecondaryCurrentStation station)
		{
			prediction = null;
			var currentItem = _LinkedListAsSecondaryCurrentPredictionsCacheMemory.First;
			station = null;
			while (currentItem != null)
			{
				if (currentItem.Value.SecondaryStation.Id == stationId)
				{
					station = currentItem.Value.SecondaryStation;
					if (currentItem.Value.DatePrediction == date)
					{
						prediction = currentItem.Value.Predictions;
						AffectExistingPredictionAsLastConsultedInPredictionCacheOfSecondaryCurrentStation(
							currentItem);
						break;
					}
				}
				currentItem = currentItem.Next;
			}
		}

		/// <summary>
		/// Same merge as the tide version, using the primary current station's days and
		/// CurrentEvents. An event is kept only when strictly later than the last one kept, and the
		/// capacity hint is the total minus 4.
		/// </summary>
		private void GetPrediction72HOfPrimaryCurrentStation(SecondaryCurrentStation station,
			DateTime date, bool isAdmiralty,
			out Prediction72H prediction72H, out List<CurrentEvent> listExtremumOfPrimaryStation)
		{
			var predictionMinusOneDay = GetPrimaryCurrentStationPrediction(station.PrimaryCurrentStationId,
				date.AddDays(-1), isAdmiralty);
			var middlePrediction = GetPrimaryCurrentStationPrediction(station.PrimaryCurrentStationId,
				date, isAdmiralty);
			var predictionPlusOneDay = GetPrimaryCurrentStationPrediction(station.PrimaryCurrentStationId,
				date.AddDays(1), isAdmiralty);
			var nbelements = predictionMinusOneDay.CurrentEvents.Count + middlePrediction.CurrentEvents.Count +
							 predictionPlusOneDay.CurrentEvents.Count - 4;
			listExtremumOfPrimaryStation = new List<CurrentEvent>(nbelements);
			var currentTimeMax = DateTime.MinValue;
			foreach (var currentEvent in predictionMinusOneDay.CurrentEvents)
			{
				if (currentEvent.UtcEventTime > currentTimeMax)
				{
					currentTimeMax = currentEvent.UtcEventTime;
					listExtremumOfPrimaryStation.Add(currentEvent);
				}
			}
			foreach (var currentEvent in middlePrediction.CurrentEvents)
			{
				if (currentEvent.UtcEventTime > currentTimeMax)
				{
					currentTimeMax = currentEvent.UtcEventTime;
					listExtremumOfPrimaryStation.Add(currentEvent);
				}
			}
			foreach (var currentEvent in predictionPlusOneDay.CurrentEvents)
			{
				if (currentEvent.UtcEventTime > currentTimeMax)
				{
					currentTimeMax = currentEvent.UtcEventTime;
					listExtremumOfPrimaryStation.Add(currentEvent);
				}
			}
			// The 72-hour series starts at the primary current station's day before and uses that
			// day's sample interval.
			prediction72H = new Prediction72H(predictionMinusOneDay, middlePrediction,
				predictionPlusOneDay, predictionMinusOneDay.TimeIntervalBetweenTwoData);
		}

		private void AffectExistingPredictionAsLastConsultedInPredictionCacheOfSecondaryCurrentStation(
			LinkedListNode<PredictionSecondaryStationCurrent> node)
		{
			_LinkedListAsSecondaryCurrentPredictionsCacheMemory.Remove(node);
			_LinkedListAsSecondaryCurrentPredictionsCacheMemory.AddLast(node);
		}

		/// <summary>
		/// Appends at the back, dropping the front entry once the count is above _Capacity.
		/// </summary>
		private void AffectNewPredictionAsLastConsultedInPredictionCacheOfSecondaryCurrentStation(
			SecondaryCurrentStation station,
			DateTime date, Prediction24H prediction)
		{
			var item = new LinkedListNode<PredictionSecondaryStationCurrent>(
				new PredictionSecondaryStationCurrent
				{
					SecondaryStation = station,
					DatePrediction = date,
					Predictions = prediction
				});
			if (_LinkedListAsSecondaryCurrentPredictionsCacheMemory.Count() > _Capacity)
			{
				_LinkedListAsSecondaryCurrentPredictionsCacheMemory.RemoveFirst();
				_LinkedListAsSecondaryCurrentPredictionsCacheMemory.AddLast(item);
			}
			else
			{
				_LinkedListAsSecondaryCurrentPredictionsCacheMemory.AddLast(item);
			}
		}

		#endregion //PRIVATE METHODS
		#region IDisposable Implementation
		/// <summary>
		/// Releases the factory only; the caches are not cleared.
		/// </summary>
		public void Dispose()
		{
			if (_StationFactory != null)
			{
				_StationFactory.Dispose();
			}
		}
		#endregion
	}
}
