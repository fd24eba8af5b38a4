/*
 * Defines value types for a Mercator width and height pair and for pixel scales in radians,
 * Mercator units and meters. The radian and meter scales convert into each other through π and the
 * constant 2.00016e+07, and the two constructors are inverses: a meter scale of 2.00016e+07 gives
 * a radian scale of π, and back again. Each type has an Empty instance and compares by exact
 * double values. The three scale types treat a value of 0 as empty.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using BradeZo.AtomicTypes.Internal;

namespace BradeZo.Geo
{
	public struct MercatorSize : IEquatable<MercatorSize>
	{
		/// <summary>
		/// Empty is the only MercatorSize with NaN fields, because the private constructor with
		/// isEmpty true requires both values to be NaN.
		/// </summary>
		public static readonly MercatorSize Empty = new MercatorSize(Double.NaN, Double.NaN, true);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly double _Width;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly double _Height;

		private MercatorSize(double width, double height, bool isEmpty)
		{
			// The public constructor passes isEmpty as false, so any NaN width or height throws
			// BradeZoException.
			if (Double.IsNaN(width) != isEmpty || Double.IsNaN(height) != isEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null);
			}
			_Width = width;
			_Height = height;
		}

		public MercatorSize(double width, double height)
			: this(width, height, false)
		{
		}

		/// <summary>
		/// Gets a value indicating whether this instance is empty.
		/// </summary>
		/// <value><c>true</c> if this instance is empty; otherwise, <c>false</c>.</value>
		public bool IsEmpty
		{
			get
			{
				return Equals(Empty);
			}
		}

		public double Width
		{
			get
			{
				return _Width;
			}
		}

		public double Height
		{
			get
			{
				return _Height;
			}
		}

		#region Operators

		public override bool Equals(object obj)
		{
			return ((obj is MercatorSize) && Equals((MercatorSize)obj));
		}

		public bool Equals(MercatorSize other)
		{
			// Double.Equals treats NaN as equal to NaN, so Empty equals itself and IsEmpty can
			// return true; the == operator on doubles would return false for this case.
			if (Width.Equals(other.Width))
			{
				return Height.Equals(other.Height);
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			var num1 = 0;
			var num4 = 0;
			var num2 = this._Width;
			var num3 = this._Height;
			// Reads the 64 bits of each double as a long and xors its two halves. Zero is skipped
			// so that 0.0 and -0.0, which Equals treats as equal but whose bits differ, both hash
			// to 0. Width and height are combined by xor, so a size and its transpose hash the
			// same.
			if (num2 != 0)
			{
				var num5 = *((long*)&num2);
				num1 = ((int)num5) ^ ((int)(num5 >> 0x20));
			}
			if (num3 != 0)
			{
				var num6 = *((long*)&num3);
				num4 = ((int)num6) ^ ((int)(num6 >> 0x20));
			}
			return num1 ^ num4;
		}

		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		public static bool operator ==(MercatorSize first, MercatorSize second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(MercatorSize first, MercatorSize second)
		{
			return (!(first.Equals(second)));
		}

		#endregion
	}

	[DebuggerDisplay("{Value}")]
	public struct PixelScaleRadian : IEquatable<PixelScaleRadian>
	{
		public static readonly PixelScaleRadian Empty = new PixelScaleRadian(0);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly double _Value;

		public PixelScaleRadian(PixelScaleMeter pixelScaleMeter)
		{
			// An empty meter scale maps to 0, which is the radian Empty value.
			if (!pixelScaleMeter.IsEmpty)
			{
				_Value = (pixelScaleMeter.Value * Math.PI) / 2.00016e+07;
			}
			else
			{
				_Value = 0;
			}
		}

		public PixelScaleRadian(double value)
		{
			_Value = value;
		}

		public double Value
		{
			get
			{
				return _Value;
			}
		}

		#region Operators

		public bool Equals(PixelScaleRadian other)
		{
			// Uses ==, so a NaN scale never equals anything, itself included, and -0.0 counts as
			// equal to Empty.
			return _Value == other._Value;
		}

		public override bool Equals(object obj)
		{
			return ((obj is PixelScaleRadian) && Equals((PixelScaleRadian)obj));
		}

		public override int GetHashCode()
		{
			// Truncates the value times 100000, so values closer than 1e-5 can share a hash:
			// 0.000012 and 0.000019 both give 1. Equal values always hash alike.
			return (int)(_Value * 100000);
		}

		public bool IsEmpty
		{
			get
			{
				return Equals(Empty);
			}
		}

		public static bool operator ==(PixelScaleRadian first, PixelScaleRadian second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(PixelScaleRadian first, PixelScaleRadian second)
		{
			return (!(first.Equals(second)));
		}

		#endregion
	}

	[DebuggerDisplay("{Value}")]
	public struct PixelScaleMercator : IEquatable<PixelScaleMercator>
	{
		public static readonly PixelScaleMercator Empty = new PixelScaleMercator(0);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly double _Value;

		public PixelScaleMercator(double value)
		{
			_Value = value;
		}

		public double Value
		{
			get
			{
				return _Value;
			}
		}

		#region Operators

		public bool Equals(PixelScaleMercator other)
		{
			// Exact comparison: a NaN value is never equal, not even to itself, and -0.0 matches
			// Empty.
			return _Value == other._Value;
		}

		public override bool Equals(object obj)
		{
			return ((obj is PixelScaleMercator) && Equals((PixelScaleMercator)obj));
		}

		public override int GetHashCode()
		{
			// Uses the same truncating hash as PixelScaleRadian.
			return (int)(_Value * 100000);
		}

		/// <summary>
		/// Gets a value indicating whether this instance is empty.
		/// </summary>
		/// <value><c>true</c> if this instance is empty; otherwise, <c>false</c>.</value>
		public bool IsEmpty
		{
			get
			{
				return Equals(Empty);
			}
		}

		public static bool operator ==(PixelScaleMercator first, PixelScaleMercator second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(PixelScaleMercator first, PixelScaleMercator second)
		{
			return (!(first.Equals(second)));
		}

		#endregion
	}

	[DebuggerDisplay("{Value}")]
	public struct PixelScaleMeter : IEquatable<PixelScaleMeter>
	{
		public static readonly PixelScaleMeter Empty = new PixelScaleMeter(0);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly double _Value;

		public PixelScaleMeter(PixelScaleRadian value)
		{
			if (!value.IsEmpty)
			{
				// Inverse of the PixelScaleRadian conversion from meters; an empty radian scale
				// maps to 0.
				_Value = (value.Value * 2.00016e+07) / Math.PI;
			}
			else
			{
				_Value = 0;
			}
		}

		public PixelScaleMeter(double value)
		{
			_Value = value;
		}

		public double Value
		{
			get
			{
				return _Value;
			}
		}

		#region Operators

		public bool Equals(PixelScaleMeter other)
		{
			// Like the other scales, uses exact == comparison, so IsEmpty holds for 0 and -0.0 but
			// never for NaN.
			return _Value == other._Value;
		}

		public override bool Equals(object obj)
		{
			return ((obj is PixelScaleMeter) && Equals((PixelScaleMeter)obj));
		}

		public override int GetHashCode()
		{
			return (int)(_Value * 100000);
		}

		public bool IsEmpty
		{
			get
			{
				return Equals(Empty);
			}
		}

		public static bool operator ==(PixelScaleMeter first, PixelScaleMeter second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(PixelScaleMeter first, PixelScaleMeter second)
		{
			return (!(first.Equals(second)));
		}

		#endregion
	}
}
