/*
 * Represents a velocity as a speed and a course, together with its X and Y components.
 * FromSpeedAndCourse derives the components as X = speed·sin(course) and Y = speed·cos(course),
 * and FromSpeeds goes the other way. Add, Subtract and Negate finish in FromSpeedAndCourse, so
 * their results carry recomputed components. Equality looks only at speed and course.
 * Serialization writes and reads all four values as raw knots and radians, without recomputing
 * anything.
 */
namespace BradeZo.AtomicTypes.CompositeData
{
	using System;
	using System.Diagnostics;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using BradeZo.AtomicTypes.Data;
	using BradeZo.AtomicTypes.Internal;
	using BradeZo.AtomicTypes.Unit;


	[DataContract]
	public struct SpeedAndCourse : IEquatable<SpeedAndCourse>, IXmlSerializable, IAtomicSerializable
	{
		/// <summary>
		/// All four parts are Empty. IsEmpty compares only speed and course against it.
		/// </summary>
		public static readonly SpeedAndCourse Empty = new SpeedAndCourse(Speed.Empty, Angle.Empty, Speed.Empty, Speed.Empty);

		/// <summary>
		/// Stores the values as given, with no checks; only the public factories tie the components
		/// to speed and course.
		/// </summary>
		private SpeedAndCourse(Speed speed, Angle course, Speed speedX, Speed speedY)
		{
			_Speed = speed;
			_Course = course;
			_XSpeed = speedX;
			_YSpeed = speedY;
		}

		public bool IsEmpty
		{
			get { return this.Equals(Empty); }
		}

		public Speed Speed
		{
			get { return _Speed; }
		}

		public Angle Course
		{
			get { return _Course; }
		}

		public Speed XSpeed
		{
			get { return _XSpeed; }
		}

		public Speed YSpeed
		{
			get { return _YSpeed; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[DataMember (Name = "Speed", Order = 0)]
		private readonly Speed _Speed;	// Knot

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[DataMember(Name = "Course", Order = 1)]
		private readonly Angle _Course;	// Radians

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[DataMember(Name = "XSpeed", Order = 2)]
		private readonly Speed _XSpeed;	// Knot

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[DataMember(Name = "YSpeed", Order = 3)]
		private readonly Speed _YSpeed;	// Knot

		/// <summary>
		/// Throws on empty input. The first switch rotates the angle into the first quadrant and
		/// the second swaps and negates the results back; in every branch this amounts to X =
		/// speed·sin(course) and Y = speed·cos(course). Example: course 2π/3 at speed 10 becomes
		/// 30° (π/6), giving rawY 5 and rawX 8.66, so X = 8.66 and Y = -5, matching 10·sin and
		/// 10·cos of 120°.
		/// </summary>
		public static SpeedAndCourse FromSpeedAndCourse(Speed speed, Angle course)
		{
			if (speed.IsEmpty || course.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
			}
			CircleQuadrant quadrant = course.Quadrant;

			// To align the scaling and compute inside the first quadrant
			double angle = course._Value;
			switch (quadrant)
			{
				case CircleQuadrant.Second:
					{
						angle -= Math.PI / 2;
						break;
					}
				case CircleQuadrant.Third:
					{
						angle -= Math.PI;
						break;
					}
				case CircleQuadrant.Fourth:
					{
						angle -= (2 * Math.PI - Math.PI / 2);
						break;
					}
				case CircleQuadrant.First:
				default:
					{
						// Unchaged
						break;
					}
			}

			double speedInKnot = speed._Value;

			// Trigonometry computations
			double rawY = speedInKnot * Math.Sin(angle);
			double rawX = speedInKnot * Math.Cos(angle);

			// What is called x- and y\-axes is defined as:
			double x = rawY;
			double y = rawX;

			// Realign quadrant signs
			switch (quadrant)
			{
				case CircleQuadrant.Second:
					{
						y = -rawY;
						x = rawX;
						break;
					}
				case CircleQuadrant.Third:
					{
						x = -rawY;
						y = -rawX;
						break;
					}
				case CircleQuadrant.Fourth:
					{
						y = rawY;
						x = -rawX;
						break;
					}
				case CircleQuadrant.First:
				default:
					{
						// Unchanged
						break;
					}
			}

			return new SpeedAndCourse(speed, course, Speed.FromKnot(x), Speed.FromKnot(y));
		}

		/// <summary>
		/// Atan2(x, y) measures the course from the Y axis toward X, the inverse of
		/// FromSpeedAndCourse. Example: X 3 and Y 4 give speed 5 and course about 0.6435 rad. The
		/// course is not normalized, so it can be negative, and the given components are kept
		/// unchanged.
		/// </summary>
		public static SpeedAndCourse FromSpeeds(Speed speedX, Speed speedY)
		{
			if (speedX.IsEmpty || speedY.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}

			double x = speedX._Value;
			double y = speedY._Value;

			double atan = Math.Atan2(x, y);

			Speed speed = Speed.FromKnot(Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2)));
			Angle course = Angle.FromRadian(atan);

			return new SpeedAndCourse(speed, course, speedX, speedY);
		}

		public override bool Equals(object obj)
		{
			if (!(obj is SpeedAndCourse))
			{
				return false;
			}
			return Equals((SpeedAndCourse)obj);
		}

