using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using GeoAPI.Geometries;

using BradeZo.AtomicTypes.Data;
using BradeZo.Geo;
using BradeZo.Geometries;

namespace BradeZo.Model.ChartsServer
{
	/// <summary>
	/// An Rc9 represents a Rcl at level 9
	/// </summary>
	[DebuggerDisplay("R{Row}_C{Column}")]
	public struct Rc9 : IEquatable<Rc9>
	{
		/// <summary>
		/// A level-9 grid has 2^9 = 512 rows and 512 columns across the Mercator world square.
		/// </summary>
		public const byte Level = 9;

		/// <summary>
		/// (-1, -1) marks an empty tile; IsEmpty compares against it.
		/// </summary>
		public static readonly Rc9 Empty = new Rc9(-1, -1);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly int _Row;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly int _Column;

		public Rcl Rcl
		{
			get { return new Rcl(_Row, _Column, Level); }
		}

		public Rc9(int row, int col)
		{
			_Row = row;
			_Column = col;
		}

		/// <summary>
		/// Finer tiles are reduced to their level-9 ancestor; empty or coarser inputs assert in
		/// debug builds and yield Rcl.Empty's row and column.
		/// </summary>
		public Rc9(Rcl rcl)
		{
			Rcl rclNormalized;
			if (rcl.Level == Level)
			{
				rclNormalized = rcl;
			}
			else if (rcl.Level > Level)
			{
				rclNormalized = rcl.GetAncestorAt(Level);
			}
			else if (rcl.IsEmpty)
			{
				rclNormalized = Rcl.Empty;
				Debug.Assert(false, "The rcl passed in parameter should not be empty when this constructor is called !");
			}
			else
			{
				rclNormalized = Rcl.Empty;
				Debug.Assert(false, "An Rc9 cannot be created from an RCL whose LEVEL is lower than 9 !");
			}
			_Row = rclNormalized.Row;
			_Column = rclNormalized.Column;
		}

		public bool IsEmpty
		{
			get { return this.Equals(Empty); }
		}

		/// <summary>
		/// Row 0 is the southern edge: rows grow northwards, so top uses Row + 1 and bottom uses
		/// Row.
		/// </summary>
		public void GetBounds(out double left, out double top, out double right, out double bottom)
		{
			const uint NbRowOrCol = 1u << Level;
			// Tile size is the world width divided by 512; subtracting half shifts from the
			// 0..size range to a range centred on 0.
			double size = Position.MercatorEquatorialSizeInMeter / NbRowOrCol;
			double half = Position.MercatorEquatorialSizeInMeter * 0.5;
			left = _Column * size - half;
			top = (_Row + 1) * size - half;
			right = (_Column + 1) * size - half;
			bottom = _Row * size - half;
		}

		public bool Contains(Position position)
		{
			double left, top, right, bottom;
			GetBounds(out left, out top, out right, out bottom);
			// Edges are inclusive, so a point on a shared border lies in both neighbouring tiles.
			if (position.X >= left &&
					position.X <= right &&
					position.Y >= bottom &&
					position.Y <= top)
			{
				return true;
			}
			return false;
		}

		public Position PositionTopLeft
		{
			get
			{
				// We compute the mercator X, Y of the top left corner of the raster part
				const uint NbRowOrCol = 1u << Level; // raster parts have 512 columns/rows
				double size = Position.MercatorEquatorialSizeInMeter / NbRowOrCol;
				double half = Position.MercatorEquatorialSizeInMeter * 0.5;
				double x = _Column * size - half;
				double y = (_Row + 1) * size - half;
				Position posTopLeft = Position.FromMercator(x, y);
				return posTopLeft;
			}
		}

		public Position PositionTopRight
		{
			get
			{
				// We compute the mercator X, Y of the top right corner of the raster part
				const int NbRowOrCol = 1 << Level; // raster parts have 512 columns/rows
				double size = Position.MercatorEquatorialSizeInMeter / NbRowOrCol;
				double half = Position.MercatorEquatorialSizeInMeter * 0.5;
				double x = (_Column + 1) * size - half;
				double y = (_Row + 1) * size - half;
				Position posTopRight = Position.FromMercator(x, y);
				return posTopRight;
			}
		}

		public Position PositionBottomLeft
		{
			get
			{
				// We compute the mercator X, Y of the bottom left corner of the raster part
				const int NbRowOrCol = 1 << Level; // raster parts have 512 columns/rows
				double size = Position.MercatorEquatorialSizeInMeter / NbRowOrCol;
				double half = Position.MercatorEquatorialSizeInMeter * 0.5;
				double x = _Column * size - half;
				double y = _Row * size - half;
				Position posBottomLeft = Position.FromMercator(x, y);
				return posBottomLeft;
			}
		}

		public Position PositionBottomRight
		{
			get
			{
				// We compute the mercator X, Y of the bottom right corner of the raster part
				double nbRowOrCol = Math.Pow(2, Level); // raster parts have 512 columns/rows
				double size = Position.MercatorEquatorialSizeInMeter / nbRowOrCol;
				double half = Position.MercatorEquatorialSizeInMeter * 0.5;
				double x = (_Column + 1) * size - half;
				double y = _Row * size - half;
				Position posBottomRight = Position.FromMercator(x, y);
				return posBottomRight;
			}
		}

		public Rcl Parent
		{
			get
			{
				// To get the parent we halve the column and row value.
				// This way, rc9 at row 5 and 4 are both childs of rc8 of row 2.
				int row = _Row / 2;
				int col = _Column / 2;
				return new Rcl(row, col, 8);
			}
		}

		public Position Center
		{
			get
			{
				var topLeft = PositionTopLeft;
				var bottomRight = PositionBottomRight;
				
				// Averaging in Mercator coordinates gives the tile's Mercator centre, not the
				// geodesic midpoint.
				var x = (topLeft.X + bottomRight.X) * 0.5;
				var y = (topLeft.Y + bottomRight.Y) * 0.5;
				var result = Position.FromMercator(x, y);

				return result;
			}
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "R{0}_C{1}", _Row, _Column);
		}

		public int Row
		{
			get { return _Row; }
		}

		public int Column
		{
			get { return _Column; }
		}

		public override bool Equals(object obj)
		{
			return obj is Rc9 && this.Equals((Rc9)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Must stay consistent with Equals: it mixes only _Row and _Column.
				return 488889 ^
					_Row * -334532 ^
					_Column;
			}

		}

		public bool Equals(Rc9 other)
		{
			return _Row == other._Row &&
					_Column == other._Column;
		}

		public static bool operator ==(Rc9 first, Rc9 second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(Rc9 first, Rc9 second)
		{
			return !first.Equals(second);
		}
	}
}
