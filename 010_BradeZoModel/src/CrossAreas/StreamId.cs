using System;

namespace BradeZo.Model.CrossAreas
{
	/// <summary>
	/// Encapsulated as a struct to prevent people from using a value other than Auto on a MasConstraint with StreamId property
	/// (It's the entry point of StreamId that will sustain changes.)
	/// </summary>
	public struct StreamId
	{
		/// <summary>
		/// Sentinel values: None is -2, Auto is 0; any other Value is treated as a concrete stream.
		/// </summary>
		public static StreamId None = StreamId.FromValue(-2);
		public static StreamId Auto = StreamId.FromValue(0);

		public Int32 Value { get; private set; }

		public static StreamId FromValue(Int32 value)
		{
			return new StreamId() { Value = value };
		}

		public bool IsNone()
		{
			// Equality compares Value only, so FromValue(0) is also Auto.
			return this == StreamId.None;
		}

		public bool IsAuto()
		{
			return this == StreamId.Auto;
		}

		public bool IsNoneOrAuto()
		{
			return IsNone() || IsAuto();
		}

		public static bool operator ==(StreamId first, StreamId second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(StreamId first, StreamId second)
		{
			return !first.Equals(second);
		}

		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// Boxed values of other types, including plain ints, never compare equal.
			if (obj == null || !(obj is StreamId))
			{
				return false;
			}

			return ((StreamId)obj).Value == Value;
		}

		public override string ToString()
		{
			if (this.IsAuto())
			{
				return "Auto";
			}
			else if (this.IsNone())
			{
				return "None";
			}
			else
			{
				return this.Value.ToString();
			}
		}
	}
}