		/// <summary>
		/// Adds two velocities as vectors. The components use cos for X and sin for Y and come back
		/// through Atan2(y, x), so the angle convention stays consistent within this method.
		/// FromSpeedAndCourse then rebuilds XSpeed and YSpeed for the result.
		/// </summary>
		public SpeedAndCourse Add(SpeedAndCourse other)
		{
			if (IsEmpty || other.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}

			// Equal courses add their speeds directly, even when one of the speeds is zero.
			if (this.Course == other.Course)
			{
				// Bypass the formula
				return FromSpeedAndCourse(Speed + other.Speed, this.Course);
			}
			if (this.Speed.IsZero)
			{
				return other;
			}
			if (other.Speed.IsZero)
			{
				return this;
			}

			// Here: both are not null. Perform the actual addition
			double hereXSpeed = Math.Cos(this.Course._Value) * this.Speed._Value;
			double hereYSpeed = Math.Sin(this.Course._Value) * this.Speed._Value;
			double otherXSpeed = Math.Cos(other.Course._Value) * other.Speed._Value;
			double otherYSpeed = Math.Sin(other.Course._Value) * other.Speed._Value;

			double xSpeed = hereXSpeed + otherXSpeed;
			double ySpeed = hereYSpeed + otherYSpeed;

			// Accuracy
			if (Math.Abs(ySpeed) <= 0.00000000000001)
			{
				ySpeed = 0;
			}
			if (Math.Abs(xSpeed) <= 0.00000000000001)
			{
				xSpeed = 0;
			}

			double hypothenus = Math.Sqrt(Math.Pow(xSpeed, 2) + Math.Pow(ySpeed, 2));
			// Atan2 returns values in -π..π, so the result is normalized below. Example: 10 kn at
			// 0 plus 10 kn at π/2 gives 14.14 kn at π/4.
			double course = (hypothenus == 0) ? this.Course._Value : Math.Atan2(ySpeed, xSpeed);

			return FromSpeedAndCourse(Speed.FromKnot(hypothenus), Angle.FromRadian(course).SetInRangeZeroToTwoPi());
		}

		public SpeedAndCourse Subtract(SpeedAndCourse other)
		{
			if (IsEmpty || other.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			return Add(other.Negate());
		}

		/// <summary>
		/// Keeps the speed, reverses the course with Opposite, normalizes it to 0..2π and rebuilds
		/// the components.
		/// </summary>
		public SpeedAndCourse Negate()
		{
			if (IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			Speed speed = Speed;
			Angle angle = Course;
			angle = angle.Opposite();
			angle = angle.SetInRangeZeroToTwoPi();
			return FromSpeedAndCourse(speed, angle);
		}

		public bool Equals(SpeedAndCourse other)
		{
			// XSpeed and YSpeed take no part in equality or hashing.
			return Speed == other.Speed && Course == other.Course;
		}

		public override int GetHashCode()
		{
			return this._Speed.GetHashCode() ^ this._Course.GetHashCode();
		}

		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		public static bool operator ==(SpeedAndCourse first, SpeedAndCourse second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(SpeedAndCourse first, SpeedAndCourse second)
		{
			return !first.Equals(second);
		}

		#region Implementation of IXmlSerializable
		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			double speed, course, speedX, speedY;

			XmlToolBox.ReadElements(
				reader,
				out speed,
				out course,
				out speedX,
				out speedY);

			// Builds through the private constructor with no emptiness checks and no
			// recomputation, so the components are used exactly as read.
			this = new SpeedAndCourse(
				Speed.FromKnot(speed),
				Angle.FromRadian(course),
				Speed.FromKnot(speedX),
				Speed.FromKnot(speedY));
		}

		public void WriteXml(XmlWriter writer)
		{
			// Writes the values in knots and radians, the units ReadXml assumes when it rebuilds
			// them.
			double speed = this._Speed.GetValueInUnit(SpeedUnit.Knot);
			double course = this._Course.GetValueInUnit(AngleUnit.Radian);
			double speedX = this._XSpeed.GetValueInUnit(SpeedUnit.Knot);
			double speedY = this._YSpeed.GetValueInUnit(SpeedUnit.Knot);

			XmlToolBox.WriteElements(
				writer,
				speed,
				course,
				speedX,
				speedY);
		}
		#endregion

		#region Implementation of IAtomicSerializable
		string IAtomicSerializable.GetSerializationData()
		{
			double speed = this._Speed.GetValueInUnit(SpeedUnit.Knot);
			double course = this._Course.GetValueInUnit(AngleUnit.Radian);
			double speedX = this._XSpeed.GetValueInUnit(SpeedUnit.Knot);
			double speedY = this._YSpeed.GetValueInUnit(SpeedUnit.Knot);

			return XmlToolBox.ElementsToSerializableString(
				speed,
				course,
				speedX,
				speedY);
		}

		void IAtomicSerializable.FromSerializedData(string serializedData)
		{
			double speed, course, speedX, speedY;

			XmlToolBox.SerializableStringToElements(
				serializedData,
				out speed,
				out course,
				out speedX,
				out speedY);

			this = new SpeedAndCourse(
				Speed.FromKnot(speed),
				Angle.FromRadian(course),
				Speed.FromKnot(speedX),
				Speed.FromKnot(speedY));
		}
		#endregion
	}
}
