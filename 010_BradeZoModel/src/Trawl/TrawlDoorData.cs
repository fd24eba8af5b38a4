/*
 * Immutable snapshot of one trawl door reading: gear part, horizontal distance and true bearing
 * from own ship, altitude, distance to bottom, position, reception date and door type. All
 * properties have private setters and are fixed by the constructor. Trawl reads Altitude for its
 * depth range and Position for the door spread. Empty is a shared instance with an invalid gear
 * part and empty values.
 */
using System;
using System.Linq;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Trawl
{
    public class TrawlDoorData
    {
        #region GearPart

        public TrawlGearPart GearPart { get; private set; }

        #endregion

        #region Distance from ownship

        public Distance HorizontalDistanceFromOwnship { get; private set; }

        #endregion

        #region True Bearing

        public Angle TrueBearing { get; private set; }
               
        #endregion

        #region Altitude

        /// <summary>
        /// Trawl compares this value across doors to find MinimumDoorDepth and MaximumDoorDepth.
        /// </summary>
        public Distance Altitude { get; private set; }      
      
        #endregion

        #region Distance to bottom

        public Distance DistanceToBottom { get; private set; }

        #endregion

        #region Position

        /// <summary>
        /// Trawl measures the door spread between the port and starboard positions and skips it
        /// while either position is empty.
        /// </summary>
        public Position Position { get; private set; }

        #endregion        

        #region Date of reception

        public Date DateOfReception { get; private set; }

        #endregion

        #region TrawlDoor Type

        public TrawlDoorType TrawlDoorType { get; private set; }

        #endregion

        /// <summary>
        /// A single instance can be shared because it cannot change; its door type is Live, not an
        /// empty value.
        /// </summary>
        public static readonly TrawlDoorData Empty = new TrawlDoorData(TrawlGearPart.Invalid,
                                                                  Distance.Empty,
                                                                  Angle.Empty,
                                                                  Distance.Empty,
                                                                  Distance.Empty,                                                                                                                                                                                              
                                                                  Position.Empty,
                                                                  Date.Empty,
                                                                  TrawlDoorType.Live) ;

        /// <summary>
        /// Takes the values as given, with no checks; Trawl.Update files the reading under the gear
        /// part passed to it, not under GearPart.
        /// </summary>
        public TrawlDoorData(TrawlGearPart gearPart,
                             Distance horizontalDistanceFromOwnship,
                             Angle trueBearing,
                             Distance altitude,
                             Distance distanceToBottom,
                             Position position,
                             Date dateOfReception, 
                             TrawlDoorType trawlDoorType)
        {
            this.GearPart = gearPart;
            this.HorizontalDistanceFromOwnship = horizontalDistanceFromOwnship;
            this.TrueBearing = trueBearing;
            this.Altitude = altitude;
            this.DistanceToBottom = distanceToBottom;
            this.Position = position;
            this.DateOfReception = dateOfReception;
            this.TrawlDoorType = trawlDoorType;
        }
    }
}
