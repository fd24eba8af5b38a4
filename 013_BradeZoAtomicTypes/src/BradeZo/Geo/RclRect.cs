using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Geo
{
    /// <summary>
    /// Formalization of Rcl rectangle and Rcl tree traversal.
    /// --------------------------
    /// Composed of RowTop, RowBottom, ColumnLeft, ColumnRight, Level
    /// Some rules:
    /// Rule#1, we can determine a Row and Column from Position
    /// Rule#2, a level can be determined from 2 position in a screen (Geometry)
    /// Rule#3, a Rcl rectangle (pour traverser une arbre de Rcl) has always 4 border: 2 longitudinal, 2 latitudinal cf. :
    /// Rule#4, the origin of a the Rcl tree is the left top corner, see below:
    ///   Rcl-------------------->
    ///   |
    ///   |
    ///   |
    ///   |
    ///   <--> x: longitude - width, columns
    ///   v y: latitude - height, rows
    /// </summary>
    public class RclRect
    {
        #region Fields

        /// <summary>
        /// The RowTop, RowBottom, ColumnLeft and ColumnRight fields are the inclusive index limits
        /// of the tiles covered at _Level. RowTop is the larger row, because rows grow northward.
        /// </summary>
        private int _RowTop;
        private int _RowBottom;
        private int _ColumnLeft;
        /// <summary>
        /// _ColumnRight can be at or past the column count when the rectangle crosses the
        /// antimeridian; IsAntiMeridian detects this.
        /// </summary>
        private int _ColumnRight;
        private int _Level;
        /// <summary>
        /// The bounding box must be recomputed whenever the index fields change; Clone copies it.
        /// </summary>
        private BoundingBox _BoundingBox;

        /// <summary>
        /// Empty representing null
        /// </summary>
        public static RclRect Empty
        {
            get { return _Empty; }
        }

        #endregion Fields
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RclRect"/> class.
        /// </summary>
        /// <param name="topLeft">The top left position.</param>
        /// <param name="bottomRight">The bottom right position.</param>
        /// <param name="level">The level.</param>
        public RclRect(Position topLeft, Position bottomRight, int level)
        {
            Initialize(topLeft, bottomRight, level);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RclRect"/> class.
        /// </summary>
        /// <param name="topLeft">The top left position.</param>
        /// <param name="bottomRight">The bottom right position.</param>
        /// <param name="pixelScaleMercator">The pixelScaleEarth.</param>
        public RclRect(Position topLeft, Position bottomRight, PixelScaleMercator pixelScaleMercator)
        {
            // Going bottom to find a level
            var centerPosition = ComputeCenterPosition(topLeft, bottomRight);
            // Only the level of the centre tile is used; the corners are then placed on tiles at
            // that level.
            var rcl = RclWorld.GetRcl(centerPosition, pixelScaleMercator);
            Initialize(topLeft, bottomRight, rcl.Level);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RclRect"/> class.
        /// </summary>
        /// <param name="topLeft">The top left position.</param>
        /// <param name="bottomRight">The bottom right position.</param>
        /// <param name="pixelScaleRadian">The pixelScale.</param>
        public RclRect(Position topLeft, Position bottomRight, PixelScaleRadian pixelScaleRadian)
        {
            // Going bottom to find a level
            var centerPosition = ComputeCenterPosition(topLeft, bottomRight);
            var rcl = RclWorld.GetRcl(centerPosition, pixelScaleRadian);
            Initialize(topLeft, bottomRight, rcl.Level);
        }

        #endregion Constructors
        #region Properties

        /// <summary>
        /// Gets the row top, the max row for this instance.
        /// </summary>
        public int RowTop
        {
            get
            {
                return _RowTop;
            }
        }

        /// <summary>
        /// Gets the row bottom, the min row for this instance.
        /// </summary>
        public int RowBottom
        {
            get
            {
                return _RowBottom;
            }
        }

        /// <summary>
        /// Gets the column left, the min column for this instance.
        /// </summary>
        public int ColumnLeft
        {
            get
            {
                return _ColumnLeft;
            }
        }

        /// <summary>
        /// Gets the column right, the max column for this instance.
        /// </summary>
        public int ColumnRight
        {
            get
            {
                return _ColumnRight;
            }
        }

        /// <summary>
        /// Gets the level.
        /// </summary>
        /// <value>
        /// The level.
        /// </value>
        public int Level
        {
            get
            {
                return _Level;
            }
        }

        /// <summary>
        /// Gets the Meters for each pixels for this Rcl rectangle.
        /// </summary>
        public PixelScaleMercator PixelScaleMercator
        {
            get 
            {
                var rcl = new Rcl(0, 0, _Level);
                return rcl.PixelScaleMercator;
            }
        }

        /// <summary>
        /// The setter can replace the bounding box with one that no longer matches the indices, and
        /// Contains(Position) uses only the box.
        /// </summary>
        public BoundingBox BoundingBox
        {
            get { return _BoundingBox; }
            set { _BoundingBox = value; }
        }

        #endregion Properties
        #region Methods

        /// <summary>
        /// All fields are -1; this marks the Empty shape that IsEmpty compares against.
        /// </summary>
        private RclRect()
        {
            this._RowTop = -1;
            this._RowBottom = -1;
            this._ColumnLeft = -1;
            this._ColumnRight = -1;
            this._Level = -1;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        public bool IsEmpty { get { return this.Equals(_Empty); } }

        /// <summary>
        /// Determines whether the specified position is contains.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns></returns>
        public bool Contains(Position position)
        {
            return _BoundingBox.Contains(position);
        }

        /// <summary>
        /// Determines whether the current instance contains the specified other in parameter.
        /// </summary>
        /// <returns></returns>
        public bool Contains(RclRect other)
        {
            // The rectangles are compared by index only, so both must be at the same level for the
            // comparison to mean anything.
            if (other == null) return false;  // beware of other being null
            if (this._Level != other._Level) return false;

            // left border
            if (this._ColumnLeft > other._ColumnLeft) return false;

            // right border
            if (this._ColumnRight < other._ColumnRight) return false;

            // top border
            if (this._RowTop < other._RowTop) return false;

            // bottom border
            if (this._RowBottom > other._RowBottom) return false;

            return true;
        }

        /// <summary>
        /// Extends the specified sourceRclRect and return a new one.
        /// </summary>
        /// <param name="sourceRclRect">The source.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>A RclRect.</returns>
        public static RclRect Extend(RclRect sourceRclRect, short offset)
        {
            if (sourceRclRect == null) return Empty;
            if (sourceRclRect.IsEmpty) return Empty;

            var rclRect = new RclRect();
            rclRect._ColumnLeft = sourceRclRect._ColumnLeft - offset;
            rclRect._ColumnRight = sourceRclRect._ColumnRight + offset;

            // Growing outward means a higher top row and a lower bottom row, since rows increase
            // northward.
            rclRect._RowTop = sourceRclRect._RowTop + offset;
            // The result is not clamped, so offsets near the edges can give negative or
            // out-of-range indices.
            rclRect._RowBottom = sourceRclRect._RowBottom - offset;
            rclRect._Level = sourceRclRect._Level;

            rclRect._BoundingBox = ComputeBoundingBox(rclRect._RowTop, rclRect._ColumnLeft, rclRect._RowBottom, rclRect._ColumnRight, rclRect._Level);

            return rclRect;
        }

        #endregion Methods
        #region Equals and HashCode

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="T:System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            RclRect other;
            if ((other = obj as RclRect) == null) return false;
            return Equals(other);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash is a sum, so rectangles whose fields are permutations of each other
            // collide; it still agrees with Equals.
            var h = _RowTop.GetHashCode() +
                    _RowBottom.GetHashCode() +
                    _ColumnLeft.GetHashCode() +
                    _ColumnRight.GetHashCode() +
                    _Level.GetHashCode();
            return h;
        }

        #endregion Equals and HashCode
        #region Private Implementation Details

        private void Initialize(Position topLeft, Position bottomRight, int rCLevel)
        {

            // The bottom-right position supplies the lowest row and the rightmost column, because
            // rows grow northward.
            var rclBr = RclWorld.GetRcl(bottomRight, rCLevel);
            var rclTl = RclWorld.GetRcl(topLeft, rCLevel);

            _ColumnLeft = rclTl.Column;
            _ColumnRight = rclBr.Column;

            _RowTop = rclTl.Row;
            _RowBottom = rclBr.Row;

            _Level = rCLevel;

            _BoundingBox = ComputeBoundingBox(_RowTop, _ColumnLeft, _RowBottom, _ColumnRight, _Level);
        }

        private static BoundingBox ComputeBoundingBox(int rowTop, int columnLeft, int rowBottom, int columnRight, int level)
        {
            var rclTl = new Rcl(rowTop, columnLeft, level);
            var rclBr = new Rcl(rowBottom, columnRight, level);
            var boundingBox = new BoundingBox(rclTl.PositionTopLeft, rclBr.PositionBottomRight);
            return boundingBox;
        }

        private void ComputeBoundingBox()
        {
            _BoundingBox = ComputeBoundingBox(_RowTop, _ColumnLeft, _RowBottom, _ColumnRight, _Level);
        }

        private static Position ComputeCenterPosition(Position topLeft, Position bottomRight)
        {
            var x = (topLeft.X + bottomRight.X) / 2d;
            var y = (topLeft.Y + bottomRight.Y) / 2d;
            Position center = Position.FromMercator(x, y);
            return center;
        }

        /// <summary>
        /// This is one shared instance; Equals compares fields, so any other all -1 rectangle also
        /// counts as empty.
        /// </summary>
        private static readonly RclRect _Empty = new RclRect();

        #endregion Private Implementation Details
        #region Traversal

        /// <summary>
        /// Gets all Rcl from this Rcl rectangle.
        /// </summary>
        /// <returns>A list of Rcl.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Why not?")]
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists", Justification = "Why not?")]
        public List<Rcl> GetRclList()
        {
            var rectList = new List<Rcl>();
            // Columns form the outer loop, so the list runs south to north inside each column,
            // west to east across columns.
            for (int i = _ColumnLeft; i <= _ColumnRight; i++)
                for (int j = _RowBottom; j <= _RowTop; j++)
                    rectList.Add(new Rcl(j, i, _Level));
            return rectList;
        }

        #endregion Traversal
        /// <summary>
        /// Return true if this instance go over the anti-meridian (over the 180th longitude or -180th).
        /// </summary>
        /// <value>The contains anti-meridian.</value>
        public bool IsAntiMeridian
        {
            get
            {
                int numberColumn = RclWorld.GetNumberColumnsAtLevel((short)this._Level);
                // Only an overflow on the east side is detected; a negative left column is not
                // treated as crossing.
                if (this._ColumnRight >= numberColumn)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public RclRect Clone()
        {
            // The bounding box is copied; callers must call ComputeBoundingBox after changing
            // the clone.
            var clone = new RclRect
            {
                _Level = this.Level,
                _ColumnLeft = this._ColumnLeft,
                _ColumnRight = this._ColumnRight,
                _RowTop = this._RowTop,
                _RowBottom = this._RowBottom,
                _BoundingBox = this._BoundingBox
            };
            return clone;
        }

        /// <summary>
        /// Resolves the antimeridian issue by creating two new RclRect.
        /// I don't take care of anti-meridian, so I do not know if a row is over
        /// the anti-meridian so I have to solve at Rcl level. It is only at Level
        /// that I use the group of Rcl composed in RclRect.
        /// </summary>
        /// <returns></returns>
        internal RclRect[] ResolveAntimeridian()
        {
            RclRect[] rclRects;
            if (this.IsAntiMeridian)
            {
                int numberColumn = RclWorld.GetNumberColumnsAtLevel((short)this._Level);
                rclRects = new RclRect[2];
                rclRects[0] = this.Clone();
                rclRects[1] = this.Clone();

                // RclRect n°1
                rclRects[0]._ColumnRight = numberColumn - 1;

                // RclRect n°2
                rclRects[1]._ColumnLeft = 0;
                // The second part wraps the overflow to the west edge; for example, at level 2
                // columns 3..5 become 3..3 and 0..1.
                rclRects[1]._ColumnRight = this._ColumnRight - numberColumn;

                rclRects[0].ComputeBoundingBox();
                rclRects[1].ComputeBoundingBox();

                // A negative width here means the left column was itself beyond the last column,
                // which this split cannot represent.
                if (rclRects[0]._ColumnRight - rclRects[0]._ColumnLeft < 0)
                    throw new BradeZoException();

                if (rclRects[1]._ColumnRight - rclRects[1]._ColumnLeft < 0)
                    throw new BradeZoException();
            }
            else
            {
                rclRects = new RclRect[1];
                rclRects[0] = this.Clone();
                rclRects[0].ComputeBoundingBox();
            }
            return rclRects;
        }

        public bool Equals(RclRect other)
        {
            if (other == null) return false;

            if (this._ColumnLeft != other._ColumnLeft) return false;
            if (this._ColumnRight != other._ColumnRight) return false;
            if (this._RowTop != other._RowTop) return false;
            if (this._RowBottom != other._RowBottom) return false;
            if (this._Level != other._Level) return false;

            return true;
        }
    }
}
