/*
 * Represents a single-position mark in a user layer that carries a thumbnail image, with the same
 * naming, date and large-data fields as Mark. Setting Position raises GeometryChanged, and the
 * geometry hash reuses Mark.GenerateGeometryHashCode, so a photo and a mark at the same rounded
 * coordinates hash alike. Clone constructs a copy with the same Guid and then overwrites it field
 * by field through CopyFrom.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Core;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    public class PhotoMark : IUserObject, IGeometryChanged, I3DPositioned, IPositioned, IRangeBearingFromOwnShip
    {
        public Guid Guid { get; private set; }

        private Position _Position;
        
        public event EventHandler GeometryChanged;

        public UserLayer UserLayer { get; private set; }

        public Distance Altitude { get; set; }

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

        public BasicColors Color { get; set; }
        
        public byte ChartLevel { get; set; }

        public Date CreationDate { get; set; }

        public Date LastModificationDate { get; set; }

        public string Comment { get; set; }

        public LargeDataId LargeDataId { get; set; }

        public bool IsLocked { get; set; }
        public CoreImage Thumbnail { get; set; }

        public PhotoMark(Position position, CoreImage thumbnail, UserLayer userLayer) : this(position, thumbnail, Guid.NewGuid(), userLayer)
        {
        }

        public PhotoMark(Position position, CoreImage thumbnail, Guid guid, UserLayer userLayer)
        {
            Position = position;
            Guid = guid;
            this.UserLayer = userLayer;

            CreationDate = Date.UtcNow;
            LastModificationDate = Date.UtcNow;

            Altitude = Distance.Empty;
            Name = string.Empty;
            // New photo marks start locked, so CanModifyGeometry returns false until IsLocked is
            // cleared.
            IsLocked = true;
            Thumbnail = thumbnail;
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
            PhotoMark other = source as PhotoMark;
            // Only another PhotoMark is accepted; any other object, or null, throws
            // ArgumentException.
            if (other == null)
            {
                throw new ArgumentException("source");
            }

            if (copyGuid) Guid = other.Guid;

            this.UserLayer = other.UserLayer;
            // Goes through the setter, so GeometryChanged fires on the target.
            Position = other.Position;
            Name = other.Name;
            Color = other.Color;
            ChartLevel = other.ChartLevel;
            CreationDate = other.CreationDate;
            LastModificationDate = other.LastModificationDate;
            Altitude = other.Altitude;
            Comment = other.Comment;
            LargeDataId = other.LargeDataId;
            IsLocked = other.IsLocked;
            Thumbnail = other.Thumbnail;
        }

        public IUserObject Clone()
        {
            // CopyFrom then sets the same thumbnail again and takes the dates from the source, not
            // from the time of cloning.
            var clone = new PhotoMark(Position, Thumbnail, Guid, this.UserLayer);
            clone.CopyFrom(this, true);
            return clone;
        }

        public static int GetApproximateSize(PhotoMark photoMark)
        {
            var size = 0;
            var nameSize = !string.IsNullOrEmpty(photoMark.Name) ? photoMark.Name.Length * 2 : 0;
            var commentSize = !string.IsNullOrEmpty(photoMark.Comment) ? photoMark.Comment.Length * 2 : 0;

            // Counts all of the raw image data, so a thumbnail dominates the size; e.g. name
            // "Dock" and a 2000-byte thumbnail give 98 + 8 + 2000 = 2106, and no thumbnail adds
            // nothing.
            var pictureSize = photoMark.Thumbnail != null ? photoMark.Thumbnail.GetRawData().Length : 0;

            size = 98 +

                   // Size of text
                   nameSize + commentSize +

                   pictureSize;

            return size;
        }

        public void MigrateLegacyPhotoToEvbeNexLayer(UserLayer evbeNexLayer)
        {
            // UserLayer has a private setter, so apart from the constructors and CopyFrom this is
            // the only way to move the photo to another layer.
            this.UserLayer = evbeNexLayer;
        }

        // We won't compute a hash code based on Guid, everything is about position
        // Time plays not role
        public long GetGeometryHashCode()
        {
            // Reads the field directly and rounds to hundredths, the same as Mark.
            return Mark.GenerateGeometryHashCode(_Position);
        }
    }
}
