using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Geo
{
    /// <summary>
    /// Represents a Rcl identifier that is pointing to a rectangular terrain area on WGS84 datum earth elipsoid, with the following rules:
    /// Rule#1, Level 0 is the whole world, terrain area starting from MercatorEarthEquatorialSize.
    /// Rule#2, Level n is divided in four Level n + 1, each covering a 1/4 area of the Level n.
    /// Rule#3, a Level 0 Rcl can have between 1 to 4^n - 1 Level n descendants.
    /// Rule#4, a Level n Rcl can have between 0 to 1 Level n - 1 predecessor.
    /// Rule#5, a Level n Rcl must have no more or less than 4 immediate descendants.
    /// Rule#6, siblings Rcl do never intersect unless one occupies the full space of a lower level.
    /// Rule#7, the Row and Column decision algorithm is the following: Level Row Column.
    /// Rule#8, a Level n Rcl is given by Rcl of Level n * Row, Column as of PixelTileSize.
    /// </summary>
    [DebuggerDisplay("L{Level}_R{Row}_C{Column}")]
    public struct Rcl : IEquatable<Rcl>
    {
        #region Fields & Properties

        // Rule#1
        /// <summary>
        /// Root is the root of Rcl tree - Level 0.
        /// </summary>
        public static readonly Rcl Root = new Rcl(0, 0, 0);

        /// <summary>
        /// Empty is like null
        /// </summary>
        public static readonly Rcl Empty = new Rcl(-1, -1, -1);

        /// <summary>
        /// Row counts upward from the south edge of the projected square: row 0 is the southernmost
        /// band and row 2^Level - 1 the northernmost.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly int _Row;
        /// <summary>
        /// Column counts eastward from the western edge, so column 0 starts at Mercator X =
        /// -MercatorEquatorialSizeInMeter / 2.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly int _Column;
        /// <summary>
        /// Level n splits each side into 2^n cells; the shifts elsewhere limit it to the range
        /// 0..30 for int arithmetic.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly int _Level;

        /// <summary>
        /// Initializes a new instance of the <see cref="Rcl"/> class.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="col">The column.</param>
        /// <param name="level">The level.</param>
        public Rcl(int row, int col, int level)
        {
            _Row = row;
            _Column = col;
            _Level = level;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is root.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is root; otherwise, <c>false</c>.
        /// </value>
        public bool IsRoot { get { return Equals(Root); } }

        /// <summary>
        /// Gets the mercator size.
        /// </summary>
        public MercatorSize MercatorSize
        {
            get
            {
                double left, top, right, bottom; GetBounds(out left, out top, out right, out bottom);
                return new MercatorSize((float)(right - left), (float)(top - bottom)); // conversion to float is bad but unavoidable, double not made for UI
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        public bool IsEmpty { get { return Equals(Empty); } }

        /// <summary>
        /// Gets the mercator bounds.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1021", Justification = "Performance + design : no rectangle like RectangleF exist in double")]
        public void GetBounds(out double left, out double top, out double right, out double bottom)
        {
            // 1 << _Level overflows int at level 31 and above, and a negative level shifts by
            // (level & 31), so Empty gives meaningless bounds here.
            int lvl2 = 1 << _Level;
            var cellSize = Position.MercatorEquatorialSizeInMeter / lvl2;
            var offset = Position.MercatorEquatorialSizeInMeter * 0.5d;
            // The offset moves the origin from the square's corner to its centre, so Root spans
            // -offset..+offset on both axes.
            left = (_Column * cellSize) - offset;
            top = ((_Row + 1) * cellSize) - offset;
            right = ((_Column + 1) * cellSize) - offset;
            // Bottom uses _Row and top uses _Row + 1 because rows grow northward; at level 1, row
            // 0 spans -offset..0 and row 1 spans 0..+offset.
            bottom = (_Row * cellSize) - offset;
        }

        /// <summary>
        /// Determines whether this instance contains the specified mercator position.
        /// </summary>
        /// <param name="position">The mercator position.</param>
        /// <returns></returns>
        // No geodesy here
        public bool Contains(Position position)
        {
            double left, top, right, bottom;
            GetBounds(out left, out top, out right, out bottom);

            // Every edge is inclusive, so a position on a shared edge is contained by both
            // neighbouring tiles.
            if (position.X >= left && position.X <= right && position.Y >= bottom && position.Y <= top)
                return true;
            return false;
        }

        #region Corners accessors

        /// <summary>
        /// Position of the top left corner.
        /// </summary>
        public Position PositionTopLeft
        {
            get
            {
                var n = 1 << _Level;
                var left = (_Column * Position.MercatorEquatorialSizeInMeter / n) - (Position.MercatorEquatorialSizeInMeter * 0.5d);
                var top = (((_Row + 1) * Position.MercatorEquatorialSizeInMeter / n)) - (Position.MercatorEquatorialSizeInMeter * 0.5d);

                return Position.FromMercator(left, top);
            }
        }

        /// <summary>
        /// Position of the top right corner.
        /// </summary>
        public Position PositionTopRight
        {
            get
            {
                var n = 1 << _Level;
                var right = ((_Column + 1) * Position.MercatorEquatorialSizeInMeter / n) - (Position.MercatorEquatorialSizeInMeter * 0.5d);
                var top = (((_Row + 1) * Position.MercatorEquatorialSizeInMeter / n)) - (Position.MercatorEquatorialSizeInMeter * 0.5d);
                return Position.FromMercator(right, top);
            }
        }

        /// <summary>
        /// Position of the bottom left corner.
        /// </summary>
        public Position PositionBottomLeft
        {
            get
            {
                var n = 1 << _Level;
                var left = (_Column * Position.MercatorEquatorialSizeInMeter / n) - (Position.MercatorEquatorialSizeInMeter * 0.5d);
                var bottom = ((_Row * Position.MercatorEquatorialSizeInMeter / n)) - (Position.MercatorEquatorialSizeInMeter * 0.5d);
                return Position.FromMercator(left, bottom);
            }
        }

        /// <summary>
        /// Position of the bottom right corner.
        /// </summary>
        public Position PositionBottomRight
        {
            get
            {
                // This corner uses a double power of two instead of a shift, so it does not
                // overflow at high levels the way the other three corners do, but it gives the
                // same values for levels 0..30.
                double n = Math.Pow(2, _Level);
                var right = ((_Column + 1) * Position.MercatorEquatorialSizeInMeter / n) - (Position.MercatorEquatorialSizeInMeter * 0.5d);
                var bottom = ((_Row * Position.MercatorEquatorialSizeInMeter / n)) - (Position.MercatorEquatorialSizeInMeter * 0.5d);
                return Position.FromMercator(right, bottom);
            }
        }

        #endregion Corners accessors
        #endregion Fields

        #region Immediate Ancestor, descendants

        /// <summary>
        /// Determine this Rcl parent, in the case this Rcl is Level 0, then Root is returned.
        /// </summary>
        public Rcl Parent
        {
            get
            {
                // In this case, because of Rule#1, '0' <= '0', then Root is returned
                if (_Level == 0) return Root;

                // Rule #3
                var row = _Row / 2;

                // Rule #4
                var col = _Column / 2;

                // Rule#2 : going lower
                var level = _Level - 1;

                return new Rcl(row, col, level);
            }
        }

        /// <summary>
        /// Child Northwest of this Rcl.
        /// </summary>
        public Rcl ChildNorthwest
        {
            get
            {
                // Rule#5
                // --------
                // height: 1 : 1
                var row = _Row * 2 + 1;

                // Rule#6
                // -------
                // width : 0 : 0
                var col = _Column * 2;

                // Rule#2 : going upper
                var level = _Level + 1;

                return new Rcl(row, col, level);
            }
        }

        /// <summary>
        /// Child Northeast of this Rcl.
        /// </summary>
        public Rcl ChildNortheast
        {
            get
            {
                // Rule#5
                // --------
                // height: 1 : 1
                var row = _Row * 2 + 1;

                // Rule#6
                // -------
                // width : 1 : 1
                var col = _Column * 2 + 1;

                // Rule#2 : going upper
                var level = _Level + 1;

                return new Rcl(row, col, level);
            }
        }

        /// <summary>
        /// Child Southwest of this Rcl.
        /// </summary>
        public Rcl ChildSouthwest
        {
            get
            {
                // Rule#5
                // --------
                // height: 0 : 0
                var row = _Row * 2;

                // Rule#6
                // -------
                // width : 0 : 0
                var col = _Column * 2;

                // Rule#2 : going upper
                var level = _Level + 1;

                return new Rcl(row, col, level);
            }
        }

        /// <summary>
        /// Child Southeast of this Rcl.
        /// </summary>
        public Rcl ChildSoutheast
        {
            get
            {
                // Rule#5
                // --------
                // height: 0 : 0
                var row = _Row * 2;

                // Rule#6
                // -------
                // width : 1 : 1
                var col = _Column * 2 + 1;

                // Rule#2 : going upper
                var level = _Level + 1;

                return new Rcl(row, col, level);
            }
        }

        /// <summary>
        /// Return a child Rcl given its TileType.
        /// </summary>
        /// <param name="type">The type of Tile. Either TileType.Norwest, TileType.Northeast, TileType.Southwest, TileType.Southeast, TileType.Empty.</param>
        /// <returns>A Rcl.</returns>
        public Rcl GetChild(TileType type)
        {
            switch (type)
            {
                case TileType.Northwest: { return ChildNorthwest; }
                case TileType.Northeast: { return ChildNortheast; }
                case TileType.Southwest: { return ChildSouthwest; }
                case TileType.Southeast: { return ChildSoutheast; }
                // Any other TileType value, including TileType.Empty, returns Empty instead of
                // throwing.
                default: { return Empty; }
            }
        }

        /// <summary>
        /// Gets the immediate descendants.
        /// </summary>
        /// <returns>A list of 4 immediate descendants.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Returns a collection")]
        public IList<Rcl> GetChildren()
        {
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
            // ToList copies the result, so callers get a list they can change without touching the
            // enumerable.
            return PrivateGetChildren().ToList();
        }

        #endregion Immediate Ancestor, descendants

        #region Recursive descendant

        /// <summary>
        /// Counts the descendants at.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        // This method is used to known how much Rcl at a the chosen level
        // for each coordinate
        public long CountDescendantsAt(int level)
        {
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
            if (level <= Level) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            // A tile has 4^(level - Level) descendants at the given level; for example, 3 levels
            // down gives 4^3 = 64.
            return (long)Math.Pow(4, level - Level);
        }

        /// <summary>
        /// Counts the descendants until.
        /// </summary>
        /// <param name="maxDescendantsLevel">The maximum descendants level.</param>
        /// <returns></returns>
        public long CountDescendantsUntil(int maxDescendantsLevel)
        {
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
            if (maxDescendantsLevel <= Level) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            // This sums 4^1 + ... + 4^d, where d is the number of levels down; for d = 2 that is 4
            // + 16 = 20. The decimal sum keeps the total from losing precision before the cast to
            // long.
            return (long)Enumerable.Range(1, maxDescendantsLevel - Level).Select(n => (decimal)Math.Pow(4, n)).Sum();
        }

        /// <summary>
        /// Gets the descendants at.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        public IList<Rcl> GetDescendantsAt(int level)
        {
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
            if (level <= Level) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            // The level guard above keeps the private recursion from running forever, because it
            // stops only when it reaches exactly Level + 1.
            return PrivateGetDescendantsAt(level).ToList();
        }

        /// <summary>
        /// Gets the descendants until.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        public IList<Rcl> GetDescendantsUntil(int level)
        {
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
            if (level <= Level) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return PrivateGetDescendantsUntil(level).ToList();
        }

        #endregion Recursive decendant

        #region Recursive ancestors

        /// <summary>
        /// Counts the ancestors until.
        /// </summary>
        /// <param name="minAncestorsLevel">The maximum descendants level.</param>
        /// <returns>Counts the amount of ancestors at this level.</returns>
        public long CountAncestorsUntil(int minAncestorsLevel)
        {
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
            if (minAncestorsLevel >= Level) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            // Exactly one ancestor exists per level, so the count is simply the difference in
            // levels.
            return (long)(Level - minAncestorsLevel);
        }

        /// <summary>
        /// Gets the ancestor that is at a certain level.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        public Rcl GetAncestorAt(int level)
        {
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
            // level must be strictly below Level; a negative level would recurse past Root,
            // because Root is its own parent.
            if (level >= Level) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return PrivateGetAncestorAt(level);
        }

        /// <summary>
        /// Gets the ancestors until a certain level.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        public IList<Rcl> GetAncestorsUntil(int level)
        {
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
            if (level >= Level) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return PrivateGetAncestorsUntil(level).ToList();
        }

        #endregion Recursive ancestors
        #region Pixel Scale and Real Scale

        /// <summary>
        /// Gets the real scale from the current Level.
        /// </summary>
        /// <param name="dpi">The dpi.</param>
        /// <returns></returns>
        public int RealScale(float dpi)
        {
            if (dpi < 1)
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            // The ground size of one pixel is converted to inches, so that with 1 / dpi inches per
            // screen pixel the ratio is the scale denominator.
            var distance = DataConverter.ConvertToSpecifiedUnit(BradeZo.AtomicTypes.Data.Distance.FromMeter(PixelScaleMercator.Value), DistanceUnit.Inch);
            // Despite its name, this value is in inches per pixel, not meters per pixel.
            var metersPerPixel = 1.0d / dpi;
            // Example: 2 m per pixel is about 78.74 in; at 96 dpi, 78.74 / (1/96) gives a scale of
            // about 7559, truncated to an int.
            return (int)(distance / metersPerPixel);
        }

        /// <summary>
        /// Gets the meters per pixel for a Rcl in a level where the earth is projected into a mercator plane.
        /// </summary>
        /// <value>The meters per pixel.</value>
        public PixelScaleMercator PixelScaleMercator
        {
            get
            {
                // Rule#1
                int n = 1 << _Level;

                // Rule#7
                var deltaLatitudePart = Position.MercatorEquatorialSizeInMeter / n;
                // Tile width in meters divided by 512 pixels; at level 0 the whole equatorial size
                // is spread over 512 pixels.
                return new PixelScaleMercator(deltaLatitudePart / RclWorld.PixelTileSize);
            }
        }

        /// <summary>
        /// Gets the radian per pixel for the Rcl node.
        ///  </summary>
        /// <value>The radian per pixel.</value>
        public PixelScaleRadian PixelScaleRadian
        {
            get
            {
                // Getting top left position
                LatLonPosition topLeft = PositionConverter.ConvertToLatLonWgs84(PositionTopLeft, AngleUnit.Radian);

                // Getting bottom right position
                LatLonPosition bottomRight = PositionConverter.ConvertToLatLonWgs84(PositionBottomRight, AngleUnit.Radian);

                // Computing Radian scale delta
                // deltaLatitude is in fact a delta expressed in Radian
                double deltaLatitude = topLeft.Latitude - bottomRight.Latitude;

                // The span covers the whole tile height, so dividing by the tile size gives
                // radians per pixel.
                return new PixelScaleRadian(deltaLatitude / RclWorld.PixelTileSize);
            }
        }

        #endregion Pixel Scale
        #region Distance from a position
        /// <summary>
        /// Determine the distance from a position to the Rcl bounding box.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>A distance.</returns>
        public double Distance(Position position)
        {
            double left, top, right, bottom;
            GetBounds(out left, out top, out right, out bottom);

            // Start of big if block
            Position closestPos;
            // The position is clamped into the bounds on each axis separately, so nine regions
            // reduce to a corner, an edge point, or the position itself.
            if (position.X < left)
            {
                if (position.Y > top) // 1
                {
                    closestPos = Position.FromMercator(left, top);
                }
                else if (position.Y >= bottom) // 2
                {
                    closestPos = Position.FromMercator(left, position.Y);
                }
                else // 3
                {
                    closestPos = Position.FromMercator(left, bottom);
                }
            }
            else if (position.X <= right) // 1st and 2nd cases
            {
                if (position.Y > top) // a
                {
                    closestPos = Position.FromMercator(position.X, top);
                }
                else if (position.Y >= bottom) // b
                {
                    // Inside or on the border the distance is zero.
                    closestPos = position;
                }
                else // c
                {
                    closestPos = Position.FromMercator(position.X, bottom);
                }
            }
            else // 3rd case
            {
                if (position.Y > top) // 1
                {
                    closestPos = Position.FromMercator(right, top);
                }
                else if (position.Y >= bottom) // 2
                {
                    closestPos = Position.FromMercator(right, position.Y);
                }
                else // 3
                {
                    closestPos = Position.FromMercator(right, bottom);
                }
            }
            // End of big if block

            // Compute distance between destinationPosition and closestPosition
            double a = closestPos.X - position.X;
            double b = closestPos.Y - position.Y;

            // Euclidean distance in Mercator meters; no geodesic correction is applied.
            double distance = Math.Sqrt((a * a) + (b * b));
            return distance;
        }
        #endregion Distance from a position

        #region Center

        /// <summary>
        /// Gets the center.
        /// </summary>
        /// <value>The center.</value>
        public Position Center
        {
            get
            {
                var pTopLeft = PositionTopLeft;
                var pBottomRight = PositionBottomRight;

                // Averaging opposite corners gives the tile midpoint; for Root both coordinates
                // are 0.
                var centerX = (pTopLeft.X + pBottomRight.X) * 0.5d;
                var centerY = (pTopLeft.Y + pBottomRight.Y) * 0.5d;

                var positionAtTheCenter = Position.FromMercator(centerX, centerY);
                return positionAtTheCenter;
            }
        }

        #endregion Center
        #region To String

        /// <summary>
        /// A debugger view (VS & Eclipse).
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "L{0}_R{1}_C{2}", _Level, _Row, _Column);
        }

        #endregion To String
        #region Properties

        /// <summary>
        /// Gets the row.
        /// </summary>
        /// <value>The row.</value>
        public int Row { get { return _Row; } }

        /// <summary>
        /// Gets the column.
        /// </summary>
        /// <value>The column.</value>
        public int Column { get { return _Column; } }

        /// <summary>
        /// Gets the level.
        /// </summary>
        /// <value>The level.</value>
        public int Level { get { return _Level; } }

        #endregion Properties
        #region Parse

        /// <summary>
        /// Converts the string representation of a Rcl to its Rcl equivalent.
        /// </summary>
        /// <param name="toParse">A string containing a Rcl to convert.</param>
        /// <returns>The parsed Rcl, or Empty if the string is null or empty.</returns>
        public static Rcl Parse(string toParse)
        {
            if (String.IsNullOrEmpty(toParse))
                return Rcl.Empty;

            try
            {
                // Splitting "L3_R5_C2" on '_', 'R', 'C' and 'L' gives "", "3", "", "5", "", "2",
                // so the numbers sit at indexes 1, 3 and 5; a negative value such as Empty's still
                // parses because '-' is not a separator.
                var tokens = toParse.Split('_', 'R', 'C', 'L');
                var lvl = int.Parse(tokens[1], CultureInfo.InvariantCulture);
                var row = int.Parse(tokens[3], CultureInfo.InvariantCulture);
                var col = int.Parse(tokens[5], CultureInfo.InvariantCulture);
                return new Rcl(row, col, lvl);
            }
            catch (FormatException)
            {
                // FormatException is rethrown as is; other errors, such as a missing token raising
                // IndexOutOfRangeException, are wrapped as FormatException.
                throw;
            }
            catch (Exception reason)
            {
                throw new FormatException(reason.Message, reason);
            }
        }

        #endregion Parse
        #region Equals & Hashcode

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="T:System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return obj is Rcl && this.Equals((Rcl)obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Multiplication binds tighter than ^, so this is (54321*L) ^ (-334532*R) ^ C.
            return 54321 * _Level ^ _Row * -334532 ^ _Column;
        }

        #endregion Equals & Hashcode

        /// <summary>
        /// Resolves the antimeridian.
        /// </summary>
        /// <returns></returns>
        public Rcl ResolveAntiMeridian()
        {
            // The cast to short truncates levels above 32767.
            int numberColumn = RclWorld.GetNumberColumnsAtLevel((short)this._Level);

            // The modulo folds a column that ran past the east edge back into 0..numberColumn-1;
            // for example, at level 2 column 5 becomes 1. A negative column stays negative,
            // because % keeps the sign.
            int columnResolved = this._Column % numberColumn;
            Rcl rclResolved = new Rcl(this._Row, columnResolved, this._Level);

            return rclResolved;
        }

        /// <summary>
        /// Determines whether this instance is ancestor of the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>
        /// 	<c>true</c> if the specified other is ancestor; otherwise, <c>false</c>.
        /// </returns>
        public bool IsAncestorOf(Rcl other)
        {
            if (other.Equals(Rcl.Empty)) return false;

            int deltaLevel = other.Level - this.Level;

            if (deltaLevel <= 0) return false;

            // Shifting right by the level difference gives the ancestor index at this level; for
            // example, column 13 three levels down >> 3 gives 1.
            int rclColumnLevelOfOther = other.Column >> deltaLevel;
            if (this.Column != rclColumnLevelOfOther) return false;

            int rclRowLevelOfOther = other.Row >> deltaLevel;
            if (this.Row != rclRowLevelOfOther) return false;

            return true;
        }

        /// <summary>
        /// Determines whether this instance is descendant of the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>
        /// 	<c>true</c> if the specified other is descendant; otherwise, <c>false</c>.
        /// </returns>
        public bool IsDescendantOf(Rcl other)
        {
            return other.IsAncestorOf(this);
        }

        /// <summary>
        /// Equalses the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns></returns>
        public bool Equals(Rcl other)
        {
            return this._Row == other._Row && this._Column == other._Column && this._Level == other._Level;
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(Rcl first, Rcl second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(Rcl first, Rcl second)
        {
            return !first.Equals(second);
        }

        #region Private methods
        /// <summary>
        /// Rule#3
        /// Private/internal method to handle recursive discovery of children.
        /// </summary>
        /// <returns></returns>
        private IEnumerable<Rcl> PrivateGetChildren()
        {
            return new Rcl[] { ChildNorthwest, ChildNortheast, ChildSouthwest, ChildSoutheast };
        }

        /// <summary>
        /// Private/internal method to handle the recursive discovery of descendants.
        /// </summary>
        /// <param name="descendantsLevel">The max level.</param>
        /// <returns>A collection of descendants.</returns>
        private IEnumerable<Rcl> PrivateGetDescendantsAt(int descendantsLevel)
        {
            var immediateChildren = PrivateGetChildren();
            if (descendantsLevel == this.Level + 1)
                return immediateChildren;

            // Each recursive call is expanded depth-first through the children, so results are
            // grouped by subtree, not by row.
            return (from item in immediateChildren from r in item.PrivateGetDescendantsAt(descendantsLevel) select r).ToList();
        }

        /// <summary>
        /// Private/internal method to handle the recursive discovery of descendants.
        /// </summary>
        /// <param name="descendantsLevel">The max level.</param>
        /// <returns>A collection of descendants.</returns>
        private IEnumerable<Rcl> PrivateGetDescendantsUntil(int descendantsLevel)
        {
            var immediateChildren = PrivateGetChildren();
            if (descendantsLevel == this.Level + 1)
                return immediateChildren;

            // Every level from Level + 1 to the target is included, with the direct children
            // listed before the deeper descendants.
            return immediateChildren.Concat(from item in immediateChildren from r in item.PrivateGetDescendantsUntil(descendantsLevel) select r);
        }

        /// <summary>
        /// Hardcoded private clunky GetParent has the inverse of  and  is faster
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        private Rcl PrivateGetAncestorAt(int level)
        {
            Rcl p = Parent;
            return level == this.Level - 1 ? p : p.PrivateGetAncestorAt(level);
        }

        /// <summary>
        /// Hardcoded private clunky GetParent has the inverse of  and  is faster
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        private IEnumerable<Rcl> PrivateGetAncestorsUntil(int level)
        {
            var parent = new[] { Parent };
            if (level == this.Level - 1)
                return parent;
            // Ancestors are listed from the nearest parent upward to the requested level.
            return parent.Concat(from item in parent from r in item.PrivateGetAncestorsUntil(level) select r);
        }

        #endregion Private Methods
    }
}
