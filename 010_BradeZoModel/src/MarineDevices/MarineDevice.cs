/*
 * Holds a device's live position, true heading, pitch, roll and world position. Each setter raises
 * PropertyChanged only when the new value differs from the stored one. MarineDeviceSettings supply
 * either a fixed position or X/Y/Z offsets on the mobile. ConvertDistanceAndCourse uses those
 * settings, or the live position and heading when either device has a fixed position, to restate a
 * distance and course measured from another device as seen from this one. The Strong properties
 * give fallback values whenever position or heading is missing.
 */
using System.Diagnostics;
using System.ComponentModel;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Services;
using BradeZo.Framework;

namespace BradeZo.Model.MarineDevices
{
	/// <summary>
	/// The debugger view shows the raw id, position and heading fields.
	/// </summary>
	[DebuggerDisplay("{_Id} {_Position} {_TrueHeading}")]
	public class MarineDevice : INotifyPropertyChanged, IPositioned
	{
        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Position and angles start Empty, so IsStrongPositionned stays false until both Position
		/// and TrueHeading are set; the world position starts at the origin.
		/// </summary>
		public MarineDevice(string id, MarineDeviceSettings settings, MarineDeviceType deviceType)
		{
			this._Position = Position.Empty;
			this._TrueHeading = Angle.Empty;
			this._PitchGeo = Angle.Empty;
			this._RollGeo = Angle.Empty;
			this._PositionInWorld = new Position3D(0, 0, 0);
			this._Id = id;
            this._DeviceSettings = settings;
			this._DeviceType = deviceType;
        }

        /// <summary>
        /// Leaves every field at its default value, not at the Empty values that the other
        /// constructor assigns.
        /// </summary>
        public MarineDevice()
        {
        }


		public const string RadarSlotA = "RADAR_SLOT_A";

		public const string RadarSlotB = "RADAR_SLOT_B";

		public const string RadarDemo = "Radar Demo";

		public const string Transducer = "TRANSDUCER";

		public const string Anchor = "ANCHOR";

		public const string Sonar = "Sonar";

		private Position _Position;

		private Angle _TrueHeading;

		private Angle _PitchGeo;

		private Angle _RollGeo;

		private Position3D _PositionInWorld;

		public Position Position
		{
			get { return this._Position; }
			// With the equality check, setting the same value twice raises PropertyChanged only
			// once.
			set { if (this._Position != value) { this._Position = value; this.OnPropertyChanged("Position"); } }
		}

		public Position3D PositionInWorld
		{
            get { return this._PositionInWorld; }
            set { if (this._PositionInWorld != value) { this._PositionInWorld = value; this.OnPropertyChanged("PositionInWorld"); } }
		}

        public Angle TrueHeading
		{
			get { return this._TrueHeading; }
			set { if (this._TrueHeading != value) { this._TrueHeading = value; this.OnPropertyChanged("TrueHeading"); } }
		}

		public Angle PitchGeo
		{
			get { return this._PitchGeo; }
			set { if (this._PitchGeo != value) { this._PitchGeo = value; this.OnPropertyChanged("PitchGeo"); } }
		}

		public Angle RollGeo
		{
			get { return this._RollGeo; }
			set { if (this._RollGeo != value) { this._RollGeo = value; this.OnPropertyChanged("RollGeo"); } }
		}

		/// <summary>
		/// True only when both position and true heading are non-empty. A known position with an
		/// empty heading still counts as not positioned.
		/// </summary>
		public bool IsStrongPositionned
		{
			get { return !this._Position.IsEmpty && !this._TrueHeading.IsEmpty; }
		}

		public Position StrongPosition
		{
			get
			{
				if (this.IsStrongPositionned)
					return this.Position;

                // Whenever position or heading is missing, this falls back to the shared
                // Mercator-origin position, so callers never receive an empty position.
                return _PositionNeverEmpty;
			}
		}

		public Angle StrongTrueHeading
		{
			get
			{
				if (this.IsStrongPositionned)
					return this.TrueHeading;
				
				// Uses the same condition as StrongPosition, so a missing position also forces the
				// heading to zero.
				return Angle.Zero;
			}
		}

		public string Id
		{
            get { return this._Id;}
            // Only code in this assembly can rename a device, and the change is raised only when
            // the id really differs.
            internal set
            {
			    if (this._Id != value)
			    {
				    this._Id = value;
                    this.OnPropertyChanged("Id");
			    }    
            }
		}

