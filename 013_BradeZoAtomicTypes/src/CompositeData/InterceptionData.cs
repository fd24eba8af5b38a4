using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.CompositeData
{
    /// <summary>
    /// Represents an interception option.
    /// </summary>
    [DataContract()]
	public struct InterceptionData : IEquatable<InterceptionData>, IXmlSerializable, IAtomicSerializable
    {
		/// <summary>
		/// Builds a new instance of <see cref="InterceptionData"/>.
		/// </summary>
		/// <param name="requestedSpeed">The speed needed by the requesting vessel in order to reach the meeting point.</param>
		/// <param name="requestedCourse">The course that the requesting vessel must sail on.</param>
		/// <param name="timeToGo">The time after which the meeting point is reached.</param>
		/// <param name="meetingPoint">The position where the two vessels cross.</param>
		internal InterceptionData(Speed requestedSpeed, Angle requestedCourse, Duration timeToGo, Position meetingPoint)
            : this()
        {
            // Every field is set here, so callers may pass Empty parts; no argument is checked,
            // and the type's only empty marker is equality with Empty.
            _TimeToGo = timeToGo;
			_RequestedSpeed = requestedSpeed;
			_RequestedCourse = requestedCourse;
			_MeetingPoint = meetingPoint;
        }

        /// <summary>
        /// Indicates whether this instance is empty.
        /// </summary>
        /// <value>
        /// <see cref="P:BradeZo.AtomicTypes.CompositeData.InterceptionData.IsEmpty"/> is <c>true</c> if this instance is empty, otherwise <c>false</c>.
        /// </value>
        public bool IsEmpty
        {
            get
            {
                // Empty means all four parts equal their own Empty values; a value with only some
                // parts empty is not treated as empty.
                return Equals(InterceptionData.Empty);
            }
        }

		/// <summary>
		/// Gets the speed needed by the requesting vessel in order to reach the meeting point.
		/// </summary>
		public Speed RequestedSpeed
		{
			get
			{
				return _RequestedSpeed;
			}
		}

		/// <summary>
		/// Gets the course that the requesting vessel must sail on.
		/// </summary>
		public Angle RequestedCourse
		{
			get
			{
				return _RequestedCourse;
			}
		}

		/// <summary>
		/// Gets the position where the two vessels cross.
		/// </summary>
		public Position MeetingPoint
		{
			get
			{
				return _MeetingPoint;
			}
		}

        /// <summary>
        /// Gets the time after which the meeting point is reached.
        /// </summary>
		public Duration TimeToGo
		{
			get
			{
                return _TimeToGo;
			}
        }

        #region Methods


        /// <summary>
        /// Gets the string representation of the current value.
        /// </summary>
        /// <returns>A string representation of the current value.</returns>
        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // Only the meeting point feeds the hash, so values that differ only in speed, course
            // or time share a hash; that stays consistent with Equals, which compares all four
            // parts.
            return MeetingPoint.GetHashCode();
        }

        /// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this object.</param>
		/// <returns><c>true</c> if the current object is equal to the other parameter; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			// A boxed value of another type, or null, fails the type test and yields false without
			// a cast.
			return obj is InterceptionData ? Equals((InterceptionData)obj) : false;
		}

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <param name="other">An object to compare with this object.</param>
		/// <returns><c>true</c> if the current object is equal to the other parameter; otherwise, <c>false</c>.</returns>
		public bool Equals(InterceptionData other)
		{
            // All four parts must match; the hash covers only one of them, so any part can be
            // compared here.
            return RequestedSpeed == other.RequestedSpeed
                && RequestedCourse == other.RequestedCourse
                && TimeToGo == other.TimeToGo
                && MeetingPoint == other.MeetingPoint;
		}

		/// <summary>
		/// Equality, returns <c>true</c> if the both instances have same values, otherwise <c>false</c>.
		/// </summary>
		/// <param name="first">The first instance.</param>
		/// <param name="second">The second instance.</param>
		/// <returns><c>true</c> if the both instances have same values, otherwise false.</returns>
		public static bool operator ==(InterceptionData first, InterceptionData second)
		{
			return first.Equals(second);
		}

		/// <summary>
		/// Inequality, returns <c>false</c> if the both instances have same values, otherwise <c>true</c>.
		/// </summary>
		/// <param name="first">The first instance.</param>
		/// <param name="second">The second instance.</param>
		/// <returns><c>false</c> if the both instances have same values, otherwise true.</returns>
		public static bool operator !=(InterceptionData first, InterceptionData second)
		{
			return !first.Equals(second);
		}

        #region Private methods
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Speed is carried in knots and course in radians; both ends must agree on these units
            // or values change scale on a round trip.
            double requestedSpeedXml, requestedCourseXml;
            TimeSpan? timeToGoXml;
            double meetingPointXXml, meetingPointYXml;
            XmlToolBox.ReadElements(reader, out requestedSpeedXml, out requestedCourseXml, out timeToGoXml, out meetingPointXXml, out meetingPointYXml);

            var userRequestedSpeed = Speed.FromKnot(requestedSpeedXml);
            var userRequestedCourse = Angle.FromRadian(requestedCourseXml);
            // A missing time element maps back to Duration.Empty, matching what WriteXml emits for
            // an empty value.
            var userTimeToGo = timeToGoXml.HasValue ? Duration.FromTimeSpan(timeToGoXml.Value) : Duration.Empty;
            // NaN in either coordinate stands for an empty position; it is what WriteXml writes
            // for an empty value.
            var userMeetingPoint = double.IsNaN(meetingPointXXml) || double.IsNaN(meetingPointYXml) ? Position.Empty : Position.FromMercator(meetingPointXXml, meetingPointYXml);

            // Assigning to this is how a struct replaces itself when the XML serializer fills a
            // default instance.
            this = new InterceptionData(userRequestedSpeed, userRequestedCourse, userTimeToGo, userMeetingPoint);
        }

        public void WriteXml(XmlWriter writer)
        {
            //attribute
            double requestedSpeedXml = _RequestedSpeed.GetValueInUnit(SpeedUnit.Knot);
            double requestedCourseXml = _RequestedCourse.GetValueInUnit(AngleUnit.Radian);

            //elements
            TimeSpan? timeToGoXml = _TimeToGo == Duration.Empty ? default(TimeSpan?) : (TimeSpan)_TimeToGo;
            double meetingPointXXml = _MeetingPoint == Position.Empty ? double.NaN : _MeetingPoint.X;
            double meetingPointYXml = _MeetingPoint == Position.Empty ? double.NaN : _MeetingPoint.Y;

            //filling
            XmlToolBox.WriteElements(writer, requestedSpeedXml, requestedCourseXml, timeToGoXml, meetingPointXXml, meetingPointYXml);
        }

        /// <summary>
        /// Must stay in step with WriteXml: same units, same element order and the same empty
        /// markers, or FromSerializedData reads fields in the wrong slots.
        /// </summary>
        string IAtomicSerializable.GetSerializationData()
        {
            //attribute
            double requestedSpeedXml = _RequestedSpeed.GetValueInUnit(SpeedUnit.Knot);
            double requestedCourseXml = _RequestedCourse.GetValueInUnit(AngleUnit.Radian);

            TimeSpan? timeToGoXml = _TimeToGo == Duration.Empty ? default(TimeSpan?) : (TimeSpan)_TimeToGo;
            double meetingPointXXml = _MeetingPoint == Position.Empty ? double.NaN : _MeetingPoint.X;
            double meetingPointYXml = _MeetingPoint == Position.Empty ? double.NaN : _MeetingPoint.Y;

            return XmlToolBox.ElementsToSerializableString(requestedSpeedXml, requestedCourseXml, timeToGoXml, meetingPointXXml, meetingPointYXml);
        }

        /// <summary>
        /// Mirrors ReadXml exactly; NaN coordinates and a missing time restore the empty parts.
        /// </summary>
        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            double requestedSpeedXml, requestedCourseXml;
            TimeSpan? timeToGoXml;
            double meetingPointXXml, meetingPointYXml;
            XmlToolBox.SerializableStringToElements(serializedData, out requestedSpeedXml, out requestedCourseXml, out timeToGoXml, out meetingPointXXml, out meetingPointYXml);

            var userRequestedSpeed = Speed.FromKnot(requestedSpeedXml);
            var userRequestedCourse = Angle.FromRadian(requestedCourseXml);
            var userTimeToGo = timeToGoXml.HasValue ? Duration.FromTimeSpan(timeToGoXml.Value) : Duration.Empty;
            var userMeetingPoint = double.IsNaN(meetingPointXXml) || double.IsNaN(meetingPointYXml) ? Position.Empty : Position.FromMercator(meetingPointXXml, meetingPointYXml);

            this = new InterceptionData(userRequestedSpeed, userRequestedCourse, userTimeToGo, userMeetingPoint);
        }

        #endregion Private methods

        #endregion Methods

        #region Fields (read-only)

        /// <summary>
        /// The Order values fix the data-contract member order, which differs from the XML element
        /// order; a change to either alters the wire format.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "TimeToGo", Order = 0)]
        private readonly Duration _TimeToGo;
        [DataMember(Name = "RequestedSpeed", Order = 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Speed _RequestedSpeed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "RequestedCourse", Order = 2)]
		private readonly Angle _RequestedCourse;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "MeetingPoint", Order = 3)]
		private readonly Position _MeetingPoint;

		/// <summary>
		/// Represents an <see cref="T:BradeZo.AtomicTypes.CompositeData.InterceptionData"/> empty.
		/// </summary>
		/// <value>The <see cref="T:BradeZo.AtomicTypes.CompositeData.InterceptionData"/> empty.</value>
        public static readonly InterceptionData Empty = new InterceptionData(Speed.Empty, Angle.Empty, Duration.Empty, Position.Empty);

        #endregion Fields (read-only)
    }
}
