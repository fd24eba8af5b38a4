using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Framework;
using BradeZo.TideCurrent;
using BradeZo.AtomicTypes.Services;
using BradeZo.Tide;
using SQLite.Net.Interop;

namespace BradeZo.Tide.BusinessObjects
{
	/// <summary>
	/// Represents the data base containing the tide and current informations.
	/// </summary>
	internal sealed class CartoItemServer : IDisposable
	{
		#region Fields
		/// <summary>
		/// Holds every tide station read by LoadTides; it is cleared at the start of each load so a
		/// failed load leaves it partly filled or empty.
		/// </summary>
		private MasterCollection<CartoTideItem> _CartoTideCache;
		private MasterCollection<CartoCurrentItem> _CartoCurrentCache;
		/// <summary>
		/// Remembers recent nearest-current answers, each covering a small radius around the
		/// requested position, so nearby requests skip the box search.
		/// </summary>
		private List<CartoCurrentItemRequestCache> _CartoCurrentItemRequestCacheList;
		private BradeZoTideServer _Server;

		/// <summary>
		/// Once the request cache holds more than this many entries, the oldest one is dropped
		/// before a new one is added, so it can grow to this size plus one.
		/// </summary>
		private const int _RequestCacheSize = 100;

		/// <summary>
		/// Radius around a requested position inside which a cached nearest-current answer is
		/// reused.
		/// </summary>
		internal static readonly Distance CurrentCacheRangeMeters = Distance.FromMeter( 200 );
		/// <summary>
		/// Half-diagonal of the square searched for the nearest tide station; stations farther out
		/// are never returned.
		/// </summary>
		private static readonly Distance _FiftyMiles = Distance.FromNauticalMile( 50 );
		private static readonly Angle _NorthEastDirection = Angle.FromDegree( 45 );
		private static readonly Angle _SouthEastDirection = Angle.FromDegree( 135 );
		private static readonly Angle _SouthWestDirection = Angle.FromDegree( 225 );
		private static readonly Angle _NorthWestDirection = Angle.FromDegree( 315 );
		/// <summary>
		/// Half-diagonal of the square searched for the nearest current station.
		/// </summary>
		private static readonly Distance _CurrentBoundingBoxRange = Distance.FromNauticalMile( 5 );
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="CartoItemServer"/> class.
		/// </summary>
		internal CartoItemServer()
		{
			//Initialise the tide cache.
			this._CartoTideCache = new MasterCollection<CartoTideItem>();

			//Initialise the current cache.
			this._CartoCurrentCache = new MasterCollection<CartoCurrentItem>();

			//Initialise the current request cache.
			this._CartoCurrentItemRequestCacheList = new List<CartoCurrentItemRequestCache>();
		} 
		#endregion

		#region Properties
		/// <summary>
		/// Gets the tides.
		/// </summary>
		internal IMasterCollection<CartoTideItem> Tides
		{
			get { return this._CartoTideCache; }
		}

		/// <summary>
		/// Gets the currents.
		/// </summary>
		internal IMasterCollection<CartoCurrentItem> Currents
		{
			get { return this._CartoCurrentCache; }
		}

