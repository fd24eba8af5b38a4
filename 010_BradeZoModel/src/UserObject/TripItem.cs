using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    /// <summary>
    /// A TripItem, aka Compare Target in Task Files Manager is present in the desired track comparison list.
    /// It contains start and end dates for all the zones/trips of a track.
    /// Start = first trip in the trip list
    /// End = last trip in the trip list
    /// </summary>
    public class TripItem : IUserObject, IGeometryChanged, ILayerable
    {
        /// <summary>
        /// Raised only when Positions is set to a different array reference; editing elements of
        /// the current array in place raises nothing.
        /// </summary>
        public event EventHandler GeometryChanged;

        public Guid Guid { get; private set; }
        public Date CreationDate { get; set; }
        public Date LastModificationDate { get; set; }
        public string Name { get; set; }
        public BasicColors Color { get; set; }
        public byte ChartLevel { get; set; }
        public string Comment { get; set; }
        public LargeDataId LargeDataId { get; set; }
        public bool IsLocked { get; set; }

        public UserLayer UserLayer { get; set; }

        // All the zones/trips from the track
        public List<(Date Start, Date End)> TripDates { get; set; }

        private Position[] _Positions;
        public Position[] Positions
        {
            get { return _Positions; }
            set
            {
                // Reference comparison: assigning the same array again does not raise
                // GeometryChanged, while an equal but distinct array does.
                if (_Positions != value)
                {
                    _Positions = value;
                    GeometryChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public TripItem(Guid guid, UserLayer userLayer)
        {
            Guid = guid;
            UserLayer = userLayer;

            CreationDate = Date.UtcNow;
            LastModificationDate = Date.UtcNow;
            Name = string.Empty;
            IsLocked = false;
        }

        /// <summary>
        /// Real navigation time during the track
        /// </summary>
        /// <returns></returns>
        public Duration GetTravelTime()
        {
            // With no trips the travel time is Duration.Empty; with a start but an empty end the
            // trip counts as ongoing and is measured up to now, so the value grows between calls.
            return !Start.IsEmpty ? (!End.IsEmpty ? (End - Start) : (Date.UtcNow - Start)) : Duration.Empty;
        }

        /// <summary>
        /// Total distance
        /// </summary>
        /// <returns></returns>
        public Distance GetTravelDistance()
        {
            return Distance.Empty;
        }

        /// <summary>
        /// Avg speed during the track
        /// </summary>
        /// <returns></returns>
        public Speed GetTravelSpeed()
        {
            return Speed.Empty;
        }

        /// <summary>
        /// Date start of the track.
        /// Equivalent to TripDates[0].Start
        /// </summary>
        public Date Start => TripDates != null && TripDates.Count > 0 ? TripDates[0].Start : Date.Empty;

        /// <summary>
        /// Date end of the track.
        /// Equivalent to TripDates[TripDates.Count - 1].End
        /// </summary>
        public Date End => TripDates != null && TripDates.Count > 0 ? TripDates[TripDates.Count - 1].End : Date.Empty;

        public IUserObject Clone()
        {
            // The constructor stamps new dates, but CopyFrom then overwrites them with the source
            // dates, so the clone keeps the original creation and modification dates.
            var newTripItem = new TripItem(Guid, UserLayer);
            newTripItem.CopyFrom(this, true);
            return newTripItem;
        }

        public void CopyFrom(IUserObject source, bool copyGuid)
        {
            // Only another TripItem can be copied from; any other IUserObject, or null, throws
            // ArgumentException.
            var tripItem = source as TripItem;
            if (tripItem == null)
                throw new ArgumentException("source");

            if (copyGuid)
                Guid = tripItem.Guid;

            Name = tripItem.Name;
            Color = tripItem.Color;
            ChartLevel = tripItem.ChartLevel;
            CreationDate = tripItem.CreationDate;
            LastModificationDate = tripItem.LastModificationDate;
            Comment = tripItem.Comment;
            LargeDataId = tripItem.LargeDataId;
            // The layer is shared by reference, not cloned, so both items point at the same
            // UserLayer instance.
            UserLayer = tripItem.UserLayer;
            IsLocked = tripItem.IsLocked;

            // Copy trips
            if (tripItem.TripDates != null)
                TripDates = new List<(Date, Date)>(tripItem.TripDates);
            else
                TripDates = null;

            // Copy positions
            Positions = tripItem.Positions != null ? (Position[])(tripItem.Positions.Clone()) : null;
        }

        /// <summary>
        /// Every TripItem returns the same constant, so this hash cannot tell one geometry from
        /// another.
        /// </summary>
        public long GetGeometryHashCode() => -1;

        private void RaiseGeometryChanged()
        {
            GeometryChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Get an estimation of the size of the object.
        /// </summary>
        /// <param name="tripItem"></param>
        /// <returns></returns>
        static public int GetApproximateSize(TripItem tripItem)
        {
            // Each trip entry is counted as 32 bytes, and each position below as 16 bytes.
            int nTripSize  = tripItem.TripDates != null ? tripItem.TripDates.Count * 32 : 0;
            int nNameSize  = !string.IsNullOrEmpty(tripItem.Name) ? tripItem.Name.Length * sizeof(char) : 0;
            int nCommentSize = !string.IsNullOrEmpty(tripItem.Comment) ? tripItem.Comment.Length * sizeof(char) : 0;
            int nGeoSize   = tripItem.Positions != null ? tripItem.Positions.Length * 16 : 0;

            // 106 is a fixed base for the object itself. Example: 2 trips, a 5-character name, no
            // comment and 10 positions give 106 + 64 + 10 + 0 + 160 = 340.
            return 106 + nTripSize + nNameSize + nCommentSize + nGeoSize;
        }
    }
}
