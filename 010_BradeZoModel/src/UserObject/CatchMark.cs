/*
 * A catch record on the chart: a position, the fish species, size and weight, environmental
 * readings, a thumbnail and the usual mark metadata, all belonging to a UserLayer. Only the
 * Position setter raises GeometryChanged. Range and bearing from own ship are computed through
 * RangeBearingHelper on each read rather than stored. Because the layer setter is private, the
 * layer can only be changed through CopyFrom or MigrateLegacyCatchToEvbeNexLayer.
 * GetApproximateSize adds the thumbnail's raw data length to the text sizes.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Core;
using BradeZo.Framework;
using System;

namespace BradeZo.Model.UserObject
{
	public class CatchMark : IUserObject, IGeometryChanged, I3DPositioned, IRangeBearingFromOwnShip
    {
		public event EventHandler GeometryChanged;
		
		public Guid Guid { get; private set; }
		public UserLayer UserLayer { get; private set; }

		public Distance Altitude { get; set; }

        private Position _Position;

        public Position Position
        {
            get
            {
                return _Position;
            }
            set
            {
                _Position = value;
				if (GeometryChanged != null)
					GeometryChanged(this, EventArgs.Empty);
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

		public int FishSpeciesId { get; set; }
		public Distance FishSize { get; set; }
		public Mass FishWeight { get; set; }
	    public SharingStatus SharingStatus { get; set; }
	    public Temperature SeaSurfaceTemperature { get; set; }
	    public Distance BottomDepth { get; set; }
	    public Pressure AtmosphericPressure { get; set; }
		

        public CoreImage Thumbnail { get; set; }

        public CatchMark(Position position, CoreImage thumbnail, UserLayer userLayer)
            : this(position, thumbnail, Guid.NewGuid(), userLayer)
        { }

        /// <summary>
        /// The fish and environmental measurements start as Empty, and both dates take the current
        /// UTC time. Position is assigned before Guid.
        /// </summary>
        public CatchMark(Position position, CoreImage thumbnail, Guid guid, UserLayer userLayer)
		{
			Position = position;
			Guid = guid;
			this.UserLayer = userLayer;
			
			CreationDate = Date.UtcNow;
			LastModificationDate = Date.UtcNow;
			Altitude = Distance.Empty;
			SeaSurfaceTemperature = Temperature.Empty;
			BottomDepth = Distance.Empty;
			AtmosphericPressure = Pressure.Empty;
	        FishSize = Distance.Empty;
	        FishWeight = Mass.Empty;
	        Name = string.Empty;
			IsLocked = false;
			Thumbnail = thumbnail;
		}

        /// <summary>
        /// Recomputed from Position on every read; nothing is cached here.
        /// </summary>
        public AtomicTypes.CompositeData.Heading BearingFromOwnShip
        {
            get
            {
                return RangeBearingHelper.ComputeBearingFromOwnShip(Position);
            }
        }

        public AtomicTypes.Data.Distance DistanceFromOwnShip
        {
            get
            {
                return RangeBearingHelper.ComputeRangeFromOwnShip(Position);
            }
        }

        /// <summary>
        /// Throws ArgumentException when source is null or is not a CatchMark. Position is assigned
        /// through its property, so a copy raises GeometryChanged once. The Guid is taken only when
        /// copyGuid is true.
        /// </summary>
        public void CopyFrom(IUserObject source, bool copyGuid)
		{
			var sourceCatchMark = source as CatchMark;
			if (sourceCatchMark == null)
				throw new ArgumentException(nameof(source));

			if (copyGuid)
				Guid = sourceCatchMark.Guid;

			UserLayer = sourceCatchMark.UserLayer;
			Position = sourceCatchMark.Position;
			Name = sourceCatchMark.Name;
			Color = sourceCatchMark.Color;
			ChartLevel = sourceCatchMark.ChartLevel;
			CreationDate = sourceCatchMark.CreationDate;
			LastModificationDate = sourceCatchMark.LastModificationDate;
			Altitude = sourceCatchMark.Altitude;
			Comment = sourceCatchMark.Comment;
			LargeDataId = sourceCatchMark.LargeDataId;
			IsLocked = sourceCatchMark.IsLocked;
			FishSpeciesId = sourceCatchMark.FishSpeciesId;
			FishSize = sourceCatchMark.FishSize;
			FishWeight = sourceCatchMark.FishWeight;
		    SharingStatus = sourceCatchMark.SharingStatus;
		    SeaSurfaceTemperature = sourceCatchMark.SeaSurfaceTemperature;
		    BottomDepth = sourceCatchMark.BottomDepth;
		    AtmosphericPressure = sourceCatchMark.AtmosphericPressure;
		    Thumbnail = sourceCatchMark.Thumbnail;
        }

        /// <summary>
        /// The clone keeps the same Guid and layer, and CopyFrom then overwrites the dates that the
        /// constructor set.
        /// </summary>
        public IUserObject Clone()
		{
            CatchMark catchMark = new CatchMark(Position, Thumbnail, Guid, UserLayer);
			catchMark.CopyFrom(this, true);
			return catchMark;
		}

		/// <summary>
		/// Counts two bytes per character of Name and Comment, adds the thumbnail's raw byte count,
		/// and adds a fixed 146. For example, the name "Tuna", no comment and a 1,000-byte
		/// thumbnail give 146 + 8 + 1000 = 1154.
		/// </summary>
		public static int GetApproximateSize(CatchMark catchMark)
		{
			var nameLength = !string.IsNullOrEmpty(catchMark.Name) ? catchMark.Name.Length * 2 : 0;
			var commentLength = !string.IsNullOrEmpty(catchMark.Comment) ? catchMark.Comment.Length * 2 : 0;
		    var thumbLength = catchMark.Thumbnail != null ? catchMark.Thumbnail.GetRawData().Length : 0;
			const int numberOfByteFields = 146;
			return numberOfByteFields + nameLength + commentLength + thumbLength;
		}

        /// <summary>
        /// The hash uses only the position; the fish data and the thumbnail do not affect it.
        /// </summary>
        public long GetGeometryHashCode()
        {
            return Mark.GenerateGeometryHashCode(_Position);
        }

        /// <summary>
        /// Legacy catches need to be migrated to evbenex layer. They shouldn't be here.
        /// </summary>
        public void MigrateLegacyCatchToEvbeNexLayer(UserLayer evbeNexLayer)
        {
            // Changes only the layer and raises no GeometryChanged.
            UserLayer = evbeNexLayer;
        }
    }
}
