/*
 * A circular zone on the chart, given by a centre Position and a Radius, which can also act as a
 * target or proximity alarm zone through its Flags. Position, Radius and Transparency raise
 * GeometryChanged through OnGeometryChanged. OnGeometryChanged also marks the cached bounding box
 * as dirty, so the next read of BoundingBox rebuilds it. The Position and Radius setters restore
 * the old value if anything they run throws, and the exception does not propagate. Contains, Area
 * and the geometry hash are all computed from the centre and the radius.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
	public class CircleBoundary : IBoundaryUserObject, IGeometryChanged, IBoundingBoxed
    {
		public event EventHandler GeometryChanged;
		
		public Guid Guid { get; private set; }
		public UserLayer UserLayer { get; set; }

		public Distance Altitude { get; set; }

        private Position _Position;
        
        public Position Position
        {
            get
            {
                return _Position;
            }
            // If a GeometryChanged handler throws, the old position is restored and the exception
            // is swallowed. The dirty flag stays set.
            set
            {
                Position savedPosition = _Position;
                
                try
                {
                    _Position = value;
                    OnGeometryChanged();
                }
                catch
                {
                    _Position = savedPosition;
                }
            }
        }

        /// <summary>
        /// Set by OnGeometryChanged; while it is set, reading BoundingBox computes the box again.
        /// </summary>
        private bool _BoundingBoxDirty;

        private BoundingBox _BoundingBox;
        public BoundingBox BoundingBox
        {
            get
            {
                if (_BoundingBoxDirty)
                {
                    // A point r·√2 away along a diagonal is a corner of the square that encloses
                    // the circle, and the bearings -45° and 135° give two opposite corners. For a
                    // 100 m radius, each corner lies about 141 m from the centre.
                    var min = Calculator.EstimatePosition(_Position, _Radius * Math.Sqrt(2), Angle.FromDegree(-45));
                    var max = Calculator.EstimatePosition(_Position, _Radius * Math.Sqrt(2), Angle.FromDegree(180 - 45));
                    _BoundingBox = new  BoundingBox(new List<Position> { min, max });
                }
                return _BoundingBox;
            }
        }

        private Distance _Radius;
        public Distance Radius
        {
            get
            {
                return _Radius;
            }
            // Reading BoundingBox right after the change forces the corner calculation. A radius
            // that makes that calculation throw is rolled back, just like a failure in a handler.
            set
            {
                Distance savedRadius = _Radius;
                
                try
                {
                    _Radius = value;
                    OnGeometryChanged();
                    var test = this.BoundingBox;
                }
                catch
                {
                    _Radius = savedRadius;
                }
            }
        }
        
		public string Comment { get; set; }
        public LargeDataId LargeDataId { get; set; }

        public string Name { get; set; }
        public BasicColors Color { get; set; }
        public byte ChartLevel { get; set; }
        public Date CreationDate { get; set; }
        public Date LastModificationDate { get; set; }
		public bool IsLocked { get; set; }
        public BoundaryLinePattern LinePattern { get; set; }
        public BoundaryFlags Flags { get; set; }

		private byte _Transparency;
		public byte Transparency
		{
			get { return _Transparency; }
			set 
			{
				_Transparency = value;
				OnGeometryChanged();
			}
		}

        /// <summary>
        /// The radius is converted to metres first, so the result is in square metres. A 100 m
        /// radius gives about 31,416 m².
        /// </summary>
        public double Area
        {
	        get
	        { 
				var radiusInM = DataConverter.ConvertToSpecifiedUnit(Radius, AtomicTypes.Unit.DistanceUnit.Meter);
				return Math.PI * Math.Pow(radiusInM, 2);
			}
        }

        /// <summary>
        /// Maps onto the MonitoringLevel0 bit of Flags.
        /// </summary>
        public bool IsATargetAlarmZone
        {
            get { return this.FlagGet(BoundaryFlags.MonitoringLevel0); }
            set { this.FlagSet(BoundaryFlags.MonitoringLevel0, value); }
        }

        /// <summary>
        /// Maps onto the OwnShipAlarm bit of Flags.
        /// </summary>
        public bool IsAProximityAlarmZone
        {
            get { return this.FlagGet(BoundaryFlags.OwnShipAlarm); }
            set { this.FlagSet(BoundaryFlags.OwnShipAlarm, value); }
        }

		/// <summary>
		/// Starts with a zero radius and a new Guid.
		/// </summary>
		public CircleBoundary(Position position, UserLayer userLayer)
			: this(position, Distance.Zero, Guid.NewGuid(), userLayer)
		{ }

		/// <summary>
		/// Radius is set before Position, so the bounding box check in the Radius setter runs
		/// before the centre is assigned.
		/// </summary>
		public CircleBoundary(Position position, Distance radius, Guid guid, UserLayer userLayer)
		{
			Radius = radius;
			Position = position;
			Guid = guid;
			this.UserLayer = userLayer;
			
			CreationDate = Date.UtcNow;
			LastModificationDate = Date.UtcNow;
			Altitude = Distance.Empty;
			Name = string.Empty;
		}

		/// <summary>
		/// Throws ArgumentException when source is null or is not a CircleBoundary. Centre, radius
		/// and transparency go straight into their backing fields, so the event fires only once, at
		/// the end. That final OnGeometryChanged call also marks the bounding box dirty for the new
		/// geometry.
		/// </summary>
		public void CopyFrom(IUserObject source, bool copyGuid)
        {
			var sourceCircle = source as CircleBoundary;
			if (sourceCircle == null)
				throw new ArgumentException(nameof(source));

			_Position = sourceCircle.Position;
			_Radius = sourceCircle.Radius;
			_Transparency = sourceCircle.Transparency;

			if (copyGuid)
				Guid = sourceCircle.Guid;

			Name = sourceCircle.Name;
			Color = sourceCircle.Color;
			ChartLevel = sourceCircle.ChartLevel;
			CreationDate = sourceCircle.CreationDate;
			Altitude = sourceCircle.Altitude;
			Comment = sourceCircle.Comment;
			LargeDataId = sourceCircle.LargeDataId;
			LastModificationDate = sourceCircle.LastModificationDate;
			UserLayer = sourceCircle.UserLayer;
            IsLocked = sourceCircle.IsLocked;
            LinePattern = sourceCircle.LinePattern;
            Flags = sourceCircle.Flags;

			OnGeometryChanged();
		}

		public IUserObject Clone()
		{
			CircleBoundary circleBoundary = new CircleBoundary(Position, Radius, Guid, this.UserLayer);
			circleBoundary.CopyFrom(this, true);
			return circleBoundary;
		}

		/// <summary>
		/// Points exactly on the edge count as inside, because the comparison is inclusive.
		/// </summary>
		public bool Contains(Position position)
		{
			var distance = Calculator.EstimateDistanceAndCourse(this.Position, position).Distance;
			return distance <= Radius;
		}

		void OnGeometryChanged()
		{
			_BoundingBoxDirty = true;
			if (GeometryChanged != null)
				GeometryChanged(this, EventArgs.Empty);
		}

		public static int GetApproximateSize(CircleBoundary circleBoundary)
		{
			var nameLength = !string.IsNullOrEmpty(circleBoundary.Name) ? circleBoundary.Name.Length * 2 : 0;
			var commentLength = !string.IsNullOrEmpty(circleBoundary.Comment) ? circleBoundary.Comment.Length * 2 : 0;
			const int numberOfByteFields = 112;
			return numberOfByteFields + nameLength + commentLength;
		}

        /// <summary>
        /// Combines the position hash with the raw bits of the radius's double value by XOR, so a
        /// change to the radius alone changes the result.
        /// </summary>
        public long GetGeometryHashCode()
        {
            long radiusHash = BitConverter.DoubleToInt64Bits(_Radius.AtomicToDouble());

            return Mark.GenerateGeometryHashCode(_Position) ^ radiusHash;
        }
    }
}
