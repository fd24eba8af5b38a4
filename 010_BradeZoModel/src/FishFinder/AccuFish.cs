using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Reflection;

namespace BradeZo.Model.FishFinder
{
	/// <summary>
	/// Describes an Accu-Fish input.
	/// </summary>
	[DebuggerDisplay("Depth : {Depth} - Size : {FishSize}")]
    [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
    public sealed class AccuFish : BradeZo.Framework.I3DPositioned, INotifyPropertyChanged, IEquatable<AccuFish>
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="AccuFish"/> class.
		/// </summary>
        public AccuFish(int id, AtomicTypes.Data.Date creationDate, AtomicTypes.Data.Position position, AtomicTypes.Data.Distance depth, long sweepIndex, int fishType, AtomicTypes.Data.Distance fishSize)
		{
			// Identity data is fixed at construction; only the distance and bearing relative to
			// the ownship change later and raise notifications.
			Id = id;
			CreationDate = creationDate;
			Position = position;
			Depth = depth;
			SweepIndex = sweepIndex;
			FishType = fishType;
			FishSize = fishSize;

			// Empty until the relative position is first computed from the ownship.
			_DistanceFromOwnship = AtomicTypes.Data.Distance.Empty;
			_BearingFromOwnShip = AtomicTypes.CompositeData.Heading.Empty;
		}
			
		#endregion Constructor

		#region Data Properties
        /// <summary>
        /// Gets the unique identifier of the INF.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
		public int Id { get; private set; }
        public AtomicTypes.Data.Position Position { get; private set; }
        public AtomicTypes.Data.Distance FishSize { get; private set; }
        public AtomicTypes.Data.Distance Depth { get; private set; }
        public long SweepIndex { get; private set; }
        public int FishType { get; private set; }
		public AtomicTypes.Data.Date CreationDate { get; private set; }
        private AtomicTypes.Data.Distance _DistanceFromOwnship;
        /// <summary>
        /// Gets or sets the distance which separates the object from the ownship.
        /// </summary>
        /// <value>
        /// The distance between the ownship and the object.
        /// </value>
		public AtomicTypes.Data.Distance DistanceFromOwnship
		{
			get { return _DistanceFromOwnship; }
			set
			{
				if (_DistanceFromOwnship != value)
				{
					_DistanceFromOwnship = value;
					OnPropertyChanged("DistanceFromOwnship");
				}
			}
		}
        private AtomicTypes.CompositeData.Heading _BearingFromOwnShip;
        /// <summary>
        /// Gets or sets the bearing from the ownship.
        /// </summary>
        /// <value>
        /// The bearing from the ownship to the object.
        /// </value>
		public AtomicTypes.CompositeData.Heading BearingFromOwnShip
		{
			get { return _BearingFromOwnShip; }
			set
			{
				if (_BearingFromOwnShip != value)
				{
					_BearingFromOwnShip = value;
					OnPropertyChanged("BearingFromOwnShip");
				}
			}
		}

        /// <summary>
        /// Altitude is the depth with its sign flipped, so a fish 10 m deep has an altitude of -10
        /// m.
        /// </summary>
        public AtomicTypes.Data.Distance Altitude {
            get {
                return Depth.Multiply(-1);
            }
        }
		#endregion
		
		#region INotifyPropertyChanged

		/// <summary>
		/// Occurs when property changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when property changed.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		private void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		
		#endregion INotifyPropertyChanged

    	#region IEquatable<AccuFish> Membres

        /// <summary>
        /// Equality uses Id alone, so two fish with the same Id but different positions are equal;
        /// GetHashCode returns Id to match.
        /// </summary>
        public bool Equals(AccuFish other) {
            return other != null && other.Id == this.Id;
		}

		#endregion

		#region Object

	    public override bool Equals(object obj) {
            return Equals(obj as AccuFish);
	    }

	    public override int GetHashCode()
		{
			return Id;
		}
		#endregion Object
    }
}
