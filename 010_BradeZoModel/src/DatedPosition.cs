using System;

namespace BradeZo.Model
{
    /// <summary>
    /// Represent a position dated (position + a date).
    /// </summary>
    public struct DatedPosition : IEquatable<DatedPosition>
    {
        #region Constructors .............................................................................

        /// <summary>
        /// Initialize this DatedPosition instance using a position and a date.
        /// </summary>
        /// <param name="position">Position to set for this dated position.</param>
        /// <param name="date">Date to set for this dated position.</param>
        public DatedPosition(BradeZo.AtomicTypes.Data.Position position, BradeZo.AtomicTypes.Data.Date date)
        {
            // Both values are stored as given; nothing checks them for emptiness here.
            Position = position;
            Date = date;
        }

        #endregion Constructors

        #region Properties ...............................................................................

      /// <summary>
        /// Get or set a POSITION instance value for current DATED POSITION instance.
      /// </summary>
      public BradeZo.AtomicTypes.Data.Position Position
        {
            get; set;
        }

        /// <summary>
        /// Get or set a Date instance value for current DATED POSITION instance.
        /// </summary>
        public BradeZo.AtomicTypes.Data.Date Date
        {
            get; set;
        }

        #endregion Properties

        #region IEquatable implementation ................................................................

        /// <summary>
        /// Value of empty DatedPosition.
        /// </summary>
        public static DatedPosition Empty = new DatedPosition(BradeZo.AtomicTypes.Data.Position.Empty, BradeZo.AtomicTypes.Data.Date.Empty);

        /// <summary>
        /// Determine if current instance of DatedPosition is empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // A value is empty only when both Position and Date match their Empty values. An
                // empty position with a real date is not empty.
                return Equals(Empty);
            }
        }

        /// <summary>
        /// Determine whether the specified DatedPosition is equal to this instance.
        /// </summary>
        /// <param name="other">The object to compare with the current object.</param>
        /// <returns>true if the specified DatedPosition is equal to this instance; otherwise, false.</returns>
        public bool Equals(DatedPosition other)
        {
            // Equality needs both the position and the date to match, so the same place at two
            // times gives two distinct values.
            return Position.Equals(other.Position) && Date.Equals(other.Date);
        }

        /// <summary>
        /// Override operator not equal.
        /// </summary>
        /// <param name="pos1">First Dated Position for operator.</param>
        /// <param name="pos2">Second Dated Position for operator.</param>
        /// <returns>True if Dated positions are not equivalent.</returns>
        public static bool operator !=(DatedPosition pos1, DatedPosition pos2)
        {
            // This must stay the exact negation of operator == below, or == and != will disagree.
            return ((pos1.Position != pos2.Position) || (pos1.Date != pos2.Date));
        }

        /// <summary>
        /// Override operator equal.
        /// </summary>
        /// <param name="pos1">First Dated Position for operator.</param>
        /// <param name="pos2">Second Dated Position for operator.</param>
        /// <returns>True if Dated positions are equivalent.</returns>
        public static bool operator ==(DatedPosition pos1, DatedPosition pos2)
        {
            return ((pos1.Position == pos2.Position) && (pos1.Date == pos2.Date));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compare DatedPositions instance using (position & date) equality.
        /// </summary>
        /// <param name="obj">Object do compare to current object.</param>
        /// <returns>True if objects are equals.</returns>
        public override bool Equals(object obj)
        {
            // This is a direct cast, not an 'is' test, so any argument that is not a DatedPosition
            // throws instead of returning false.
            var pos = (DatedPosition)obj;
            return (this == pos);
        }

        /// <summary>
        /// Represent DatedPositing as a string value.
        /// </summary>
        /// <returns>String representation of object.</returns>
        public override string ToString()
        {
            // The date is written before the position.
            return string.Format("{0} {1}", Date, Position);
        }

        #endregion IEquatable implementation
    }
}
