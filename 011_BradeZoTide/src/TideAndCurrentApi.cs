/*
 * Exposes tide and current data drawn from the CartoItemServer station data, the Selrilix
 * high-resolution chart catalog and, on the mobile platform only, a Proudman zone catalog. The
 * constructor builds these sources, subscribes to the charts manager's tide and current update
 * events and starts an initial load. On the native platform that load finishes on a background
 * task and then posts TideAndCurrentUpdated. Point queries pick the nearer of a Selrilix or a
 * carto station and turn it into a CurrentVector; Selrilix items need a tide coefficient and
 * echeance from TideCalculator first. Interpolated queries blend three Selrilix stations linearly
 * and fall back to Proudman zones, and most other members forward to CartoItemServer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.IOC;
using BradeZo.Model.ChartsServer;
using BradeZo.Tide.BusinessObjects;
using BradeZo.Tide.Selrilix;
using SQLite.Net.Interop;

namespace BradeZo.Tide
{
    /// <summary>
    /// This object exposes Tide and Current information for the Client
    /// </summary>
    [Obfuscation]
    public sealed class TideAndCurrentApi : IDisposable
    {
        /// <summary>
        /// Used only when the tide database file is loaded in UpdateTidesAndSelrilixCatalog.
        /// </summary>
        private readonly ISQLitePlatform _SQLitePlatform;
        private readonly SelrilixCatalog _SelrilixCatalog;
         /// <summary>
         /// Stays null unless CoreApi.Platform is Mobile; GetInterpolatedCurrent and
         /// GetProudmanZones check for null before using it.
         /// </summary>
         private readonly ProudmanCatalog _ProudmanCatalog;
        /// <summary>
        /// The constructor passes this same instance to the TideCalculator and the SelrilixCatalog,
        /// and most pass-through methods below also forward to it.
        /// </summary>
        private readonly CartoItemServer _CartoItemServer;
        private readonly TideCalculator _TideCalculator;
        private readonly IMiniChartsManager _ChartsManager;

        /// <summary>
        /// Occurs when tide and current data have been updated.
        /// </summary>
        public event EventHandler TideAndCurrentUpdated;
       
        #region Ctor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TideAndCurrentApi"/> class.
        /// </summary>
        /// <param name="platform">SQLitePlatform</param>
        /// <param name = "manager">The charts manager</param>
        [InjectionConstructor]
        public TideAndCurrentApi([ServiceDependency]ISQLitePlatform platform, [ServiceDependency]IMiniChartsManager manager)
        {
            
            // Measures only the constructor's own run; on the native platform the load started at
            // the end runs on a background task and is not included.
            Stopwatch subTimer = Stopwatch.StartNew();
            _ChartsManager = manager;
            _CartoItemServer = new CartoItemServer();
            // Built after _CartoItemServer because the calculator and the Selrilix catalog both
            // take it as a dependency.
            _TideCalculator = new TideCalculator(_CartoItemServer);
            //Create a catalog of all available CartoItem - should be created once
            _SelrilixCatalog = new SelrilixCatalog(_CartoItemServer, _ChartsManager);

            if (CoreApi.Platform == CoreApi.PlatformAlternatives.Mobile)
            {
                _ProudmanCatalog = new ProudmanCatalog(_ChartsManager);
            }
            
            _SQLitePlatform = platform;
            // From here on, every TidesUpdated reloads the tides and the Selrilix catalog, and
            // every CurrentsUpdated reinitializes only the Selrilix catalog.
            manager.TidesUpdated += WhenTidesUpdated;
            manager.CurrentsUpdated += WhenCurrentsUpdated;

            // Needs _SQLitePlatform and both catalogs already assigned, so it comes last. On the
            // native platform TideLoaded and CurrentLoaded may still be false when the constructor
            // returns.
            UpdateTidesAndSelrilixCatalog();
            
            Logger.Debug("TideAndCurrentApi constructor took " + subTimer.ElapsedMilliseconds + " ms");
        }

        #endregion //Ctor

        /// <summary>
        /// Gets a value indicating whether this instance is tide loaded.
        /// </summary>
        public bool TideLoaded {get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is current loaded.
        /// </summary>
        public bool CurrentLoaded { get; set; }
        
        /// <summary>
        /// Get a value indicating whether HighResolution resources are ready.
        /// </summary>
        private bool SelrilixReady { get; set;}

        /// <summary>
        /// Whens the currents updated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void WhenCurrentsUpdated(object sender, EventArgs eventArgs)
        {
            // Runs synchronously on the thread that raises the event, even on native, and does not
            // raise TideAndCurrentUpdated.
            UpdateSelrilixCatalog();
        }
        
        /// <summary>
        /// Whens the tides updated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void WhenTidesUpdated(object sender, EventArgs eventArgs)
        {
            // Reloads the newest tide chart as well as the Selrilix catalog; the threading rules
            // are those of UpdateTidesAndSelrilixCatalog.
            UpdateTidesAndSelrilixCatalog();
        }

        /// <summary>
        /// This method performs the loading of Tide data and the Update of the SelrilixCatalog
        /// </summary>
        private void UpdateTidesAndSelrilixCatalog()
        {
            Action action = () =>
            {
                // Charts are sorted by ascending ReleaseDate, so LastOrDefault takes the newest.
                // With no tide chart the action does nothing: TideLoaded and CurrentLoaded keep
                // their values and no event is raised.
                var newestTideBradeZoChart = _ChartsManager.GetTideChartsAsIMini().OrderBy(o => o.ReleaseDate).LastOrDefault();
                if (newestTideBradeZoChart != null)
                {
                    // The Selrilix catalog is reinitialized only after LoadTides returns, within
                    // the same action and therefore on the same thread.
                    TideLoaded = _CartoItemServer.LoadTides(_SQLitePlatform, newestTideBradeZoChart.FilePath);
                    CurrentLoaded = _SelrilixCatalog.Initialize();
                    // The event is not raised on the thread running the action; it is posted
                    // through CoreApi.PostOnIdleThread.
                    CoreApi.PostOnIdleThread(()=>
                    {
                        if (TideAndCurrentUpdated != null)
                        {
                            TideAndCurrentUpdated.Invoke(this, EventArgs.Empty);
                        }
                    });
                }
            };
            // On Native the load runs on a thread-pool task and the caller returns at once; on
            // every other platform, Mobile included, it runs synchronously on the caller's thread.
            if (CoreApi.Platform == CoreApi.PlatformAlternatives.Native)
            {
                Task.Run(action);  
            }
            else
            {
                  action();
            }
           
        }

        #region Public API

        /// <summary>
        /// Gets the nearest ponctual current.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="date">Date.</param>
        /// <returns></returns>
        public CurrentVector GetNearestPonctualCurrent(Position position, Date date)
        {
            // Stays CurrentVector.Zero when neither source has a station or the chosen station
            // yields no vector. No distance limit applies here, unlike the overload below.
            var result = CurrentVector.Zero;
            var timer = Stopwatch.StartNew();
            var item = GetNearestPonctuelCurrent(position, date);
            if (item !=null)
            {
                var selrilixItem = item as SelrilixCurrentItem;
                var cartoItem = item as CartoCurrentItem;
                if (selrilixItem !=null)
                {
                    // A Selrilix item needs a tide computation for the date. A carto item already
                    // carries speed and heading, and Convert does not use the date.
                    result = ComputeVector(selrilixItem, date);
                }
                else if (cartoItem != null)
                {
                    result = Convert(cartoItem);
                }
            }
            timer.Stop();
            return result;
        }

        /// <summary>
        /// Gets the nearest ponctual current.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="date">The date.</param>
        /// <param name="maxDistance">The max distance.</param>
        /// <returns></returns>
        public CurrentVector GetNearestPonctualCurrent(Position position, Date date, Distance maxDistance)
        {
            // If the nearer station lies beyond maxDistance the result stays Zero. The other
            // source is not tried, even when its station is within range.
            var result = CurrentVector.Zero;
            var item = GetNearestPonctuelCurrent(position, date);
            if (item != null)
            {
                var selrilixItem = item as SelrilixCurrentItem;
                var cartoItem = item as CartoCurrentItem;
                if (selrilixItem != null)
                {
                    // The geodesic distance is used here, although the selrilix/carto choice was made
                    // on the planar distance.
                    var distance =  Calculator.EstimateDistanceAndCourse(position, selrilixItem.Position).Distance;
                    // Inclusive: a station exactly at maxDistance is accepted.
                    if (distance <= maxDistance)
                    {
                        result = ComputeVector(selrilixItem, date);
                    }
                }
                else if (cartoItem != null)
                {
                    var distance = Calculator.EstimateDistanceAndCourse(position, cartoItem.Position).Distance;
                    if (distance <= maxDistance)
                    {
                        result = Convert(cartoItem);
                    }
                }
            }

            return result;
        }
        
        /// <summary>
        /// Gets the nearest ponctuel current.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        public object GetNearestPonctuelCurrent(Position position, Date date)
        {

            // Returns either a SelrilixCurrentItem or a CartoCurrentItem, or null when neither source
            // has a station.
            IPositioned selrilixItem = _SelrilixCatalog.GetPunctualCurrent(position);
            // The carto lookup takes the date; the Selrilix lookup uses only the position.
            IPositioned cartoItem = _CartoItemServer.GetNearestCurrent(position, date);
            if (selrilixItem != null && cartoItem != null)
            {
                // Straight-line distance on the raw X and Y coordinates, not a geodesic. Example:
                // position (0,0) with the Selrilix item at (3,4) gives 5, and the carto item at
                // (6,0) gives 6, so the carto item is dropped.
                var distanceSelrilix = Math.Sqrt(Math.Pow(position.X - selrilixItem.Position.X, 2) + Math.Pow(position.Y - selrilixItem.Position.Y, 2));
                var distanceCarto = Math.Sqrt(Math.Pow(position.X - cartoItem.Position.X, 2) + Math.Pow(position.Y - cartoItem.Position.Y, 2));
                // Ties go to the Selrilix item.
                if (distanceSelrilix <= distanceCarto)
                {
                    cartoItem = null;
                }
                else
                {
                    selrilixItem = null;
                }
            }
            // If only one source returned an item, that item is returned; if both returned null,
            // the result is null.
            return selrilixItem ?? cartoItem;
        }

        /// <summary>
        /// The id is looked up first in the Selrilix catalog. When that yields a zero vector, the
        /// id is looked up as a US current in CartoItemServer.
        /// </summary>
        public CurrentVector GetPonctualCurrent(int id, Date date)
        {
            CurrentVector result = CurrentVector.Zero;
            SelrilixCurrentItem item = _SelrilixCatalog.GetPunctualCurrent(id);
            // ComputeVector returns Zero for a null item, so an id unknown to the Selrilix catalog
            // also falls through to the carto lookup.
            result = ComputeVector(item, date);
            if (result.IsZero)
            {
                //otherwise hdb has a chance
                CartoCurrentItem us = _CartoItemServer.GetUsCurrent(id, date);
                // Convert returns Zero for a null item, so an id unknown to both sources gives
                // Zero.
                result = Convert(us);
            }
            return result;
        }

        /// <summary>
        /// Returns Zero when the item is null, or when the tide calculator returns empty
        /// information for the chart's reference harbor and PM value.
        /// </summary>
        public CurrentVector ComputeVector(SelrilixCurrentItem selrilixCurrentItem, Date date)
        {
            CurrentVector result = CurrentVector.Zero;
            if (selrilixCurrentItem != null)
            {
                // The coefficient and echeance depend only on the date and the chart's reference
                // harbor and PM, not on the item's position, so every item of one chart shares
                // them for a given date.
                TideInformation info = _TideCalculator.InfoMaree(date, selrilixCurrentItem.SelrilixChart.ReferenceHarbor, selrilixCurrentItem.SelrilixChart.PM);
                if (!info.IsEmpty)
                {
                    result = selrilixCurrentItem.GetVector(info.Coefficient, info.Echeance);
                }
            }
            return result;
        }

        /// <summary>
        /// Highs the resoltion is ready.
        /// </summary>
        /// <returns></returns>
        public bool HighResoltionIsReady()
        {
            // Only a false value is re-checked: each call queries IsTriangulated again until it
            // first returns true. After that, true is kept for the life of the instance, even
            // after UpdateSelrilixCatalog.
            if (SelrilixReady == false)
            {
                SelrilixReady = _SelrilixCatalog.IsTriangulated();
            }
            return SelrilixReady;
        }

        public CurrentVector GetInterpolatedCurrent(SelrilixCurrentItem currentItem, Date date)
        {
            // The date is checked before the item, so an empty date together with a null item
            // throws ArgumentOutOfRangeException.
            if(date.IsEmpty)
            {
                throw new ArgumentOutOfRangeException("date");
            }
            if(currentItem == null)
            {
                throw new ArgumentNullException("currentItem");
            }

            CurrentVector result = CurrentVector.Zero;

            // Same computation as ComputeVector, except that bad arguments throw instead of giving
            // Zero.
            TideInformation info = _TideCalculator.InfoMaree(date, currentItem.SelrilixChart.ReferenceHarbor, currentItem.SelrilixChart.PM);
            if (!info.IsEmpty)
            {
                result = currentItem.GetVector(info.Coefficient, info.Echeance);
            }			
            return result;
        }

        /// <summary>
        /// Gets the interpolated current.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        public CurrentVector GetInterpolatedCurrent(Position position, Date date)
        {
            if (date.IsEmpty)
            {
                throw new ArgumentOutOfRangeException("date");
            }

            // Starts as Empty rather than Zero; when no source supplies a vector, the method
            // returns Empty.
            var result = CurrentVector.Empty;

            var selrilixChart = _SelrilixCatalog.FindBestHighResolutionChart(position);
            SelrilixCurrentItem selrilixCurrentItemOne, selrilixCurrentItemTwo, selrilixCurrentItemThree;
            // FindNearestCurrents must succeed to supply the three stations to interpolate
            // between; if it fails, or no chart is found, the Selrilix step is skipped.
            if (selrilixChart != null && selrilixChart.FindNearestCurrents(position, out selrilixCurrentItemOne, out selrilixCurrentItemTwo, out selrilixCurrentItemThree))
            {
                // One tide computation serves all three stations because they come from the same
                // chart.
                TideInformation info = _TideCalculator.InfoMaree(date, selrilixChart.ReferenceHarbor, selrilixChart.PM);
                if (!info.IsEmpty)
                {
                    var vectorOne = selrilixCurrentItemOne.GetVector(info.Coefficient, info.Echeance);
                    var vectorTwo = selrilixCurrentItemTwo.GetVector(info.Coefficient, info.Echeance);
                    var vectorThree = selrilixCurrentItemThree.GetVector(info.Coefficient, info.Echeance);
                    // West-east and south-north components are interpolated separately over the
                    // triangle of the three stations, so the vector is rebuilt from components
                    // rather than from interpolated speed and bearing.
                    var compWe = InterpolateAttribute(position,
                        selrilixCurrentItemOne.Position, vectorOne.CompWE, selrilixCurrentItemTwo.Position, vectorTwo.CompWE, selrilixCurrentItemThree.Position, vectorThree.CompWE);
                    var compSn = InterpolateAttribute(position,
                        selrilixCurrentItemOne.Position, vectorOne.CompSN, selrilixCurrentItemTwo.Position, vectorTwo.CompSN, selrilixCurrentItemThree.Position, vectorThree.CompSN);
                    result = new CurrentVector { CompWE = compWe, CompSN = compSn };
                }
            }
            // Proudman zones are tried when the Selrilix step gave nothing or an all-zero vector.
            // Off the mobile platform the catalog is null and this step is skipped.
            if (result.IsEmpty || result.IsZero)
            {
                //check the proudman catalog
                if (_ProudmanCatalog != null)
                {
                    var proudmanZone = _ProudmanCatalog.GetZone(position);
                    if (proudmanZone != null)
                    {
                        result = proudmanZone.GetCurrent(position, date);
                    }
                }
            }

            // A zero vector from either source is normalized to CurrentVector.Zero.
            if (result.IsZero)
            {
                result = CurrentVector.Zero;
            }

            return result;
        }

        /// <summary>
        /// Get the list of ProudmanZone
        /// </summary>
        /// <param name="geoRectangle">BoundingBox</param>
        /// <returns>List of proudman zone</returns>
        public List<ProudmanZone> GetProudmanZones(BoundingBox geoRectangle)
        {
           // Returns null, not an empty list, when the Proudman catalog was not created, which is
           // the case off the mobile platform.
           return _ProudmanCatalog == null ? null : _ProudmanCatalog.GetZones(geoRectangle);
        }

        /// <summary>
        /// Evaluates at point the plane through (x1,y1,val1), (x2,y2,val2) and (x3,y3,val3). Here
        /// ex and gx are the X and Y parts of the plane's normal, and fx, twice the signed triangle
        /// area, is its val part. Example: vertices (0,0,1), (1,0,3) and (0,1,5) give ex=-2, fx=1
        /// and gx=-4, so at (0.5,0.5) val = (1+1+2)/1 = 4.
        /// </summary>
        private static double InterpolateAttribute(Position point,
             Position sommet1, double val1,
             Position sommet2, double val2,
             Position sommet3, double val3)
        {
            var x1 = sommet1.X;
            var x2 = sommet2.X;
            var x3 = sommet3.X;
            var y1 = sommet1.Y;
            var y2 = sommet2.Y;
            var y3 = sommet3.Y;

            double ex = (y2 - y1) * (val3 - val1) - (y3 - y1) * (val2 - val1);
            double fx = (x2 - x1) * (y3 - y1) - (x3 - x1) * (y2 - y1);
            double gx = (x3 - x1) * (val2 - val1) - (x2 - x1) * (val3 - val1);
            // Collinear vertices make fx zero, and the double division then gives Infinity or NaN
            // instead of throwing. Points outside the triangle are extrapolated along the same
            // plane.
            double val = (x1 * ex + val1 * fx + y1 * gx - point.X * ex - point.Y * gx) / fx;
            return val;
        }

        public string GetCurrentName(object currentItem)
        {
            // Stays empty for null and for any object that is neither a CartoCurrentItem nor a
            // SelrilixCurrentItem.
            var result = string.Empty;

            //check cartocurrent type
            var cartoItem = currentItem as CartoCurrentItem;
            if (cartoItem != null)
            {
                result = cartoItem.Name;
            }
            else
            {
                //does it match selrilix type
                var selrilixItem = currentItem as SelrilixCurrentItem;
                if (selrilixItem != null)
                {
                    // A Selrilix item is named after its chart's reference harbor.
                    result = selrilixItem.SelrilixChart.ReferenceHarbor.Name;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the name of the nearest ponctual current.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        public string GetNearestPonctualCurrentName(Position position, Date date)
        {
            var item = GetNearestPonctuelCurrent(position, date);
            return GetCurrentName(item);
        }

        /// <summary>
        /// Gets the name of the ponctual current.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public string GetPonctualCurrentName(int id)
        {
            string result = string.Empty;
            // Same lookup order as GetPonctualCurrent, but here the fallback depends only on
            // whether the Selrilix item exists, not on its vector.
            SelrilixCurrentItem item = _SelrilixCatalog.GetPunctualCurrent(id);
            if (item != null)
            {
                result = item.SelrilixChart.ReferenceHarbor.Name;
            }
            else
            {
                // The US current lookup needs a date, so the current UTC time is used.
                CartoCurrentItem us = _CartoItemServer.GetUsCurrent(id, Date.UtcNow);
                if (us != null)
                {
                    result = us.Name;
                }
            }
            return result;
        }

        public TideDirection GetTideDirectionFromCurrent(CartoCurrentItem cartoCurrentItem)
        {
            // Slack is returned for any direction other than Increasing or Decreasing.
            TideDirection tideDirection = TideDirection.Slack;
            switch (cartoCurrentItem.Direction)
            {
                case CurrentDirection.Increasing:
                    tideDirection = TideDirection.Raising;
                    break;
                case CurrentDirection.Decreasing:
                    tideDirection = TideDirection.Falling;
                    break;
            }
            return tideDirection;
        }

        /// <summary>
        /// Gets the current cache range meters.
        /// </summary>
        /// <returns></returns>
        public Distance GetCurrentCacheRangeMeters()
        {
            // Reads a static value of CartoItemServer, so the result does not depend on the data
            // this instance has loaded.
            return CartoItemServer.CurrentCacheRangeMeters;
        }

        public List<SelrilixChart> GetCharts(BoundingBox geoRectangle)
        {
            return _SelrilixCatalog.GetCharts(geoRectangle);
        }

        public TideInformation GetChartTideInformation(SelrilixChart chart, Date date)
        {
            // CurrentUIData.ComputeData uses this to get the coefficient, echeance and tide
            // direction for a Selrilix item's chart.
            var result = _TideCalculator.InfoMaree(date, chart.ReferenceHarbor, chart.PM);
            return result;
        }

        public CartoTideItem GetNearestTide(Position position)
        {
            var result = _CartoItemServer.GetNearestTide(position);
            return result;
        }

        public TideData GetTideData(CartoTideItem tideItem, Date utcDate)
        {
            TideData result = _CartoItemServer.GetTideData(tideItem, utcDate);
            return result;
        }

        /// <summary>
        /// Gets the current data.
        /// </summary>
        /// <param name="currentItem">The current item.</param>
        /// <param name="utcDate">The UTC date.</param>
        /// <returns></returns>
        public CurrentData GetCurrentData(CartoCurrentItem currentItem, Date utcDate)
        {
            return _CartoItemServer.GetCurrentData(currentItem, utcDate);
        }

        /// <summary>
        /// Gets the name of the tide.
        /// </summary>
        /// <param name="tideItem">The tide item.</param>
        /// <returns></returns>
        public string GetName(CartoTideItem tideItem)
        {
            return tideItem.Name;
        }

        public double Coefficient(Date utcDate, bool PM)
        {
            double result = _CartoItemServer.Coefficient(utcDate, PM);
            return result;
        }
        
        public IList<string> GetAllTideSortedStationNames(Position fromPosition)
        {
            IList<string> result = _CartoItemServer.GetAllTideSortedStationNames(fromPosition);
            return result;
        }
        
        public IMasterCollection<CartoTideItem> Tides
        {
            get
            {
                return _CartoItemServer.Tides;
            }
        }
        
        public IMasterCollection<CartoCurrentItem> Currents
        {
            get
            {
                return _CartoItemServer.Currents;
            }
        }

        public CartoTideItem GetReferenceTidalStation()
        {
            return _CartoItemServer.ReferenceTidalStation;
        }
        
        /// <summary>
        /// Get the tidal station properties for a given station name.
        /// </summary>
        /// <param name="name">Name of the station.</param>
        /// <returns>
        /// The tidal station corresponding to the specified station name, or <c>null</c> if not found.
        /// </returns>
        public CartoTideItem GetTidalStation(string name)
        {
            CartoTideItem result = _CartoItemServer.GetTidalStation(name);
            return result;
        }
        
        public void UpdateSelrilixCatalog()
        {
            // Also reached from WhenCurrentsUpdated. It sets CurrentLoaded but neither raises
            // TideAndCurrentUpdated nor resets the cached HighResoltionIsReady result.
            CurrentLoaded = _SelrilixCatalog.Initialize();
        }
        
        public void UpdateReferenceTidalStation(CartoTideItem cartoTideItem)
        {
            // GetReferenceTidalStation returns this station from now on.
            _CartoItemServer.ReferenceTidalStation = cartoTideItem;
        }
        
        public void FillTideItem(CartoTideItem tideItem, Date utcDate)
        {
            _CartoItemServer.FillTideItem(tideItem, utcDate);
        }

        public void FillCurrentItem(CartoCurrentItem currentItem, Date utcDate)
        {
            // CurrentUIData.ComputeData calls this before it reads SpeedAndDirection and Heading
            // from the item.
            _CartoItemServer.FillCurrentItem(currentItem, utcDate);
        }

        /// <summary>
        /// Converts the specified cc.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        private static CurrentVector Convert(CartoCurrentItem item)
        {
            // A null item or an empty AbsoluteSpeed gives Zero.
            if (item != null)
            {
                if (!item.AbsoluteSpeed.IsEmpty)
                {
                    // Since sin(π/2 − h) equals cos h, CompSN = 10·speed·cos h and CompWE =
                    // 10·speed·sin h, with h the heading in radians; the speed is multiplied
                    // before it is converted to knots. Example: a heading of 90° at 2 kn gives
                    // CompSN 0 and CompWE 20.
                    return new CurrentVector()
                           {
                               CompSN = DataConverter.ConvertToSpecifiedUnit(item.AbsoluteSpeed.Multiply(10d*Math.Sin(Math.PI/2 - DataConverter.ConvertToSpecifiedUnit(item.Heading, AngleUnit.Radian))), SpeedUnit.Knot),
                               CompWE = DataConverter.ConvertToSpecifiedUnit(item.AbsoluteSpeed.Multiply(10d*Math.Cos(Math.PI/2 - DataConverter.ConvertToSpecifiedUnit(item.Heading, AngleUnit.Radian))), SpeedUnit.Knot)
                           };
                }
            }
            return CurrentVector.Zero;
        }

        /// <summary>
        /// Gets the name of the nearest tide.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns></returns>
        public string GetNearestTideName(Position position)
        {
            var result = _CartoItemServer.GetNearestTide(position);
            // With no tide station found, the result is an empty string.
            if (result != null)
            {
                return result.Name;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the nearest tide formatted height.
        /// </summary>
        /// <param name="item">The tide item.</param>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        public string GetNearestTideHeightAndStatus(CartoTideItem item, Date date)
        {
            // Gives an empty string when the item is null or CartoItemServer has no tide data for
            // the date; otherwise the text is formatted in the current culture.
            if (item != null)
            {
                var tidaData = _CartoItemServer.GetTideData(item, date);
                if (tidaData != null)
                {
                    // The date is set on TideInfos separately, because its constructor receives
                    // only the item and its data.
                    var info = new TideInfos(item, tidaData) {Date = date};
                    return TideHeightFormatter.Format(info, CultureInfo.CurrentCulture);
                }
            }

            return string.Empty;
        }

        public IList<CartoTideItem> GetTideStations(string name)
        {
            IList<CartoTideItem> result = _CartoItemServer.GetTideStations(name);
            return result;
        }

        /// <summary>
        /// Reads 15 successive daily values, one every 24 h, from the start date. The bounds start
        /// at +/-1000 m so that the first day with data always replaces them.
        /// </summary>
        public void GetMinMaxWaterLevelsOver15Days(CartoTideItem cartoTideItem, Date checkMinMaxStartdate, out Distance minLevel, out Distance maxLevel)
        {
            minLevel = Distance.FromMeter(1000);
            maxLevel = Distance.FromMeter(-1000);
            TideData data = null;
            // Covers the start date and the next 14 days, up to start + 336 h. If no day has data,
            // the outputs stay at 1000 m for min and -1000 m for max, so a min above the max means
            // no data was found.
            for (int i = 0; i < 15; i++)
            {
                data = GetTideData(cartoTideItem, checkMinMaxStartdate.Add(Duration.FromHourMinuteSecond(i*24, 0, 0)));
                // A day without TideData is skipped.
                if (data == null)
                {
                    continue;
                }
                if (data.Min < minLevel)
                {
                    minLevel = data.Min;
                }
                if(data.Max > maxLevel)
                {
                    maxLevel = data.Max;
                }
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Only the CartoItemServer is disposed. Any exception from its Dispose is logged and
            // not rethrown.
            try
            {
                if (_CartoItemServer != null)
                {
                    _CartoItemServer.Dispose();
                }
            }
            catch (Exception e)
            {
                Logger.Error("Error when disposing CartoItemServer", e);
            }
        }

        #endregion //Public API

    }

    internal class ServiceDependencyISQLitePlatformAttribute : Attribute
    {
        
    }
}
