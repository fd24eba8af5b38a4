/*
 * Represents a single positioned mark in a user layer, with display attributes, dates and a link
 * to large data. Setting Position raises GeometryChanged, and the geometry hash depends only on
 * the rounded coordinates, so listeners and caches can detect moves regardless of identity or
 * time. Range and bearing from own ship are computed on every read through RangeBearingHelper.
 * Clone builds a new instance and then copies each field with CopyFrom, keeping the same Guid.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    public class Mark : IUserObject, IGeometryChanged, I3DPositioned, IPositioned, ILayerable, IRangeBearingFromOwnShip
    {
        private Position _Position;

        public event EventHandler GeometryChanged;

        public UserLayer UserLayer { get; set; }

        public Distance Altitude { get; set; }

        public Guid Guid { get; private set; }

        // We won't compute a hash code based on Guid, everything is about position
        // Time plays not role
        public long GetGeometryHashCode()
        {
            return GenerateGeometryHashCode(_Position);
        }

        // We won't compute a hash code based on Guid, everything is about position
        // Time plays not role
        public static long GenerateGeometryHashCode(Position position)
        {
            // Rounds each coordinate to hundredths: X=1.234 and Y=5.678 give lonInt 123 and latInt
            // 568, so the hash is (123 << 32) + 568; points less than 0.005 apart on both axes can
            // share a hash.
            int lonInt = (int)Math.Round(position.X * 100);
            int latInt = (int)Math.Round(position.Y * 100);
            long latLonInHashCode = ((long)lonInt << 32) + latInt;
            return latLonInHashCode;
        }

        public Position Position
        {
            get { return _Position; }
            set
            { 
                _Position = value;
                // Yes it's a setter, that raises the changed event.
                GeometryChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Name { get; set; }

        /// <summary>
        /// Icon number 32 is not in the list that GetAvailableMarkIcons offers.
        /// </summary>
        public  static readonly MarkIcon MobMarkType = (MarkIcon)32;
        public MarkIcon MarkType { get; set; }

        public BasicColors Color { get; set; }

        public byte ChartLevel { get; set; }

        public Date CreationDate { get; set; }

        public Date LastModificationDate { get; set; }

        public string Comment { get; set; }

        public LargeDataId LargeDataId { get; set; }

        public bool IsLocked { get; set; }

        public bool IsEvent { get; set; }

        public Mark(Position position, UserLayer userLayer) : this(position, Guid.NewGuid(), userLayer)
        {
        }

        public Mark(Position position, Guid guid, UserLayer userLayer)
        {
            // Goes through the setter, so GeometryChanged fires here, before any handler can be
            // attached.
            Position = position;
            Guid = guid;
            this.UserLayer = userLayer;
            CreationDate = Date.UtcNow;
            LastModificationDate = Date.UtcNow;
            Altitude = Distance.Empty;
            Name = string.Empty;
        }

        public Heading BearingFromOwnShip
        {
            get
            {
                return RangeBearingHelper.ComputeBearingFromOwnShip(Position);
            }
        }

        public Distance DistanceFromOwnShip 
        { 
            get
            {
                return RangeBearingHelper.ComputeRangeFromOwnShip(Position);
            }
        }

        public void CopyFrom(IUserObject source, bool copyGuid)
        {
            Mark other = source as Mark;
            // Only another Mark is accepted; any other IUserObject, or null, throws
            // ArgumentException.
            if (other == null)
            {
                throw new ArgumentException("source");
            }

            if (copyGuid) Guid = other.Guid;

            // Assigned through the setter, so the target raises GeometryChanged.
            Position = other.Position;
            Name = other.Name;
            Color = other.Color;
            MarkType = other.MarkType;
            ChartLevel = other.ChartLevel;
            CreationDate = other.CreationDate;
            Altitude = other.Altitude;
            Comment = other.Comment;
            LargeDataId = other.LargeDataId;
            LastModificationDate = other.LastModificationDate;
            this.UserLayer = other.UserLayer;
            IsLocked = other.IsLocked;
            IsEvent = other.IsEvent;
        }

        public IUserObject Clone()
        {
            // The constructor already sets position, Guid and layer; CopyFrom then replaces the
            // new creation and modification dates with the source's.
            var clone = new Mark(Position, Guid, this.UserLayer);
            clone.CopyFrom(this, true);
            return clone;
        }

        public static int GetApproximateSize(Mark mark)
        {
            var size = 0;
            var nameSize = !string.IsNullOrEmpty(mark.Name) ? mark.Name.Length * 2 : 0;
            var commentSize = !string.IsNullOrEmpty(mark.Comment) ? mark.Comment.Length * 2 : 0;

            // Fixed 104 plus two bytes per character of name and comment; e.g. name "Buoy" and no
            // comment gives 104 + 8 = 112.
            size = 104 + 
                   
                   // Size of text
                   nameSize + commentSize;

            return size;
        }

        public override string ToString()
        {
            // Format "N" has no hyphens, so the first eight characters are all hex digits of the
            // Guid.
            return String.Format("Mrk {0} - {1} - {2}", Guid.ToString("N").Substring(0, 8), Position, this.Name);
        }
    }
}
