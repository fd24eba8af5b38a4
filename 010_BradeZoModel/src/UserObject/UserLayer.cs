using System;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.UserObject
{
    /// <summary>
    /// A layer whose Id is Guid.Empty is treated as the default layer.
    /// </summary>
    public class UserLayer
    {
        /// <summary>
        /// Default constructor provided for xml serialization
        /// Do not use.
        /// </summary>
        public UserLayer()
        {
            // Id is excluded from XML, so a deserialized layer keeps this random Guid unless it is
            // set afterwards through CopyFrom.
            Id = Guid.NewGuid();
            CreationDate = Date.UtcNow;
            LastModificationDate = Date.UtcNow;
        }

        /// <summary>
        /// Create a new user layer.
        /// </summary>
        /// <param name="name">The layer name</param>
        public UserLayer(Guid guid, string name)
        {
            // Passing Guid.Empty here makes the layer the default one.
            Id = guid;
            Name = name;
            CreationDate = Date.UtcNow;
            LastModificationDate = Date.UtcNow;
        }

        /// <summary>
        /// Create a new user layer, with all its attributes.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="isLocked"></param>
        /// <param name="isDisabled"></param>
        /// <param name="rank"></param>
        /// <param name="creationDate"></param>
        /// <param name="lastModificationDate"></param>
        /// <param name="protectedWith"></param>
        public UserLayer(Guid guid, string name, bool isLocked, bool isDisabled, int rank,
                            Date creationDate, Date lastModificationDate, string protectedWith)
            : this(guid, name)
        {
            // These values replace the dates that the chained constructor set to now.
            this.Locked = isLocked;
            this.Disabled = isDisabled;
            this.Rank = rank;
            this.CreationDate = creationDate;
            this.LastModificationDate = lastModificationDate;
            this.ProtectedWith = protectedWith;
        }

        /// <summary>
        /// Returns true if the layer is the default one.
        /// </summary>
        public bool IsDefault
        {
            // Only the Id decides this; the name and rank play no part.
            get { return Id == Guid.Empty; }
        }

        /// <summary>
        /// The id of the layer.
        /// </summary>
        [XmlIgnore]
        public Guid Id { get; private set; }

        /// <summary>
        /// The name of the layer.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// True if this layer is locked, preventing path modifications.
        /// </summary>
        public bool Locked { get; set; }

        /// <summary>
        /// True if this layer is password-protected.
        /// </summary>
        public bool IsProtected { get { return !string.IsNullOrEmpty(ProtectedWith); } }

        /// <summary>
        /// The password protecting this layer.
        /// </summary>
        public string ProtectedWith { get; set; }

        /// <summary>
        /// True if this layer is disabled. The paths of this layer won't be displayed nor 
        /// eligigle for CC (Tide or Current) commands.
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// The position in the layer list of this layer.
        /// </summary>
        public int Rank { get; set; }

        /// <summary>
        /// The creation date of this layer.
        /// </summary>
        public Date CreationDate { get; set; }

        /// <summary>
        /// Last modification date of this layer.
        /// </summary>
        public Date LastModificationDate { get; set; }

        /// <summary>
        /// The clean string representation of the layer (i.e. its name).
        /// </summary>
        public override string ToString()
        {
            // Returns null when no name has been set.
            return Name;
        }

        public void CopyFrom(UserLayer source)
        {
            // Rejects null with ArgumentException rather than ArgumentNullException.
            if (source == null)
                throw new ArgumentException("source");

            // Copies the Id as well, so after this call the target has the same identity as the
            // source, including the default-layer state.
            this.Id = source.Id;
            this.Name = source.Name;
            this.Locked = source.Locked;
            // An empty or null password leaves the copy unprotected, because IsProtected only
            // checks for a non-empty ProtectedWith.
            this.ProtectedWith = source.ProtectedWith;
            this.Disabled = source.Disabled;
            this.Rank = source.Rank;
            this.CreationDate = source.CreationDate;
            this.LastModificationDate = source.LastModificationDate;
        }

        public UserLayer Clone()
        {
            // Name is set here and again by CopyFrom; the copy also brings over the source dates
            // instead of new ones.
            var newLayer = new UserLayer(this.Id, this.Name);
            newLayer.CopyFrom(this);
            return newLayer;
        }
    }
}
