using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using BradeZo.Geo;

namespace GpuEngine
{
	///<summary>
	/// Exposes a LocalPosition object.
	///</summary>
	[DebuggerDisplay("X:{_X} Y:{_Y} Z:{_Z}")]
	public struct LocalPosition : IEquatable<LocalPosition>
	{
		/// <summary>
		/// Gets an empty <see cref="LocalPosition"/>.
		/// </summary>
		public static readonly LocalPosition Empty;

		/// <summary>
		/// Y holds the altitude and Z the mercator Y. Horizontal work such as Distance2D and
		/// MakeContinuousWith uses only X and Z. The default value, which is also Empty, is the
		/// origin.
		/// </summary>
		private double _X;
		private double _Y;
		private double _Z;

		///<summary>
		/// Gets or sets the x-coordinate of this <see cref="LocalPosition"/>.
		///</summary>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "X", Justification = "No more meaninfull name can be found.")]
		public double X
		{
			get { return _X; }
			set { _X = value; }
		}

		///<summary>
		/// Gets or sets the y-coordinate of this <see cref="LocalPosition"/>.
		///</summary>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Y", Justification = "No more meaninfull name can be found.")]
		public double Y
		{
			get { return _Y; }
			set { _Y = value; }
		}

		///<summary>
		/// Gets or sets the z-coordinate of this <see cref="LocalPosition"/>.
		///</summary>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Z", Justification = "No more meaninfull name can be found.")]
		public double Z
		{
			get { return _Z; }
			set { _Z = value; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is empty.
		/// </summary>
		public bool IsEmpty
		{
			// True for Empty and also for a real position at 0,0,0, which cannot be told apart.
			// Uses ==, so -0.0 counts as zero and a NaN coordinate is never empty.
			get { return _X == 0.0 && _Y == 0.0 && _Z == 0.0; }
		}

		///<summary>
		/// Initializes a new instance of the <see cref="LocalPosition"/> structure.
		///</summary>
		///<param name="x"> The x-coordinate of the instance.</param>
		///<param name="y"> The y-coordinate of the instance.</param>
		///<param name="z"> The z-coordinate of the instance.</param>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "z", Justification = "No more meaninfull name can be found.")]
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "x", Justification = "No more meaninfull name can be found.")]
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "y", Justification = "No more meaninfull name can be found.")]
		public LocalPosition(double x, double y, double z)
		{
			_X = x;
			_Y = y;
			_Z = z;
		}

		/// <summary>
		/// Makes a local position from mercator coordinates.
		/// </summary>
		/// <param name="mercatorX">The mercator X.</param>
		/// <param name="mercatorY">The mercator Y.</param>
		/// <param name="altitude">The altitude.</param>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "x", Justification = "No more meaninfull name can be found.")]
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "y", Justification = "No more meaninfull name can be found.")]
		public static LocalPosition DirectFromMercator(double mercatorX, double mercatorY, double altitude)
		{
			// Argument order differs from field order: mercatorY goes to Z and altitude goes to Y.
			return new LocalPosition(mercatorX, altitude, mercatorY);
		}

		/// <summary>
		/// Makes a local position from mercator coordinates.
		/// </summary>
		/// <param name="mercatorX">The mercator X.</param>
		/// <param name="mercatorY">The mercator Y.</param>
		/// <param name="altitude">The altitude.</param>
		/// <param name="localPosition">The local position.</param>
		[SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "3#", Justification = "No more meaninfull name can be found.")]
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "x", Justification = "No more meaninfull name can be found.")]
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "y", Justification = "No more meaninfull name can be found.")]
		public static void DirectFromMercator(double mercatorX, double mercatorY, double altitude, ref LocalPosition localPosition)
		{
			// Writes into the caller's variable instead of returning a new struct. All three
			// fields are overwritten with the same axis swap as the overload above.
			localPosition.X = mercatorX;
			localPosition.Y = altitude;
			localPosition.Z = mercatorY;
		}

		///<summary>
		/// Adds the specified other to this instance.
		///</summary>
		///<param name="other"> The other.</param>
		public void Add(LocalPosition other)
		{
			// Add, Substract and Scale change this instance in place. Called on a copy, such as a
			// value read from a property or a readonly field, they change only that copy.
			_X += other.X;
			_Y += other.Y;
			_Z += other.Z;
		}

		/// <summary>
		/// Adds an altitude and creates a new instance.
		/// </summary>
		/// <param name="altitude">The altitude.</param>
		public LocalPosition AddAltitude(double altitude)
		{
			// Returns a new position and leaves this one unchanged, as do MoveToAltitudeZero and
			// MoveToAltitude.
			return new LocalPosition(X, Y + altitude, Z);
		}

		/// <summary>
		/// Moves to altitude zero.
		/// </summary>
		public LocalPosition MoveToAltitudeZero()
		{
			return new LocalPosition(X, 0, Z);
		}

		/// <summary>
		/// Moves to the specified altitude.
		/// </summary>
		public LocalPosition MoveToAltitude(double altitude)
		{
			return new LocalPosition(X, altitude, Z);
		}

		///<summary>
		/// Subtract the specified other to this instance.
		///</summary>
		///<param name="other"> The other.</param>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Substract", Justification = "Cannot be renamed now (too many callers).")]
		public void Substract(LocalPosition other)
		{
			_X -= other.X;
			_Y -= other.Y;
			_Z -= other.Z;
		}

		///<summary>
		/// Scales the specified value.
		///</summary>
		///<param name="value"> The value.</param>
		public void Scale(double value)
		{
			_X *= value;
			_Y *= value;
			_Z *= value;
		}

		///<summary>
		/// Compares two <see cref="LocalPosition"/> objects.
		/// The result specifies whether the values of the <see cref="LocalPosition.X"/>, <see cref="LocalPosition.Y"/> and <see cref="LocalPosition.Z"/> properties of the two <see cref="LocalPosition"/> objects are equal.
		///</summary>
		///
		///<returns>
		///true if the <see cref="LocalPosition.X"/>, <see cref="LocalPosition.Y"/> and <see cref="LocalPosition.Z"/> values of left and right are equal; otherwise, false.
		///</returns>
		///
		///<param name="left"> A <see cref="LocalPosition"/> to compare to right. </param>
		///<param name="right"> A <see cref="LocalPosition"/> to compare to the left parameter.</param>
		public static bool operator ==(LocalPosition left, LocalPosition right)
		{
			return left.Equals(right);
		}

		///<summary>
		/// Compares two <see cref="LocalPosition"/> objects.
		/// The result specifies whether the values of the <see cref="LocalPosition.X"/>, <see cref="LocalPosition.Y"/> or <see cref="LocalPosition.Z"/> properties of the two <see cref="LocalPosition"/> objects are unequal.
		///</summary>
		///
		///<returns>
		///true if any of the coordinates of left and right differ; otherwise, false.
		///</returns>
		///
		///<param name="left"> A <see cref="LocalPosition"/> to compare to right.</param>
		///<param name="right"> A <see cref="LocalPosition"/> to compare to left.</param>
		public static bool operator !=(LocalPosition left, LocalPosition right)
		{
			return !left.Equals(right);
		}

		///<summary>
		/// Indicates whether the current object is equal to another object of the same type.
		///</summary>
		///
		///<returns>
		///true if the current object is equal to the instance parameter; otherwise, false.
		///</returns>
		///
		///<param name="other"> An object to compare with this object.</param>
		public bool Equals(LocalPosition other)
		{
			// Exact comparison: -0.0 equals 0.0, and a position with a NaN coordinate equals
			// nothing, itself included.
			return (_X == other._X) && (_Y == other._Y) && (_Z == other._Z);
		}

		///<summary>
		/// Indicates whether this instance and a specified object are equal.
		///</summary>
		///
		///<returns>
		///true if this instance and obj are both <see cref="LocalPosition"/> structures and have equal coordinates; otherwise, false.
		///</returns>
		///
		///<param name="obj"> The <see cref="LocalPosition"/> to compare with this instance.</param>
		public override bool Equals(object obj)
		{
			var result = false;
			if (obj != null && obj is LocalPosition)
			{
				result = Equals((LocalPosition)obj);
			}
			return result;
		}

		///<summary>
		///Returns the hash code for this <see cref="LocalPosition"/>.
		///</summary>
		///
		///<returns>
		///The hash code of this <see cref="LocalPosition"/>.
		///</returns>
		public override int GetHashCode()
		{
			return _X.GetHashCode() ^ _Y.GetHashCode() ^ _Z.GetHashCode();
		}

		/// <summary>
		/// Gives the same result as Subtract. Neither changes its arguments, unlike the instance
		/// method Substract.
		/// </summary>
		public static LocalPosition operator -(LocalPosition left, LocalPosition right)
		{
			return new LocalPosition(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
		}

		///<summary>
		/// Subtracts right from left and returns a new instance.
		///</summary>
		///<returns>A new instance</returns>
		public static LocalPosition Subtract(LocalPosition left, LocalPosition right)
		{
			return new LocalPosition(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
		}

		///<summary>
		/// Adds left and right and returns a new instance.
		///</summary>
		///<returns>A new instance</returns>
		public static LocalPosition operator +(LocalPosition left, LocalPosition right)
		{
			return new LocalPosition(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
		}

		///<summary>
		/// Computes the horizontal distance (X and Z) to the other position.
		///</summary>
		///<returns>The distance</returns>
		public double Distance2D(LocalPosition other)
		{
			// The altitude (Y) is left out, so two points stacked vertically are at distance 0.
			var dx = other.X - X;
			var dz = other.Z - Z;
			return Math.Sqrt(dx * dx + dz * dz);
		}

        /// <summary>
        /// Add the specified values and returns a new instance.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "z", Justification = "No more meaninfull name can be found.")]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "x", Justification = "No more meaninfull name can be found.")]
        public LocalPosition Add(double x, double altitude, double z)
        {
            // The middle argument moves the altitude (Y), not the mercator Y.
            return new LocalPosition(X + x, Y + altitude, Z + z);
        }

        /// <summary>
        /// Translates one world and returns a new instance.
        /// </summary>
        /// <param name="direction">0, 1 or -1.</param>
        public LocalPosition TranslateOneWorld(int direction)
        {
            // Shifts X by WorldSizeX times direction. Direction is not clamped, so 2 shifts two
            // worlds and 0 returns an equal copy.
            return new LocalPosition
                       {
                           X = X + RclWorld.WorldSizeX*direction,
                           Y = Y,
                           Z = Z
                       };
        }

        /// <summary>
        /// Makes this point continuous with other and returns a new instance.
        /// </summary>
        public LocalPosition MakeContinuousWith(LocalPosition other)
        {
            // Moves this point by at most one world so it lies on the same copy of the world as
            // other. In world widths: X at 0.9 and other at 0.1 give a delta of 0.8, above half,
            // so X becomes -0.1. A delta of exactly half a world is not shifted. Points more than
            // one and a half worlds apart stay more than half a world apart.
            double delta = X - other.X;
            double theoricalMax = RclWorld.WorldSizeX/2.0;

            var translationWorld = 0;
            if (delta > +theoricalMax) translationWorld = -1;
            else if (delta < -theoricalMax) translationWorld = +1;

            return TranslateOneWorld(translationWorld);
        }
	}
}
