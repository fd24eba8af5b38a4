/*
 * A text annotation placed on the chart, identified by a Guid and tied to a UserLayer. Only
 * Position and FontSize raise GeometryChanged when set; the other properties are plain. CopyFrom
 * writes those two backing fields directly and raises the event once at the end. Clone relies on
 * this by building a new mark with the same Guid and copying everything over. GetApproximateSize
 * estimates a byte size from the lengths of the text fields.
 */
using System;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
	public class AnnotationMark : IUserObject, IGeometryChanged, I3DPositioned
    {
		public event EventHandler GeometryChanged;
		
		public Guid Guid { get; private set; }
		public UserLayer UserLayer { get; set; }

		public AtomicTypes.Data.Distance Altitude { get; set; }
		
        private AtomicTypes.Data.Position _Position;
        public AtomicTypes.Data.Position Position
        {
            get
            {
                return _Position;
            }
            set
            {
                {
                    _Position = value;
                    OnGeometryChanged();
                }
            }
        }
        
        public string Name { get; set; }
        public BasicColors Color { get; set; }
        public byte ChartLevel { get; set; }
        public AtomicTypes.Data.Date CreationDate { get; set; }
        public AtomicTypes.Data.Date LastModificationDate { get; set; }
		public bool IsLocked { get; set; }

		private byte _FontSize;
		public byte FontSize
		{
			get { return _FontSize; }
			set
			{
                {
					_FontSize = value;
					OnGeometryChanged();
				}
			}
		}

		public string Comment { get; set; }
        public LargeDataId LargeDataId { get; set; }

		public AnnotationMark(AtomicTypes.Data.Position position, UserLayer userLayer)
			: this(position, Guid.NewGuid(), userLayer)
		{ }

		/// <summary>
		/// Position is set before Guid. The creation and modification dates both start at the
		/// current UTC time, the altitude starts as Empty and the name as an empty string.
		/// </summary>
		public AnnotationMark(AtomicTypes.Data.Position position, Guid guid, UserLayer userLayer)
		{
			Position = position;
			Guid = guid;
			this.UserLayer = userLayer;
			
			CreationDate = AtomicTypes.Data.Date.UtcNow;
			LastModificationDate = AtomicTypes.Data.Date.UtcNow;
			Altitude = AtomicTypes.Data.Distance.Empty;
			Name = string.Empty;
		}

		/// <summary>
		/// Throws ArgumentException when source is null or is not an AnnotationMark. When copyGuid
		/// is false, this mark keeps its own identity but takes every other value, including the
		/// layer and both dates.
		/// </summary>
		public void CopyFrom(IUserObject source, bool copyGuid)
        {
			var sourceMark = source as AnnotationMark;
			if (sourceMark == null)
				throw new ArgumentException(nameof(source));

			_Position = sourceMark.Position;
			_FontSize = sourceMark.FontSize;

			if (copyGuid)
				Guid = sourceMark.Guid;

			Name = sourceMark.Name;
			Color = sourceMark.Color;
			ChartLevel = sourceMark.ChartLevel;
			CreationDate = sourceMark.CreationDate;
			Altitude = sourceMark.Altitude;
			Comment = sourceMark.Comment;
			LargeDataId = sourceMark.LargeDataId;
			LastModificationDate = sourceMark.LastModificationDate;
			UserLayer = sourceMark.UserLayer;
            IsLocked = sourceMark.IsLocked;

			OnGeometryChanged();
		}

		/// <summary>
		/// The clone shares the Guid, so AnnotationMarkGuidEqualityComparer treats it as equal to
		/// the original. CopyFrom also overwrites the dates that the constructor set.
		/// </summary>
		public IUserObject Clone()
		{
            AnnotationMark annotationMark = new AnnotationMark(Position, Guid, this.UserLayer);
			annotationMark.CopyFrom(this, true);
			return annotationMark;
		}

		void OnGeometryChanged()
		{
			if (GeometryChanged != null)
				GeometryChanged(this, EventArgs.Empty);
		}
		
		/// <summary>
		/// Counts two bytes per character of Name and Comment and adds a fixed 99. For example, a
		/// name of "Reef" with no comment gives 99 + 8 = 107.
		/// </summary>
		public static int GetApproximateSize(AnnotationMark mark)
		{
			var nameLength = !string.IsNullOrEmpty(mark.Name) ? mark.Name.Length * 2 : 0;
			var commentLength = !string.IsNullOrEmpty(mark.Comment) ? mark.Comment.Length * 2 : 0;
			const int numberOfByteFields = 99;
			return numberOfByteFields + nameLength + commentLength;
		}

        /// <summary>
        /// The hash uses only the position, so a FontSize change does not alter it.
        /// </summary>
        public long GetGeometryHashCode()
        {
            return Mark.GenerateGeometryHashCode(_Position);
        }
    }
}
