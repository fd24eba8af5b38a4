/*
 * Describes mini-chart zone files by worldwide flag, release date and path, and the manager that
 * lists tide, current and Proudman charts and reads blob data from them. It also answers
 * marine-zone geometry queries through a GeoFilter and zone information at a position. Blob reads
 * take a reusable AutoIncrementalBuffer and report the blob's actual size through an out
 * parameter.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BradeZo.Geometries;
using BradeZo.Geo;

namespace BradeZo.Model.ChartsServer
{
    /// <summary>
    /// Byte-backed download state with four values, from NotDownloaded (0) to Downloaded (3), so
    /// NotDownloaded is the default.
    /// </summary>
    public enum Block9State : byte
    {
        NotDownloaded = 0,
        NotAvailable = 1,
        Downloading = 2,
        Downloaded = 3
    }

    public interface IMiniChartZoneFile
    {
        bool IsWorldwide
        {
            get;
        }

        Date ReleaseDate
        {
            get;
        }

        string FilePath
        {
            get;
        }
    }

    public interface IMiniChartsManager
	{
		event EventHandler TidesUpdated;

		event EventHandler CurrentsUpdated;

		event EventHandler ProudmanUpdated;

		/// <summary>
		/// The out parameter carries the blob's real size next to the returned array, so callers
		/// can check the two against each other.
		/// </summary>
		byte[] GetSelrilixData(int blobIndex, AutoIncrementalBuffer buffer, IMiniChartZoneFile chart, out int realBlobSize);

		byte[] GetProudmanMetaData(AutoIncrementalBuffer buffer, IMiniChartZoneFile chart, out int realBlobSize);

		ReadOnlyCollection<IMiniChartZoneFile> GetCurrentsChartsAsIMini();

		ReadOnlyCollection<IMiniChartZoneFile> GetTideChartsAsIMini();

		ReadOnlyCollection<IMiniChartZoneFile> GetProudmanChartsAsIMini();

		List<IMxGeometry> GetMarineZoneGeometry(GeoFilter geoFilter);

		MarineZoneInformation GetMarineZoneInformation(Position position);
	}

    public enum MarineZoneType : short
    {
        HighSea = 1,
        OffShore = 2,
        Coastal = 3
    }
}
