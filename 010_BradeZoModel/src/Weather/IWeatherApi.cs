/*
 * Declares read access to weather grids, both downloaded and online: grid pairs for a date, single
 * or batched point values, date coverage, freshness checks, layers, presets, and memory and disk
 * use. Lookups report availability as WeatherGridsStatus flags, one per call or a list for the
 * batched form. Events announce changes to online state, changes to data, and full loads or
 * unloads.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.Weather
{
    public interface IWeatherApi : IEndBoot
    {
        event EventHandler IsOnlineChanged;
        /// <summary>
        /// The tuple pairs a bool with the WeatherParameter that changed.
        /// </summary>
        event EventHandler<(bool, WeatherParameter)> WeatherDataChanged;

        event EventHandler AllDataUnloaded;
        
        event EventHandler AllDataLoaded;

        bool IsOnline { get; set; }

        /// <summary>
        /// Returns a pair of grids limited to the bounding box; downsamplingLevel defaults to 1.
        /// </summary>
        Tuple<WeatherGrid, WeatherGrid> GetOnlineData(Date requestedDate,
            WeatherParameter weatherParameter,
            WeatherGridLayer layer,
            LatLonBoundingBox box,
            int downsamplingLevel = 1);

        /// <summary>
        /// The grid pair lines up with the Previous and Next bits of the WeatherGridsStatus written
        /// to state.
        /// </summary>
        Tuple<WeatherGrid, WeatherGrid> GetData(Date requestedDate,
            WeatherParameter weatherParameter,
            WeatherGridLayer layer,
            out WeatherGridsStatus state);

        float GetData(DatedPosition positionDate,
            WeatherParameter weatherParameter, WeatherGridLayer layer,
            out WeatherGridsStatus state);


        /// <summary>
        /// Batched form: returns a list of values alongside a list of statuses.
        /// </summary>
        List<float> GetData(List<DatedPosition> positionDates,
            WeatherParameter weatherParameter,
            WeatherGridLayer layer,
            out List<WeatherGridsStatus> states);

        TimeCoverage DatesRange { get; }

        List<Date> GetForecastDates(WeatherParameter weatherParameter);

        DateRange GetGlobalLatestDownloadDateRange();
        Tuple<Date, Date> GetEnglobingForecastDates(WeatherParameter weatherParameter, Date requestedDate);

        DateRange GetLatestDownloadDateRange(WeatherParameter weatherParameter);

        bool IsDataExist(WeatherParameter weatherParameter);
        
        WeatherPreset GetWeatherPreset(int weatherPresetId);
        void UpdateWeatherPreset(int presetId, WeatherPreset newPreset);
        
        DateRange GetExtendedRange(DateRange innerDateRange);
        /// <summary>
        /// Freshness and rottenness are queried separately, mirroring the Fresh and Rotten bits of
        /// WeatherGridsStatus.
        /// </summary>
        bool IsFreshData(Date requestDate, WeatherParameter weatherParameter);
        bool IsRottenData(Date requestDate, WeatherParameter weatherParameter);

        List<WeatherGridLayer> GetLayers(WeatherParameter weatherParameter);

        List<WeatherGridLayer> GetDownloadedLayersList();

        /// <summary>
        /// Both sizes are raw long values.
        /// </summary>
        long MastaMemoryUsage { get; }
        long WeatherDataSizeOnDisk { get; }

        void UnloadAllWeatherData();

        void ExportWeatherMetadataInCsvFormat(string path);

        Date GetReferenceDate(WeatherParameter weatherParameter);

        bool GetLatestWeatherDataSource(WeatherParameter weatherParameter, out WeatherDataSource weatherDataSource);
    }
}
