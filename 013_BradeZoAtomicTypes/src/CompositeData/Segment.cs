/*
 * Models a straight segment between two positions and answers whether and where two segments, or
 * the infinite lines through them, meet. The public constructor derives slope and intercept from
 * the endpoints and leaves both NaN for a vertical segment. All four public intersection queries
 * go through GetIntersections, which shifts copies of both segments near the origin, solves the
 * line equations, checks inclusive coordinate ranges and then handles collinear overlap. Empty is
 * the only segment built without validation. The XML and string serializers write it as NaN
 * coordinates and turn any NaN they read back into Empty.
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


	[DataContract]
	public struct Segment : IEquatable<Segment>, IXmlSerializable, IAtomicSerializable
	{
		/// <summary>
		/// Chooses whether GetIntersections reports any meeting of the infinite lines or also
		/// requires the point to fall within both segments' coordinate ranges.
		/// </summary>
		private enum IntersectionToCompute
		{
			Lines,
			Segments
		}

		/// <summary>
		/// Infinity means coincident lines, or collinear segments that share a stretch rather than
		/// a single point.
		/// </summary>
		private enum IntersectionsCount
		{
			None,
			One,
			Infinity
		}

		/// <summary>
		/// Built through the unchecked constructor so that it can hold Position.Empty; its slope
		/// and intercept stay NaN.
		/// </summary>
		public static readonly Segment Empty = new Segment(Position.Empty, Position.Empty, false);

		[DataMember(Name = "Start", Order = 0)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private readonly Position _Start;

		[DataMember(Name = "End", Order = 1)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private readonly Position _End;

		/// <summary>
		/// Slope dy/dx, which is NaN for vertical segments and for Empty. It is not part of the
		/// data contract, because the public constructor derives it from the endpoints.
		/// </summary>
		[IgnoreDataMember]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private readonly double _Coefficient;

		/// <summary>
		/// Y value of the line at x = 0. It is NaN together with _Coefficient when the segment is
		/// vertical.
		/// </summary>
		[IgnoreDataMember]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private readonly double _OrdinateAtOrigin;

		/// <summary>
		/// The chained constructor checks for empty endpoints first, and then equal endpoints throw
		/// here. Example: (1,3) to (3,7) gives delta -2, coefficient (3-7)/-2 = 2 and ordinate 3 -
		/// 2·1 = 1.
		/// </summary>
		public Segment(Position start, Position end)
			: this(start, end, true)
		{
			if (start == end)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			
			double delta = start.X - end.X;

			if (delta != 0.0)
			{
				// Vertical segment does not have _Coefficient and _OrdinateAtOrigin
				// Otherwise, they have to be computed:
				_Coefficient = (start.Y - end.Y) / delta;
				_OrdinateAtOrigin = start.Y - (_Coefficient * start.X);
			}
		}

		/// <summary>
		/// Sets both derived values to NaN, so a segment counts as vertical unless the public
		/// constructor overwrites them.
		/// </summary>
		private Segment(Position start, Position end, bool checkThatValuesAreValid)
		{
			if (checkThatValuesAreValid)
			{
				if (start.IsEmpty || end.IsEmpty)
				{
					throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
				}
			}
			_Start = start;
			_End = end;
			_Coefficient = double.NaN;
			_OrdinateAtOrigin = double.NaN;
		}

		/// <summary>
		/// Compares only the endpoints, so a segment counts as empty exactly when both positions
		/// equal Position.Empty.
		/// </summary>
		public bool IsEmpty
		{
			get { return this.Equals(Empty); }
		}

		public Position Start
		{
			get { return _Start; }
		}

		public Position End
		{
			get { return _End; }
		}

		private double MinX
		{
			get { return Math.Min(Start.X, this.End.X); }
		}

		private double MaxX
		{
			get { return Math.Max(Start.X, this.End.X); }
		}

		private double MinY
		{
			get { return Math.Min(Start.Y, this.End.Y); }
		}

		private double MaxY
		{
			get { return Math.Max(Start.Y, this.End.Y); }
		}

		/// <summary>
		/// Depends on the NaN markers set by the private constructor. A default(Segment) has zero
		/// slope and intercept, so it does not count as vertical.
		/// </summary>
		private bool IsVertical
		{
			get
			{
				return double.IsNaN(_Coefficient) && double.IsNaN(_OrdinateAtOrigin);
			}
		}

		/// <summary>
		/// Returns the single meeting point of the two segments. It returns Position.Empty when
		/// they are apart or share a whole stretch. A BradeZoException from the computation trips a
		/// debug assertion and then also yields Position.Empty.
		/// </summary>
		public Position GetIntersection(Segment other)
		{
			if (IsEmpty || other.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}

			try
			{
				IntersectionsCount intersectionsCount;
				Position uniqueIntersectionPosition;

				GetIntersections(this, other, IntersectionToCompute.Segments, out intersectionsCount, out uniqueIntersectionPosition);

				return uniqueIntersectionPosition;
			}
			catch (BradeZoException)
			{
				Debug.Assert(false);
			}
			return Position.Empty;
		}

		/// <summary>
		/// True for one meeting point and also for a collinear shared stretch. False when the
		/// segments are apart or when the computation throws.
		/// </summary>
		public bool Intersect(Segment other)
		{
			if (IsEmpty || other.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}

			try
			{
				IntersectionsCount intersectionsCount;
				Position uniqueIntersectionPosition;

				GetIntersections(this, other, IntersectionToCompute.Segments, out intersectionsCount, out uniqueIntersectionPosition);

				return (intersectionsCount != IntersectionsCount.None);
			}
			catch(BradeZoException)
			{
				Debug.Assert(false);
			}
			return false;
		}

		/// <summary>
		/// Works on the infinite lines, so the point may lie outside both segments. Parallel or
		/// coincident lines give Position.Empty.
		/// </summary>
		public Position GetLinesIntersection(Segment other)
		{
			if (IsEmpty || other.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}

			try
			{
				IntersectionsCount intersectionsCount;
				Position uniqueIntersectionPosition;

				GetIntersections(this, other, IntersectionToCompute.Lines, out intersectionsCount, out uniqueIntersectionPosition);

				return uniqueIntersectionPosition;
			}
			catch (BradeZoException)
			{
				Debug.Assert(false);
			}
			return Position.Empty;
		}

		/// <summary>
		/// False only for distinct parallel lines or a failed computation; coincident lines count
		/// as intersecting.
		/// </summary>
		public bool LinesIntersect(Segment other)
		{
			if (IsEmpty || other.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}

			try
			{
				IntersectionsCount intersectionsCount;
				Position uniqueIntersectionPosition;

				GetIntersections(this, other, IntersectionToCompute.Lines, out intersectionsCount, out uniqueIntersectionPosition);

				return (intersectionsCount != IntersectionsCount.None);
			}
			catch (BradeZoException)
			{
				Debug.Assert(false);
			}
			return false;
		}

		public override bool Equals(object obj)
		{
			if (!(obj is Segment))
			{
				return false;
			}
			return Equals((Segment)obj);
		}

		/// <summary>
		/// Direction matters: A→B and B→A are different segments.
		/// </summary>
		public bool Equals(Segment other)
		{
			return (Start == other.Start) && (End == other.End);
		}

		public override int GetHashCode()
		{
			// XOR is symmetric, so a reversed segment hashes alike. This stays consistent with
			// Equals, which merely tells the two apart.
			return Start.GetHashCode() ^ End.GetHashCode();
		}

		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		public static bool operator ==(Segment first, Segment second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(Segment first, Segment second)
		{
			return !first.Equals(second);
		}

		#region Implementation of IXmlSerializable
		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Reads four doubles, and any NaN yields Empty. Otherwise the public constructor
		/// recomputes the slope and throws if the two endpoints coincide.
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			double startX, startY;
			double endX, endY;

			XmlToolBox.ReadElements(
				reader,
				out startX,
				out startY,
				out endX,
				out endY);

			if (	double.IsNaN(startX)
				||	double.IsNaN(startY)
				||	double.IsNaN(endX)
				||	double.IsNaN(endY)
				)
			{
				this = Empty;
			}
			else
			{
				this = new Segment(
					Position.FromMercator(startX, startY),
					Position.FromMercator(endX, endY));
			}
		}

		/// <summary>
		/// Empty is written as four NaN values, which ReadXml maps back to Empty.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			double startX = double.NaN;
			double startY = double.NaN;
			double endX = double.NaN;
			double endY = double.NaN;

			if (!IsEmpty)
			{
				startX = this._Start.X;
				startY = this._Start.Y;
				endX = this._End.X;
				endY = this._End.Y;
			}

			XmlToolBox.WriteElements(
				writer,
				startX,
				startY,
				endX,
				endY
				);
		}
		#endregion

		#region Implementation of IAtomicSerializable
		/// <summary>
		/// Uses the same NaN convention as WriteXml, but produces a string through XmlToolBox.
		/// </summary>
		string IAtomicSerializable.GetSerializationData()
		{
			double startX = double.NaN;
			double startY = double.NaN;
			double endX = double.NaN;
			double endY = double.NaN;

			if (!IsEmpty)
			{
				startX = this._Start.X;
				startY = this._Start.Y;
				endX = this._End.X;
				endY = this._End.Y;
			}

			return XmlToolBox.ElementsToSerializableString(
				startX,
				startY,
				endX,
				endY
				);
		}

		void IAtomicSerializable.FromSerializedData(string serializedData)
		{
			double startX, startY;
			double endX, endY;

			XmlToolBox.SerializableStringToElements(
				serializedData,
				out startX,
				out startY,
				out endX,
				out endY);

			if (double.IsNaN(startX) || double.IsNaN(startY) || double.IsNaN(endX) || double.IsNaN(endY))
			{
				this = Empty;
			}
			else
			{
				this = new Segment(
					Position.FromMercator(startX, startY),
					Position.FromMercator(endX, endY));
			}
		}
		#endregion

		#region Intersection helpers
		/// <summary>
		/// Sets the count and the point for two segments, working on copies. The endpoints pass
		/// through PositionToolBox.EnsureContinuousWord, are rebuilt, and are shifted so the
		/// smallest X and Y sit near zero; any point found is shifted back. Every exception leaves
		/// as a BradeZoException after a debug assertion.
		/// </summary>
		private static void GetIntersections(
			Segment first,
			Segment second,
			IntersectionToCompute toCompute,
			out IntersectionsCount intersectionsCount,
			out Position uniqueIntersectionPosition)
		{
			intersectionsCount = IntersectionsCount.None;
			uniqueIntersectionPosition = Position.Empty;
			try
			{
				// In Segments mode, returns early with None only when neither the X ranges nor the
				// Y ranges overlap. Lines mode never stops here.
				if (toCompute == IntersectionToCompute.Segments
					&& !first.IsXOverlap(second) && !first.IsYOverlap(second))
				{
					return;
				}

				Position firstStart = first.Start;
				Position firstEnd = first.End;
				Position secondStart = second.Start;
				Position secondEnd = second.End;

				PositionToolBox.EnsureContinuousWord(ref firstStart, ref firstEnd, ref secondStart, ref secondEnd);

				// Rebuilding through the public constructor recomputes slope and intercept from
				// the adjusted endpoints. It throws if the endpoints became empty or equal.
				first = new Segment(firstStart, firstEnd);
				second = new Segment(secondStart, secondEnd);

				// Fix accuracy issue
				int dX = (int)Math.Min(first.MinX, second.MinX);
				int dY = (int)Math.Min(first.MinY, second.MinY);
				first = first.Offset(-dX, -dY);
				second = second.Offset(-dX, -dY);

				// Segment can be vertical
				bool firstIsVertical = first.IsVertical;
				bool secondIsVertival = second.IsVertical;
				if (firstIsVertical && secondIsVertival)
				{
					// Cannot intersect, at most they can be parallel
				}
				else if (firstIsVertical == secondIsVertival) 
				{
					// Must be false => Compute the coefficients as usual

					if (first._Coefficient != second._Coefficient)
					{
						// Solves a1·x + b1 = a2·x + b2. Example: (0,0)-(2,2) has a=1, b=0 and
						// (0,2)-(2,0) has a=-1, b=2, so x = (2-0)/(1+1) = 1 and y = (-1·0 -
						// 1·2)/(-1-1) = 1. Equal slopes skip this, leaving None for the collinear
						// check below.
						double x = (second._OrdinateAtOrigin - first._OrdinateAtOrigin) / (first._Coefficient - second._Coefficient);
						double y = ((second._Coefficient * first._OrdinateAtOrigin) - (first._Coefficient * second._OrdinateAtOrigin)) / (second._Coefficient - first._Coefficient);

						// The point lies on both lines, so lying inside both inclusive coordinate
						// boxes places it on both segments.
						if (toCompute == IntersectionToCompute.Lines || (first.AreInRange(x, y) && second.AreInRange(x, y)))
						{
							intersectionsCount = IntersectionsCount.One;
							uniqueIntersectionPosition = Position.FromMercator(x + dX, y + dY);
						}
					}
				}
				else
				{
					// Here, one of the two is vertical
					Segment vertical = (firstIsVertical ? first : second);
					Segment other = (firstIsVertical ? second : first);

					// Example: vertical (3,0)-(3,5) against y = 2x + 1 gives y = 7. That is
					// outside the vertical's Y range 0..5, so only Lines mode reports it.
					double x = vertical.Start.X;
					double y = (other._Coefficient * x) + other._OrdinateAtOrigin;
					if (toCompute == IntersectionToCompute.Lines || (vertical.AreInRange(x, y) && other.AreInRange(x, y)))
					{
						intersectionsCount = IntersectionsCount.One;
						uniqueIntersectionPosition = Position.FromMercator(x + dX, y + dY);
					}
				}

				// Parallel segments which are overlapping:
				if (first.IsParallel(second) && (first.IsVertical ? AlmostEqual(first.Start.X, second.Start.X) : AlmostEqual(first._OrdinateAtOrigin, second._OrdinateAtOrigin)))
				{
					// Coincident lines have infinitely many common points, so the position stays
					// Position.Empty.
					if (toCompute == IntersectionToCompute.Lines)
					{
						intersectionsCount = IntersectionsCount.Infinity;
					}
					else if (toCompute == IntersectionToCompute.Segments)
					{
						// The segments touch only at the end of first with the highest Y (highest X
						// when horizontal), so that end is the single point.
						bool horizontal = first._Coefficient == 0.0;
						double firstMin = horizontal ? first.MinX : first.MinY;
						double firstMax = horizontal ? first.MaxX : first.MaxY;
						double secondMin = horizontal ? second.MinX : second.MinY;
						double secondMax = horizontal ? second.MaxX : second.MaxY;
						double firstStartValue = horizontal ? first.Start.X : first.Start.Y;
						// Exact equality of bounds. Example: first spans Y 0..2 and second spans
						// 2..5, so they meet only at Y = 2. The point is whichever endpoint of
						// first has that Y.
						if (firstMax == secondMin)
						{
							// Does only intersect with only one bound
							intersectionsCount = IntersectionsCount.One;
							if (firstMax == firstStartValue)
							{
								// Firsts max = Start.
								uniqueIntersectionPosition = Position.FromMercator(first.Start.X + dX, first.Start.Y + dY);
							}
							else
							{
								// Firsts max = End.
								uniqueIntersectionPosition = Position.FromMercator(first.End.X + dX, first.End.Y + dY);
							}
						}
						else if (firstMin == secondMax)
						{
							// Does only intersect with only one bound
							intersectionsCount = IntersectionsCount.One;
							if (firstMin == firstStartValue)
							{
								// Firsts min = Start.
								uniqueIntersectionPosition = Position.FromMercator(first.Start.X + dX, first.Start.Y + dY);
							}
							else
							{
								// Firsts min = End.
								uniqueIntersectionPosition = Position.FromMercator(first.End.X + dX, first.End.Y + dY);
							}
						}
						else if (horizontal ? first.IsXOverlap(second) : first.IsYOverlap(second))
						{
							// Intersect along a segment of a line
							// Note that IsXOverlap has already been tested before
							intersectionsCount = IntersectionsCount.Infinity;
						}
					}
				}
			}
			catch (BradeZoException)
			{
				Debug.Assert(false);
				throw;
			}
			catch (Exception ex)
			{
				Debug.Assert(false);
				throw new BradeZoException(ex.Message, ex);
			}
		}

		/// <summary>
		/// Goes through the public constructor, so the shifted segment gets a fresh slope and
		/// intercept and throws on equal endpoints.
		/// </summary>
		private Segment Offset(int x, int y)
		{
			Position start = Position.FromMercator(this.Start.X + x, this.Start.Y + y);
			Position end = Position.FromMercator(this.End.X + x, this.End.Y + y);
			return new Segment(start, end);
		}

		/// <summary>
		/// Example: 1.0 and 1.000000005 compare as equal.
		/// </summary>
		private static bool AlmostEqual(double first, double second)
		{
			// Absolute tolerance of 1e-8 on the compared values.
			const double delta = 0.00000001;
			bool @true = Math.Abs(first - second) <= delta;
			return @true;
		}

		/// <summary>
		/// Inclusive bounding-box test; a point exactly on an endpoint's coordinate is in range.
		/// </summary>
		private bool AreInRange(double x, double y)
		{
			return IsXInrange(x) && IsYInrange(y);
		}

		private bool IsXInrange(double x)
		{
			return (this.MinX <= x) && (x <= this.MaxX);
		}

		private bool IsYInrange(double y)
		{
			return (this.MinY <= y) && (y <= this.MaxY);
		}

		/// <summary>
		/// Tests each bound of one range against the other, both ways, so containment counts as
		/// overlap. Ranges that only touch, such as 0..2 and 2..5, also overlap because the bounds
		/// are inclusive.
		/// </summary>
		private bool IsYOverlap(Segment other)
		{
			return			this.IsYInrange(other.MinY)
						||	this.IsYInrange(other.MaxY)
						||	other.IsYInrange(this.MinY)
						||	other.IsYInrange(this.MaxY)
						;
		}

		private bool IsXOverlap(Segment other)
		{
			return			this.IsXInrange(other.MinX)
						||	this.IsXInrange(other.MaxX)
						||	other.IsXInrange(this.MinX)
						||	other.IsXInrange(this.MaxX)
						;
		}

		/// <summary>
		/// Slopes must be exactly equal, with no tolerance, unlike the intercept comparison in
		/// GetIntersections.
		/// </summary>
		private bool IsParallel(Segment other)
		{
			if (this.IsVertical != other.IsVertical)
			{
				return false;
			}
			else if (this.IsVertical)
			{
				// Here, they both are vertical => parallel
				return true;
			}
			else
			{
				// Here, they both are oblique => test the coefficient
				return this._Coefficient == other._Coefficient;
			}
		}
		#endregion
	}
}
