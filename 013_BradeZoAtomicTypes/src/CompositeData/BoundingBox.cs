/*
 * Represents an axis-aligned rectangle in Mercator coordinates, stored as a top-left and a
 * bottom-right Position. It is built from two corners, from the extent of a position list, or as
 * the union of other boxes. A box whose Right exceeds half the Mercator equatorial size counts as
 * crossing the anti-meridian. The position-list constructor produces such a box by shifting
 * non-positive X by one full equatorial size, and Contains and IntersectsWith undo that shift when
 * comparing. Empty is the default struct. Both serializers write four NaNs for it and turn any NaN
 * read back into Empty.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;
using System.Runtime.Serialization;
using System.Diagnostics;

namespace BradeZo.AtomicTypes.CompositeData
{
	[DataContract]
	public struct BoundingBox : IEquatable<BoundingBox>, IXmlSerializable, IAtomicSerializable
	{
		/// <summary>
		/// Empty is left as the default value, with both corners set to default(Position).
		/// </summary>
		public static readonly BoundingBox Empty;

		[DataMember(Name = "TL", Order = 0)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Position _TopLeft;
		[DataMember(Name = "BR", Order = 1)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Position _BottomRight;

		public BoundingBox(Position topLeft, Position bottomRight)
		{
			_TopLeft = topLeft;
			_BottomRight = bottomRight;
		}

		public BoundingBox(IList<Position> positions)
		{
			if (positions == null)
			{ throw new BradeZoException(ExceptionResource.ArgumentIsNull, null); }

			if (positions.Count == 0)
			{ throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, null); }

			// Each bound starts at the opposite extreme, so the first position sets all four
			// bounds. For example, a single point (10, 20) gives left = right = 10 and top =
			// bottom = 20, which is a zero-size box.
			double left = double.MaxValue;
			double right = double.MinValue;
			double top = double.MinValue;
			double bottom = double.MaxValue;

			foreach (var component in positions)
			{
				if (component.X <= left)
				{ left = component.X; }
				if (component.X >= right)
				{ right = component.X; }
				if (component.Y <= bottom)
				{ bottom = component.Y; }
				if (component.Y >= top)
				{ top = component.Y; }
			}

			// A span wider than half the world width is taken as points straddling the
			// anti-meridian. With width W, points at X = 0.45W and -0.45W span 0.9W. The second
			// pass moves -0.45W to 0.55W, so left = 0.45W, right = 0.55W and the width is 0.1W
			// instead of 0.9W.
			if (Math.Abs(left - right) > Position.MercatorEquatorialSizeInMeter / 2)
			{
				// Recalculate assuming anti-meridian
				left = double.MaxValue;
				right = double.MinValue;
				top = double.MinValue;
				bottom = double.MaxValue;

				foreach (var component in positions)
				{
					double componentX;
					if (component.X <= 0)
					{ componentX = (component.X + Position.MercatorEquatorialSizeInMeter); }
					else
					{ componentX = component.X; }
					if (componentX <= left)
					{ left = componentX; }
					if (componentX >= right)
					{ right = componentX; }
					if (component.Y <= bottom)
					{ bottom = component.Y; }
					if (component.Y >= top)
					{ top = component.Y; }
				}
			}

			// Top is the largest Y, so TopLeft.Y is at least BottomRight.Y and Height is never
			// negative.
			_TopLeft = Position.FromMercator(left, top);
			_BottomRight = Position.FromMercator(right, bottom);
		}

		/// <summary>
		/// The union takes plain min/max over each box's Left, Right, Bottom and Top, with no
		/// anti-meridian shift applied.
		/// </summary>
		public BoundingBox(BoundingBox[] boundingBoxes)
		{
			if (boundingBoxes == null)
			{ throw new BradeZoException(ExceptionResource.ArgumentIsNull, null); }

			if (boundingBoxes.Length == 0)
			{ throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, null); }

			double left = double.MaxValue;
			double right = double.MinValue;
			double top = double.MinValue;
			double bottom = double.MaxValue;

			foreach (var component in boundingBoxes)
			{
				if (component.Left <= left)
				{ left = component.Left; }
				if (component.Right >= right)
				{ right = component.Right; }
				if (component.Bottom <= bottom)
				{ bottom = component.Bottom; }
				if (component.Top >= top)
				{ top = component.Top; }
			}

			_TopLeft = Position.FromMercator(left, top);
			_BottomRight = Position.FromMercator(right, bottom);
		}

		/// <summary>
		/// Any box whose right X lies past half the equatorial size qualifies, including one built
		/// directly from corners.
		/// </summary>
		public bool IsAntiMeridian
		{ get { return Right > Position.MercatorEquatorialSizeInMeter / 2; } }

		public Position TopLeft
		{ get { return _TopLeft; } }
		public Position BottomRight
		{ get { return _BottomRight; } }

		/// <summary>
		/// X is the left edge and Y is the bottom edge, so Top = Y + Height equals TopLeft.Y.
		/// </summary>
		public double X
		{ get { return _TopLeft.X; } }
		public double Y
		{ get { return _BottomRight.Y; } }
		public double Width
		{ get { return _BottomRight.X - _TopLeft.X; } }
		public double Height
		{ get { return _TopLeft.Y - _BottomRight.Y; } }

		public double Left
		{ get { return X; } }
		public double Top
		{ get { return Y + Height; } }
		public double Right
		{ get { return X + Width; } }
		public double Bottom
		{ get { return Y; } }

		public Position Center
		{ get { return Position.FromMercator(X + (Width / 2), Y + (Height / 2)); } }

		/// <summary>
		/// IsEmpty is true for any zero-size box, such as one built from a single point, not only
		/// for Empty.
		/// </summary>
		public bool IsEmpty
		{ get { return Width == 0 && Height == 0; } }

		public override bool Equals(object obj)
		{
			if (!(obj is BoundingBox)) { return false; }
			return Equals((BoundingBox)obj);
		}

		/// <summary>
		/// For an anti-meridian box, a negative X is moved one world width to the right, into the
		/// box's shifted space. The left, right and bottom edges are inclusive; the top edge is
		/// exclusive.
		/// </summary>
		public bool Contains(Position position)
		{
			if (IsAntiMeridian && position.X < 0)
			{ position = Position.FromMercator(position.X + Position.MercatorEquatorialSizeInMeter, position.Y); }
			return X <= position.X && position.X <= X + Width && Y <= position.Y && position.Y < Y + Height;
		}

		/// <summary>
		/// X, Y, Width and Height are each truncated to an integer, rotated left by 0, 13, 26 and 7
		/// bits respectively, then XORed together. Fractional differences are lost, so nearby boxes
		/// can share a hash.
		/// </summary>
		public override int GetHashCode()
		{
			return (
				(int)(uint)X ^
				((((int)(uint)Y) << 13) | (((int)(((uint)Y) >> 19)))) ^
				((((int)(uint)Width) << 26) | (((int)(((uint)Width) >> (32 - 26))))) ^
				((((int)(uint)Height) << 07) | (((int)(((uint)Height) >> (32 - 07))))));
		}

		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		/// <summary>
		/// Boxes that are apart vertically are rejected first; touching top and bottom edges still
		/// pass. Horizontal overlap is then tested with strict bounds. Failing that, the other box,
		/// or else this box, if anti-meridian, is moved one world width left and tested again.
		/// </summary>
		public bool IntersectsWith(BoundingBox box)
		{
			if (box.Y > Y + Height)
			{ return false; }

			if (Y > box.Y + box.Height)
			{ return false; }

			if (box.X < X + Width && X < box.X + box.Width)
			{ return true; }

			if (box.IsAntiMeridian)
			{
				double corrected = box.X - Position.MercatorEquatorialSizeInMeter;
				if (corrected < X + Width && X < corrected + box.Width)
				{ return true; }
			}
			else if (IsAntiMeridian)
			{
				double corrected = X - Position.MercatorEquatorialSizeInMeter;
				if (box.X < corrected + Width && corrected < box.X + box.Width)
				{ return true; }
			}

			return false;
		}

		public bool Equals(BoundingBox other)
		{
			return _BottomRight == other._BottomRight && _TopLeft == other._TopLeft;
		}

		public static bool operator ==(BoundingBox first, BoundingBox second)
		{ return first.Equals(second); }

		public static bool operator !=(BoundingBox first, BoundingBox second)
		{ return !first.Equals(second); }

		public XmlSchema GetSchema()
		{ return null; }

		public void ReadXml(XmlReader reader)
		{
			double x, y, x2, y2;
			XmlToolBox.ReadElements(reader, out x, out y, out x2, out y2);

			// A NaN in any of the four values gives Empty rather than a box.
			if (double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(x2) || double.IsNaN(y2))
			{ this = Empty; }
			else
			{ this = new BoundingBox(Position.FromMercator(x, y), Position.FromMercator(x2, y2)); }
		}

		public void WriteXml(XmlWriter writer)
		{
			double x = double.NaN, y = double.NaN, x2 = double.NaN, y2 = double.NaN;
			// Empty is written as four NaNs so that ReadXml and FromSerializedData can restore it
			// exactly.
			if (this != Empty)
			{
				x = _TopLeft.X;
				y = _TopLeft.Y;
				x2 = _BottomRight.X;
				y2 = _BottomRight.Y;
			}

			XmlToolBox.WriteElements(writer, x, y, x2, y2);
		}

		string IAtomicSerializable.GetSerializationData()
		{
			double x = double.NaN, y = double.NaN, x2 = double.NaN, y2 = double.NaN;
			if (this != Empty)
			{
				x = _TopLeft.X;
				y = _TopLeft.Y;
				x2 = _BottomRight.X;
				y2 = _BottomRight.Y;
			}

			return XmlToolBox.ElementsToSerializableString(x, y, x2, y2);
		}

		void IAtomicSerializable.FromSerializedData(string serializedData)
		{
			double x, y, x2, y2;
			XmlToolBox.SerializableStringToElements(serializedData, out x, out y, out x2, out y2);

			if (double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(x2) || double.IsNaN(y2))
			{ this = Empty; }
			else
			{ this = new BoundingBox(Position.FromMercator(x, y), Position.FromMercator(x2, y2)); }
		}
	}
}
