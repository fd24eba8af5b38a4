using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.Selrilix
{
    /// <summary>
    /// Represents a current (WE, SN)
    /// </summary>
    public struct CurrentVector
    {
        /// <summary>
        /// Initialize a null (walking and not moving) currrent
        /// </summary>
        public static CurrentVector Zero = new CurrentVector() { CompWE = 0.0, CompSN = 0.0 };
        /// <summary>
        /// Invalid current
        /// </summary>
        public static CurrentVector Empty = new CurrentVector() { CompWE = double.MaxValue, CompSN = double.MaxValue };

        #region Public properties

        /// <summary>
        /// Gets or sets the component along the WE axis
        /// </summary>
        public double CompWE
        {
            get
            {
                return _CompWE;
            }
            set { _CompWE = value; }
        }

        /// <summary>
        /// Gets or sets the component along the SN axis
        /// </summary>
        public double CompSN
        {
            get
            {
                return _CompSN;
            }
            set { _CompSN = value; }
        }

        /// <summary>
        /// Get the norm (or modulus) of this current (10ths of knots)
        /// </summary>
        public double Norm
        {
            get
            {
                // Given the unit in the summary, a vector of (3, 4) has a norm of 5, which Speed
                // turns into 0.5 knot.
                double norm = Math.Sqrt(CompWE * CompWE + CompSN * CompSN);
                return norm;
            }
        }
        /// <summary>
        /// Get the direction of this current (radians from NE 0 radian)
        /// </summary>
        public double Direction
        {
            get
            {
                double direction = 0.0;
                // Components smaller than 1e-8 are treated as zero, so near-axis currents get an
                // exact bearing of 0, 90, 180 or 270 degrees.
                if (Math.Abs(CompSN) < 1e-8) // E/W axis
                {
                    // A zero vector falls into this branch and keeps a direction of 0.
                    direction = 0;
                    if (CompWE > 0)
                        direction = 90;
                    if (CompWE < 0)
                        direction = 270;
                }
                else if (Math.Abs(CompWE) < 1e-8) // N/S axis
                {
                    direction = 0;
                    if (CompSN > 0)
                        direction = 0;
                    if (CompSN < 0)
                        direction = 180;
                }
                else
                {
                    // The quadrant tests below pick an angle in maths convention,
                    // counter-clockwise from east, before it is converted.
                    double tangente = CompSN / CompWE;

                    if (CompWE > 0 && CompSN > 0)
                        direction = Math.Atan(tangente);

                    if (CompWE < 0 && CompSN < 0)
                        direction = Math.PI + Math.Atan(tangente);

                    if (CompWE > 0 && CompSN < 0)
                        direction = 2 * Math.PI + Math.Atan(tangente);

                    if (CompWE < 0 && CompSN > 0)
                        direction = Math.PI + Math.Atan(tangente);

                    if (CompWE != 0 && CompSN != 0)
                    {
                        // Converts from a counter-clockwise angle from east into a clockwise angle
                        // from north, in degrees; for example (1, 1) gives atan 45 degrees, and 90
                        // - 45 = 45.
                        direction = (Math.PI / 2 - direction) / Math.PI * 180;
                    }
                    // Wraps negative results into 0 to 360; for example (-1, 1) gives 135 degrees,
                    // so 90 - 135 = -45, which becomes 315.
                    if (direction < 0)
                        direction += 360;
                }
                // The axis branches and the quadrant branch both work in degrees, so the result is
                // converted to radians only here.
                return direction / 180 * Math.PI;
            }
        }

        /// <summary>
        /// Get the speed of this current (knots)
        /// </summary>
        public Speed Speed
        {
            get
            {
                // Norm is in tenths of knots, hence the division by 10.
                return Speed.FromKnot(Norm  / 10);
            }
        }

        /// <summary>
        /// Get the bearing of the current (vector direction)
        /// </summary>
        public Angle Bearing
        {
            get
            {
                return Angle.FromRadian(Direction);
            }
        }
        /// <summary>
        /// Returns True if this instance is 0
        /// </summary>
        public bool IsZero
        {
            get
            {
                return (CompSN == 0.0 && CompWE == 0.0);
            }
        }
        /// <summary>
        /// Returns True if this instance is invalid
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Empty is marked by both components being double.MaxValue, so a vector with only
                // one component at that value is not Empty.
                return (CompSN == double.MaxValue && CompWE == double.MaxValue);
            }
        }
        #endregion
        #region Private fields
        double _CompWE;
        double _CompSN;

        #endregion
    }

}
