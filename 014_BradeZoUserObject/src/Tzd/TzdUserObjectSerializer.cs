/*
 * Converts between an XML waypoint and route database and the application's user objects, in both
 * directions. Import deserializes the XML with XmlSerializer and then works in passes: layers
 * become UserLayer objects, points become marks, ranked relations group points per shape, and
 * multipoints become routes, polylines or circles, with progress reported after each item. Export
 * needs a layer map from CreateXmlLayers first. It then flattens each supported object into XML
 * points, multipoints and ranked relations, and serializes the result. A separate small
 * information document carries only the format version, written by WriteTzdInformation and read
 * back by ReadTzdInformation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Model;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.Tzd.XmlObjects;

namespace BradeZo.UserObject.Tzd
{
    /// <summary>
    /// All members are static and no mutable state is shared between calls, so each call works only
    /// on its arguments and the version constants.
    /// </summary>
    public class TzdUserObjectSerializer
    {
        /// <summary>
        /// Fixed entry names exposed to callers; the methods here read and write only through the
        /// streams they are given and never open files by name.
        /// </summary>
        public static readonly string InfoFilename = "Info.xml";
        public static readonly string WaypointRouteDatabaseFilename = "WaypointRouteDatabase.xml";
		// Current version - Note: if version is not identical to decimal format "#.#" it may cause some issues when opened on other BradeZo versions
        public static readonly Version CurrentVersion = Version.Parse("2.3");
		// Lowest version of TZD file supported by current BradeZo version
		// note: UO export added in TZD v2.2
        public static readonly Version LowestSupportedFileFormatVersion = Version.Parse("2.2");

        #region Import
        /// <summary>
        /// Returns (null, null) when the stream can't be deserialized or when conversion throws.
        /// Otherwise it returns the converted objects and a map from each file layer id to the
        /// newly created layer. The caller passes the current progress value, this stage adds steps
        /// derived from stageWidth, and each new value is reported through progressHandler.
        /// Pictures must already be loaded into pictureImports, because photo points are matched to
        /// them by name during conversion.
        /// </summary>
        public static (List<IUserObject>, Dictionary<int, UserLayer>) Import(Stream dbStream, string protecteLayerLockedTo, UserLayer layerToImportTo, UserLayer routeLayerToImportTo, List<PictureToImport> pictureImports, Percentage progress, Action<Percentage> progressHandler, Percentage stageWidth, IUserObjectApi userObjectApi, IUserLayerApi userLayerApi)
        {
            // Parse failures are logged and come back as null rather than as an exception, which
            // is why the null check follows.
            var xmlDatabase = ReadXmlDatabase(dbStream);
            if (xmlDatabase != null)
            {
                return ConvertXmlDatabaseToUserObjects(xmlDatabase, protecteLayerLockedTo, layerToImportTo, routeLayerToImportTo, pictureImports, progress, progressHandler, stageWidth, userObjectApi, userLayerApi);
            }

            return (null, null);
        }

        /// <summary>
        /// Reads only the version from the information document. CloseInput makes disposing the
        /// reader also close the stream, so the caller can't reuse it afterwards. Any failure, such
        /// as a root element the serializer doesn't expect, is logged and yields null. If
        /// deserialization gives null, reading Version throws and is caught the same way.
        /// </summary>
        public static Version ReadTzdInformation(Stream stream)
        {
            try
            {
                XmlReaderSettings xmlSetting = new XmlReaderSettings()
                {
                    CloseInput = true,
                };

                using (XmlReader xmlReader = XmlReader.Create(stream, xmlSetting))
                { 
                    var serializer = new XmlSerializer(typeof(XmlWaypointRouteDatabaseInformation));
                    var info = serializer.Deserialize(xmlReader) as XmlWaypointRouteDatabaseInformation;
                    return info.Version;     
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Deserializes the whole database in one pass. Malformed XML or an unexpected root element
        /// is logged and turned into null, so Import can return (null, null).
        /// </summary>
        private static XmlWaypointRouteDatabase ReadXmlDatabase(Stream dbStream)
        {
            try
            {
                XmlReaderSettings xmlSetting = new XmlReaderSettings()
                {
                    CloseInput = true,
                };

                using (var xmlReader = XmlReader.Create(dbStream))
                { 
                    var serializer = new XmlSerializer(typeof(XmlWaypointRouteDatabase));
                    var dbXmlData = serializer.Deserialize(xmlReader) as XmlWaypointRouteDatabase;
                    return dbXmlData;     
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Runs four passes, and their order matters. Layers come first so that points and shapes
        /// can find their target layer. Points come next and also fill a lookup by id. Relations
        /// then group those points per shape in rank order, and the multipoint pass consumes those
        /// groups. An exception in any pass discards everything built so far.
        /// </summary>
        private static (List<IUserObject>, Dictionary<int, UserLayer>) ConvertXmlDatabaseToUserObjects(XmlWaypointRouteDatabase xmlDatabase, string protectedLayerLockedTo, UserLayer layerToImportTo, UserLayer routeLayerToImportTo, List<PictureToImport> pictureImports, Percentage progress, Action<Percentage> progressHandler, Percentage stageWidth, IUserObjectApi userObjectApi, IUserLayerApi userLayerApi)
        {
            List<IUserObject> importList = new List<IUserObject>();
            Dictionary<int, UserLayer> importedLayerDictionnary = new Dictionary<int, UserLayer>();
            // The progress divisor counts layers, points and relations. For example, 2 layers, 5
            // points and 3 relations give a step of stageWidth / 10.
            var totalXmlObjects = xmlDatabase.Layers.Count() + xmlDatabase.Points.Count() + xmlDatabase.Relations.Count();
            Percentage progressStepParSubStep;

            // Avoids dividing by zero when the file holds no layers, points or relations.
            if (totalXmlObjects > 0)
            {
                progressStepParSubStep = stageWidth / totalXmlObjects;
            }
            else
            {
                progressStepParSubStep = stageWidth;
            }

            try
            {
                // Becomes true once any layer receives protection. From then on, points and shapes
                // ignore layerToImportTo and go to their own imported layers, so they end up in
                // the protected ones.
                bool layerProtected = false;

                #region Layers import
                foreach (var xmlLayer in xmlDatabase.Layers)
                {
                    UserLayer userLayer;
                    // Only the first layer with a given Id creates a layer. Later duplicates are
                    // ignored and don't advance progress.
                    if (!importedLayerDictionnary.TryGetValue(xmlLayer.Id, out userLayer))
                    {
                        // A fresh Guid is generated on every import, so importing the same file
                        // twice creates two separate sets of layers.
                        userLayer = userLayerApi.CreateLayer(Guid.NewGuid(), xmlLayer.Name);
                        userLayer.Locked = xmlLayer.Locked;
                        // Protect imported layers with callback
                        if (!string.IsNullOrEmpty(protectedLayerLockedTo))
                        {
                            // Protection also forces Locked to true, overriding the lock state
                            // read from the file just above.
                            userLayer.ProtectedWith = protectedLayerLockedTo;
                            userLayer.Locked = true;
                            layerProtected = true;
                        }

                        progress += progressStepParSubStep;
                        progressHandler(progress);

                        // The file's integer layer id is the key that points and multipoints
                        // resolve through their LayerId.
                        importedLayerDictionnary.Add(xmlLayer.Id, userLayer);
                    }
                }
                #endregion

                #region Points import
                // Keeps the first point seen for each id so that relations can resolve IdPoint
                // later. Points with duplicate ids are still converted below, and each one
                // produces its own object.
                Dictionary<Guid, XmlPoint> pointsDictionary = new Dictionary<Guid, XmlPoint>();
                foreach (var xmlPoint in xmlDatabase.Points)
                {
                    if (!pointsDictionary.ContainsKey(xmlPoint.Id))
                    {
                        pointsDictionary.Add(xmlPoint.Id, xmlPoint);
                    }

                    UserLayer userLayer;
                    // if previous layers have been protected, import into protected layers
                    if (layerToImportTo != null && !layerProtected)
                    {
                        userLayer = layerToImportTo;
                    }

                    // If point as no layer (as O point Xml files for example) : set it to the first layer
                    else
                    {
                        // A missing or unknown LayerId leaves userLayer null, and the point falls
                        // back to the first layer the dictionary enumerates. If the file has no
                        // layers at all, First() throws and the whole import returns (null, null).
                        importedLayerDictionnary.TryGetValue(xmlPoint.LayerId, out userLayer);
                        if (userLayer == null)
                        {
                            userLayer = importedLayerDictionnary.Values.First();
                        }
                    }

                    // PointType is a raw int from the file. Values other than text, photo and
                    // basic waypoint produce no object but still advance progress.
                    var pointType = (DatabaseWaypointType)xmlPoint.PointType;
                    if (pointType == DatabaseWaypointType.TextWaypoint)
                    {
                        // LastModificationDate falls back to CreationDate when the file value is
                        // default(DateTime), meaning it was absent. Color keeps only the low 8
                        // bits of the stored int before the enum cast, so 260 becomes 4. Depth is
                        // read as meters into Altitude, and the plain comment is extracted from
                        // HtmlNote.
                        var importedText = new AnnotationMark(xmlPoint.Position, xmlPoint.Id, userLayer)
                        {
                            Name = xmlPoint.Name,
                            CreationDate = Date.FromDateTime(xmlPoint.CreationDate),
                            LastModificationDate = xmlPoint.ModificationDate != default(DateTime) ? Date.FromDateTime(xmlPoint.ModificationDate) : Date.FromDateTime(xmlPoint.CreationDate),
                            IsLocked = xmlPoint.Locked,
                            Altitude = Distance.FromMeter(xmlPoint.Depth),
                            Color = (BasicColors)(int)((byte)xmlPoint.Color),
                            FontSize = (byte)xmlPoint.FontSize,
                            Comment = HtmlNoteTools.GetCommentFromHtmlNote(xmlPoint.HtmlNote)
                        };

                        importList.Add(importedText);
                    }
                    else if (pointType == DatabaseWaypointType.PhotoWaypoint)
                    {
                        // A photo point is kept only if its HtmlNote names a picture and that name
                        // equals a PictureName in pictureImports exactly, with case-sensitive
                        // ordinal Equals. Otherwise the point is dropped.
                        string pictureName = HtmlNoteTools.GetPicturePathFromHtmlNote(xmlPoint.HtmlNote);
                        if (pictureName != null)
                        {
                            if (pictureName.Contains("%BRADEZO_PHOTO_PATH%\\"))
                            {
                                // Strips the path placeholder so that "%BRADEZO_PHOTO_PATH%\a.jpg"
                                // becomes "a.jpg" before matching. Replace removes every
                                // occurrence, not just a leading one.
                                pictureName = pictureName.Replace("%BRADEZO_PHOTO_PATH%\\", "");
                            }

                            var matchedPicture = pictureImports.FirstOrDefault(p => p.PictureName.Equals(pictureName));

                            if (matchedPicture != null)
                            {
                                // The photo mark keeps the file id but goes to the API's default
                                // layer, not to the layer resolved above.
                                var importedPhotoMark = new PhotoMark(xmlPoint.Position, matchedPicture.Thumbnail, xmlPoint.Id, userObjectApi.GetDefaultLayer())
                                {
                                    Name = xmlPoint.Name,
                                    CreationDate = Date.FromDateTime(xmlPoint.CreationDate),
                                    LastModificationDate = xmlPoint.ModificationDate != default(DateTime) ? Date.FromDateTime(xmlPoint.ModificationDate) : Date.FromDateTime(xmlPoint.CreationDate),
                                    IsLocked = xmlPoint.Locked,
                                    Color = (BasicColors)(int)((byte)xmlPoint.Color),
                                    LargeDataId = matchedPicture.LargeDataId,
                                    Comment = HtmlNoteTools.GetCommentFromHtmlNote(xmlPoint.HtmlNote)
                                };

                                importList.Add(importedPhotoMark);
                            }
                        }
                    }
                    else
                    {
                        // Skip quick points (they are route points in TZD app)
                        if (!xmlPoint.IsQuick && pointType == DatabaseWaypointType.BasicWaypoint)
                        {
                            // Icon is cast straight to MarkIcon without a range check, and color
                            // uses the same low-byte truncation as text points.
                            var importedMark = new Mark(xmlPoint.Position, xmlPoint.Id, userLayer)
                            {
                                Name = xmlPoint.Name,
                                CreationDate = Date.FromDateTime(xmlPoint.CreationDate),
                                LastModificationDate = xmlPoint.ModificationDate != default(DateTime) ? Date.FromDateTime(xmlPoint.ModificationDate) : Date.FromDateTime(xmlPoint.CreationDate),
                                IsLocked = xmlPoint.Locked,
                                MarkType = (MarkIcon)xmlPoint.Icon,
                                Color = (BasicColors)(int)((byte)xmlPoint.Color),
                                Altitude = Distance.FromMeter(xmlPoint.Depth),
                                Comment = HtmlNoteTools.GetCommentFromHtmlNote(xmlPoint.HtmlNote)
                            };

                            // A basic waypoint whose note references an imported picture yields
                            // two objects. One is an extra PhotoMark, built without the file id
                            // and placed on the default layer. The other is the Mark itself, which
                            // is added whether or not a picture matches.
                            if (xmlPoint.HtmlNote != null && xmlPoint.HtmlNote != string.Empty)
                            {
                                string pictureName = HtmlNoteTools.GetPicturePathFromHtmlNote(xmlPoint.HtmlNote);
                                if (pictureName != null)
                                {
                                    if (pictureName.Contains("%BRADEZO_PHOTO_PATH%\\"))
                                    {
                                        pictureName = pictureName.Replace("%BRADEZO_PHOTO_PATH%\\", "");
                                    }

                                    var matchedPicture = pictureImports.FirstOrDefault(p => p.PictureName.Equals(pictureName));

                                    if (matchedPicture != null)
                                    {
                                        var importedPhotoMark = new PhotoMark(xmlPoint.Position, matchedPicture.Thumbnail, userObjectApi.GetDefaultLayer())
                                        {
                                            Name = xmlPoint.Name,
                                            CreationDate = Date.FromDateTime(xmlPoint.CreationDate),
                                            LastModificationDate = xmlPoint.ModificationDate != default(DateTime) ? Date.FromDateTime(xmlPoint.ModificationDate) : Date.FromDateTime(xmlPoint.CreationDate),
                                            IsLocked = xmlPoint.Locked,
                                            Color = (BasicColors)(int)((byte)xmlPoint.Color),
                                            LargeDataId = matchedPicture.LargeDataId,
                                            Comment = HtmlNoteTools.GetCommentFromHtmlNote(xmlPoint.HtmlNote)
                                        };

                                        importList.Add(importedPhotoMark);
                                    }
                                }
                            }

                            importList.Add(importedMark);
                        }
                    }

                    // Progress advances once per file point, including points that were skipped or
                    // dropped.
                    progress += progressStepParSubStep;
                    progressHandler(progress);
                }
                #endregion

                #region Relations import
                // Maps each multipoint id to its points, in the order the sorted relations supply
                // them.
                var multiObjectsPointsListDictionnary = new Dictionary<Guid, List<XmlPoint>>();
                // OrderBy is stable, so relations with equal ranks keep their file order. Since
                // points are appended as relations are visited, each list ends up in vertex order.
                // A relation that references an unknown point is skipped but still counts toward
                // progress.
                foreach (var relation in xmlDatabase.Relations.OrderBy(r => r.Rank))
                {
                    XmlPoint xmlPoint;
                    if (pointsDictionary.TryGetValue(relation.IdPoint, out xmlPoint))
                    {
                        List<XmlPoint> multiObjectPoints;
                        if (multiObjectsPointsListDictionnary.TryGetValue(relation.IdMultiPoint, out multiObjectPoints))
                        {
                            multiObjectPoints.Add(xmlPoint);
                        }
                        else
                        {
                            // The first relation seen for a shape creates its list, and every
                            // later relation for that shape appends to it.
                            multiObjectsPointsListDictionnary.Add(relation.IdMultiPoint, new List<XmlPoint>() { xmlPoint });
                        }
                    }

                    progress += progressStepParSubStep;
                    progressHandler(progress);
                }
                #endregion

                #region MultiPoints import
                // Shapes with no relations, or whose relations all referenced unknown points, have
                // no list here and are dropped, though progress still advances.
                foreach (var xmlMultiPoint in xmlDatabase.MultiPoints)
                {
                    List<XmlPoint> xmlPointList;
                    if (multiObjectsPointsListDictionnary.TryGetValue(xmlMultiPoint.Id, out xmlPointList))
                    {
                        if (xmlPointList.Count > 0)
                        {
                            UserLayer userLayer;
                            // if previous layers have been protected, import into protected layers
                            if (layerToImportTo != null && !layerProtected)
                            {
                                userLayer = layerToImportTo;
                            }
                            // If point as no layer (as O point Xml files for example) : set it to the first layer
                            else
                            {
                                // Uses the same fallback as for points: an unknown LayerId goes to
                                // the first enumerated imported layer.
                                importedLayerDictionnary.TryGetValue(xmlMultiPoint.LayerId, out userLayer);
                                if (userLayer == null)
                                {
                                    userLayer = importedLayerDictionnary.Values.First();
                                }
                            }

                            var multiPointType = (DatabaseRouteType)xmlMultiPoint.MultiPointType;
                            // Both route kinds become a plain Route. Each vertex keeps only its
                            // position and name, and is created in Standard mode.
                            if (multiPointType == DatabaseRouteType.BasicRoute || multiPointType == DatabaseRouteType.RoutingRoute)
                            {
                                List<RoutePoint> routePoints = new List<RoutePoint>();

                                foreach (var xmlPoint in xmlPointList)
                                {
                                    routePoints.Add(new RoutePoint(xmlPoint.Position, RoutePointCreationMode.Standard)
                                    {
                                        Name = xmlPoint.Name
                                    });
                                }

                                // Routes always go to routeLayerToImportTo. The layer resolved
                                // above is used only for surfaces and circles.
                                var importedRoute = new Route(routePoints, routeLayerToImportTo, xmlMultiPoint.Id)
                                {
                                    Name = xmlMultiPoint.Name,
                                    CreationDate = Date.FromDateTime(xmlMultiPoint.CreationDate),
                                    LastModificationDate = xmlMultiPoint.ModificationDate != default(DateTime) ? Date.FromDateTime(xmlMultiPoint.ModificationDate) : Date.FromDateTime(xmlMultiPoint.CreationDate),
                                    Color = (BasicColors)(int)((byte)xmlMultiPoint.Color),
                                    IsLocked = xmlMultiPoint.Locked,
                                    From = xmlMultiPoint.From,
                                    To = xmlMultiPoint.To
                                };

                                // A route is kept only when ValidateGeometry returns true;
                                // otherwise it is dropped without logging.
                                if (importedRoute.ValidateGeometry())
                                {
									importList.Add(importedRoute);
								}
                            }
                            else if (multiPointType == DatabaseRouteType.Surface)
                            {
                                List<Position> positions = new List<Position>();
                                foreach (var xmlPoint in xmlPointList)
                                {
                                    positions.Add(xmlPoint.Position);
                                }

                                // A surface becomes a PolylineBoundary with its vertices in rank
                                // order, and IsClosed comes from the file's Closed flag.
                                // LinePattern and Color both keep only the stored low byte before
                                // the enum cast.
                                var importedPolyline = new PolylineBoundary(positions.ToArray(), xmlMultiPoint.Id, userLayer)
                                {
                                    Name = xmlMultiPoint.Name,
                                    CreationDate = Date.FromDateTime(xmlMultiPoint.CreationDate),
                                    IsClosed = xmlMultiPoint.Closed,
                                    Transparency = xmlMultiPoint.Transparency,
                                    Color = (BasicColors)(int)((byte)xmlMultiPoint.Color),
                                    LastModificationDate = xmlMultiPoint.ModificationDate != default(DateTime) ? Date.FromDateTime(xmlMultiPoint.ModificationDate) : Date.FromDateTime(xmlMultiPoint.CreationDate),
                                    IsAProximityAlarmZone = xmlMultiPoint.Alarm,
                                    LinePattern = (BoundaryLinePattern)(int)((byte)xmlMultiPoint.LinePattern),
                                    IsLocked = xmlMultiPoint.Locked
                                };

                                // Code 1 sets auto acquisition and code 2 sets exclusion; 0 or any
                                // other value sets neither. Export writes the same codes and picks
                                // 1 when both flags are set.
                                switch (xmlMultiPoint.AutoArpaState)
                                {
                                    case 1:
                                        importedPolyline.FlagSet(BoundaryFlags.ArpaAutoAcquisition, true);
                                        break;
                                    case 2:
                                        importedPolyline.FlagSet(BoundaryFlags.ArpaExclusion, true);
                                        break;
                                }

                                // The stored int is reinterpreted as BoundaryFlags, which mirrors
                                // export masking Flags with MonitoringAll. Each MonitoringLevelN
                                // flag that is present turns on monitoring level N, for N from 0
                                // to 9. Bits outside those ten flags have no effect here.
                                if (xmlMultiPoint.MonitoringLevelBits > 0)
                                {
                                    var monitoringLevelBits = (BoundaryFlags)xmlMultiPoint.MonitoringLevelBits;

                                    if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel0))
                                    {
                                        importedPolyline.SetMonitoring(0, true);
                                    }
                                    if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel1))
                                    {
                                        importedPolyline.SetMonitoring(1, true);
                                    }
                                    if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel2))
                                    {
                                        importedPolyline.SetMonitoring(2, true);
                                    }
                                    if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel3))
                                    {
                                        importedPolyline.SetMonitoring(3, true);
                                    }
                                    if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel4))
                                    {
                                        importedPolyline.SetMonitoring(4, true);
                                    }
                                    if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel5))
                                    {
                                        importedPolyline.SetMonitoring(5, true);
                                    }
                                    if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel6))
                                    {
                                        importedPolyline.SetMonitoring(6, true);
                                    }
                                    if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel7))
                                    {
                                        importedPolyline.SetMonitoring(7, true);
                                    }
                                    if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel8))
                                    {
                                        importedPolyline.SetMonitoring(8, true);
                                    }
                                    if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel9))
                                    {
                                        importedPolyline.SetMonitoring(9, true);
                                    }
                                }

                                // The radar mask flag is set only when the file says so; otherwise
                                // the boundary keeps its default flags.
                                if (xmlMultiPoint.RadarGeoMask)
                                {
                                    importedPolyline.FlagSet(BoundaryFlags.RadarMask, true);
                                }

                                importList.Add(importedPolyline);
                            }
                            else if (multiPointType == DatabaseRouteType.BoundaryCircle)
                            {
                                // A circle needs exactly one related point, its center, which is
                                // how export writes it. Any other count drops the shape. Radius is
                                // read as meters.
                                if (xmlPointList.Count == 1)
                                {
                                    var xmlPointCenter = xmlPointList.FirstOrDefault();
                                    var importedCircle = new CircleBoundary(xmlPointCenter.Position, Distance.FromMeter(xmlMultiPoint.Radius), xmlMultiPoint.Id, userLayer)
                                    {
                                        Name = xmlMultiPoint.Name,
                                        CreationDate = Date.FromDateTime(xmlMultiPoint.CreationDate),
                                        LastModificationDate = xmlMultiPoint.ModificationDate != default(DateTime) ? Date.FromDateTime(xmlMultiPoint.ModificationDate) : Date.FromDateTime(xmlMultiPoint.CreationDate),
                                        Transparency = xmlMultiPoint.Transparency,
                                        Color = (BasicColors)(int)((byte)xmlMultiPoint.Color),
                                        IsLocked = xmlMultiPoint.Locked,
                                        IsAProximityAlarmZone = xmlMultiPoint.Alarm,
                                        LinePattern = (BoundaryLinePattern)(int)((byte)xmlMultiPoint.LinePattern)
                                    };

                                    // Uses the same ARPA codes as surfaces: 1 means auto
                                    // acquisition, 2 means exclusion, and anything else sets
                                    // neither.
                                    switch (xmlMultiPoint.AutoArpaState)
                                    {
                                        case 1:
                                            importedCircle.FlagSet(BoundaryFlags.ArpaAutoAcquisition, true);
                                            break;
                                        case 2:
                                            importedCircle.FlagSet(BoundaryFlags.ArpaExclusion, true);
                                            break;
                                    }

                                    if (xmlMultiPoint.MonitoringLevelBits > 0)
                                    {
                                        var monitoringLevelBits = (BoundaryFlags)xmlMultiPoint.MonitoringLevelBits;

                                        if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel0))
                                        {
                                            importedCircle.SetMonitoring(0, true);
                                        }
                                        if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel1))
                                        {
                                            importedCircle.SetMonitoring(1, true);
                                        }
                                        if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel2))
                                        {
                                            importedCircle.SetMonitoring(2, true);
                                        }
                                        if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel3))
                                        {
                                            importedCircle.SetMonitoring(3, true);
                                        }
                                        if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel4))
                                        {
                                            importedCircle.SetMonitoring(4, true);
                                        }
                                        if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel5))
                                        {
                                            importedCircle.SetMonitoring(5, true);
                                        }
                                        if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel6))
                                        {
                                            importedCircle.SetMonitoring(6, true);
                                        }
                                        if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel7))
                                        {
                                            importedCircle.SetMonitoring(7, true);
                                        }
                                        if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel8))
                                        {
                                            importedCircle.SetMonitoring(8, true);
                                        }
                                        if (monitoringLevelBits.HasFlag(BoundaryFlags.MonitoringLevel9))
                                        {
                                            importedCircle.SetMonitoring(9, true);
                                        }
                                    }

                                    if (xmlMultiPoint.RadarGeoMask)
                                    {
                                        importedCircle.FlagSet(BoundaryFlags.RadarMask, true);
                                    }

                                    importList.Add(importedCircle);
                                }
                            }
                        }
                    }

                    progress += progressStepParSubStep;
                    progressHandler(progress);
                }
                #endregion
                
                // Layers are returned even when nothing else was imported, so callers can register
                // the created layers.
                return (importList, importedLayerDictionnary);
            }
            catch (Exception ex)
            {
                // Catches everything, including First() on an empty layer map, logs it and returns
                // (null, null), so the caller never receives a partial result.
                Logger.Error(ex);
                return (null, null);
            }
        }

        #endregion

        #region Export

        /// <summary>
        /// Builds the XML model and then writes it. Serialization errors are not caught here and
        /// reach the caller. xmlLayers is expected to come from CreateXmlLayers, because objects
        /// whose layer isn't a key in it are left out.
        /// </summary>
        public static void Export(Stream dbStream, List<IUserObject> exportList, Dictionary<Guid, XmlLayer> xmlLayers, Action<Percentage> progressHandler, Percentage startingProgress, Percentage stageWidth)
        {
            var xmlDatabase = CreateXmlDatabaseFromUserObjects(exportList, xmlLayers, progressHandler, startingProgress, stageWidth);
            WriteXmlDatabase(dbStream, xmlDatabase);
        }

        /// <summary>
        /// Each object is tested against all five supported types independently, not as an else-if
        /// chain. Types matching none of them contribute nothing but still advance progress. When a
        /// Guid appears more than once in exportList, only its first occurrence is written.
        /// </summary>
        private static XmlWaypointRouteDatabase CreateXmlDatabaseFromUserObjects(List<IUserObject> exportList, Dictionary<Guid, XmlLayer> xmlLayers, Action<Percentage> progressHandler, Percentage startingProgress, Percentage stageWidth)
        {
            var pointsDictionary = new Dictionary<Guid, XmlPoint>();
            var multiPointsDictionary = new Dictionary<Guid, XmlMultiPoint>();
            var relationList = new List<XmlPointsRelation>();
            Percentage progressStepParSubStep = stageWidth;
            // For example, a stageWidth of 30% over 3 objects gives a 10% step. The starting value
            // is reported once before the loop, and a new value after each object.
            if (exportList.Count > 0)
            {
                progressStepParSubStep = stageWidth / exportList.Count;
            }
            else
            {
                progressStepParSubStep = stageWidth;
            }

            Percentage progress = startingProgress;
            progressHandler(progress);

            foreach (var userObject in exportList)
            {
                // Characters that XML can't carry are removed before use, and a null name or
                // comment becomes an empty string.
                string fixedName = RemoveInvalidXmlChars(userObject.Name);
                string fixedComment = RemoveInvalidXmlChars(userObject.Comment);

                #region Marks
                var mark = userObject as Mark;
                if (mark != null)
                {
                    XmlPoint xmlPoint;
                    XmlLayer xmlLayer;
                    if (!pointsDictionary.TryGetValue(mark.Guid, out xmlPoint))
                    {
                        // Objects on layers absent from xmlLayers, such as protected layers that
                        // CreateXmlLayers leaves out, are skipped.
                        if (xmlLayers.TryGetValue(mark.UserLayer.Id, out xmlLayer))
                        {
                            // Marks carry their text in the plain Comment field, not in HtmlNote.
                            // LayerId is the sequential file id from CreateXmlLayers, not the
                            // layer Guid.
                            xmlPoint = new XmlPoint()
                            {
                                Id = mark.Guid,
                                PointType = (int)DatabaseWaypointType.BasicWaypoint,
                                Position = mark.Position,
                                Name = fixedName,
                                Color = (int)mark.Color,
                                Icon = (int)mark.MarkType,
                                CreationDate = mark.CreationDate.ToDateTime(),
                                ModificationDate = mark.LastModificationDate.ToDateTime(),
                                IsQuick = false,
                                LayerId = xmlLayer.Id,
                                Comment = fixedComment,
                            };

                            pointsDictionary.Add(mark.Guid, xmlPoint);
                        }
                    }
                }
                #endregion

                #region AnnotationMarks
                var text = userObject as AnnotationMark;
                if (text != null)
                {
                    XmlPoint xmlPoint;
                    XmlLayer xmlLayer;
                    if (!pointsDictionary.TryGetValue(text.Guid, out xmlPoint))
                    {
                        if (xmlLayers.TryGetValue(text.UserLayer.Id, out xmlLayer))
                        {
                            // Text points are written like marks but without an Icon, and are
                            // typed TextWaypoint so that import rebuilds an AnnotationMark.
                            xmlPoint = new XmlPoint()
                            {
                                Id = text.Guid,
                                PointType = (int)DatabaseWaypointType.TextWaypoint,
                                Position = text.Position,
                                Name = fixedName,
                                Color = (int)text.Color,
                                CreationDate = text.CreationDate.ToDateTime(),
                                ModificationDate = text.LastModificationDate.ToDateTime(),
                                IsQuick = false,
                                LayerId = xmlLayer.Id,
                                Comment = fixedComment,
                            };

                            pointsDictionary.Add(text.Guid, xmlPoint);
                        }
                    }
                }
                #endregion

                #region Routes
                var route = userObject as Route;
                if (route != null)
                {
                    XmlMultiPoint xmlMultiPoint;
                    XmlLayer xmlLayer;
                    if (!multiPointsDictionary.TryGetValue(route.Guid, out xmlMultiPoint))
                    {
                        if (xmlLayers.TryGetValue(route.UserLayer.Id, out xmlLayer))
                        {
                            // Empty From and To are written as null. Routes are always typed
                            // BasicRoute with a Plain line pattern, so a RoutingRoute read on
                            // import comes back out as BasicRoute.
                            xmlMultiPoint = new XmlMultiPoint()
                            {
                                Id = route.Guid,
                                MultiPointType = (int)DatabaseRouteType.BasicRoute,
                                Name = fixedName,
                                HtmlNote = HtmlNoteTools.ConvertCommentToHtml(fixedComment),
                                CreationDate = route.CreationDate.ToDateTime(),
                                ModificationDate = route.LastModificationDate.ToDateTime(),
                                LinePattern = (int)BoundaryLinePattern.Plain,
                                From = string.IsNullOrEmpty(route.From) ? null : route.From,
                                To = string.IsNullOrEmpty(route.To) ? null : route.To,
                                Color = (int)route.Color,
                                Locked = route.IsLocked,
                                LayerId = xmlLayer.Id,
                            };

                            multiPointsDictionary.Add(route.Guid, xmlMultiPoint);
                            // Each vertex becomes a quick point with a fresh Guid, linked to the
                            // route by a relation whose Rank counts up from 1; three vertices get
                            // ranks 1, 2 and 3. Import sorts on Rank to restore the order. Because
                            // these points are quick, import won't turn them into marks.
                            int pointRank = 1;
                            foreach (var point in route.Points)
                            {
                                var currentPointGuid = Guid.NewGuid();
                                var xmlPoint = new XmlPoint()
                                {
                                    Id = currentPointGuid,
                                    Position = point.Position,
                                    CreationDate = Date.UtcNow.ToDateTime(),
                                    ModificationDate = Date.UtcNow.ToDateTime(),
                                    IsQuick = true,
                                    PointType = (int)DatabaseWaypointType.BasicWaypoint,
                                    Name = point.Name,
                                };

                                // Vertex points carry no LayerId, and both of their dates are
                                // stamped with the export time, not with the route's dates.
                                pointsDictionary.Add(currentPointGuid, xmlPoint);
                                relationList.Add(new XmlPointsRelation()
                                {
                                    IdMultiPoint = route.Guid,
                                    IdPoint = currentPointGuid,
                                    Rank = pointRank++
                                });
                            }
                        }
                    }
                }
                #endregion

                #region PolylineBoundary
                var polyline = userObject as PolylineBoundary;
                if (polyline != null)
                {
                    XmlMultiPoint xmlMultiPoint;
                    XmlLayer xmlLayer;
                    if (!multiPointsDictionary.TryGetValue(polyline.Guid, out xmlMultiPoint))
                    {
                        if (xmlLayers.TryGetValue(polyline.UserLayer.Id, out xmlLayer))
                        {
                            // AutoArpaState is 1 for auto acquisition, otherwise 2 for exclusion,
                            // otherwise 0. MonitoringLevelBits keeps only the bits inside
                            // MonitoringAll, while the ARPA and radar mask flags are written
                            // through their own fields.
                            xmlMultiPoint = new XmlMultiPoint()
                            {
                                Id = polyline.Guid,
                                MultiPointType = (int)DatabaseRouteType.Surface,
                                Name = fixedName,
                                HtmlNote = HtmlNoteTools.ConvertCommentToHtml(fixedComment),
                                CreationDate = polyline.CreationDate.ToDateTime(),
                                ModificationDate = polyline.LastModificationDate.ToDateTime(),
                                LinePattern = (int)polyline.LinePattern,
                                Closed = polyline.IsClosed,
                                Transparency = polyline.Transparency,
                                LayerId = xmlLayer.Id,
                                Color = (int)polyline.Color,
								AutoArpaState = polyline.FlagGet(BoundaryFlags.ArpaAutoAcquisition) ? 1 : (polyline.FlagGet(BoundaryFlags.ArpaExclusion) ? 2 : 0),
                                Alarm = polyline.IsAProximityAlarmZone,
                                Locked = polyline.IsLocked,
                                RadarGeoMask = polyline.FlagGet(BoundaryFlags.RadarMask),
								MonitoringLevelBits = (int)polyline.Flags & (int)BoundaryFlags.MonitoringAll,
							};

                            // Vertices are stored as ranked quick points, exactly like route
                            // vertices, so import rebuilds them in the same order.
                            int pointRank = 1;
                            foreach (var position in polyline.Positions)
                            {
                                var currentPointGuid = Guid.NewGuid();
                                var xmlPoint = new XmlPoint()
                                {
                                    Id = currentPointGuid,
                                    Position = position,
                                    CreationDate = Date.UtcNow.ToDateTime(),
                                    IsQuick = true,
                                    PointType = (int)DatabaseWaypointType.BasicWaypoint
                                };

                                pointsDictionary.Add(currentPointGuid, xmlPoint);
                                relationList.Add(new XmlPointsRelation()
                                {
                                    IdMultiPoint = polyline.Guid,
                                    IdPoint = currentPointGuid,
                                    Rank = pointRank++
                                });
                            }

                            // The shape is registered after its vertices. The TryGetValue check
                            // above still keeps a repeated Guid from being written twice.
                            multiPointsDictionary.Add(polyline.Guid, xmlMultiPoint);
                        }
                    }
                }
                #endregion

                #region CircleBoundary
                var circle = userObject as CircleBoundary;
                if (circle != null)
                {
                    XmlMultiPoint xmlMultiPoint;
                    XmlLayer xmlLayer;
                    if (!multiPointsDictionary.TryGetValue(circle.Guid, out xmlMultiPoint))
                    {
                        if (xmlLayers.TryGetValue(circle.UserLayer.Id, out xmlLayer))
                        {
                            // Closed is always true, and the radius is converted to meters to
                            // match the Distance.FromMeter call on import.
                            xmlMultiPoint = new XmlMultiPoint()
                            {
                                Id = circle.Guid,
                                MultiPointType = (int)DatabaseRouteType.BoundaryCircle,
                                Name = fixedName,
                                HtmlNote = HtmlNoteTools.ConvertCommentToHtml(fixedComment),
                                CreationDate = circle.CreationDate.ToDateTime(),
                                ModificationDate = circle.LastModificationDate.ToDateTime(),
                                LinePattern = (int)circle.LinePattern,
                                Closed = true,
                                Transparency = circle.Transparency,
                                LayerId = xmlLayer.Id,
                                Color = (int)circle.Color,
                                Alarm = circle.IsAProximityAlarmZone,
                                Locked = circle.IsLocked,
                                Radius = circle.Radius.ConvertToSpecifiedUnit(DistanceUnit.Meter),
								AutoArpaState = circle.FlagGet(BoundaryFlags.ArpaAutoAcquisition) ? 1 : (circle.FlagGet(BoundaryFlags.ArpaExclusion) ? 2 : 0),
								MonitoringLevelBits = (int)circle.Flags & (int)BoundaryFlags.MonitoringAll,
							};

                            // note Circle center saved in point list for cross compatibility
                            var centerPointGuid = Guid.NewGuid();
                            // The center point is the shape's only relation, with Rank 1. Import
                            // rebuilds a circle only when exactly one point is related.
                            var centerPoint = new XmlPoint()
                            {
                                Id = centerPointGuid,
                                IsQuick = true,
                                Position = circle.Position,
                                PointType = (int)DatabaseWaypointType.BasicWaypoint,
                                CreationDate = Date.UtcNow.ToDateTime(),
                                ModificationDate = Date.UtcNow.ToDateTime()
                            };

                            relationList.Add(new XmlPointsRelation()
                            {
                                IdMultiPoint = circle.Guid,
                                IdPoint = centerPointGuid,
                                Rank = 1
                            });

                            pointsDictionary.Add(centerPointGuid, centerPoint);
                            multiPointsDictionary.Add(circle.Guid, xmlMultiPoint);
                        }
                    }
                }
                #endregion

                // Advances after every object, including ones skipped for an unknown layer, a
                // duplicate Guid or an unsupported type.
                progress += progressStepParSubStep;
                progressHandler(progress);
            }

            // All of xmlLayers is written, so unprotected layers with no exported objects still
            // appear in the file.
            var xmlDatabase = new XmlWaypointRouteDatabase()
            {
                Points = pointsDictionary.Values.ToArray(),
                MultiPoints = multiPointsDictionary.Values.ToArray(),
                Relations = relationList.ToArray(),
                Layers = xmlLayers.Values.ToArray()
            };

            return xmlDatabase;
        }

        /// <summary>
        /// Protected layers are left out, and the remaining layers get sequential ids starting at
        /// 1. For example, [A, protected P, B] gives A = 1 and B = 2. Export later uses these ids
        /// as each point's and shape's LayerId.
        /// </summary>
        public static Dictionary<Guid, XmlLayer> CreateXmlLayers(List<UserLayer> userLayers)
        {
            var xmlLayers = new Dictionary<Guid, XmlLayer>();
            var currentLayerId = 1;
            foreach (var userLayer in userLayers)
            {
                if (!userLayer.IsProtected)
                {
                    var xmlLayer = new XmlLayer()
                    {
                        Id = currentLayerId,
                        Name = userLayer.Name,
                        Locked = userLayer.Locked
                    };

                    // A UserLayer.Id that appears twice in userLayers makes Add throw
                    // ArgumentException.
                    xmlLayers.Add(userLayer.Id, xmlLayer);
                    currentLayerId++;
                }
            }

            return xmlLayers;
        }

        /// <summary>
        /// Writes only the current format version. Any failure is logged and reported as false
        /// instead of thrown.
        /// </summary>
        public static bool WriteTzdInformation(Stream infoStream)
        {
            try
            {
                XmlWriterSettings xmlSetting = new XmlWriterSettings()
                {
                    OmitXmlDeclaration = true,
                    Indent = false,
                };

                // Omits the XML declaration and indentation. Disposing the writer flushes it, and
                // because CloseOutput keeps its default of false, the stream stays open for the
                // caller.
                using (XmlWriter xmlWriter = XmlWriter.Create(infoStream, xmlSetting))
                {
                    var serializer = new XmlSerializer(typeof(XmlWaypointRouteDatabaseInformation));
                    var informationFile = new XmlWaypointRouteDatabaseInformation()
                    {
                        Version = CurrentVersion
                    };

                    serializer.Serialize(xmlWriter, informationFile);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("TZD Export", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes without an XML declaration or indentation. The stream stays open after the writer
        /// is disposed, and exceptions propagate to Export's caller.
        /// </summary>
        private static void WriteXmlDatabase(Stream dbStream, XmlWaypointRouteDatabase xmlDatabase)
        {
            XmlWriterSettings xmlSetting = new XmlWriterSettings()
            {
                OmitXmlDeclaration = true,
                Indent = false,
            };

            using (var xmlWriter = XmlWriter.Create(dbStream, xmlSetting))
            {
                var serializer = new XmlSerializer(typeof(XmlWaypointRouteDatabase));
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("", ""); // removes namespace

                serializer.Serialize(xmlWriter, xmlDatabase, ns);
            }
        }
        #endregion
        
        private static string RemoveInvalidXmlChars(string dirtyString)
        {
            if (string.IsNullOrEmpty(dirtyString))
            {
                return string.Empty;
            }

            var cleanString = new string(dirtyString.Where(ch => XmlConvert.IsXmlChar(ch)).ToArray());
            return cleanString;
        }
    }
}