        /// <summary>
        /// Set from outside this class; nothing shown here reads or writes it.
        /// </summary>
        internal CartoTideItem ReferenceTidalStation { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Loads the tide and current stations.
		/// </summary>
		/// <param name="platformTest">The SQLite platform.</param>
		/// <param name="mostRecentFilePath">The database file path.</param>
		/// <returns></returns>
		internal bool LoadTides( ISQLitePlatform platformTest, string mostRecentFilePath)
		{
			//Clearing the cache.
			this._CartoTideCache.Clear();
			// All three caches are emptied before the database is opened, so callers see no
			// stations from an earlier load if this one fails.
			this._CartoCurrentCache.Clear();
			this._CartoCurrentItemRequestCacheList.Clear();

			try
			{
				string databasePath = mostRecentFilePath;
				// The server stays open after loading because later prediction calls go through
				// it; Dispose releases it.
				this._Server = new BradeZoTideServer(databasePath, platformTest, true, 300);

				List<CartoTideItem> tideItemList = new List<CartoTideItem>();
				CartoTideItem cartoTideItem = null;

				List<CartoCurrentItem> currentItemList = null;
				CartoCurrentItem cartoCurrentItem = null;

				//Loops the stations.
				foreach( ITideCatalogFid tidalPrimaryStationCatalog in this._Server.GetTideStationsCatalog() )
				{
                    cartoTideItem = new CartoTideItem(tidalPrimaryStationCatalog.Fid,
                        Position.FromWgs84LatLonDegree(tidalPrimaryStationCatalog.Latitude, tidalPrimaryStationCatalog.Longitude), 
                        tidalPrimaryStationCatalog.IsPrimary, tidalPrimaryStationCatalog.IsAdmiralty, 
                        tidalPrimaryStationCatalog.Name, tidalPrimaryStationCatalog.Number, tidalPrimaryStationCatalog.Country);
					
					//Adds the item to the collection.
					tideItemList.Add(cartoTideItem);
				}

				//Adds all entries to the the collection.
                this._CartoTideCache.AddRange(tideItemList);

                // Tide stations are already in the cache here, so an error while reading current
                // stations still leaves the tides loaded even though false is returned.
                currentItemList = new List<CartoCurrentItem>();
				
				//Loops the stations.
				foreach( ICurrentCatalogFid tidalCurrentStationCatalog in this._Server.GetCurrentStationsCatalog() )
				{
                    cartoCurrentItem = new CartoCurrentItem(tidalCurrentStationCatalog.Fid,
                        Position.FromWgs84LatLonDegree(tidalCurrentStationCatalog.Latitude, tidalCurrentStationCatalog.Longitude),
                        Angle.FromDegree((short)tidalCurrentStationCatalog.FloodInDegrees), Angle.FromDegree((short)tidalCurrentStationCatalog.EbbInDegrees),
                        tidalCurrentStationCatalog.IsPrimary, tidalCurrentStationCatalog.IsAdmiralty,
                        tidalCurrentStationCatalog.Name, tidalCurrentStationCatalog.Number, tidalCurrentStationCatalog.Country);

					//Adds the item to the collection.
					currentItemList.Add(cartoCurrentItem);
				}
				//Adds all entries to the the collection.
				this._CartoCurrentCache.AddRange( currentItemList );

				// Any exception during loading is swallowed and reported only as false.
				return true;
			}
			catch { return false; }
		}

		/// <summary>
		/// Gets the tide data.
		/// </summary>
		/// <param name="tideItem">The tide item.</param>
		/// <param name="utcDate">The UTC date.</param>
		/// <returns></returns>
		internal TideData GetTideData( CartoTideItem tideItem, Date utcDate )
		{
			// Predictions for the day before and after are fetched too, presumably so the tide
			// curve around midnight can be computed; any failure returns null instead of throwing.
			if( tideItem == null ) throw new ArgumentNullException( "tideItem");

			try
			{
				Prediction24HTide previousPrediction = null;
				Prediction24HTide currentPrediction = null;
				Prediction24HTide nextPrediction = null;
				
				DateTime currentDateTime = utcDate.ToDateTime();

				if (tideItem.IsPrimary)
				{
					previousPrediction = this._Server.GetPrediction24HPrimaryTideStation( tideItem.Id, currentDateTime.AddDays( -1 ), tideItem.IsAdmiralty );
					currentPrediction = this._Server.GetPrediction24HPrimaryTideStation( tideItem.Id, currentDateTime, tideItem.IsAdmiralty );
					nextPrediction = this._Server.GetPrediction24HPrimaryTideStation( tideItem.Id, currentDateTime.AddDays( 1 ), tideItem.IsAdmiralty );
				}
				else
				{
					previousPrediction = this._Server.GetPrediction24HSecondaryTideStation( tideItem.Id, currentDateTime.AddDays( -1 ), tideItem.IsAdmiralty );
					currentPrediction = this._Server.GetPrediction24HSecondaryTideStation( tideItem.Id, currentDateTime, tideItem.IsAdmiralty );
					nextPrediction = this._Server.GetPrediction24HSecondaryTideStation( tideItem.Id, currentDateTime.AddDays( 1 ), tideItem.IsAdmiralty );
				}

				return new TideData( previousPrediction, currentPrediction, nextPrediction, utcDate );
			}
			catch { return null; }
		}

		/// <summary>
		/// Fills the tide item for the given date.
		/// </summary>
		/// <param name="tideItem">The tide item.</param>
		/// <param name="utcDate">The UTC date.</param>
		internal void FillTideItem( CartoTideItem tideItem, Date utcDate )
		{
			if (tideItem == null) throw new ArgumentNullException("tideItem");

			try
			{
				// A null result from GetTideData makes the next line throw, which the empty catch
				// swallows, leaving the item with its previous values.
				TideData tideData = this.GetTideData(tideItem, utcDate);

				tideItem.Percent = tideData.GetPercent( utcDate );
                tideItem.TideHeight = tideData.GetHeight( utcDate );
                tideItem.Direction = tideData.GetDirection( utcDate );
                tideItem.Date = utcDate;
			}
			catch{}
		}

		/// <summary>
		/// Gets the current data.
		/// </summary>
		/// <param name="currentItem">The current item.</param>
		/// <param name="utcDate">The UTC date.</param>
		/// <returns></returns>
		internal CurrentData GetCurrentData( CartoCurrentItem currentItem, Date utcDate )
		{
			if( currentItem == null ) throw new ArgumentNullException( "currentItem");

			try
			{
				Prediction24HCurrent currentPrediction = null;

				DateTime currentDateTime = utcDate.ToDateTime();

				if (currentItem.IsPrimary)
				{
					currentPrediction = this._Server.GetPrediction24HPrimaryCurrentStation( currentItem.Id, currentDateTime, currentItem.IsAdmiralty );
				}
				else
				{
					currentPrediction = this._Server.GetPrediction24HSecondaryCurrentStation(currentItem.Id, currentDateTime, currentItem.IsAdmiralty);
				}

				return new CurrentData(currentPrediction, utcDate);
			}
			catch { return null; }
		}

		/// <summary>
		/// Fills the current item for the given date.
		/// </summary>
		/// <param name="currentItem">The current station.</param>
		/// <param name="utcDate">The UTC date.</param>
		internal void FillCurrentItem( CartoCurrentItem currentItem, Date utcDate )
		{
			if( currentItem == null ) throw new ArgumentNullException( "currentItem" );

			try
			{
				// As with tides, a failed lookup leaves the item unchanged because the exception
				// is swallowed.
				CurrentData currentData = this.GetCurrentData( currentItem, utcDate );

                currentItem.SpeedAndDirection = currentData.GetSpeedForDate( utcDate );
				currentItem.Date = utcDate;
			}
			catch{}
		}

		/// <summary>
		/// Gets the current coefficient.
		/// </summary>
		/// <param name="utcDate">The UTC date.</param>
		/// <param name="PM">if set to <c>true</c> [PM].</param>
		/// <returns></returns>
		internal double Coefficient(Date utcDate, bool PM)
		{
			DateTime currentDateTime = utcDate.ToDateTime();
			
			//Get value.
			double value = BradeZoTideServer.GetDailyCoefficientsOfBrest( currentDateTime, PM );
			
			//Returns the value.
			return Math.Abs( value );
		}

		/// <summary>
		/// Gets the nearest tide.
		/// </summary>
		/// <param name="position">The position.</param>
		/// <returns></returns>
		internal CartoTideItem GetNearestTide(Position position)
		{
			try
			{
				// Two corners, 50 nautical miles to the northeast and southwest, bound the
				// candidate square.
				Position pointNorthEast = Calculator.EstimatePosition( position, CartoItemServer._FiftyMiles, CartoItemServer._NorthEastDirection );
				Position pointSouthWest = Calculator.EstimatePosition( position, CartoItemServer._FiftyMiles, CartoItemServer._SouthWestDirection );

				//Gets all the tides in the box.
				List<CartoTideItem> tideItemToTest = this.GetTidesIn( pointSouthWest, pointNorthEast );

				CartoTideItem retval = null;
				Distance min = Distance.Empty;

                foreach (CartoTideItem tidalStation in tideItemToTest)
                {
                    DistanceAndCourse distance = Calculator.EstimateDistanceAndCourse(position, tidalStation.Position);
                    Distance temperatureItem = distance.Distance;

                    // Using less-or-equal means that among equally distant stations the last one
                    // in cache order wins.
                    if ((min.IsEmpty) || (temperatureItem <= min))
                    {
                        retval = tidalStation;
                        min = temperatureItem;
                    }
                }
                
                // Min stays empty only when no station lay in the box, in which case null is
                // returned.
                if (!min.IsEmpty)
				{
					return retval;
				}
				else
				{
					return null;
				}
			}
			catch(BradeZoException) { return null; }
		}

		/// <summary>
		/// Gets the tides in.
		/// </summary>
		/// <param name="pointSouthWest">The point south west.</param>
		/// <param name="pointNorthEast">The point north east.</param>
		/// <returns></returns>
		private List<CartoTideItem> GetTidesIn( Position pointSouthWest, Position pointNorthEast )
		{
			try
			{
				List<CartoTideItem> retval = new List<CartoTideItem>();

				// The box is rebuilt from Mercator coordinates as northwest and southeast corners,
				// the order BoundingBox is given here.
				BoundingBox boundingBox = new BoundingBox( Position.FromMercator( pointSouthWest.X, pointNorthEast.Y ), Position.FromMercator( pointNorthEast.X, pointSouthWest.Y ) );

				foreach (CartoTideItem tidalStation in this._CartoTideCache)
				{
					if (boundingBox.Contains(tidalStation.Position)) retval.Add(tidalStation);
				}

				return retval;
			}
			catch(BradeZoException) { throw; }
		}

		/// <summary>
		/// Gets the US current.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="date">The date.</param>
		/// <returns></returns>
		internal CartoCurrentItem GetUsCurrent( int id, Date date )
		{
			// Looks up a current station by id and refreshes its speed for the date; returns null
			// when the id is unknown.
			CartoCurrentItem retval = this._CartoCurrentCache.FirstOrDefault( item => item.Id == id );
			if( retval != null )
			{
				this.FillCurrentItem( retval, date );
				return retval;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the nearest current.
		/// </summary>
		/// <param name="position">The position.</param>
		/// <param name="date">The date.</param>
		/// <returns></returns>
		internal CartoCurrentItem GetNearestCurrent( Position position, Date date )
		{
			CartoCurrentItem retval = null;
			
			// FirstOrDefault returns the first cached request whose radius contains the position;
			// the cache list is in insertion order, so older entries are checked first.
			CartoCurrentItemRequestCache cachedRequestItem = this._CartoCurrentItemRequestCacheList.FirstOrDefault( e => e.Contains( position ) );
			
			if( cachedRequestItem.CurrentItem != null )
			{
				this.FillCurrentItem( cachedRequestItem.CurrentItem, date );
				retval = cachedRequestItem.CurrentItem;
			}
			else
			{
				try
				{
					//Creates the box.
					Position pointNorthEast = Calculator.EstimatePosition( position, CartoItemServer._CurrentBoundingBoxRange, CartoItemServer._NorthWestDirection );
					Position pointSouthWest = Calculator.EstimatePosition( position, CartoItemServer._CurrentBoundingBoxRange, CartoItemServer._SouthEastDirection );

					BoundingBox box = new BoundingBox( pointNorthEast, pointSouthWest );

					//Gets all the currents in the box.
					List<CartoCurrentItem> currentItemToTest = this.GetCurrentsIn( box );

					Distance min = Distance.Empty;
					
					foreach( CartoCurrentItem currentStation in currentItemToTest )
					{
						//Check if the date is the same.
						if( currentStation.Date != date )
						{
							this.FillCurrentItem( currentStation, date );
						}

                        DistanceAndCourse distance = Calculator.EstimateDistanceAndCourse(position, currentStation.Position);
                        Distance currentItem = distance.Distance;

                        if ((min.IsEmpty) || (currentItem <= min))
                        {
                            retval = currentStation;
                            min = currentItem;
                        }
					}
				}
				catch(BradeZoException){}

				//Adds value to the cached list.
				if (retval != null)
				{
					//Reduces this list to avoid drastic memory leak.
					if (this._CartoCurrentItemRequestCacheList.Count > CartoItemServer._RequestCacheSize)
					{
						// Removing index 0 drops the oldest cached request, since entries are
						// appended at the end.
						this._CartoCurrentItemRequestCacheList.RemoveAt(0);
					}

					// A request is cached only when a station was found, so empty areas are
					// searched again every time.
					this._CartoCurrentItemRequestCacheList.Add(new CartoCurrentItemRequestCache(retval, position, CartoItemServer.CurrentCacheRangeMeters));
				}
			}

			return retval;
		}

		/// <summary>
		/// Gets the currents in.
		/// </summary>
		/// <param name="box">The box.</param>
		/// <returns></returns>
		private List<CartoCurrentItem> GetCurrentsIn( BoundingBox box )
		{
			try
			{
				List<CartoCurrentItem> retval = new List<CartoCurrentItem>();

				foreach (CartoCurrentItem currentStation in this._CartoCurrentCache)
				{
					if( box.Contains( currentStation.Position ) ) retval.Add( currentStation );
				}

				return retval;
			}
			catch(BradeZoException) { throw; }
		}

		/// <summary>
		/// Gets the name of the tidal station.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		internal CartoTideItem GetTidalStation( string name )
		{
            // Exact, case-sensitive name match; a station is returned only when exactly one has
            // that name, so duplicates give null.
            var matchIItem = from tideItem in _CartoTideCache where tideItem.Name == name select tideItem;
			
			if( matchIItem.Count() == 1 )
			{
				return matchIItem.First();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets all sorted tide names from the given location.
		/// </summary>
		/// <param name="fromPosition">From position.</param>
		/// <returns></returns>
		internal List<string> GetAllTideSortedStationNames( Position fromPosition )
		{
			TidePositionComparer comparer = new TidePositionComparer( fromPosition );

			List<CartoTideItem> items = this._CartoTideCache.ToList();

			// An empty position leaves the names in cache order.
			if (!fromPosition.IsEmpty) items.Sort(comparer);

			return items.Select( tide => tide.Name ).ToList<string>();
		}

		/// <summary>
		/// Gets the tide stations.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		internal List<CartoTideItem> GetTideStations(string name)
		{
			List<CartoTideItem> retval = new List<CartoTideItem>();

			try
			{
				if (name.Equals( "*", StringComparison.OrdinalIgnoreCase ) )
				{
					retval = this._CartoTideCache.ToList();
				}
				else
				{
					// Case-insensitive substring match; at most 50 results are returned. A null
					// name throws and is turned into the no-result item.
					Func<CartoTideItem, bool> e = m => m.Name.ToUpperInvariant().Contains(name.ToUpperInvariant());

					retval = this._CartoTideCache.Where( e ).Take( 50 ).ToList();
				}
			}
			catch
			{
				retval.Clear();
				// Callers always get at least one item; when nothing matches it is a stub whose
				// name is the no-result text.
				retval.Add( CartoTideItem.BuildNoResultTideItem( Tide.NoResult ) );
			}

			if (retval.Count == 0)
			{
				retval.Clear();
				retval.Add(CartoTideItem.BuildNoResultTideItem(Tide.NoResult));
			}

			return retval;
		}

		/// <summary>
		/// Finds the tide item.
		/// </summary>
		/// <param name="harborName">Name of the harbor.</param>
		/// <returns></returns>
		internal List<CartoTideItem> FindTideItem( string harborName )
		{
			if( !string.IsNullOrEmpty( harborName ) )
			{
				// Only primary stations whose name equals harborName, ignoring case, are returned;
				// an empty list means no match, null means no name was given.
				return this._CartoTideCache.Where( item => item.IsPrimary && string.Compare( harborName, item.Name, StringComparison.OrdinalIgnoreCase ) == 0 ).ToList();
			}
			else
			{
				return null;
			}
		} 
		#endregion

		#region IDisposable Membres

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			if (this._Server != null)
			{
				// The server reference is cleared so a second Dispose does nothing.
				this._Server.Dispose();
				this._Server = null;
			}
		}

		#endregion
	}
}
