/*
 * Decides whether a model's local GRIB file is stale. The constructor records the file's last UTC
 * write time, or null if the file is missing. IsInvalid then compares that time with the current
 * time, the model's coverage offset and its release date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Geo;
using System.IO;
using BradeZo.Model.ChartsServer;
using BradeZo.Core;

namespace BradeZo.Model.Weather.Software
{
    public class GribHistory
    {
        private readonly IGribManager m_gribManager;
        private readonly DateTime? m_dateLastModified;
        private readonly Ellapse km_10Days = new Ellapse(days: 10);
        private readonly TimeSpan km_24Hours = TimeSpan.FromHours(24);
        private readonly WorldModel m_worldModel;

        public GribHistory(IGribManager gribManager, MxModel mxModel)
        {
            m_worldModel = WeatherSettingSupport.GetWorldModel(mxModel);
            m_gribManager = gribManager;
            var chartPath = m_gribManager.GetGribFilePath(mxModel);

            if (File.Exists(chartPath))
            {
                // GetLastWriteTimeUtc returns a UTC DateTime, so the ToUniversalTime call in
                // IsInvalid leaves it unchanged.
                m_dateLastModified = File.GetLastWriteTimeUtc(chartPath);
            }
            else
            {
                m_dateLastModified = null;
            }
        }

        public bool IsInvalid(AtomicTypes.Data.Date utcNow)
        {
            if (m_dateLastModified == null)
            {
                // A missing file always counts as invalid.
                return true;
            }

            var fileAge = utcNow - m_dateLastModified.Value.ToUniversalTime();
            var coverageRefDate = utcNow - m_worldModel.ActiveCoverageRelativeActualDate.TimeSpan;
            var accessRefDate = utcNow - km_24Hours;
            var timeScalAccesserRefDate = new List<AtomicTypes.Data.Date>() { coverageRefDate , accessRefDate };
            // Invalid if the file is older than 10 days, was written before the later of now minus
            // the coverage offset and now minus 24 hours, or was written before the model's
            // release date. For example, with a 6-hour offset the later reference is now minus 6
            // h, so a file written 7 hours ago is invalid.
            return fileAge > km_10Days || m_dateLastModified.Value < timeScalAccesserRefDate.Max() || m_dateLastModified.Value < m_worldModel.ReleaseDate;
        }
    }
}
