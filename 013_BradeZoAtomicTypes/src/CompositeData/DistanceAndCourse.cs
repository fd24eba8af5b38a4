using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.CompositeData
{
    #region Admin

    /*--------------------------------Readme-------------------------------
	 * - This class implements the following design pattern (or similar): 
	 * http://blogs.msdn.com/ericlippert/archive/2008/06/13/whence-comparison-and-equality-part-seven.aspx 
	 * and its comments
	 *
	 * - This type has no incapacity of initialization no matter what we do
	 * http://msdn.microsoft.com/en-us/library/ms182132.aspx
	 */

    #endregion

    /// <summary>
    /// This class always manages its data independently of the angle unit being used
    /// by the application
    /// </summary>
    [DataContract]
    public struct DistanceAndCourse : IEquatable<DistanceAndCourse>, IXmlSerializable, IAtomicSerializable
    {
        #region Static definitions

        /// <summary>
        /// The empty instance
        /// </summary>
        public static readonly DistanceAndCourse Empty = new DistanceAndCourse(Distance.Empty, Angle.Empty, Distance.Empty, Distance.Empty);

        #endregion

        /// <summary>
        /// XDistance and YDistance are stored as given and are never checked against Distance and
        /// Course.
        /// </summary>
        private DistanceAndCourse(Distance distance, Angle course, Distance distanceX, Distance distanceY)
            : this()
        {
            this._Distance = distance;
            this._Course = course;
            this._XDistance = distanceX;
            this._YDistance = distanceY;
        }

        #region Public properties

        public bool IsEmpty
        {
            get
            {
                // Only Distance and Course take part in equality, so the X and Y parts play no
                // role in IsEmpty.
                return this.Equals(DistanceAndCourse.Empty);
            }
        }

        /// <summary>
        /// The distance travelled at the course specified by the Course property
        /// </summary>
        [DataMember(Name = "Distance", Order = 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Distance _Distance;
		public Distance Distance
		{
			get
			{
				return this._Distance;
			}
		}

        /// <summary>
        /// The angle reached when travelling of the distance specified by the Distance property
        /// </summary>
        [DataMember(Name = "Course", Order = 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Angle _Course;
		public Angle Course
		{
			get
			{
				return this._Course;
			}
		}

        /// <summary>
        /// The travelled distance on the axis X of a plane, when crossing the distance specified by the Distance property at the course specified by the Course property
        /// </summary>
        [DataMember(Name = "XDistance", Order = 2)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Distance _XDistance;
        public Distance XDistance
        {
            get
            {
                return this._XDistance;
            }
        }

        /// <summary>
        /// The travelled distance on the axis Y of a plane, when crossing the distance specified by the Distance property at the course specified by the Course property
        /// </summary>
        [DataMember(Name = "YDistance", Order = 3)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Distance _YDistance;
        public Distance YDistance
        {
            get
            {
                return this._YDistance;
            }
        }

        #endregion

        #region Creators

        /// <exception cref="BradeZoException">'distance' and 'course' must not be empty</exception>
        public static DistanceAndCourse FromDistanceAndCourse(Distance distance, Angle course)
        {
            if (distance.IsEmpty || course.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
            }

            #region Processing x and y

            // Within each quadrant the course is shifted to lie between 0 and pi/2, so sine and
            // cosine stay non-negative; the second switch then applies the signs and swaps the
            // axes back.
            CircleQuadrant quadrant = course.Quadrant;
            double courseInQuadrant = course._Value;

            switch (quadrant)
            {
                case CircleQuadrant.First:
                    break;

                case CircleQuadrant.Second:
                    courseInQuadrant -= Math.PI / 2;
                    break;

                case CircleQuadrant.Third:
                    courseInQuadrant -= Math.PI;
                    break;

                case CircleQuadrant.Fourth:
                    courseInQuadrant -= (3 * Math.PI) / 2;
                    break;
            }

            double distanceInRadian = distance._Value;
            // The course is measured from the Y axis, with X = d·sin and Y = d·cos; a course of 0
            // gives X 0, Y d.
            double rawX = distanceInRadian * Math.Sin(courseInQuadrant);
            double rawY = distanceInRadian * Math.Cos(courseInQuadrant);

            double x = rawX;
            double y = rawY;

            switch (quadrant)
            {
                case CircleQuadrant.First:
                    break;

                case CircleQuadrant.Second:
                    // In the second quadrant, for example a course of 3pi/4 with d = 1, the
                    // shifted angle is pi/4 and raw gives 0.707 and 0.707, so the result is X
                    // 0.707, Y -0.707.
                    y = -rawX;
                    x = rawY;
                    break;

                case CircleQuadrant.Third:
                    x = -rawX;
                    y = -rawY;
                    break;

                case CircleQuadrant.Fourth:
                    y = rawX;
                    x = -rawY;
                    break;
            }

            #endregion

            return new DistanceAndCourse(distance, course, Distance.FromRadian(x), Distance.FromRadian(y));
        }

        /// <exception cref="BradeZoException">'distanceX' and 'distanceY' must not be empty</exception>
        public static DistanceAndCourse FromDistances(Distance distanceX, Distance distanceY)
        {
            if (distanceX.IsEmpty || distanceY.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            #region Processing course

            double course;

            // Atan2 takes X first, which matches the from-Y-axis convention above; the result lies
            // in -pi to pi and is not normalised to 0 to 2pi.
            course = Math.Atan2(distanceX._Value, distanceY._Value);

            #endregion

            // The X and Y passed in are kept rather than recomputed, and the distance is their
            // hypotenuse. For example X 3, Y 4 give a distance of 5.
            return new DistanceAndCourse(Distance.FromRadian(Math.Sqrt(Math.Pow(distanceX._Value, 2) + Math.Pow(distanceY._Value, 2))), Angle.FromRadian(course), distanceX, distanceY);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Determines whether the specified instance is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified instance is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (!(obj is DistanceAndCourse))
            {
                return false;
            }

            return this.Equals((DistanceAndCourse)obj);
        }

        /// <summary>
        /// Determines the sum of this object with the specified distance and course
        /// </summary>
        public DistanceAndCourse Add(DistanceAndCourse other)
        {
            if ((this.IsEmpty) || (other.IsEmpty))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // Equal courses add their distances directly, which avoids any trigonometric rounding.
            if (this.Course == other.Course)
            {
                return FromDistanceAndCourse(this.Distance + other.Distance, this.Course);
            }

            if (this.Distance.IsZero)
            {
                return other;
            }

            if (other.Distance.IsZero)
            {
                return this;
            }

            // Here the cosine goes to x and the sine to y, which is the reverse of
            // FromDistanceAndCourse, so Atan2(y, x) below gets its angle back on the same axis as
            // the input course.
            double xx1 = Math.Cos(this._Course._Value) * this._Distance._Value;
            double xy1 = Math.Sin(this._Course._Value) * this._Distance._Value;
            double xx2 = Math.Cos(other._Course._Value) * other._Distance._Value;
            double xy2 = Math.Sin(other._Course._Value) * other._Distance._Value;

            // Round down the small float diff
            double x = xx1 + xx2;
            double y = xy1 + xy2;
            // Residues at or below 1e-14 are set to zero so that opposite legs cancel exactly and
            // do not give a tiny distance with a random course.
            if (Math.Abs(y) <= 1e-14)
            {
                y = 0;
            }

            if (Math.Abs(x) <= 1e-14)
            {
                x = 0;
            }

            double distance = Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2));
            // When the legs cancel, the course of this operand is kept, because Atan2(0, 0) would
            // carry no meaning.
            double course = distance == 0 ? this._Course._Value : Math.Atan2(y, x);

            return FromDistanceAndCourse(Distance.FromRadian(distance), Angle.FromRadian(course).SetInRangeZeroToTwoPi());
        }

        /// <summary>
        /// Determines the subtraction of the specified distance and course to this object
        /// </summary>
        public DistanceAndCourse Subtract(DistanceAndCourse other)
        {
            if ((this.IsEmpty) || (other.IsEmpty))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            return this.Add(other.Negate());
        }

        /// <summary>
        /// Returns the inverted operand 
        /// </summary>
        public DistanceAndCourse Negate()
        {
            if (this.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            Distance newDistance = this.Distance;
            Angle newValue = this.Course;

            newValue = newValue.Opposite();

            // Negation keeps the distance and turns the course to its opposite, normalised into 0
            // to 2pi so the quadrant switch in FromDistanceAndCourse sees a value within range.
            return FromDistanceAndCourse(newDistance, newValue.SetInRangeZeroToTwoPi());
        }

        /// <summary>
        /// Determines whether the specified instance is equal to this instance.
        /// </summary>
        /// <param name="other">The instance to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified instance is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(DistanceAndCourse other)
        {
            return (this._Distance == other._Distance) && (this.Course == other.Course);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            return this._Distance.GetHashCode() ^ this._Course.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }

        #endregion

        #region Operators

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <remarks>
        /// Same as Equals
        /// </remarks>
        public static bool operator ==(DistanceAndCourse first, DistanceAndCourse second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <remarks>
        /// Same as Equals
        /// </remarks>
        public static bool operator !=(DistanceAndCourse first, DistanceAndCourse second)
        {
            return !first.Equals(second);
        }

        #endregion

        #region IXmlSerializable methods

        /// <exclude/>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <exclude/>
        public void ReadXml(XmlReader reader)
        {
            // Deserializing
            double distance = 0;
            double course = 0;
            double xDistance = 0;
            double yDistance = 0;
            XmlToolBox.ReadElements(reader, out distance, out course, out xDistance, out yDistance);
            // The values are read as radians, matching WriteXml, which writes every component in
            // radians no matter which unit the application uses.
            this = new DistanceAndCourse(Distance.FromRadian(distance), Angle.FromRadian(course), Distance.FromRadian(xDistance), Distance.FromRadian(yDistance));
        }

        /// <exclude/>
        public void WriteXml(XmlWriter writer)
        {
            // From domain objects to basic types
            double distance = this._Distance.GetValueInUnit(DistanceUnit.Radian);
            double course = this._Course.GetValueInUnit(AngleUnit.Radian);
            double xDistance = this._XDistance.GetValueInUnit(DistanceUnit.Radian);
            double yDistance = this._YDistance.GetValueInUnit(DistanceUnit.Radian);

            // Serializing
            XmlToolBox.WriteElements(writer, distance, course, xDistance, yDistance);
        }

        string IAtomicSerializable.GetSerializationData()
        {
            // From domain objects to basic types
            double distance = this._Distance.GetValueInUnit(DistanceUnit.Radian);
            double course = this._Course.GetValueInUnit(AngleUnit.Radian);
            double xObjectTypeDistance = this._XDistance.GetValueInUnit(DistanceUnit.Radian);
            double yObjectTypeDistance = this._YDistance.GetValueInUnit(DistanceUnit.Radian);

            // Serializing
            return XmlToolBox.ElementsToSerializableString(distance, course, xObjectTypeDistance, yObjectTypeDistance);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // Deserializing
            double distance = 0;
            double course = 0;
            double xObjectTypeDistance = 0;
            double yObjectTypeDistance = 0;
            XmlToolBox.SerializableStringToElements(serializedData, out distance, out course, out xObjectTypeDistance, out yObjectTypeDistance);
            this = new DistanceAndCourse(Distance.FromRadian(distance), Angle.FromRadian(course), Distance.FromRadian(xObjectTypeDistance), Distance.FromRadian(yObjectTypeDistance));
        }

        #endregion
    }
}
