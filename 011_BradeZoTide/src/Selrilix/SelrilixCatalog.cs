using System.Collections.Generic;
using BradeZo.Core;
using BradeZo.AtomicTypes.Data;
using System;
using System.IO;
using BradeZo.Core.Serialization;
using System.Text;
using BradeZo.Framework;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Tide.BusinessObjects;
using BradeZo.Model.ChartsServer;
using System.Collections.ObjectModel;
using System.Linq;

namespace BradeZo.Tide.Selrilix
{
    /// <summary>
    /// Holds the loaded current charts and the worldwide single-point currents, each list guarded
    /// by its own lock.
    /// </summary>
    internal class SelrilixCatalog
    {
        #region Public methods
        /// <summary>
        /// Create a instance of the underlying catalog object
        /// </summary>
        /// <param name="cartoItemServer">Object used to find tide harbor by name</param>
        /// <param name="chartsManager">Object used to access the mini currents charts</param>
        public SelrilixCatalog(CartoItemServer cartoItemServer, IMiniChartsManager chartsManager)
        {
            LockedHighResolution = new object();
            LockedPonctual = new object();
            CartoItemServer = cartoItemServer;
            ChartsManager = chartsManager;
            _Charts = new List<SelrilixChart>();
            _PonctualCurrents = new List<SelrilixCurrentItem>();
            // One buffer is reused for every chart extraction, so Initialize must not run on two
            // threads at once.
            _Buffer = new AutoIncrementalBuffer(100000);
        }

