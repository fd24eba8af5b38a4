namespace BradeZo.UserObject.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    using BradeZo.Core;
    using BradeZo.Core.Sqlite;
    using BradeZo.Framework;
    using BradeZo.Model.UserObject;

    /// <summary>
    /// dto for UserObject
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class UserObjectDto
    {
        /// <summary>
        /// Type of ObjectType Mark.
        /// </summary>
        public const int Mark = 0;

        /// <summary>
        /// Type of ObjectType for AnnotationMark.
        /// </summary>
        public const int AnnotationMark = 1;

        /// <summary>
        /// Type of ObjectType for PhotoMark.
        /// </summary>
        public const int PhotoMark = 2;

        /// <summary>
        /// Type of ObjectType for CircleBoundary.
        /// </summary>
        public const int CircleBoundary = 3;

        /// <summary>
        /// Type of ObjectType for PolylineBoundary
        /// </summary>
        public const int PolylineBoundary = 4;

        /// <summary>
        /// Type of ObjectType for route
        /// </summary>
        public const int Route = 5;

        /// <summary>
        /// Type of ObjectType for search and rescue route
        /// </summary>
        public const int SearchAndRescueRoute = 6;

        /// <summary>
        /// Type of ObjectType for Event
        /// </summary>
        public const int EventMark = 7;

        /// <summary>
        /// Type of ObjectType for ClosedPolyline
        /// </summary>
        public const int ClosedPolylineBoundary = 8;

        /// <summary>
        /// Type of ObjectType for routing route
        /// </summary>
        public const int RoutingRoute = 9;

        /// <summary>
        /// Type of ObjectType for CatchMark
        /// </summary>
        public const int CatchMark = 10;

        /// <summary>
        /// Type of ObjectType for net catch
        /// </summary>
        public const int NetCatch = 11;

        /// <summary>
        /// Type of ObjectType for Trip Item
        /// </summary>
        public const int TripItem = 12;

        /// <summary>
        /// Guid of the object.
        /// </summary>
        public byte[] Guid;

        /// <summary>
        /// Change tick internal use only.
        /// </summary>
        public long ChangeTick;

        /// <summary>
        /// Type of the object. Can be one of the <see cref="Mark"/>, <see cref="AnnotationMark"/>,
        /// <see cref="PhotoMark"/>, <see cref="CircleBoundary"/>
        /// <see cref="PolylineBoundary"/>, <see cref="Route"/> constants
        /// </summary>
        public int ObjectType;

        /// <summary>
        /// Geometry of the object. Can store point, polyline, and circle.
        /// </summary>
        public byte[] Geometry;

        /// <summary>
        /// Creation date.
        /// </summary>
        public int CreationDate;

        /// <summary>
        /// Last modification date.
        /// </summary>
        public int LastModificationDate;

        /// <summary>
        /// Type of mark (Mark only).
        /// </summary>
        public int Icon;

        /// <summary>
        /// Color.
        /// </summary>
        public int Color;

        /// <summary>
        /// Name.
        /// </summary>
        public string Name;

        /// <summary>
        /// Comment / details.
        /// </summary>
        public string Comment;

        /// <summary>
        /// Data embedded in a Marengo file.
        /// </summary>
        public byte[] LargeDataGuid;

        /// <summary>
        /// Minimum chart level for the object to be visible.
        /// An user object will be visible if the current chart level is greater or equal than the minimum chart level.
        /// If the layer is set to minimum chart level automatic, the layer visibility will overwrite the object visiblity. If set to custom level, an object will be visible if
        /// both the layer and the object matches the minimum chart level.
        /// </summary>
        public int ChartLevel;

        /// <summary>
        /// Lock status of the object: if the object is locked, it can not be moved.
        /// </summary>
        public int Locked;

        /// <summary>
        /// The layer where this object resides.
        /// </summary>
        public byte[] UserLayerGuid;

        /// <summary>
        /// If true the object is marked for deletion from the file, but still here.
        /// </summary>
        public int Deleted;

        /// <summary>
        /// Thumbnail of Catch Mark and PhotoMark
        /// </summary>
        public byte[] PhotoThumbnail;

        /// <summary>
        /// Sharing ID, only for CatchMark
        /// </summary>
        public int Shared;

        /// <summary>
        /// value1
        /// </summary>
        public string Value1;

        /// <summary>
        /// value2
        /// </summary>
        public string Value2;

        /// <summary>
        /// value3
        /// </summary>
        public string Value3;

        /// <summary>
        /// value4
        /// </summary>
        public string Value4;

        /// <summary>
        /// value5
        /// </summary>
        public string Value5;

        /// <summary>
        /// value6
        /// </summary>
        public string Value6;

        #region Tools

        /// <summary>
        /// Build the UserObject from the DTO.
        /// </summary>
        /// <param name="userLayersLookup">The User layer lookup.</param>
        /// <param name="orphanLayer">if set the object is not associated to any existing layer, use this layer.</param>
        /// <returns>The user object.</returns>
        public IUserObject TryBuildUserObject(Dictionary<Guid, UserLayer> userLayersLookup, UserLayer orphanLayer = null)
        {
            IUserObject userObject = null;
            try
            {
                // The byte array must hold exactly 16 bytes or the Guid constructor throws. That
                // exception, like any other thrown in this block, is logged below and the method
                // returns null.
                Guid objectGuid = new Guid(this.Guid);
                Guid userLayerGuid = DtoTools.ByteArrayToGuid(this.UserLayerGuid);
                // If the layer is not in the lookup, the orphan layer is used. When no orphan
                // layer is given, the result is null and the object is skipped.
                UserLayer userLayer = GetUserLayerFromGuid(userLayersLookup, orphanLayer, userLayerGuid);
                bool objectTypeOk = true;
                // Objects on a missing or disabled layer are never built. The method returns null
                // for them without logging anything.
                if ((userLayer != null) && (userLayer.Disabled == false))
                {
                    // Several stored types share one builder. The builder reads ObjectType again
                    // to restore the flag that tells them apart: IsEvent, IsClosed or RouteType.
                    switch (this.ObjectType)
                    {
                        case UserObjectDto.Mark:
                        case UserObjectDto.EventMark:
                            userObject = this.BuildMark(objectGuid, userLayer);
                            break;

                        case UserObjectDto.AnnotationMark:
                            userObject = this.BuildAnnotationMark(objectGuid, userLayer);
                            break;

                        case UserObjectDto.PhotoMark:
                            userObject = this.BuildPhotoMark(objectGuid, userLayer);
                            break;

                        case UserObjectDto.CatchMark:
                            userObject = this.BuildCatchMark(objectGuid, userLayer);
                            break;

                        case UserObjectDto.NetCatch:
                            userObject = this.BuildNetCatch(objectGuid, userLayer);
                            break;

                        case UserObjectDto.CircleBoundary:
                            userObject = this.BuildCircleBoundary(objectGuid, userLayer);
                            break;

                        case UserObjectDto.PolylineBoundary:
                        case UserObjectDto.ClosedPolylineBoundary:
                            userObject = this.BuildPolylineBoundary(objectGuid, userLayer);
                            break;

                        case UserObjectDto.Route:
                        case UserObjectDto.SearchAndRescueRoute:
                        case UserObjectDto.RoutingRoute:
                            userObject = this.BuildRoute(objectGuid, userLayer);
                            break;

                        case UserObjectDto.TripItem:
                            userObject = this.BuildTripItem(objectGuid, userLayer);
                            break;

                        // An unknown type leaves userObject null. Check is not reached for it, so
                        // it returns null quietly, just like a skipped layer.
                        default:
                            // objectType not found (not matching the one in Mobs), ignore
                            objectTypeOk = false;
                            break;
                    }

                    // The polyline and route builders return null when there are fewer than two
                    // positions. In that case the common fields are skipped and null is returned.
                    if (objectTypeOk && UserObjectDto.Check(userObject != null))
                    {
                        userObject.CreationDate = DtoTools.IntToDate(this.CreationDate);
                        userObject.LastModificationDate = DtoTools.IntToDate(this.LastModificationDate);
                        // The cast to byte keeps only the low 8 bits of the stored color. For
                        // example, a stored 0x1_05 becomes color 5.
                        userObject.Color = (BasicColors)(byte)this.Color;
                        userObject.Name = this.Name;
                        userObject.Comment = this.Comment;
                        // The large data guid goes through the same ByteArrayToGuid helper as the
                        // layer guid, not the Guid constructor used for the object guid.
                        userObject.LargeDataId = new LargeDataId(DtoTools.ByteArrayToGuid(this.LargeDataGuid));
                        // Only the low 8 bits of the chart level survive. For example, a stored
                        // 257 reads back as 1.
                        userObject.ChartLevel = (byte)this.ChartLevel;
                        userObject.IsLocked = this.Locked == 1;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure is logged and then swallowed, so callers only ever see a null result
                // and never an exception.
                Logger.Error("UserObjectDto.TryBuildUserObject", exception);
            }

            return userObject;
        }

        /// <summary>
        /// Update the DTO from an UserObject
        /// </summary>
        /// <param name="userObject">User object to get the data from.</param>
        public void UpdateFrom(IUserObject userObject)
        {
            // The common fields are written before the layer check below. If that check throws,
            // this DTO is left holding part of the new object.
            this.Guid = userObject.Guid.ToByteArray();
            this.CreationDate = DtoTools.DateToInt(userObject.CreationDate);
            this.LastModificationDate = DtoTools.DateToInt(userObject.LastModificationDate);
            this.Name = userObject.Name;
            this.Comment = userObject.Comment;
            this.LargeDataGuid = DtoTools.GuidToByteArray(userObject.LargeDataId.Guid);
            this.ChartLevel = userObject.ChartLevel;
            this.Locked = userObject.IsLocked ? 1 : 0;
            this.Color = (Int32)userObject.Color;

            if (userObject.UserLayer == null)
            {
                // Unlike reading, writing never falls back to the orphan layer. Every stored
                // object must name a layer.
                throw new RawSqliteException(-1, "UserLayer empty for user object");
            }
            this.UserLayerGuid = DtoTools.GuidToByteArray(userObject.UserLayer.Id);
            // Every type-specific field is reset first. Without this, values left over from an
            // object of another type would survive into this record, because each per-type writer
            // sets only the fields it uses.
            this.Icon = 0;
            this.Deleted = 0;
            this.PhotoThumbnail = null;
            this.Shared = 0;
            this.Value1 = null;
            this.Value2 = null;
            this.Value3 = null;
            this.Value4 = null;
            this.Value5 = null;
            this.Value6 = null;

            // The first matching type test wins. A class that derives from another tested class
            // must be tested before its base class, or it is written with the base class's fields
            // and ObjectType.
            if (userObject is Mark)
            {
                this.UpdateSpecificFieldsFrom(userObject as Mark);
            }
            else if (userObject is AnnotationMark)
            {
                this.UpdateSpecificFieldsFrom(userObject as AnnotationMark);
            }
            else if (userObject is PhotoMark)
            {
                this.UpdateSpecificFieldsFrom(userObject as PhotoMark);
            }
            else if (userObject is CatchMark)
            {
                this.UpdateSpecificFieldsFrom(userObject as CatchMark);
            }
            else if (userObject is NetCatch)
            {
                this.UpdateSpecificFieldsFrom(userObject as NetCatch);
            }
            else if (userObject is CircleBoundary)
            {
                this.UpdateSpecificFieldsFrom(userObject as CircleBoundary);
            }
            else if (userObject is PolylineBoundary)
            {
                this.UpdateSpecificFieldsFrom(userObject as PolylineBoundary);
            }
            else if (userObject is Route)
            {
                this.UpdateSpecificFieldsFrom(userObject as Route);
            }
            else if (userObject is TripItem)
            {
                this.UpdateSpecificFieldsFrom(userObject as TripItem);
            }
            else
            {
                // An unsupported type is reported through Check, which never throws. The record is
                // left with the common fields and cleared values but with its previous ObjectType
                // and Geometry.
                Check(false);
            }
        }

        /// <summary>
        /// Create a mark point from this dto.
        /// </summary>
        /// <param name="guid">The guid of the new mark point.</param>
        /// <param name="userLayer">The userLayer of the new mark point.</param>
        /// <returns>The mark.</returns>
        private Mark BuildMark(Guid guid, UserLayer userLayer)
        {
            AtomicTypes.Data.Position position;
            AtomicTypes.Data.Distance altitude;

            // The stored geometry holds a single point with an altitude. Marks and event marks
            // share this layout.
            DtoTools.GeometryToPosition3D(this.Geometry, out position, out altitude);

            Mark mark = new Mark(position, guid, userLayer)
            {
                Altitude = altitude,
                MarkType = (MarkIcon)this.Icon,
                IsEvent = (this.ObjectType == UserObjectDto.EventMark)
            };

            return mark;
        }

        /// <summary>
        /// Create an annotation mark point from this dto.
        /// </summary>
        /// <param name="guid">The guid of the new annotation mark point.</param>
        /// <param name="userLayer">The userLayer of the new annotation mark point.</param>
        /// <returns>The annotation mark.</returns>
        private AnnotationMark BuildAnnotationMark(Guid guid, UserLayer userLayer)
        {
            AtomicTypes.Data.Position position;
            AtomicTypes.Data.Distance altitude;

            DtoTools.GeometryToPosition3D(this.Geometry, out position, out altitude);

            AnnotationMark mark = new AnnotationMark(position, guid, userLayer)
            {
                Altitude = altitude,
                FontSize = (byte)ParseInt(this.Value1)
            };
            return mark;
        }

        /// <summary>
        /// Create a Photo mark from this dto.
        /// </summary>
        /// <param name="guid">The guid of the new PhotoMark.</param>
        /// <param name="userLayer">The userLayer of the new PhotoMark.</param>
        /// <returns>The photo mark.</returns>
        private PhotoMark BuildPhotoMark(Guid guid, UserLayer userLayer)
        {
            AtomicTypes.Data.Position position;
            AtomicTypes.Data.Distance altitude;

            DtoTools.GeometryToPosition3D(this.Geometry, out position, out altitude);

            // The thumbnail is read here with no null test. The catch mark builder below tests for
            // null before reading.
            Core.CoreImage thumbnail = Core.CoreImage.FromByteArray(this.PhotoThumbnail);

            PhotoMark photoMark = new PhotoMark(position, thumbnail, guid, userLayer)
            {
                Altitude = altitude
            };

            return photoMark;
        }

        /// <summary>
        /// Create a Catch mark from this dto.
        /// </summary>
        /// <param name="guid">The guid of the new CatchMark.</param>
        /// <param name="userLayer">The userLayer of the new CatchMark.</param>
        /// <returns>The CatchMark.</returns>
        private CatchMark BuildCatchMark(Guid guid, UserLayer userLayer)
        {
            AtomicTypes.Data.Position position;
            AtomicTypes.Data.Distance altitude;

            DtoTools.GeometryToPosition3D(this.Geometry, out position, out altitude);

            // A catch mark may have no thumbnail. A null blob becomes a null image and goes back
            // to a null blob when written.
            Core.CoreImage thumbnail = this.PhotoThumbnail != null ? Core.CoreImage.FromByteArray(this.PhotoThumbnail) : null;

            CatchMark CatchMark = new CatchMark(
                position,
                thumbnail,
                guid,
                userLayer) {
                                Altitude = altitude,
                                FishSpeciesId = UserObjectDto.ParseInt(this.Value1),
                                FishSize = DtoTools.IntToDistance(UserObjectDto.ParseInt(this.Value2)),
                                FishWeight = DtoTools.IntToMass(UserObjectDto.ParseInt(this.Value3)),
                                SeaSurfaceTemperature = DtoTools.IntToTemperature(UserObjectDto.ParseInt(this.Value4)),
                                BottomDepth = DtoTools.IntToDistance(UserObjectDto.ParseInt(this.Value5)),
                                AtmosphericPressure = DtoTools.IntToPressure(UserObjectDto.ParseInt(this.Value6)),
                                SharingStatus = (SharingStatus)this.Shared
                            };
            return CatchMark;
        }

        /// <summary>
        /// Create a net catch from this dto.
        /// </summary>
        /// <param name="guid">The guid of the new net catch</param>
        /// <param name="userLayer">The userLayer of the new net catch</param>
        /// <returns>The net catch.</returns>
        private NetCatch BuildNetCatch(Guid guid, UserLayer userLayer)
        {
            AtomicTypes.Data.Position[] positions = null;
            AtomicTypes.Data.Distance[] altitudes = null;

            // A net catch may be stored either as a polyline or as a single point. A failure while
            // reading it as a polyline is ignored on purpose so that the point layout can be tried
            // next.
            try
            {
                DtoTools.GeometryToPolyline3D(this.Geometry, out positions, out altitudes);
            }
            catch (Exception)
            {
            }

            if (positions == null)
            {
                AtomicTypes.Data.Position position;
                AtomicTypes.Data.Distance altitude;
                DtoTools.GeometryToPosition3D(this.Geometry, out position, out altitude);
                // The single point becomes a one-element array, and its altitude is dropped.
                // Altitudes read from a polyline are also never passed on.
                positions = new AtomicTypes.Data.Position[] { position };
            }

            // The value fields keep this fixed order: rating, species, weight, depth, start date,
            // end date. UpdateSpecificFieldsFrom(NetCatch) writes them in the same order.
            int catchRating = UserObjectDto.ParseInt(this.Value1);
            int fishSpeciesId = UserObjectDto.ParseInt(this.Value2);
            AtomicTypes.Data.Mass totalCatchWeight = DtoTools.IntToMass(UserObjectDto.ParseInt(this.Value3));
            AtomicTypes.Data.Distance catchDepth = DtoTools.IntToDistance(UserObjectDto.ParseInt(this.Value4));
            AtomicTypes.Data.Date catchStartDate = DtoTools.IntToDate(UserObjectDto.ParseInt(this.Value5));
            AtomicTypes.Data.Date catchEndDate = DtoTools.IntToDate(UserObjectDto.ParseInt(this.Value6));

            NetCatch netCatch = new NetCatch(
                positions,
                catchRating,
                fishSpeciesId,
                totalCatchWeight,
                catchDepth,
                catchStartDate,
                catchEndDate,
                guid,
                userLayer);
            netCatch.SharingStatus = (SharingStatus)this.Shared;

            return netCatch;
        }

        /// <summary>
        /// Create a circle boundary from this dto.
        /// </summary>
        /// <param name="guid">the guid of the new circle</param>
        /// <param name="userLayer">The userLayer of the new circle</param>
        /// <returns>The circle boundary.</returns>
        private CircleBoundary BuildCircleBoundary(Guid guid, UserLayer userLayer)
        {
            AtomicTypes.Data.Position position;
            AtomicTypes.Data.Distance radius;
            AtomicTypes.Data.Distance altitude;

            // The circle geometry holds the center, the radius and the altitude together.
            DtoTools.GeometryToCircle3D(this.Geometry, out position, out radius, out altitude);

            CircleBoundary circle = new CircleBoundary(position, radius, guid, userLayer)
            {
                Altitude = altitude,
                LinePattern = (BoundaryLinePattern)(byte)UserObjectDto.ParseInt(this.Value1),
                Flags = (BoundaryFlags)UserObjectDto.ParseInt(this.Value2),
                Transparency = (byte)UserObjectDto.ParseInt(this.Value3)
            };
            return circle;
        }

        /// <summary>
        /// Create a polyline boundary from this dto.
        /// </summary>
        /// <param name="guid">the guid of the new polyline</param>
        /// <param name="userLayer">The userLayer of the new polyline</param>
        /// <returns>A boundary user object.</returns>
        private PolylineBoundary BuildPolylineBoundary(Guid guid, UserLayer userLayer)
        {
            AtomicTypes.Data.Position[] positions;
            AtomicTypes.Data.Distance[] altitudes;

            DtoTools.GeometryToPolyline3D(this.Geometry, out positions, out altitudes);

            PolylineBoundary boundary = null;

            // A polyline with fewer than two points yields null. The caller then drops the object.
            if ((positions != null) && (positions.Length >= 2))
            {
                boundary = new PolylineBoundary(positions, guid, userLayer)
                {
                    Altitudes = altitudes,
                    IsClosed = this.ObjectType == UserObjectDto.ClosedPolylineBoundary,
                    LinePattern = (BoundaryLinePattern)(byte)UserObjectDto.ParseInt(this.Value1),
                    Flags = (BoundaryFlags)UserObjectDto.ParseInt(this.Value2),
                    Transparency = (byte)UserObjectDto.ParseInt(this.Value3)
                };
            }

            return boundary;
        }

        /// <summary>
        /// Create a route from this dto.
        /// </summary>
        /// <param name="guid">the guid of the new route</param>
        /// <param name="routeUserLayer">The userLayer of the new route</param>
        /// <returns>A route user object.</returns>
        private Route BuildRoute(Guid guid, UserLayer routeUserLayer)
        {
            AtomicTypes.Data.Position[] positions;
            AtomicTypes.Data.Distance[] altitudes;

            DtoTools.GeometryToPolyline3D(this.Geometry, out positions, out altitudes);

            Route route = null;
            // Routes need at least two points, the same rule as polyline boundaries.
            if ((positions != null) && (positions.Length >= 2))
            {
                // Only positions are stored, so every reloaded point is given the draw creation
                // mode, whatever mode it was created with.
                List<RoutePoint> routePoints = positions.Select((p) =>  new RoutePoint(p, RoutePointCreationMode.Standard)).ToList();
                route = new Route(routePoints, routeUserLayer, guid)
                {
                    RouteType = BuildRouteType(this.ObjectType),
                    LastActivationDate = DtoTools.IntToDate(UserObjectDto.ParseInt(this.Value1)),
                    From = this.Value2,
                    To = this.Value3,
                    IsVisible = !UserObjectDto.ParseBool(this.Value4)
                };
            }

            return route;
        }

        /// <summary>
        /// Create a TripItem from this dto.
        /// </summary>
        /// <param name="guid">the guid of the new trip item</param>
        /// <param name="userLayer">The userLayer of the new trip item</param>
        /// <returns>A trip item user object.</returns>
        private TripItem BuildTripItem(Guid guid, UserLayer userLayer)
        {
            AtomicTypes.Data.Position position;
            AtomicTypes.Data.Distance altitude;

            DtoTools.GeometryToPosition3D(this.Geometry, out position, out altitude);

            // A null Value1 leaves TripDates null. A non-null Value1 always gives a list, which
            // may be empty.
            List<ValueTuple<AtomicTypes.Data.Date, AtomicTypes.Data.Date>> tripDates = null;
            if (Value1 != null)
            {
                tripDates = new List<ValueTuple<AtomicTypes.Data.Date, BradeZo.AtomicTypes.Data.Date>>();
                // Value1 holds start and end date integers that alternate and are separated by
                // semicolons. For example, "100;200;300;400" gives the pairs (100,200) and
                // (300,400).
                string[] tripDateStrings = Value1.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                // An odd number of entries is not treated as a partial list. The whole list stays
                // empty, so "100;200;300" gives no pairs at all.
                if (tripDateStrings.Length > 0 && tripDateStrings.Length % 2 == 0)
                {
                    for (int i = 0; i < tripDateStrings.Length / 2; i++)
                    {
                        AtomicTypes.Data.Date startDate = DtoTools.IntToDate(UserObjectDto.ParseInt(tripDateStrings[i * 2]));
                        AtomicTypes.Data.Date endDate = DtoTools.IntToDate(UserObjectDto.ParseInt(tripDateStrings[i * 2 + 1]));
                        tripDates.Add(new ValueTuple<BradeZo.AtomicTypes.Data.Date, BradeZo.AtomicTypes.Data.Date>(startDate, endDate));
                    }
                }
            }

            TripItem tripItem = new TripItem(guid, userLayer)
            {
                TripDates = tripDates
            };

            return tripItem;
        }

        /// <summary>
        /// Build route type from objetType.
        /// </summary>
        /// <param name="objectType">object type</param>
        private static RouteType BuildRouteType(int objectType)
        {
            // Any object type other than these two is read as a normal route, including the plain
            // Route constant.
            switch (objectType)
            {
                case UserObjectDto.SearchAndRescueRoute:
                    return RouteType.SearchAndRescue;

                case UserObjectDto.RoutingRoute:
                    return RouteType.Routing;

                default:
                    return RouteType.Standard;
            }
        }

        /// <summary>
        /// Update specific fields for mark.
        /// </summary>
        /// <param name="mark">The mark</param>
        private void UpdateSpecificFieldsFrom(Mark mark)
        {
            // The event flag is kept only through the object type. Icon holds the mark type for
            // both kinds.
            if (mark.IsEvent)
            {
                this.ObjectType = UserObjectDto.EventMark;
            }
            else
            {
                this.ObjectType = UserObjectDto.Mark;
            }

            this.Geometry = DtoTools.Position3DToGeometry(mark.Position, mark.Altitude);
            this.Icon = (Int32)mark.MarkType;
        }

        /// <summary>
        /// Update specific fields for annotation.
        /// </summary>
        /// <param name="annotation">The annotation to get the data from</param>
        private void UpdateSpecificFieldsFrom(AnnotationMark annotation)
        {
            this.ObjectType = UserObjectDto.AnnotationMark;
            this.Geometry = DtoTools.Position3DToGeometry(annotation.Position, annotation.Altitude);
            // Font size 0 is stored as null. This reads back as 0, so the round trip holds.
            this.Value1 = UserObjectDto.FormatInt(annotation.FontSize);
        }

        /// <summary>
        /// Update specific fields for photo mark.
        /// </summary>
        /// <param name="photo">The photo mark</param>
        private void UpdateSpecificFieldsFrom(PhotoMark photo)
        {
            this.ObjectType = UserObjectDto.PhotoMark;
            // The thumbnail is read here without a null test. The catch mark writer below tests
            // for null.
            this.PhotoThumbnail = photo.Thumbnail.GetRawData();
            this.Geometry = DtoTools.Position3DToGeometry(photo.Position, photo.Altitude);
        }

        /// <summary>
        /// Update specific fields for catch mark.
        /// </summary>
        /// <param name="catchMark">The CatchMark</param>
        private void UpdateSpecificFieldsFrom(CatchMark catchMark)
        {
            this.ObjectType = UserObjectDto.CatchMark;
            this.PhotoThumbnail = catchMark.Thumbnail != null ? catchMark.Thumbnail.GetRawData() : null;
            this.Geometry = DtoTools.Position3DToGeometry(catchMark.Position, catchMark.Altitude);
            // The same SharingStatus enum is stored in Shared on both writes and reads for catch
            // marks.
            this.Shared = (int)catchMark.SharingStatus;
            this.Value1 = UserObjectDto.FormatInt(catchMark.FishSpeciesId);
            this.Value2 = UserObjectDto.FormatInt(DtoTools.DistanceToInt((catchMark.FishSize)));
            this.Value3 = UserObjectDto.FormatInt(DtoTools.MassToInt((catchMark.FishWeight)));
            this.Value4 = UserObjectDto.FormatInt(DtoTools.TemperatureToInt((catchMark.SeaSurfaceTemperature)));
            this.Value5 = UserObjectDto.FormatInt(DtoTools.DistanceToInt((catchMark.BottomDepth)));
            this.Value6 = UserObjectDto.FormatInt(DtoTools.PressureToInt((catchMark.AtmosphericPressure)));
        }

        /// <summary>
        /// Update specific fields for net catch.
        /// </summary>
        /// <param name="netCatch">The net catch</param>
        private void UpdateSpecificFieldsFrom(NetCatch netCatch)
        {
            this.ObjectType = UserObjectDto.NetCatch;
            // The net catch is always written as a polyline with no altitudes, even when it has a
            // single position. The reader tries the polyline layout first.
            this.Geometry = DtoTools.Polyline3DToGeometry(netCatch.Positions, null);
            // Shared is written for net catches and read back by BuildNetCatch.
            this.Shared = (int)netCatch.SharingStatus;
            this.Value1 = UserObjectDto.FormatInt(netCatch.CatchRating);
            this.Value2 = UserObjectDto.FormatInt(netCatch.FishSpeciesId);
            this.Value3 = UserObjectDto.FormatInt(DtoTools.MassToInt(netCatch.TotalCatchWeight));
            this.Value4 = UserObjectDto.FormatInt(DtoTools.DistanceToInt(netCatch.CatchDepth));
            this.Value5 = UserObjectDto.FormatInt(DtoTools.DateToInt(netCatch.CatchStartDate));
            this.Value6 = UserObjectDto.FormatInt(DtoTools.DateToInt(netCatch.CatchEndDate));
        }

        /// <summary>
        /// Update specific fields for circle boundary.
        /// </summary>
        /// <param name="circle">The circle boudary</param>
        private void UpdateSpecificFieldsFrom(CircleBoundary circle)
        {
            this.ObjectType = UserObjectDto.CircleBoundary;

            this.Geometry = DtoTools.Circle3DToGeometry(circle.Position, circle.Radius, circle.Altitude);
            // The pattern is cast to byte here, as it is when read, so that both sides keep the
            // same 8 bits.
            this.Value1 = UserObjectDto.FormatInt((byte)circle.LinePattern);
            this.Value2 = UserObjectDto.FormatInt((int)circle.Flags);
            this.Value3 = UserObjectDto.FormatInt(circle.Transparency);
        }

        /// <summary>
        /// Update specific fields for polyline.
        /// </summary>
        /// <param name="polyline">The polyline</param>
        private void UpdateSpecificFieldsFrom(PolylineBoundary polyline)
        {
            if (polyline.IsClosed)
            {
                this.ObjectType = UserObjectDto.ClosedPolylineBoundary;
            }
            else
            {
                this.ObjectType = UserObjectDto.PolylineBoundary;
            }

            this.Geometry = DtoTools.Polyline3DToGeometry(polyline.Positions, polyline.Altitudes);

            this.Value1 = UserObjectDto.FormatInt((Int32)polyline.LinePattern);
            this.Value2 = UserObjectDto.FormatInt((int)polyline.Flags);
            this.Value3 = UserObjectDto.FormatInt(polyline.Transparency);
        }

        /// <summary>
        /// Update specific fields for route.
        /// </summary>
        /// <param name="route">The route</param>
        private void UpdateSpecificFieldsFrom(Route route)
        {
            switch (route.RouteType)
            {
                case RouteType.Standard:
                    this.ObjectType = UserObjectDto.Route;
                    break;

                case RouteType.SearchAndRescue:
                    this.ObjectType = UserObjectDto.SearchAndRescueRoute;
                    break;

                case RouteType.Routing:
                    this.ObjectType = UserObjectDto.RoutingRoute;
                    break;

                // A route type not listed here leaves ObjectType unchanged, and the value set by
                // the previous use of this DTO stays in place.
                default:
                    break;
            }

            // The route is stored without altitudes and without per-point data other than the
            // position.
            this.Geometry = DtoTools.Polyline3DToGeometry(route.GetRoutePointsCopy().Select((p) => p.Position).ToArray(), null);

            this.Value1 = UserObjectDto.FormatInt(DtoTools.DateToInt(route.LastActivationDate));
            this.Value2 = route.From;
            this.Value3 = route.To;
            // Storing the hidden flag means the usual visible route writes null, because
            // FormatBool turns false into null.
            this.Value4 = UserObjectDto.FormatBool(!route.IsVisible);
        }

        /// <summary>
        /// Update specific fields for Trip item.
        /// </summary>
        /// <param name="tripItem">The tripItem</param>
        private void UpdateSpecificFieldsFrom(TripItem tripItem)
        {
            this.ObjectType = UserObjectDto.TripItem;
            
            // Geometry can't be null
            this.Geometry = DtoTools.Position3DToGeometry(AtomicTypes.Data.Position.FromMercator(0,0), AtomicTypes.Data.Distance.Zero);

            // An empty or null date list leaves Value1 null, which reads back as a null list. An
            // empty list does not survive the round trip as an empty list.
            if (tripItem.TripDates != null && tripItem.TripDates.Count > 0)
            {
                List<string> dateStrings = new List<string>(tripItem.TripDates.Count * 2);
                foreach (var (startDate, endDate) in tripItem.TripDates)
                {
                    dateStrings.Add(DtoTools.DateToInt(startDate).ToString(CultureInfo.InvariantCulture));
                    dateStrings.Add(DtoTools.DateToInt(endDate).ToString(CultureInfo.InvariantCulture));
                }

                // Zero dates are written as "0" so that every entry is non-empty. For example,
                // (0,5) gives "0;5", and the reader keeps both entries as one pair.
                this.Value1 = String.Join(";", dateStrings);
            }
        }

        /// <summary>
        /// Get UserLayer from internal guid in the database.
        /// </summary>
        /// <param name="userLayersLookup">Lookup used to find guid of user layer.</param>
        /// <param name="orphanLayer">Orphan layer</param>
        /// <param name="userLayerGuid">the guid of the user layer</param>
        /// <returns>The user layer, or the orphan layer if not found.</returns>
        private static UserLayer GetUserLayerFromGuid(Dictionary<Guid, UserLayer> userLayersLookup, UserLayer orphanLayer, Guid userLayerGuid)
        {
            UserLayer userLayer;
            // A null lookup makes TryGetValue throw. Inside TryBuildUserObject that exception is
            // caught and logged.
            if (!userLayersLookup.TryGetValue(userLayerGuid, out userLayer))
            {
                userLayer = orphanLayer;
            }

            return userLayer;
        }

        /// <summary>
        /// Parse value from database.
        /// </summary>
        /// <param name="formattedValue">Value to parse.</param>
        /// <returns>Value</returns>
        private static int ParseInt(string formattedValue)
        {
            int value;
            // Empty, null or non-numeric text all give 0. TryParse here uses the current culture,
            // while FormatInt writes with the invariant culture.
            if (!string.IsNullOrEmpty(formattedValue) && Int32.TryParse(formattedValue, out value))
            {
                return value;
            }

            return 0;
        }

        /// <summary>
        /// Format value for database.
        /// </summary>
        /// <param name="valueToFormat">Value to format</param>
        /// <returns>Formatted value.</returns>
        private static string FormatInt(int valueToFormat)
        {
            // Zero is stored as null so that unset values leave the column empty. ParseInt turns
            // null back into 0, so both sides agree.
            if (valueToFormat == 0)
            {
                return null;
            }
            else
            {
                // The invariant culture keeps the text free of culture-specific formatting.
                return valueToFormat.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Parse bool from database.
        /// </summary>
        /// <param name="formattedValue">Value to parse.</param>
        /// <returns>Value</returns>
        private static bool ParseBool(string formattedValue)
        {
            bool value = false;
            // Only text that Boolean.TryParse accepts, such as "True" or "false", counts. Anything
            // else reads as false.
            if (!string.IsNullOrEmpty(formattedValue) && Boolean.TryParse(formattedValue, out value))
            {
                return value;
            }

            return false;
        }

        /// <summary>
        /// Format bool value for database.
        /// </summary>
        /// <param name="valueToFormat">Value to format</param>
        /// <returns>Formatted value.</returns>
        private static string FormatBool(bool valueToFormat)
        {
            // False is stored as null, and ParseBool reads null as false, so the pair stays
            // symmetric.
            if (valueToFormat == false)
            {
                return null;
            }
            else
            {
                // With the invariant culture, true is written as "True".
                return valueToFormat.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Check the condition.
        /// </summary>
        /// <param name="condition">The condition to check.</param>
        /// <returns>The condition.</returns>
        private static bool Check(bool condition)
        {
            // The exception is thrown and caught on the spot, so it never reaches the caller. The
            // method only reports the condition back unchanged.
            if (condition == false)
            {
                try
                {
                    throw new UserObjectDtoException();
                }
                catch
                {
                }
            }

            return condition;
        }

        #endregion Tools
    }

    /// <summary>
    /// Exception DtoException
    /// </summary>
    public class UserObjectDtoException : Exception
    {
    }
}
