using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Reflection;
using BradeZo.Framework;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Geo;

namespace BradeZo.Model.NativeS57
{
    /// <summary>
    /// Catalog of S57 vector charts on local storage: scanning, display exclusion, expiry, loading,
    /// feature lookup and downloads.
    /// </summary>
    public interface IS57Catalog : IEndBoot
    {
        /// <summary>
        /// When the catalog has changed or the zone id to displayable has changed.
        /// </summary>
        event EventHandler CatalogChanged;

        /// <summary>
        /// When expired charts have been detected.
        /// </summary>
        event EventHandler ExpiredChartsDetected;

        /// <summary>
        /// When soon expired charts have been detected.
        /// </summary>
        event EventHandler SoonExpiredChartsDetected;

        /// <summary>
        /// Displayable charts are the scanned charts not in the excluded-to-display list.
        /// </summary>
        List<S57Chart> GetDisplayableCharts();
        /// <summary>
        /// Charts found by the last Scan on the local file system.
        /// </summary>
        List<S57Chart> GetScannedCharts();
        /// <summary>
        /// Size is given in octets (bytes) as a 64-bit value, since chart files together can exceed
        /// 2 GB.
        /// </summary>
        Int64 GetSencFilesUsedDiskSizeOctets();

        /// <summary>
        /// Get if there is at least one displayable chart that is expired
        /// </summary>
        /// <returns></returns>
        bool IsthereADisplayedChartThatIsExpired();

        /// <summary>
        /// Get if there is at least one displayable chart that is close to expire
        /// </summary>
        /// <returns></returns>
        bool IsthereADisplayedChartThatWillSoonExpire();

        /// <summary>
        /// Get if the chart is not in the exclude to display list
        /// </summary>
        /// <param name="chart"></param>
        /// <returns></returns>
        bool IsDisplayable(S57Chart chart);

        /// <summary>
        /// Excluding a chart hides it from display but keeps its files; IsDisplayable then returns
        /// false for it.
        /// </summary>
        void AddToExcludedChartToDisplay(S57Chart chart);

        /// <summary>
        /// Reverses AddToExcludedChartToDisplay so the chart can be displayed again.
        /// </summary>
        void RemoveFromExcludedChartToDisplay(S57Chart chart);

        /// <summary>
        /// Reload the catalog on the local filesystem
        /// </summary>
        void Scan();

        /// <summary>
        /// Load all the encrypted sencs charts that fall within this zone, starting by the biggest scale.
        /// </summary>
        /// <param name="purchasedZone">The zone that is maximaxly included by the chart in order to load the chart</param>
        /// <remarks>The application that call this function is entirely responsable to give the correct purchased maritime zone. </remarks>
        void LoadOneZone(string purchasedZone);

        /// <summary>
        /// Gets S57 chart information with data stored in memory, 
        /// but does not create any rendering object.
        /// </summary>
        /// <param name="position">The position taken as a precise point to find a chart that contains it</param>
        /// <param name="level">Level where to look up for. If '-1', finest level will be used.</param>
        /// <param name="excludedDataTypes">(optional) Data type to exclude during GetChart call (mainly used for Chart Viewer).</param>
        /// <returns></returns>
        S57ChartDisplay GetChart(Position position, Int32 level, List<S57Chart.VectorChartDataType> excludedDataTypes = null);

        /// <summary>
        /// Deletes the given charts on their filesystem.
        /// </summary>
        /// <param name="charts">The charts to delete on the filesystem</param>
        void DeleteCharts(params S57Chart[] charts);

        /// <summary>
        /// Deletes the given charts on their filesystem for cloud
        /// </summary>
        /// <param name="charts">The charts to delete on the filesystem</param>
        void DeleteChartsForCloud(params S57Chart[] charts);

        /// <summary>
        /// Deletes the all charts on filesystem for cloud
        /// </summary>
        void DeleteAllChartsForCloud();

        /// <summary>
        /// Gets the downloadable S57 vector charts
        /// </summary>
        /// <param name="rclRect">Rectangle zone</param>
        /// <param name="chartDataType">The data type to use for the S57 vector chart</param>
        /// <returns></returns>
        List<S57Chart> GetDownloadableCharts(RclRect rclRect, S57Chart.VectorChartDataType chartDataType);