        /// <summary>
        /// Initialize the collection of SelrilixChart objects from the selrilix catalog data using the mini currents charts
        /// </summary>
        /// <returns>True if at least one chart has been loaded</returns>
        public bool Initialize()
        {
            // Point currents are numbered from this base in load order, and
            // GetPunctualCurrent(int) reverses the same offset.
            int startIndex = StartIndexForPonctualRestOfTheWorlId;
            List<SelrilixChart> charts = new List<SelrilixChart>();
            List<SelrilixCurrentItem> ponctuals = new List<SelrilixCurrentItem>();
            Dictionary<string, bool> validated = new Dictionary<string, bool>();

            bool result = false;
            // A null result leaves Initialize returning false, yet the empty lists below still
            // replace the current charts.
            ReadOnlyCollection<IMiniChartZoneFile> result_AsIMini = ChartsManager.GetCurrentsChartsAsIMini();
            if (result_AsIMini != null)
            {
                result = true;
                foreach (IMiniChartZoneFile zoneFile in result_AsIMini)
                {
                    bool isPonctualData = zoneFile.IsWorldwide;

                    byte[] data = null;
                    int realDataSize = 0;
                    int chartId = 1;
                    //Extract the chart ids (from the imini file)                    
                    //Get extracted chart byte arrays ; iterate to get all extracted charts from miniChart file
                    do
                    {
                        // Chart ids start at 1 and are read until the manager returns null;
                        // realDataSize gives the useful length, since the shared buffer may be
                        // larger.
                        data = ChartsManager.GetSelrilixData(chartId, _Buffer, zoneFile, out realDataSize);
                        ++chartId;
                        if (data != null)
                        {
                            string chartName = GetSelrilixChartName(data);

                            //It can arrive that we have duplicates charts coming from different imini files
                            //This really depends on the fact that some of the nc0 files from the initial repository are invalid ...
                            //Therefore unless we don't get a 100% guarantee that they are valid let's just ignore them
                            if (!validated.ContainsKey(chartName))
                            {
                                validated[chartName] = true;
                                try
                                {
                                    // Any exception while building a chart drops only that chart,
                                    // and loading goes on with the next one.
                                    var chart = BuildSelrilixChartFromBlob(isPonctualData, data, realDataSize, this.CartoItemServer);
                                    if (chart != null)
                                    {
                                        charts.Add(chart);
                                        if (isPonctualData)
                                        {
                                            foreach (SelrilixCurrentItem ponctual in chart.Currents)
                                            {
                                                // Ids are assigned before the items are appended, so
                                                // each id matches the item's index in
                                                // _PonctualCurrents plus the base.
                                                ponctual.Id = startIndex++;
                                            }
                                            ponctuals.AddRange(chart.Currents);
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    } while (data != null);
                }
            }            
          
         
            //Sort the level 4 first
            charts.Sort(new ChartComparer());

            if (charts.Count > 0)
            {
                //We want to triangulate all the charts of the current prediction part, triangulated currents
                //ponctuals are done on user's demand when they are concerned
                foreach (SelrilixChart chart in charts)
                {
                    // Only non-point charts are triangulated at load time, which may read from or
                    // write to the disk cache.
                    if (!chart.IsPonctualData)
                        TriangulateChart(chart);
                }
            }

            // The new lists are built outside the locks and swapped in only at the end, so readers
            // never see a half-loaded catalog.
            lock (LockedHighResolution)
            {
                _Charts.Clear();
                _Charts.AddRange(charts);
            }
            lock (LockedPonctual)
            {
                _PonctualCurrents.Clear();
                _PonctualCurrents.AddRange(ponctuals);
            }

            return result;
        }

        /// <summary>
        /// Find the punctual current which Id has been passed
        /// </summary>
        /// <param name="id">The Id of the punctual current to find</param>
        /// <returns>The punctual current</returns>
        public SelrilixCurrentItem GetPunctualCurrent(int id)
        {
            SelrilixCurrentItem ponctual = null;
            // For example id 1000005 maps to index 5; ids below the base or past the end return
            // null.
            int index = id - StartIndexForPonctualRestOfTheWorlId;
            lock (LockedPonctual)
            {
                if (index >= 0 && index < _PonctualCurrents.Count)
                {
                    ponctual = _PonctualCurrents[index];
                }
            }
            return ponctual;
        }

        /// <summary>
        /// Find the punctual current nearest from the position passed
        /// </summary>
        /// <param name="position">The position used to find the punctual current</param>
        /// <returns>The punctual current</returns>
        public SelrilixCurrentItem GetPunctualCurrent(Position position)
        {
            SelrilixCurrentItem ponctual = null;
            //Find first the chart (Ponctual only)
            //Then find the nearest punctual from the chart
            double distShortest = 10000000000.0;
            lock (LockedPonctual)
            {
                foreach (SelrilixCurrentItem item in _PonctualCurrents)
                {
                    // Only items whose own chart's bounding box holds the position are candidates;
                    // if none does, null is returned.
                    if (item.SelrilixChart.Boundingbox.Contains(position))
                    {
                        // The distance is planar, on X and Y; the initial 1e10 acts as an upper
                        // bound.
                        double dist = Math.Sqrt(Math.Pow(position.X - item.Position.X, 2) + Math.Pow(position.Y - item.Position.Y, 2));
                        if (dist < distShortest)
                        {
                            ponctual = item;
                            distShortest = dist;
                        }
                    }
                }
            }
            return ponctual;
        }
        #endregion
        #region Private methods

        AutoIncrementalBuffer _Buffer;
        /// <summary>
        /// Perform the Delauney triangualtion  (or try to load it from disk cache)
        /// </summary>
        /// <param name="chart">Selrilix chart on wich the triangulation should be performed</param>
        private void TriangulateChart(SelrilixChart chart)
        {
            // The cache file is keyed only by chart name, so a chart whose points change under the
            // same name would reuse stale triangle indices.
            string triangularizedPath = Path.Combine(CoreApi.PathManagerCurrentPath, chart.Name + ".Triangles_3");

            if (CoreApi.FileExists(triangularizedPath))
            {
                try
                {
                    using (Stream stream = CoreApi.FileOpenRead(triangularizedPath))
                    {
                        List<Triangle> rc = ReadTriangles(stream);
                        chart.SetTriangles(rc);
                    }
                }
                catch (Exception e)
                {
                    // A corrupt or truncated cache falls back to recomputing, but the bad file is
                    // left in place and is not rewritten.
                    Logger.Error("(2803) Failed to load currents triangulation", e);
                    //recalculate it if load triangulation fails
                    chart.Triangulate();
                }
            }
            else
            {
                chart.Triangulate(); 
                //save the triangulation to disk
                List<Triangle> triangles = chart.GetTriangles();
                // The triangulation is saved only when a fresh one was computed and produced a
                // list.
                if (triangles != null)
                {
                    try
                    {
                        using (Stream stream = CoreApi.FileCreate(triangularizedPath))
                        {
                            WriteTriangles(stream, triangles);
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Error("(2802) Failed to save currents triangulation", e);
                    }
                }
            }
        }

        /// <summary>
        /// Read a list of triangles written by WriteTriangles
        /// </summary>
        /// <param name="stream">The stream to read from</param>
        /// <returns>The list of triangles</returns>
        private static List<Triangle> ReadTriangles(Stream stream)
        {
            BinaryReader reader = new BinaryReader(stream);
            int count = reader.ReadInt32();
            // A negative count marks an unreadable file; a truncated file throws an end-of-stream
            // error, which the caller also catches.
            if (count < 0)
                throw new InvalidDataException("Invalid triangle count");
            List<Triangle> rc = new List<Triangle>();
            for (int i = 0; i < count; i++)
            {
                int p1 = reader.ReadInt32();
                int p2 = reader.ReadInt32();
                int p3 = reader.ReadInt32();
                rc.Add(new Triangle(p1, p2, p3));
            }
            return rc;
        }

        /// <summary>
        /// Write a list of triangles to a stream
        /// </summary>
        /// <param name="stream">The stream to write to</param>
        /// <param name="triangles">The triangles to write</param>
        private static void WriteTriangles(Stream stream, List<Triangle> triangles)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            // File layout: an Int32 count, then three Int32 point indices per triangle,
            // little-endian as with BinaryWriter.
            writer.Write(triangles.Count);
            foreach (Triangle triangle in triangles)
            {
                writer.Write(triangle.p1);
                writer.Write(triangle.p2);
                writer.Write(triangle.p3);
            }
            // Flushes before the caller disposes the stream, since the writer itself is never
            // disposed.
            writer.Flush();
        }

        /// <summary>
        /// Charts
        /// </summary>
        /// <param name="geoRectangle">Area on wich we want to find the selrilix charts</param>
        /// <returns>The panel of charts interacting with the bounding box. List can be empty if any interacts</returns>
        internal List<SelrilixChart> GetCharts(BoundingBox geoRectangle)
        {
            List<SelrilixChart> rc = new List<SelrilixChart>();

            lock (LockedHighResolution)
            {
                foreach (SelrilixChart chart in _Charts)
                {
                    // Hidden charts are left out even when they intersect the area.
                    if (chart.Boundingbox.IntersectsWith(geoRectangle) && chart.Visible)
                    {
                        rc.Add(chart);
                    }
                }
            }
            return rc;
        }

        /// <summary>
        /// Check if all charts are trivially triangularized
        /// </summary>
        /// <returns>True if all charts are triangularized</returns>
        internal bool IsTriangulated()
        {
            lock (LockedHighResolution)
            {
                foreach (SelrilixChart chart in _Charts)
                {
                    // Point-data charts are not triangulated at load time, so they do not count
                    // against this check.
                    if (!chart.IsPonctualData && !chart.IsTriangulated)
                        return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Find the best nearest chart in the high resolution charts list from the current position
        /// return the charts where positions can be found to be high resolution able
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public SelrilixChart FindBestHighResolutionChart(Position position)
        {
            //Ponctual to false ; rest of the world to false ; 
            if (position.IsEmpty)
            {
                // An empty position is rejected rather than matched against every bounding box.
                throw new System.ArgumentOutOfRangeException("position");
            }
            SelrilixChart rc = FindBestChart(position, false);
            return rc;
        }


        /// <summary>
        /// Get the first chart containing a position, very quickly
        /// </summary>
        /// <param name="position">Position to be used</param>
        /// <param name="isPonctualData">Ponctual or not data ?</param>
        /// <returns>The chart containing the position, or null</returns>
        private SelrilixChart FindBestChart(Position position, bool isPonctualData)
        {
            // A zero-size box at the position turns the containment test into an intersection
            // test.
            BoundingBox bb_ponctual = new BoundingBox(position, position);
            SelrilixChart rc = null; //either the chart or null if not found

            lock (LockedHighResolution)
            {
                foreach (SelrilixChart selrilixChart in _Charts)
                {
                    if (selrilixChart.IsPonctualData == isPonctualData)
                    {
                        if (selrilixChart.Boundingbox.IntersectsWith(bb_ponctual))
                        {
                            // The first match wins; because of the sort by Level, that is the
                            // highest-level chart covering the position.
                            rc = selrilixChart;
                            break;
                        }
                    }

                    if (rc != null)
                        break;
                }
            }
            return rc;
        }

        /// <summary>
        /// Return the chart name for a currents charts blob
        /// </summary>
        /// <param name="currentsChartBlob"></param>
        /// <returns></returns>
        private string GetSelrilixChartName(byte[] currentsChartBlob)
        {
            try
            {
                // Names are 256 bytes of UTF-16, so at most 128 characters, padded with NULs that
                // are trimmed away; a blob too short yields an empty name.
                return Encoding.Unicode.GetString(currentsChartBlob, NameIndex, 256).Replace('\0', ' ').Trim();
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Build a selrilix chart from a currents data blob
        /// </summary>
        /// <param name="isPonctualData">True if the blob comes from a worldwide zone file</param>
        /// <param name="blob">The currents data blob</param>
        /// <param name="realBlobSize">The useful size of the blob</param>
        /// <param name="cartoItemServer">Object used to find tide harbor by name</param>
        /// <returns>The selrilix chart, or null if its reference harbor cannot be found</returns>
        private SelrilixChart BuildSelrilixChartFromBlob(bool isPonctualData, byte[] blob, int realBlobSize, CartoItemServer cartoItemServer)
        {
            //Chart is ponctual or not ?
            bool isPonctualChart = blob[PmIndex] == 1;

            //Close item name
            string closeItemName = Encoding.Unicode.GetString(blob, HarborIndex, 256).Replace('\0', ' ').Trim();

            //Preciousness level
            int preciousness = blob[LevelIndex];

            //Chart name
            string chartName = Encoding.Unicode.GetString(blob, NameIndex, 256).Replace('\0', ' ').Trim();

            //There is a mess with currents charts data, probably due to second conversion.
            //Just ignore this currents charts (there is a plymouth and a portsmouth charts
            //and the one we need is the portsmouth one)
            if (closeItemName == "Plymouth" && chartName == "Portsmouth")
            {
                // Makes this chart resolve to the harbour name below instead of the one stored in
                // the blob.
                closeItemName = "PORTSMOUTH";
            }

            //Preciousness code
            int preciousness_code = 23 - preciousness;

            //Find tide items using name
            CartoTideItem tideHarborRef = null;

            //First try using close reference harbor
            var tideItems = cartoItemServer.FindTideItem(closeItemName);
            // A chart whose harbour name is not found is dropped and the failure is recorded.
            if (tideItems == null || tideItems.Count == 0)
            {
                string error = string.Format("Cannot find {0}", closeItemName);
                SelrilixCatalogError.ErrorsWhenLoaded.Add(error);
                Logger.Error(error);
                return null;
            }

            //Take the first by default
            tideHarborRef = tideItems[0];

            SelrilixChart rc = new SelrilixChart(chartName, tideHarborRef, isPonctualChart, preciousness_code, isPonctualData);
            // Points are read from the useful blob size, not from the buffer length.
            int size = realBlobSize;

            //Currents items... Yeah !
            List<SelrilixCurrentItem> currents = BuildCurrentsListFromBlob(rc, blob, DataIndex, size - DataIndex);
            // Thinning happens before the currents are attached, so triangle indices refer to the
            // thinned list.
            currents = Simplify(currents);

            rc.InitializeCurrents(currents);

            // Attempt to use best reference (now that boundingbox is resolved)
            CartoTideItem tideItem = GetBestTideItem(tideItems, rc);
            rc.SetReferenceHarbor(tideItem);

            return rc;
        }

        /// <summary>
        /// Get the best tide item according to chart position
        /// </summary>
        /// <param name="tideItems">List of tides items wich share the same name</param>
        /// <param name="chart">The selrilix chart to be attached to tide item</param>
        /// <returns>The best reference (or at least a reference)</returns>
        private static CartoTideItem GetBestTideItem(List<CartoTideItem> tideItems, SelrilixChart chart)
        {
            // The first harbour stays the default when the list has one entry or when distance
            // computation throws.
            CartoTideItem tideItem = tideItems[0];
            try
            {
                int count = tideItems.Count;
                //More than one reference found despite the name of the harbor wich is common.
                if (count > 1)
                {
                    //Find the harbor nearest from the chart
                    //Should give a correct harbor ; of course not what I want since there is 2 hundreds of harbors
                    CartoTideItem refCandidate = tideItem;
                    // Picks the harbour nearest the chart's bounding-box centre, using planar
                    // distance on X and Y.
                    double distShortest = Math.Sqrt(Math.Pow(refCandidate.Position.X - chart.Boundingbox.Center.X, 2) + Math.Pow(refCandidate.Position.Y - chart.Boundingbox.Center.Y, 2));
                    for (int i = 1; i < count; i++)
                    {
                        CartoTideItem refCandidateNext = tideItems[i];
                        double dist = Math.Sqrt(Math.Pow(refCandidateNext.Position.X - chart.Boundingbox.Center.X, 2) + Math.Pow(refCandidateNext.Position.Y - chart.Boundingbox.Center.Y, 2));
                        if (dist < distShortest)
                        {
                            tideItem = refCandidateNext;
                            distShortest = dist;
                        }
                    }
                }
            }
            catch
            {
            }
            return tideItem;
        }

        /// <summary>
        /// Grids of 5000 points or more keep every other distinct X column, then every other
        /// distinct Y row, roughly a quarter of the points; the order also changes to sorted by Y
        /// then X.
        /// </summary>
        private static List<SelrilixCurrentItem> Simplify(List<SelrilixCurrentItem> list)
        {
            // Below this size the list comes back unchanged and in its original order.
            if (list.Count < 5000)
                return list;
            //Sort values by x then y axis
            var sortedX = list.OrderBy(item => item.Position.X).ThenBy(item => item.Position.Y);
            //Group everything by x axis
            var groupedByX = sortedX.GroupBy(item => item.Position.X);
            //Filter by item index (one item over 2)
            var itemsX = groupedByX.Where((items, index) => (index % 2) == 0).SelectMany(i => i).ToList();

            //Do exactly the same thing for y axis
            var sortedY = itemsX.OrderBy(item => item.Position.Y).ThenBy(item => item.Position.X);
            var groupedByY = sortedY.GroupBy(item => item.Position.Y);
            var itemsY = groupedByY.Where((items, index) => (index % 2) == 0).SelectMany(i => i).ToList();

            return itemsY;
        }


        /// <summary>
        /// Build the data from the internal blob here
        /// </summary>
        /// <param name="blob">The blob to load</param>
        /// <param name="start">The position of the blob</param>
        /// <param name="length">The length of the blob</param>
        private static List<SelrilixCurrentItem> BuildCurrentsListFromBlob(SelrilixChart selrilixChart, byte[] blob, int start, int length)
        {
            // Each record is two doubles and four groups of 13 signed bytes: 16 + 52 = 68 bytes.
            const int itemLength = sizeof(double) + sizeof(double) + //two coordinates
            13 * sizeof(sbyte) + // East_North axis
            13 * sizeof(sbyte) + // East_South axis
            13 * sizeof(sbyte) + // West_North axis
            13 * sizeof(sbyte); // West_South axis

            // A trailing partial record is ignored; for example 140 bytes give 2 items.
            int nbItems = length / itemLength;
            List<SelrilixCurrentItem> list = new List<SelrilixCurrentItem>(nbItems);

            for (int i = 0; i < nbItems; i++)
            {
                int index = start + i * itemLength;
                // BitConverter follows the machine's byte order.
                double x = BitConverter.ToDouble(blob, index);
                index += sizeof(double);
                double y = BitConverter.ToDouble(blob, index);
                index += sizeof(double);

                sbyte[] east_north = new sbyte[13];
                Buffer.BlockCopy(blob, index, east_north, 0, 13 * sizeof(sbyte));
                index += 13 * sizeof(sbyte);

                sbyte[] east_south = new sbyte[13];
                Buffer.BlockCopy(blob, index, east_south, 0, 13 * sizeof(sbyte));
                index += 13 * sizeof(sbyte);

                sbyte[] west_north = new sbyte[13];
                Buffer.BlockCopy(blob, index, west_north, 0, 13 * sizeof(sbyte));
                index += 13 * sizeof(sbyte);

                sbyte[] west_south = new sbyte[13];
                Buffer.BlockCopy(blob, index, west_south, 0, 13 * sizeof(sbyte));
                index += 13 * sizeof(sbyte);

                Position itemPosition = Position.FromMercator(x, y);
                SelrilixCurrentItem item = new SelrilixCurrentItem(selrilixChart, itemPosition, east_north, east_south, west_north, west_south);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Start index wich is used to assign an ID to every ponctuals (starting from 1000000 and incremented for every ponctuals objects)
        /// </summary>
        const int StartIndexForPonctualRestOfTheWorlId = 1000000;

        /// <summary>
        /// The PonctualIndex in the blob
        /// </summary>
        const int PmIndex = 0;
        /// <summary>
        /// The closest name index in the blob
        /// </summary>
        const int HarborIndex = 1;
        /// <summary>
        /// The level index in the blob
        /// </summary>
        const int LevelIndex = 257;
        /// <summary>
        /// The name index in the blob
        /// </summary>
        const int NameIndex = 258;
        /// <summary>
        /// The data index in the blob
        /// </summary>
        const int DataIndex = 514;
        /// <summary>
        /// List of all known charts
        /// </summary>
        List<SelrilixChart> _Charts;
        /// <summary>
        /// List of all the known punctual currents
        /// </summary>
        List<SelrilixCurrentItem> _PonctualCurrents;

        /// <summary>
        /// Gets the server of all the cartographic items
        /// </summary>
        CartoItemServer CartoItemServer
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the charts manager
        /// </summary>
        IMiniChartsManager ChartsManager
        {
            get;
            set;
        }
        /// <summary>
        /// Gets the object locker for the high resolutions charts
        /// </summary>
        object LockedHighResolution
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the object locker for the punctual currents
        /// </summary>
        object LockedPonctual
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the Id of the next punctual current
        /// </summary>
        int PonctualId
        {
            get;
            set;
        }
        #endregion
    }



}
