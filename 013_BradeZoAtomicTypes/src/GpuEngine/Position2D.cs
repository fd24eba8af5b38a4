using System;
using System.Diagnostics.CodeAnalysis;

namespace GpuEngine
{
	///<summary>
	/// Exposes a Position2D object.
	///</summary>
	public struct Position2D : IEquatable<Position2D>
	{
		///<summary>
		/// Gets or sets the x-coordinate of this <see cref="Position2D"/>.
		///</summary>
		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Gpu Engine design")]
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "X", Justification = "Gpu Engine design")]
		public double X;

		///<summary>
		/// Gets or sets the y-coordinate of this <see cref="Position2D"/>.
		///</summary>
		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Gpu Engine design")]
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Y", Justification = "Gpu Engine design")]
		public double Y;

		///<summary>
		/// Initializes a new instance of the <see cref="Position2D"/> class.
		///</summary>
		///<param name="mercatorX">mercator X coordinate.</param>
		///<param name="mercatorY">mercator Y coordinate.</param>
		public Position2D(double mercatorX, double mercatorY)
		{
			// Takes mercator X and Y directly. Unlike LocalPosition there is no altitude and no
			// axis swap.
			X = mercatorX;
			Y = mercatorY;
		}

		///<summary>
		/// Returns a value indicating whether two instances of <see cref="Position2D"/> are equal.
		///</summary>
		///<returns>
		/// true, if the two instances of <see cref="Position2D"/> are equal; otherwise, false.
		///</returns>
		///<param name="first"> The left operand of this operator overload.</param>
		///<param name="second"> The right operand of this operator overload.</param>
		public static bool operator ==(Position2D first, Position2D second)
		{
			// Double.Equals treats NaN as equal to NaN, so unlike LocalPosition a position holding
			// NaN equals itself. -0.0 and 0.0 are also equal.
			return (first.X.Equals(second.X) && first.Y.Equals(second.Y));
		}

		///<summary>
		/// Returns a value indicating whether two instances of <see cref="Position2D"/> are not equal.
		///</summary>
		///<returns>
		/// true, if the two instances of <see cref="Position2D"/> are not equal; otherwise, false.
		///</returns>
		///<param name="first"> The left operand of this operator overload.</param>
		///<param name="second"> The right operand of this operator overload.</param>
		public static bool operator !=(Position2D first, Position2D second)
		{
			// Written as the exact negation of ==, so the two operators never agree.
			return (!(first.X.Equals(second.X)) || !(first.Y.Equals(second.Y)));
		}

		///<summary>
		/// Returns a value indicating whether this instance is equal to a specified System.Object
		///</summary>
		///<returns>
		/// true, if this instance of and the specified System.Object have equal values; otherwise, false.
		///</returns>
		///<param name="obj"> An System.Object value to compare to this instance of <see cref="Position2D"/>.</param>
		public override bool Equals(object obj)
		{
			if (!(obj is Position2D))
			{
				return false;
			}

			return (this == ((Position2D)obj));
		}

		///<summary>
		/// Returns a value indicating whether this instance is equal to a specified <see cref="Position2D"/> value.
		///</summary>
		///<returns>
		/// true, if this instance and value have the same value; otherwise, false
		///</returns>
		///<param name="other"> A <see cref="Position2D"/> value to compare to this instance.</param>
		public bool Equals(Position2D other)
		{
			return (this == other);
		}

		///<summary>
		/// Returns the hash code for the value of this <see cref="Position2D"/> instance.
		///</summary>
		///<returns>
		/// A 32-bit signed integer that is the hash code for the value of this <see cref="Position2D"/> instance.
		///</returns>
		public unsafe override int GetHashCode()
		{
			// Hashes the raw 64-bit pattern of each double and folds its high and low halves
			// together. The pointer read needs the project to allow unsafe code.
			var num = 0;
			var num2 = 0;
			var num3 = X;
			var num4 = Y;
			// Zero is not read by its bits. -0.0 and 0.0 have different bit patterns but compare
			// equal, so both must hash to 0.
			if (num3 != 0.0)
			{
				long num5 = *((long*)&num3);
				num = ((int)num5) ^ ((int)(num5 >> 32));
			}
			if (num4 != 0.0)
			{
				long num6 = *((long*)&num4);
				num2 = ((int)num6) ^ ((int)(num6 >> 32));
			}
			return num ^ num2;
		}
	}

}