        /// <summary>
        /// levelMin of -1 sets no lower level bound; objectTypes of null puts no filter on object
        /// types.
        /// </summary>
        Dictionary<S57ObjectType, List<S57Feature>> GetS57Features(BoundingBox bb, int levelMax, int levelMin = -1,
            S57Chart.VectorChartDataType vectorChartDataType = S57Chart.VectorChartDataType.S57,
            bool forceClip = false, List<S57ObjectType> objectTypes = null);

        /// <summary>
        /// Point lookup: pixelScaleMerc sets how wide an area around the position counts as a hit.
        /// </summary>
        Dictionary<S57ObjectType, List<S57Feature>> GetS57Features(Position position, double pixelScaleMerc,
            int levelMax, int levelMin = -1, S57Chart.VectorChartDataType vectorChartDataType = S57Chart.VectorChartDataType.S57,
            List<S57ObjectType> objectTypes = null);

        /// <summary>
        /// Same lookup as the point overload, but features are also keyed by the name of the chart
        /// they come from.
        /// </summary>
        Dictionary<S57ObjectType, KeyValuePair<String, List<S57Feature>>> GetS57FeaturesByCharts(Position position,
            double pixelScaleMerc, int levelMax, int levelMin = -1, bool forceClip = false,
            S57Chart.VectorChartDataType vectorChartDataType = S57Chart.VectorChartDataType.S57,
            List<S57ObjectType> objectTypes = null);

        /// <summary>
        /// Downloads exactly the given list, unlike the overload that takes a zone.
        /// </summary>
        void DownloadSencsOnZone(List<S57Chart> sencsToDownload);

        /// <summary>
        /// Priotirize the charts for download 
        /// </summary>
        /// <param name="rclRect">Priortize download with this zone</param>
        /// <param name="chartDataType">And this S57 vector chart type</param>
        void DownloadSencsOnZone(RclRect rclRect, S57Chart.VectorChartDataType chartDataType);

        /// <summary>
        /// Moves charts in the given zone and data type ahead in the loading order.
        /// </summary>
        void PromoteSencsForLoading(RclRect rclRect, S57Chart.VectorChartDataType chartDataType);

        /// <summary>
        /// Pending SENC download items; GetSencCurrentDownloads gives those now running.
        /// </summary>
        List<DownloadInformation> GetSencDownloadItems();

        List<DownloadInformation> GetSencCurrentDownloads();

        int GetNumbeOfDownloadingLiveCharts();

        /// <summary>
        /// Concurrent stack, so the items can be read while downloads run on other threads.
        /// </summary>
        ConcurrentStack<DownloadInformation> GetCatalogDownloadItems();

        DownloadInformation GetCatalogCurrentDownload();

        /// <summary>
        /// Zones to download and zones to update together; the next two methods give each part
        /// alone.
        /// </summary>
        List<String> GetZonesToDownloadOrUpdate();

        List<String> GetZonesToDownload();

        List<String> GetZonesToUpdate();

        /// <summary>
        /// Returns whether the download or update of the zone was started.
        /// </summary>
        Boolean DownloadOrUpdateZone(string zoneId);

        List<S57Chart> GetChartsToUpdate(string zoneId);

        Boolean DownloadOrUpdateChart(S57Chart chartToUpdate);

        /// <summary>
        /// Size in bytes of the unpacked SENC; GetZippedSize gives the compressed size.
        /// </summary>
        Int64 GetSize(string sencName);

        Int64 GetZippedSize(string sencName);

        /// <summary>
        /// Lets world charts be told apart from other charts.
        /// </summary>
        Boolean IsWorldChart(S57Chart s57Chart);

        /// <summary>
        /// Do always something when executed compared to another IM catalog (Do not use in production code)
        /// </summary>
        /// <param name="testId">Identifier of the developer action to launch</param>
        void DebugDoDeveloperStuff(string testId, int additionalParameter = -1);
    }

    [Obfuscation]
    public enum ZaldatoDisplayCategory
    {
        Base, Standard, Other, Fishing, Custom
    }
}
