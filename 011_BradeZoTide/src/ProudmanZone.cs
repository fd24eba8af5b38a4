/*
 * Wraps one Proudman tidal-current model read through a native library that all zones share. Every
 * zone uses one static lock and the id of the last loaded zone. Before any native query, a zone
 * calls ManageZoneChange under that lock, and the harmonics file is reloaded only when a different
 * zone was loaded last. The constructor loads the model once to read its domain into BoundingBox,
 * which stays empty on any failure. GetCurrent predicts a current vector only for positions inside
 * that box. ProudmanCurrentPoint just pairs a zone with a position.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Framework;
using BradeZo.Tide.BusinessObjects;
using BradeZo.Tide.Selrilix;
using System;
using System.Collections.Concurrent;
using System.IO;

namespace BradeZo.Tide
{
    public class ProudmanZone
    {
        public string Name { get; private set; }

        /// <summary>
        /// This lock is shared by all zones, like the loaded file and _LastLoadedZone, so only one
        /// zone at a time can switch or query the native model.
        /// </summary>
        static readonly object _Lock = new object();

        static string _LastLoadedZone = string.Empty;


        public int DisplayLevel { get; private set; }

        public BoundingBox BoundingBox { get; private set; }

        string Id { get; set; }

        string ModelFullFileName { get; set; }

        string LicenseFullFileName { get; set; }

        public ProudmanZone(string id, string name, string directory,  string modelFileName, string licenseFileName, int displayLevel)
        {
            Id = id;
            Name = name;
            ModelFullFileName = Path.Combine(directory, modelFileName);
            LicenseFullFileName = Path.Combine(directory, licenseFileName);
            DisplayLevel = displayLevel;
            // The box starts empty and changes only if both native calls below return 0;
            // ProudmanCatalog drops zones whose box stays empty.
            BoundingBox = BoundingBox.Empty;

            lock (_Lock)
            {
                var ret = ManageZoneChange(Id, ModelFullFileName, LicenseFullFileName);
                if (ret == 0)
                {
                    double topRLatitude = 0, bottomLLatitude = 0, bottomLLongitude = 0, topRLongitude = 0;


                    // The four corners are filled by ref, and any nonzero return is an error code,
                    // which is logged.
                    ret = ProudmanWrapper.ModelDomain(ref topRLatitude, ref bottomLLatitude, ref bottomLLongitude, ref topRLongitude, 1);
                    if (ret == 0)
                    {
                        Position topRight = Position.FromWgs84LatLonDegree(topRLongitude, topRLatitude);
                        Position bottomLeft = Position.FromWgs84LatLonDegree(bottomLLongitude, bottomLLatitude);

                        BoundingBox = new BoundingBox(bottomLeft, topRight);
                    }
                    else
                    {
                        Logger.Error(string.Format("ProudmanWrapper ctor, ModelDomain error: {0}", ret));
                    }
                }
                else
                {
                    Logger.Error(string.Format("ProudmanZone ctor, ManageZoneChange error: {0}", ret));
                }
            }

        }

        /// <summary>
        /// Callers hold _Lock, since this reads and writes the shared _LastLoadedZone. It returns 0
        /// without a native call when the same zone is already loaded, so the sequence A, A, B, A
        /// loads files three times.
        /// </summary>
        static int ManageZoneChange(string id, string modelFileName, string licenseFileName)
        {
            int ret = 0;
            if (_LastLoadedZone != id)
            {
                ret = ProudmanWrapper.SetHarmonicsFile(modelFileName, licenseFileName);
                // Recorded only when loading succeeded, so a failed load is retried on the next call.
                _LastLoadedZone = ret == 0 ? id : string.Empty;
            }

            return ret;
        }

        public CurrentVector GetCurrent(Position position, Date date)
        {
            CurrentVector cv = CurrentVector.Empty;
            lock (_Lock)
            {

                // A position outside the box returns Empty without touching the native model, so
                // it causes no reload.
                if (BoundingBox.Contains(position))
                {
                    int ret = ManageZoneChange(Id, ModelFullFileName, LicenseFullFileName);
                    if (ret == 0)
                    {
                        // The native call takes the position as WGS84 degrees in doubles passed by
                        // ref.
                        var wgs84Position = PositionConverter.ConvertToLatLonWgs84(position, AngleUnit.Degree);
                        double lat = wgs84Position.Latitude;
                        double lon = wgs84Position.Longitude;
                        double curDepth = 0.0;
                        double curWe = 0.0;
                        double curSn = 0.0;
                        double minCurHeight = 0.0;
                        double maxCurHeight = 0.0;
                        int model = 2;

                        // Each date component is passed separately, and the component outputs are
                        // read back through the ref doubles.
                        ret = ProudmanWrapper.DoPrediction(model, 1,
                                                           ref lat, ref lon,
                                                           date.Day, date.Month, date.Year, date.Hour, date.Minute, date.Second,
                                                           0, 0, ref curDepth,
                                                           ref curWe, ref curSn,
                                                           ref minCurHeight, ref maxCurHeight);
                        if (ret == 0)
                        {
                            var speedWe = Speed.FromMeterPerSecond(curWe);
                            var speedSn = Speed.FromMeterPerSecond(curSn);

                            // Each component goes through Speed as meters per second and is then
                            // multiplied by 1000, so 0.5 becomes 500.
                            cv = new CurrentVector()
                            {
                                CompWE = DataConverter.ConvertToSpecifiedUnit(speedWe, SpeedUnit.MeterPerSecond) * 100 * 10,
                                CompSN = DataConverter.ConvertToSpecifiedUnit(speedSn, SpeedUnit.MeterPerSecond) * 100 * 10,
                            };
                        }
                    }
                    else
                    {
                        Logger.Error(string.Format("ProudmanZone.GetCurrent, ManageZoneChange error: {0}", ret));
                    }
                }
            }
            // Empty is returned when the position is outside the box, when the load fails (which
            // is logged), or when the prediction returns nonzero (which is not logged).
            return cv;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class ProudmanCurrentPoint : IPositioned
    {
        public ProudmanZone Zone { get; set; }

        public Position Position { get; set; }

        public ProudmanCurrentPoint(ProudmanZone zone, Position position)
        {
            Zone = zone;
            Position = position;
        }
    }
}
