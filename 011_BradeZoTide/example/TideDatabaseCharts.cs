/*
 * Supplies the tide library with a single chart entry for one database file on disk, and empty
 * answers to every other chart request. The constructor wraps the path in a private ChartFile and
 * builds the tide list once. Current and Proudman requests get empty collections. Blob requests
 * report a size of zero and return null. Marine zone queries give an empty geometry list or null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Geo;
using BradeZo.Geometries;
using BradeZo.Model.ChartsServer;

namespace BradeZo.Tide.Example
{
    /// <summary>
    /// The charts this program hands to the tide library: one tide chart, the SQLite tide
    /// database; no current atlas, no Proudman model and no marine zones.
    /// </summary>
    public sealed class TideDatabaseCharts : IMiniChartsManager
    {
        private readonly ReadOnlyCollection<IMiniChartZoneFile> _TideCharts;

        public TideDatabaseCharts(string databasePath)
        {
            // Built once here, so every call to GetTideChartsAsIMini hands back this same
            // read-only instance.
            _TideCharts = new ReadOnlyCollection<IMiniChartZoneFile>(new IMiniChartZoneFile[] { new ChartFile(databasePath) });
        }

        public event EventHandler TidesUpdated;

        public event EventHandler CurrentsUpdated;

        public event EventHandler ProudmanUpdated;

        public ReadOnlyCollection<IMiniChartZoneFile> GetTideChartsAsIMini()
        {
            return _TideCharts;
        }

        public ReadOnlyCollection<IMiniChartZoneFile> GetCurrentsChartsAsIMini()
        {
            // A new empty collection on each call, so callers can iterate it without a null check.
            return new ReadOnlyCollection<IMiniChartZoneFile>(new IMiniChartZoneFile[0]);
        }

        public ReadOnlyCollection<IMiniChartZoneFile> GetProudmanChartsAsIMini()
        {
            return new ReadOnlyCollection<IMiniChartZoneFile>(new IMiniChartZoneFile[0]);
        }

        public byte[] GetSelrilixData(int blobIndex, AutoIncrementalBuffer buffer, IMiniChartZoneFile chart, out int realBlobSize)
        {
            // A size of zero goes with the null return, so a caller that checks the size reads no
            // bytes.
            realBlobSize = 0;
            return null;
        }

        public byte[] GetProudmanMetaData(AutoIncrementalBuffer buffer, IMiniChartZoneFile chart, out int realBlobSize)
        {
            realBlobSize = 0;
            return null;
        }

        public List<IMxGeometry> GetMarineZoneGeometry(GeoFilter geoFilter)
        {
            // An empty list rather than null, so a caller can loop over the result directly.
            return new List<IMxGeometry>();
        }

        public MarineZoneInformation GetMarineZoneInformation(Position position)
        {
            return null;
        }

        private sealed class ChartFile : IMiniChartZoneFile
        {
            public ChartFile(string filePath)
            {
                FilePath = filePath;
                // The release date is read once from the file's last write time in UTC, so later
                // edits to the file don't change it; a null path makes this call throw.
                ReleaseDate = Date.FromDateTime(File.GetLastWriteTimeUtc(filePath));
            }

            public bool IsWorldwide => false;

            public Date ReleaseDate { get; }

            public string FilePath { get; }
        }
    }
}
