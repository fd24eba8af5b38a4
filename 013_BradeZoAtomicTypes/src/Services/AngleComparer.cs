using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.Services
{
    /// <summary>
    /// ITSM Angle comparer.
    /// </summary>
    /// <remarks>
    /// ITSM Angle comparer.
    /// </remarks>
    public sealed class AngleComparer: IComparer<Angle>
    {
        private readonly Angle _Reference;
        private readonly Angle _Bound;
        private readonly RotationDirection _Direction;

        /// <summary>
        /// Sorts angles between a reference and a bound by Ascending or Descending rotation.
        /// </summary>
        /// <param name="reference">Bottom bound of range (inclusive).</param>
        /// <param name="bound">Top bound of range (exclusive).</param>
        /// <param name="direction">Sort direction.</param>
        /// <exception cref="BradeZoException"><paramref name="direction"/> is neither <see cref="RotationDirection.Clockwise"/> nor <see cref="RotationDirection.Counterclockwise"/>.</exception>
        /// <exception cref="BradeZoException"><paramref name="reference"/> and <paramref name="bound"/> must be both empty or not empty.</exception>
        /// <exception cref="BradeZoException"><paramref name="reference"/> and <paramref name="bound"/> must be separate by at least 360°.</exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        public AngleComparer(Angle reference, Angle bound, RotationDirection direction)
        {
            // Any other enum value, including one cast from an integer, is rejected before the
            // fields are set.
            if (direction != RotationDirection.Clockwise && direction != RotationDirection.Counterclockwise)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // Either both limits are given, enabling range wrapping, or neither is; a single limit
            // is rejected.
            if (reference.IsEmpty != bound.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }
            
            // The limits must span at least one full turn (2π rad) so that every angle has a place
            // in the range.
            if (!reference.IsEmpty && System.Math.Abs(reference._Value - bound._Value) < 2 * System.Math.PI)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            
            this._Reference = reference;
            this._Bound = bound;
            this._Direction = direction;
        }

        /// <summary>
        /// Sorts angles by Ascending or Descending rotation.
        /// </summary>
        /// <param name="direction">Sort direction.</param>
        /// <exception cref="BradeZoException"><paramref name="direction"/> is neither <see cref="RotationDirection.Clockwise"/> nor <see cref="RotationDirection.Counterclockwise"/>.</exception>
        public AngleComparer(RotationDirection direction)
            : this(Angle.Empty, Angle.Empty, direction)
        {
        }

        /// <summary>
        /// Never called from the shown code; it stops use with no direction set.
        /// </summary>
        private AngleComparer()
        {
        }

        /// <summary>Compare association of Angles.</summary>
        /// <param name="x">first compare argument to left.</param>
        /// <param name="y">second compare argument to right.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Angle is a StructAtom type")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Angle is a StructAtom type")]
        public int Compare(Angle x, Angle y)
        {
            // Empty angles sort before all others in the clockwise direction, and after them in
            // the counterclockwise direction once the sign is flipped.
            bool xIsNAN = x.IsEmpty;
            bool yIsNAN = y.IsEmpty;
            int cmp;

            if(xIsNAN && yIsNAN)
            {
                cmp = 0;
            }
            else if(xIsNAN)
            {
                // Only the sign of the value matters to IComparer callers; the magnitude of 5
                // carries no meaning.
                cmp = -5;
            }
            else if(yIsNAN)
            {
                cmp = 5;
            }
            else
            {
                double xd = x._Value;
                double yd = y._Value;

                // Reference limitation
                if(!_Reference.IsEmpty)
                {
                    // Both angles are brought into the same reference range first, so for example
                    // 350° and -10° compare as equal.
                    xd = AngleToolBox.RangeAngleRadian(xd, _Reference._Value, _Bound._Value);
                    yd = AngleToolBox.RangeAngleRadian(yd, _Reference._Value, _Bound._Value);
                }

                cmp = xd.CompareTo(yd);
            }

            if(_Direction == RotationDirection.Counterclockwise)
            {
                // Negating the result reverses the whole order, including where empty angles fall.
                cmp = -cmp;
            }

            return cmp;
        }
    }
}
