/*
 * Immutable rudder value: the actual position angle, an optional direction order and an ordered
 * position angle. Equality compares all three, so IsEmpty is true only when both angles are Empty
 * and the direction order is null. The == and != operators go through the same comparison.
 */
using System;
using System.Globalization;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Mobile
{
	public struct Rudder : IEquatable<Rudder>
	{
		public static readonly Rudder Empty = new Rudder(Angle.Empty, null, Angle.Empty);

		private readonly RudderDirectionOrder? _DirectionOrder;
		private readonly Angle _PositionOrder;
		private readonly Angle _Position;

		/// <summary>
		/// The actual position comes first in the argument list, before the two order values.
		/// </summary>
		public Rudder(Angle position, RudderDirectionOrder? directionOrder, Angle positionOrder)
		{
			_DirectionOrder = directionOrder;
			_PositionOrder = positionOrder;
			_Position = position;
		}

		public RudderDirectionOrder? DirectionOrder { get { return _DirectionOrder; } }
		public Angle PositionOrder { get { return _PositionOrder; } }
		public Angle Position { get { return _Position; } }
		public bool IsEmpty { get { return Equals(Empty); } }

		#region Overrides

		public bool Equals(Rudder other)
		{
			return
				DirectionOrder.Equals(other.DirectionOrder) &&
				PositionOrder.Equals(other.PositionOrder) &&
				Position.Equals(other.Position);
		}

		public override bool Equals(object obj)
		{
			return obj is Rudder && Equals((Rudder)obj);
		}

		public override int GetHashCode()
		{
			// Adds the three hashes, so values that are Equal also hash alike.
			return DirectionOrder.GetHashCode() + PositionOrder.GetHashCode() + Position.GetHashCode();
		}

		public override string ToString()
		{
			// Prints position, then direction order, then position order, separated by slashes; a
			// null direction order prints as nothing.
			return string.Format(CultureInfo.InvariantCulture, "{0} / {1} / {2}", Position, DirectionOrder, PositionOrder);
		}

		#endregion Overrides

		#region Operators

		public static bool operator ==(Rudder first, Rudder second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(Rudder first, Rudder second)
		{
			return !first.Equals(second);
		}

		#endregion
	}
}
