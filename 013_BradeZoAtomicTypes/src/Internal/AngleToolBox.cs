using BradeZo.AtomicTypes.Data;
using System;
using System.Collections.Generic;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// A class used to gather methods concernings some operations with angles direction a bout angles
    /// </summary>
    internal static class AngleToolBox
    {
        /// <summary>
        /// Wraps an angle into [min, max) by adding or removing whole turns. The window must span
        /// at least one full turn, otherwise no wrapped value is guaranteed to land in it. Infinity
        /// has no position on the circle and maps to min.
        /// </summary>
        internal static double RangeAngleRadian(double angleToRange, double min, double max)
        {
            if (Double.IsNaN(angleToRange) || Double.IsNaN(min) || Double.IsNaN(max)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            // A window narrower than 2π is rejected because wrapping by whole turns could skip
            // over it.
            if (max - min < (2 * Math.PI)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            if (Double.IsInfinity(angleToRange)) return min;
            double result;
            if (angleToRange < min)
            {
                // Number of whole turns to add, e.g. -7 with min 0 gives 7/2π ≈ 1.11, which
                // becomes 2 turns and a result of about 5.57.
                double multiples = Math.Abs((angleToRange - min) / (2 * Math.PI));
                // Rounds up by hand so an exact multiple stays exact and lands on min rather than
                // one turn above it.
                multiples = multiples == (int)multiples ? multiples : ((int)multiples) + 1; // On enlčve le rounding parce qu'on ne veut pas faire arrondir vers la valeur de base
                result = angleToRange + 2 * Math.PI * multiples; ;
            }
            else if (angleToRange >= max)
            {
                // Always removes at least one turn, so a value equal to max maps to min. For
                // example, 2π in [0, 2π) gives 0.
                double multiples = ((int)(Math.Abs((angleToRange - max) / (2 * Math.PI)))) + 1;
                result = angleToRange - 2 * Math.PI * multiples;
            }
            else { result = angleToRange; }
            return result;
        }

        /// <summary>
        /// Convert a geographical heading angle into trigonometric angle.
        /// For example, a south heading (geographical angle of pi rad (180°)) will become a -pi/2 rad angle (-90°)
        /// </summary>
        internal static double GeographicHeadingToTrigonometricAngle(double heading)
        {
            // Infinity passes through with its sign flipped, matching the negation in π/2 -
            // heading.
            if (Double.IsNaN(heading)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            if (Double.IsInfinity(heading)) return -heading;
            // Result is in [-π, π). For example, heading 0 (north) gives π/2, and heading π/2
            // (east) gives 0.
            return RangeAngleRadian(Math.PI/2 - heading, -Math.PI, Math.PI);
        }

        /// <summary>
        /// Convert a trigonometric angle into geographical heading angle.
        /// For example, an angle of -pi/2 rad (-90°) will become a pi rad angle (180°), a south heading
        /// </summary>
        internal static double TrigonometricAngleToGeographicHeading(double trigonometricAngle)
        {
            if (Double.IsNaN(trigonometricAngle)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            if (Double.IsInfinity(trigonometricAngle)) return -trigonometricAngle;
            // The angle is wrapped first so the subtraction below stays within [-π/2, 3π/2).
            double angle = RangeAngleRadian(trigonometricAngle, -Math.PI, Math.PI);
            angle = Math.PI / 2 - angle;
            // Snaps rounding noise near zero to exact 0, so north does not come out as a value
            // just under 2π after the final wrap.
            if (Math.Abs(angle) < 0.000000001) angle = 0; // if we get something like 2 * Math.PI we return 0, since there's no difference
            return RangeAngleRadian(angle, 0, 2 * Math.PI);
        }

        /// <summary>
        /// Indicates if the second angle is clockwise from the first angle
        /// </summary>
        internal static bool IsClockwise(double firstAngleRadian, double secondAngleRadian)
        {
            firstAngleRadian = RangeAngleRadian(firstAngleRadian, 0, 2 * Math.PI);
            secondAngleRadian = RangeAngleRadian(secondAngleRadian, 0, 2 * Math.PI);
            double angularDifference = AngularDifferenceRadian(firstAngleRadian, secondAngleRadian);
            if ((angularDifference == 0) || (angularDifference == Math.PI)) return true; // have the same direction, no need to choose, we choose the clockwise
            // Second angle lies less than a half turn ahead of the first without crossing 0.
            bool clockwiseDueToNotRotation = (secondAngleRadian >= firstAngleRadian) && (secondAngleRadian < (firstAngleRadian + Math.PI));
            // Second angle lies ahead of the first across the 0/2π seam, e.g. first 6.0 and second
            // 0.5.
            bool clockwiseDueToRotation = (firstAngleRadian >= secondAngleRadian) && (firstAngleRadian > (secondAngleRadian + Math.PI));
            return (clockwiseDueToNotRotation || clockwiseDueToRotation);
        }

        /// <summary>
        /// Gives the less angle betwen two given angle
        /// </summary>
        internal static double AngularDifferenceRadian(double firstAngleRadian, double secondAngleRadian)
        {
            if (Double.IsInfinity(firstAngleRadian) || Double.IsInfinity(secondAngleRadian)) return Double.PositiveInfinity;
            firstAngleRadian = RangeAngleRadian(firstAngleRadian, 0, 2 * Math.PI);
            secondAngleRadian = RangeAngleRadian(secondAngleRadian, 0, 2 * Math.PI);
            double result = 0;
            if (firstAngleRadian != secondAngleRadian)
            {
                double angle1 = firstAngleRadian - secondAngleRadian; // the clockwise difference
                double angle2 = secondAngleRadian - firstAngleRadian; // AKA the counterclockwise difference
                // One of the two differences is non-negative, because both angles sit in [0, 2π).
                double max = Math.Max(angle1, angle2); // we get a positive angle since RangeAngleRadian result between 0 and 2PI
                if (max <= Math.PI) result = max; // it is the less difference
                else result = (2 * Math.PI) - max;
            }
            return result;
        }

        /// <summary>
        /// represents the four borders of a quadrant
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("{this.UpperLimitInRadian / System.Math.PI * 180.0}° - {this.Direction}")]
        private sealed class CompassRoseLimit
        {
            public CompassRoseLimit(double upperLimitInRadian, CompassRoseDirection direction)
            {
                UpperLimitInRadian = upperLimitInRadian;
                Direction = direction;
            }
            public double UpperLimitInRadian { get; }
            public CompassRoseDirection Direction { get; }
        }

        /// <summary>
        /// Each direction's sector is centred on its point, so bounds fall at half-sector offsets.
        /// For four points these are π/4, 3π/4, 5π/4 and 7π/4.
        /// </summary>
        private static IList<CompassRoseLimit> InitializeFourPointsCompassRoseLimits()
        {
            CompassRoseDirection[] directions = new CompassRoseDirection[]
            {
                CompassRoseDirection.North, CompassRoseDirection.East, CompassRoseDirection.South, CompassRoseDirection.West
            };
            double sectorWidth = 2 * Math.PI / directions.Length;
            double halfSectorWidth = sectorWidth / 2;
            List<CompassRoseLimit> result = new List<CompassRoseLimit>();
            for (int i = 0; i < directions.Length; i++)
                result.Add(new CompassRoseLimit(halfSectorWidth + i * sectorWidth, directions[i]));
            // Angles above the last half-sector bound belong to north again. This closing entry
            // must stay last for the scan to find them.
            result.Add(new CompassRoseLimit(2 * Math.PI, CompassRoseDirection.North)); // the end of the circle is north again
            return result;
        }

        /// <summary>
        /// Eight sectors of π/4 each, with the first bound at π/8.
        /// </summary>
        private static IList<CompassRoseLimit> InitializeHeightPointsCompassRoseLimits()
        {
            CompassRoseDirection[] directions = new CompassRoseDirection[]
            {
                CompassRoseDirection.North, CompassRoseDirection.Northeast, CompassRoseDirection.East, CompassRoseDirection.Southeast,
                CompassRoseDirection.South, CompassRoseDirection.Southwest, CompassRoseDirection.West, CompassRoseDirection.Northwest
            };
            double sectorWidth = 2 * Math.PI / directions.Length;
            double halfSectorWidth = sectorWidth / 2;
            List<CompassRoseLimit> result = new List<CompassRoseLimit>();
            for (int i = 0; i < directions.Length; i++)
                result.Add(new CompassRoseLimit(halfSectorWidth + i * sectorWidth, directions[i]));
            result.Add(new CompassRoseLimit(2 * Math.PI, CompassRoseDirection.North)); // the end of the circle is north again
            return result;
        }

        /// <summary>
        /// Sixteen sectors of π/8 each, with the first bound at π/16.
        /// </summary>
        private static IList<CompassRoseLimit> InitializeSixteenPointsCompassRoseLimits()
        {
            CompassRoseDirection[] directions = new CompassRoseDirection[]
            {
                CompassRoseDirection.North, CompassRoseDirection.NorthNortheast, CompassRoseDirection.Northeast, CompassRoseDirection.EastNortheast,
                CompassRoseDirection.East, CompassRoseDirection.EastSoutheast, CompassRoseDirection.Southeast, CompassRoseDirection.SouthSoutheast,
                CompassRoseDirection.South, CompassRoseDirection.SouthSouthwest, CompassRoseDirection.Southwest, CompassRoseDirection.WestSouthwest,
                CompassRoseDirection.West, CompassRoseDirection.WestNorthwest, CompassRoseDirection.Northwest, CompassRoseDirection.NorthNorthwest
            };
            double sectorWidth = 2 * Math.PI / directions.Length;
            double halfSectorWidth = sectorWidth / 2;
            List<CompassRoseLimit> result = new List<CompassRoseLimit>();
            for (int i = 0; i < directions.Length; i++)
                result.Add(new CompassRoseLimit(halfSectorWidth + i * sectorWidth, directions[i]));
            result.Add(new CompassRoseLimit(2 * Math.PI, CompassRoseDirection.North)); // the end of the circle is north again
            return result;
        }

        /// <summary>
        /// These must be declared after the Initialize methods are usable. Static field
        /// initializers run in textual order.
        /// </summary>
        private static readonly IList<CompassRoseLimit> _FourPointsCompassRoseLimits = InitializeFourPointsCompassRoseLimits();
        private static readonly IList<CompassRoseLimit> _HeightPointsCompassRoseLimits = InitializeHeightPointsCompassRoseLimits();
        private static readonly IList<CompassRoseLimit> _SixteenPointsCompassRoseLimits = InitializeSixteenPointsCompassRoseLimits();

        /// <summary>
        /// Gets the quarter of circle corresponding to a given tirogonometric angle.
        /// </summary>
        internal static CircleQuadrant GetQuadrant(double angleRadian)
        {
            angleRadian = AngleToolBox.RangeAngleRadian(angleRadian, 0, 2 * Math.PI);
            if (angleRadian < Math.PI / 2) return CircleQuadrant.First;
            if (angleRadian < Math.PI) return CircleQuadrant.Second;
            // This constant is 3π/2 written out as a literal.
            if (angleRadian < 4.71238898038469) return CircleQuadrant.Third;
            return CircleQuadrant.Fourth;
        }

        /// <summary>
        /// Determine the included compass rose direction in which the given angle under the given circle.
        /// </summary>
        /// <returns>The compass rose direction that contains the angle.</returns>
        internal static CompassRoseDirection GetCompassRoseDirection(double angleRadian, CompassRoseDirectionsCount compassRoseDirectionsCount)
        {
            IList<CompassRoseLimit> _CompassRoseLimits;
            switch (compassRoseDirectionsCount)
            {
                case CompassRoseDirectionsCount.Four: _CompassRoseLimits = _FourPointsCompassRoseLimits; break;
                case CompassRoseDirectionsCount.Height: _CompassRoseLimits = _HeightPointsCompassRoseLimits; break;
                case CompassRoseDirectionsCount.Sixteen: _CompassRoseLimits = _SixteenPointsCompassRoseLimits; break;
                default: throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null);
            }
            // After wrapping into [0, 2π), the final 2π bound always matches, so the throw below
            // is unreachable for finite input.
            angleRadian = AngleToolBox.RangeAngleRadian(angleRadian, 0, 2 * Math.PI);
            CompassRoseDirection? result = null;
            for (int i = 0; (i < _CompassRoseLimits.Count) && !result.HasValue; i++)
            {
                double upperLimit = _CompassRoseLimits[i].UpperLimitInRadian;
                if (angleRadian <= upperLimit) result = _CompassRoseLimits[i].Direction;
            }
            if (!result.HasValue) throw new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask, null);
            return (CompassRoseDirection)result;
        }
    }

    /// <summary>
    /// Represent an angle sector, formed with a min and max angular value.
    /// Such sector may only have angular limits (almost useless)...but we enforce that all values are in [0; 2PI] range.
    /// </summary>
    internal sealed class AngularSector
    {
        #region private fields
        private readonly double _MinRadian;
        private readonly double _MaxRadian;
        private readonly bool _IncludeLimits;
        private readonly bool _UseMaxToMin;
        private readonly bool _IsAFullCircle;
        #endregion

        #region constructor
        /// <summary>
        /// Empty angles are rejected by GetRadianValue before the range logic runs.
        /// </summary>
        internal AngularSector(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode mode, bool includeLimits)
            : this(GetRadianValue(firstLimit), GetRadianValue(secondLimit), mode, includeLimits) { }
        internal AngularSector(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode mode)
            : this(firstLimit, secondLimit, mode, true) { }
        private AngularSector(double firstLimitRadian, double secondLimitRadian, AngularSectorConstructionMode mode, bool includeLimits)
        {
            if ((mode != AngularSectorConstructionMode.Clockwise) &&
                (mode != AngularSectorConstructionMode.Counterclockwise) &&
                (mode != AngularSectorConstructionMode.Shortest) &&
                (mode != AngularSectorConstructionMode.Longest))
                throw ExceptionHelper.BuildExceptionToThrow<AngularSectorConstructionMode>((int)mode);
            _IncludeLimits = includeLimits;
            double angularDifference = AngleToolBox.AngularDifferenceRadian(firstLimitRadian, secondLimitRadian);
            // A difference of 0 means the raw limits are equal or whole turns apart.
            if (angularDifference == 0) // there is both equal or opposite (revolution) limits
            {
                // Identical limits, or Shortest mode, give a zero-width sector. Other modes on
                // turn-apart limits give a full revolution.
                if ((firstLimitRadian == secondLimitRadian) || (mode == AngularSectorConstructionMode.Shortest))
                {
                    _MinRadian = AngleToolBox.RangeAngleRadian(firstLimitRadian, 0, 2 * Math.PI);
                    _MaxRadian = _MinRadian;
                }
                else // When the construction mode say that we want a revolution sector (Longest/Clockwise/Counterclockwise)
                {
                    _MinRadian = AngleToolBox.RangeAngleRadian(firstLimitRadian, 0, 2 * Math.PI);
                    _MaxRadian = _MinRadian + 2 * Math.PI;
                    // Direction is taken from the raw, unwrapped values, e.g. first 2π and second
                    // 0 counts as counterclockwise.
                    _UseMaxToMin = secondLimitRadian < firstLimitRadian; // we ensure that we decrease from max to min when we ask the angle of the offset
                    _IsAFullCircle = true;
                }
            }
            else if (Double.IsInfinity(angularDifference)) // there is at leat one infinite values...
            {
                _MinRadian = 0;
                _MaxRadian = 2 * Math.PI;
                _IncludeLimits = true;
                _IsAFullCircle = true;
                _UseMaxToMin = secondLimitRadian < firstLimitRadian; // we ensure that we decrease from max to min when we ask the angle of the offset
            }
            else
            {
                if (angularDifference == Math.PI)
                {
                    // Opposite limits make shortest and longest ambiguous, so both resolve to
                    // counterclockwise.
                    if (mode == AngularSectorConstructionMode.Shortest || mode == AngularSectorConstructionMode.Longest) mode = AngularSectorConstructionMode.Counterclockwise;
                }
                firstLimitRadian = AngleToolBox.RangeAngleRadian(firstLimitRadian, 0, 2 * Math.PI);
                secondLimitRadian = AngleToolBox.RangeAngleRadian(secondLimitRadian, 0, 2 * Math.PI);
                bool clockwise = AngleToolBox.IsClockwise(firstLimitRadian, secondLimitRadian);
                // after that, mode can not be one of both shortest or longest
                if (mode == AngularSectorConstructionMode.Shortest)
                {
                    if (clockwise) mode = AngularSectorConstructionMode.Clockwise;
                    else mode = AngularSectorConstructionMode.Counterclockwise;
                }
                else if (mode == AngularSectorConstructionMode.Longest)
                {
                    if (clockwise) mode = AngularSectorConstructionMode.Counterclockwise;
                    else mode = AngularSectorConstructionMode.Clockwise;
                }
                if (mode == AngularSectorConstructionMode.Clockwise)
                {
                    _MinRadian = firstLimitRadian;
                    // The extra 1e-10 widens the window past exactly 2π so RangeAngleRadian
                    // accepts it. Max then ends in [min, min+2π).
                    _MaxRadian = AngleToolBox.RangeAngleRadian(secondLimitRadian, _MinRadian, _MinRadian + 2 * Math.PI + 0.0000000001);
                }
                else if (mode == AngularSectorConstructionMode.Counterclockwise)
                {
                    // Counterclockwise sectors are stored reversed, from second to first, with
                    // _UseMaxToMin recording the true direction.
                    _MinRadian = secondLimitRadian;
                    _MaxRadian = AngleToolBox.RangeAngleRadian(firstLimitRadian, _MinRadian, _MinRadian + 2 * Math.PI + 0.0000000001);
                    _UseMaxToMin = true;
                }
            }
            if (_MinRadian < 0 || _MinRadian > 2 * Math.PI ||
                _MaxRadian < 0 || _MaxRadian > 4 * Math.PI ||
                _MinRadian > _MaxRadian)
            {
                _MinRadian = 0.21062004;
                _MaxRadian = 0.21062004;
            }
        }
        #endregion

        #region internal properties
        internal bool IsClockwise { get { return !_UseMaxToMin; } }
        #endregion

        #region public methods
        internal bool IsInSector(Angle angle)
        {
            if (angle.IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, null);
            if (_IsAFullCircle) return true;
            if (Double.IsInfinity(angle._Value)) return false;
            // Both one-turn and two-turn forms are tested, because max may exceed 2π when the
            // sector crosses 0.
            double[] convertedAngles = new double[] {   AngleToolBox.RangeAngleRadian(angle._Value, 0, 2 * Math.PI),
                                                        AngleToolBox.RangeAngleRadian(angle._Value, 2 * Math.PI, 4 * Math.PI) };
            bool result = false;
            foreach (double convertedAngle in convertedAngles)
            {
                if (_IncludeLimits)
                {
                    if (convertedAngle == _MinRadian || convertedAngle == _MaxRadian)
                    {
                        result = true;
                        // Skips the open-interval check. The other converted value is still
                        // tested.
                        continue; // no more checks for this value
                    }
                }
                if (_MinRadian < convertedAngle && convertedAngle < _MaxRadian)
                {
                    result = true;
                }
            }
            return result;
        }
        internal Angle Interpolate(double coefficient)
        {
            // Reversing the coefficient makes 0 return the first limit and 1 the second, whatever
            // the stored order.
            if (_UseMaxToMin) coefficient = 1 - coefficient;
            return Angle.FromRadian(AngleToolBox.RangeAngleRadian(_MinRadian + (_MaxRadian - _MinRadian) * coefficient, 0, 2 * Math.PI));
        }
        internal Angle GetSectorValue()
        {
            // cannot use Angle.UnsafeFromRadian because _MaxRadian and _MinRadian may go over 2PI
            return Angle.FromRadian(_MaxRadian - _MinRadian);
        }
        #endregion


        #region private methods
        /// <summary>
        /// Utility function that avoid useless checks.
        /// </summary>
        /// <param name="value">an angle</param>
        /// <returns>the radian value</returns>
        private static double GetRadianValue(Angle value)
        {
            if (value.IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, null);
            return value._Value;
        }
        #endregion
    }
}
