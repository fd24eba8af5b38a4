using System;
using System.Linq;
using BradeZo.Model;
using BradeZo.Model.CrossAreas;
using BradeZo.Model.UserObject;
using BradeZo.Core;



namespace BradeZo.UserObject.Repository
{
    /// <summary>
    /// Hold planning route data
    /// </summary>
    [System.Reflection.Obfuscation]
    internal class PlanningRoutePointDto
    {
        /// <summary>Unique id of the route</summary>
        public byte[] RouteGuid;
        
        /// <summary>Index in route.</summary>
        public int IndexInRoute;

        /// <summary>Point name</summary>
        public string Name;

        /// <summary>Point comment</summary>
        public string Comment;

        /// <summary>XTD constraint</summary>
        public int Xtd;

        /// <summary>Turn radius</summary>
        public int CircleRadius;

        /// <summary>STW constraint</summary>
        public int Stw;

        /// <summary>ETA constraiint</summary>
        public int Eta;

        /// <summary>Parallel line offset</summary>
        public int ParallelLineOffset;

        /// <summary>TideId</summary>
        public int TidalCurrentId;

        /// <summary>Layover duration</summary>
        public int Layover;

        /// <summary>Routing flags</summary>
        public int RoutingFlags;

        /// <summary>
        /// Update an existing point with his editable data
        /// </summary>
        /// <param name="point"></param>
        public void UpdateRoutePointEditableData (RoutePoint point)
        {
            // Only editable fields are copied; RouteGuid and IndexInRoute are not applied to the
            // point.
            point.Name = Name;
            point.Comment = Comment;
            point.XtdConstraint = DtoTools.IntToDistance (Xtd);
            point.CircleRadius = DtoTools.IntToDistance (CircleRadius);
            point.StwConstraint = DtoTools.IntToSpeed (Stw);
            point.EtaConstraint = DtoTools.IntToDate (Eta);
            point.ParallelLineOffset= DtoTools.IntToDistance (ParallelLineOffset);
            StreamId streamId;
            // The None value is tested first, so it is recognised even if it is not positive.
            if (TidalCurrentId == StreamId.None.Value)
            {
                streamId = StreamId.None;
            }
            else if (TidalCurrentId > 0)//Must be explicit set
            {
                // Any positive stored value maps to an explicit stream; anything else that is not
                // None falls back to Auto.
                streamId = StreamId.FromValue (TidalCurrentId);
            }
            else
            {
                streamId = StreamId.Auto;
            }
            point.TidalCurrentId = streamId;
            point.Layover = DtoTools.IntToDuration (Layover);
            // The int is cast straight to the enum; unknown bits are kept, not rejected.
            point.RoutingFlags = (RoutePointRoutingFlags)RoutingFlags;
        }

        /// <summary>
        /// Update dto from a route point
        /// </summary>
        /// <param name="point">RoutePoint to update from</param>
        public void UpdateFrom (RoutePoint point)
        {
            Comment = point.Comment;
            Name = point.Name;
            Stw = DtoTools.SpeedToInt (point.StwConstraint);
            Xtd = DtoTools.DistanceToInt (point.XtdConstraint);
            CircleRadius = DtoTools.DistanceToInt (point.CircleRadius);
            Eta = DtoTools.DateToInt (point.EtaConstraint);
            ParallelLineOffset = DtoTools.DistanceToInt (point.ParallelLineOffset);
            // Stores the raw value, so None, Auto and explicit ids round-trip through
            // UpdateRoutePointEditableData.
            TidalCurrentId = point.TidalCurrentId.Value;
            Layover = DtoTools.DurationToInt (point.Layover);
            RoutingFlags = (int)point.RoutingFlags;
        }

    }
}