		public MarineDeviceSettings DeviceSettings
		{
			get { return this._DeviceSettings; }
			set { if (this._DeviceSettings != value) { this._DeviceSettings = value; this.OnPropertyChanged("DeviceSettings"); } }
		}

		public MarineDeviceSettings GetDeviceSettings()
		{
			return this.DeviceSettings;
		}

	    public MarineDeviceType DeviceType
		{
            get { return this._DeviceType; }
            internal set
            {
				if (this._DeviceType != value)
				{
					this._DeviceType = value;
					this.OnPropertyChanged("DeviceType");
				}
            }
		}

		/// <summary>
		/// Copies the fixed position, the three mobile offsets and the fixed heading into new
		/// settings. Any other members keep their defaults. DeviceSettings must be non-null.
		/// </summary>
		public MarineDeviceSettings CloneDeviceSettings()
		{
			MarineDeviceSettings clone = new MarineDeviceSettings();

			clone.FixedPosition = this.DeviceSettings.FixedPosition;
			clone.PositionXInMobile = this.DeviceSettings.PositionXInMobile;
			clone.PositionYInMobile = this.DeviceSettings.PositionYInMobile;
			clone.PositionZInMobile = this.DeviceSettings.PositionZInMobile;
			clone.FixedTrueHeading = this.DeviceSettings.FixedTrueHeading;

			return clone;
		}

		public Distance Altitude
		{
			// Read from the configured Z offset on the mobile, not from the live position.
			get { return this.DeviceSettings.PositionZInMobile; }
		}

        /// <summary>
        /// Restates a vector measured from deviceSource so that it starts at this device, and
        /// returns DistanceAndCourse.Empty when the geographic path lacks data.
        /// </summary>
        public DistanceAndCourse ConvertDistanceAndCourse(DistanceAndCourse distanceAndCourse, MarineDevice deviceSource)
        {
			DistanceAndCourse result;

            // Neither device has a fixed position, so only the difference of their X/Y offsets
            // matters. For example, source (2, 5) and self (0, 1) give delta (2, 4), and that
            // vector is added to the input.
            if (this.DeviceSettings.FixedPosition.IsEmpty && deviceSource.DeviceSettings.FixedPosition.IsEmpty)
            {
                Distance xSource = deviceSource.DeviceSettings.PositionXInMobile;
				Distance ySource = deviceSource.DeviceSettings.PositionYInMobile;
                Distance xSelf = DeviceSettings.PositionXInMobile;
                Distance ySelf = DeviceSettings.PositionYInMobile;

                Distance deltaX = xSource - xSelf;
                Distance deltaY = ySource - ySelf;
                DistanceAndCourse vectorSelfSource = DistanceAndCourse.FromDistances(deltaX, deltaY);

                result = distanceAndCourse.Add(vectorSelfSource);
            }
            else
            {
				// Any empty position or heading on either device yields Empty instead of a partial
				// answer.
				if (this.Position.IsEmpty || deviceSource.Position.IsEmpty)
				{
					return DistanceAndCourse.Empty;
				}
				if (this.TrueHeading.IsEmpty || deviceSource.TrueHeading.IsEmpty)
				{
					return DistanceAndCourse.Empty;
				}

                // Otherwise the target is projected in geographic terms from the source, with
                // course relative to the source heading plus its true heading. It is then measured
                // from this device, and the course is made relative to this device's heading.
                Position pos = Calculator.EstimatePosition(deviceSource.Position,
                    distanceAndCourse.Distance, distanceAndCourse.Course + deviceSource.TrueHeading);

                result = Calculator.EstimateDistanceAndCourse(this.Position, pos);
                // Makes the course relative to this device's heading. For example, a geographic
                // course of 90 with this heading at 30 gives 60.
                result = DistanceAndCourse.FromDistanceAndCourse(result.Distance, result.Course - this.TrueHeading);
            }

            return result;
        }

        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call skips raising the event when there are no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// One static instance is shared by every device as the StrongPosition fallback.
        /// </summary>
        private static Position _PositionNeverEmpty = Position.FromMercator(0, 0);

        private MarineDeviceSettings _DeviceSettings;

		private MarineDeviceType _DeviceType;

        private string _Id;
	}
}
