using System.Reflection;

namespace BradeZo.Model.MarineDevices
{
    /// <summary>
    /// Renaming is excluded for all members, so the property names raised in PropertyChanged and
    /// any name-based binding keep matching the members at runtime.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
    public class MarineDeviceSettings : System.ComponentModel.INotifyPropertyChanged
    {
		private AtomicTypes.Data.Distance _PositionXInMobile;
        /// <summary>
        /// Position of the instrument on the X Axis. Stern to Bow
        /// </summary>
        /// <value>
        /// Position on X axis
        /// </value>
        public AtomicTypes.Data.Distance PositionXInMobile
		{
			get { return _PositionXInMobile; }
			set
			{
				// The event is raised only when the value differs, so assigning the same distance
				// again never notifies listeners.
				if (value != _PositionXInMobile)
				{
                    _PositionXInMobile = value;

                    OnPropertyChanged("PositionXInMobile");
				}
			}
		}
		
        private AtomicTypes.Data.Distance _PositionYInMobile;
        /// <summary>
        /// Position of the instrument on the Y Axis. Left to Right.
        /// </summary>
        /// <value>
        /// Position on Y axis
        /// </value>
        public AtomicTypes.Data.Distance PositionYInMobile
		{
			get { return _PositionYInMobile; }
			set
			{
				if (value != _PositionYInMobile)
				{
                    _PositionYInMobile = value;

                    OnPropertyChanged("PositionYInMobile");
				}
			}
		}

        private AtomicTypes.Data.Distance _PositionZInMobile;
        /// <summary>
        /// Position of the instrument on the Z Axis. Bottom to Top.
        /// </summary>
        /// <value>
        /// Position on Z axis
        /// </value>
        public AtomicTypes.Data.Distance PositionZInMobile {
            get { return _PositionZInMobile; }
            set {
                if (value != _PositionZInMobile) {
                    _PositionZInMobile = value;

                    OnPropertyChanged("PositionZInMobile");
                }
            }
        }

        /// <summary>
        /// FixedPosition and FixedTrueHeading describe a device not mounted on the vessel; the X, Y
        /// and Z offsets describe a mounted one.
        /// </summary>
        private AtomicTypes.Data.Position _FixedPosition;
        /// <summary>
        /// Position of the instrument when it is not fixed to the mobile.
        /// </summary>
        /// <value>
        /// The position for fixed device.
        /// </value>
        public AtomicTypes.Data.Position FixedPosition
        {
            get { return _FixedPosition; }
            set
            {
                if (value != _FixedPosition)
                {
                    _FixedPosition = value;

                    // The event is raised as "FixedPosition" and also as "PositionForFixedDevice",
                    // so listeners filtering on either name are notified.
                    OnPropertyChanged("FixedPosition");
                    OnPropertyChanged("PositionForFixedDevice");
                }
            }
        }
        private AtomicTypes.Data.Angle _FixedTrueHeading;
        /// <summary>
        /// the Orientation(True Heading) of the device if Device is not fixed to Mobile.
        /// </summary>
        /// <value>
        /// Orientation
        /// </value>
        public AtomicTypes.Data.Angle FixedTrueHeading
        {
            get { return _FixedTrueHeading; }
            set
            {
                if (value != _FixedTrueHeading)
                {
                    _FixedTrueHeading = value;

                    OnPropertyChanged("FixedTrueHeading");
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MarineDeviceSettings"/> class.
        /// </summary>
        public MarineDeviceSettings()
        {
            // Positions and heading start as Empty but the mounting offsets start at Zero, so an
            // unset offset reads as a real zero distance from the reference point.
            _FixedPosition = AtomicTypes.Data.Position.Empty;
            _PositionXInMobile = AtomicTypes.Data.Distance.Zero;
            _PositionYInMobile = AtomicTypes.Data.Distance.Zero;
            _PositionZInMobile = AtomicTypes.Data.Distance.Zero;
            _FixedTrueHeading = AtomicTypes.Data.Angle.Empty;
        }

        /// <summary>
		/// Occurs when property changed.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when property changed.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		private void OnPropertyChanged(string propertyName)
		{
            // The handler is read once through the null-conditional call, so a listener
            // unsubscribing at the same moment cannot cause a null reference here.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
}
