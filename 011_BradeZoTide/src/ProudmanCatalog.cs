/*
 * Keeps a concurrent map of Proudman zones keyed by upper-cased id. The map is built from the
 * metadata of each Proudman chart the charts manager lists, and it is rebuilt whenever the manager
 * raises ProudmanUpdated. The constructor reads the native version string, allocates one reusable
 * metadata buffer, subscribes and then builds. An exception in that sequence is logged and leaves
 * whatever was set up to that point. GetZone and GetZones scan the map for containment or
 * intersection.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Model.ChartsServer;
using BradeZo.Tide.Selrilix;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace BradeZo.Tide
{
    class ProudmanCatalog
    {
        readonly string _Version;

        readonly ConcurrentDictionary<string, ProudmanZone> _Zones;

        AutoIncrementalBuffer _Buffer;

        IMiniChartsManager _ChartManager;

        public ProudmanCatalog(IMiniChartsManager chartsManager)
        {
            _Version = string.Empty;
            _Zones = new ConcurrentDictionary<string, ProudmanZone>();
            try
            {
                Byte[] buffer = new Byte[64];
                // The native call fills the fixed 64-byte buffer, and the trailing NUL padding is
                // trimmed so a short version reads cleanly.
                ProudmanWrapper.DLLVersionInfo(buffer);
                _Version = Encoding.UTF8.GetString(buffer, 0, buffer.Length).TrimEnd('\0');
                _Buffer = new AutoIncrementalBuffer(255);
                _ChartManager = chartsManager;
                _ChartManager.ProudmanUpdated += WhenChartsManagerIsUpdated;
                BuildZones();
            }
            catch (Exception Ex)
            {
                Logger.Error("ProudmanCatalog ctor", Ex);
            }
        }

        void BuildZones()
        {
            int length = default(int);
            try
            {
                // The map is rebuilt from scratch, so zones whose charts are no longer listed
                // disappear.
                _Zones.Clear();
                foreach (IMiniChartZoneFile item in _ChartManager.GetProudmanChartsAsIMini())
                {
                    // The one shared buffer is reused for every chart, and the out length gives
                    // how many of its bytes belong to this chart.
                    var metaData = _ChartManager.GetProudmanMetaData(_Buffer, item, out length);
                    string allinfo = Encoding.UTF8.GetString(metaData, 0, length);
                    var fields = allinfo.Split('|');
                    string metaFileDirectory = Path.GetDirectoryName(item.FilePath);
                    // Metadata is pipe-separated as id, name, model file, license file and display
                    // level. A missing field or a non-integer level throws, and because the try
                    // wraps the whole loop, the charts after it are skipped.
                    BuildZone(_Zones, metaFileDirectory, fields[0].ToUpperInvariant(), fields[1], fields[2], fields[3], int.Parse(fields[4], CultureInfo.InvariantCulture));
                }
            }
            catch (Exception Ex)
            {
                Logger.Error("ProudmanCatalog.BuildZones", Ex);
            }
        }

        void WhenChartsManagerIsUpdated(object sender, EventArgs e)
        {
            BuildZones();
        }

        static void BuildZone(ConcurrentDictionary<string, ProudmanZone> zones, string metaFileDirectory, string id, string name, string modelFileName, string licenseFileName, int displayLevel)
        {
            // Constructing the zone loads its native model to read the bounding box.
            var zone = new ProudmanZone(id, name, metaFileDirectory, modelFileName, licenseFileName, displayLevel);

            // A zone whose box stayed empty, because loading or the domain query failed, is not
            // added.
            if (!zone.BoundingBox.IsEmpty)
            {
                // Both the add and update paths return the new zone, so when two charts share an
                // id the one read later replaces the earlier.
                zones.AddOrUpdate(id, (key) =>
                {
                    return zone;
                },
                 (key, oldzone) =>
                 {
                     return zone;
                 });
            }
        }

        public ProudmanZone GetZone(Position position)
        {
            // The first zone whose box contains the position is returned. With overlapping zones
            // the winner depends on the dictionary's enumeration order, and null is returned when
            // no zone matches.
            foreach (var zone in _Zones.Values)
            {
                if (!zone.BoundingBox.IsEmpty)
                {
                    if (zone.BoundingBox.Contains(position))
                    {
                        return zone;
                    }
                }
            }
            return null;
        }

        public List<ProudmanZone> GetZones(BoundingBox geoRectangle)
        {
            List<ProudmanZone> zones = new List<ProudmanZone>();
            foreach (var zone in _Zones.Values)
            {
                // An empty list is returned when nothing intersects.
                if (geoRectangle.IntersectsWith(zone.BoundingBox))
                {
                    zones.Add(zone);
                }
            }
            return zones;
        }

        public override string ToString()
        {
            return string.Format("[{0} Zones] [Version:{1}]", _Zones.Count, _Version);
        }
    }
}
