using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Framework;

namespace BradeZo.Core
{
    /// <summary>
    /// This struct represent a position with 3 axe fo space compared to 2 for position
    /// It is used for Scene and WindOnBoat calculation.
    /// The X axe represent mercator X axe.
    /// The Y axe represent an altitude axis oriented to the top
    /// The Z axe represent mercator Y axe.
    /// </summary>
    public struct Position3D : IEquatable<Position3D>
    {
        /// <summary>
        /// All-zero position; IsEmpty is true for any position with every coordinate 0, not just
        /// this instance.
        /// </summary>
        public static readonly Position3D Empty = new Position3D(0, 0, 0);

        double _X;
        double _Y;
        double _Z;

        /// <summary>
        /// Every setter passes through here; it currently checks nothing.
        /// </summary>
        void CheckIfIsNan(double val)
        {
        }

        public bool IsEmpty
        {
            get
            {
                return _X == 0 && _Y == 0 && _Z == 0;
            }
        }

        /// <summary>
        /// X axe of space pointing to East.
        /// X axe is equal to mercator X
        /// </summary>
        public double X
        {
            get { return _X; }
            set
            {
                CheckIfIsNan(value);
                _X = value;
            }
        }


        /// <summary>
        /// Y axe of space pointing to top.
        /// Corresponds to to the Altitude above 0.0
        /// </summary>
        public double Y
        {
            get { return _Y; }
            set
            {
                CheckIfIsNan(value);
                _Y = value;
            }
        }
        /// <summary>
        /// Y axe of space pointing to top.
        /// Corresponds to to the Altitude above 0.0
        /// </summary>
        public double Altitude
        {
            get { return _Y; }
            set
            {
                CheckIfIsNan(value);
                _Y = value;
            }
        }

        public override string ToString()
        {
             var ret = string.Format("X:{0:0.0} Z:{1:0.0} Alti:{2:0.0}", X, Z, Altitude);
             return ret;

        }

        /// <summary>
        /// Z axe of space pointing to North.
        /// Z axe is equal to mercator Y
        /// </summary>
        public double Z
        {
            get { return _Z; }
            set
            {
                CheckIfIsNan(value);
                _Z = value;
            }
        }

        /// <summary>
        /// Maps X and Z to the 2D Mercator position; setting it leaves altitude unchanged.
        /// </summary>
        public Position Position
        {
            get
            {
                return Position.FromMercator(this._X, this._Z);
            }
            set
            {
                this._X = value.X;
                this._Z = value.Y;
            }
        }

 

        public Position3D(double x, double y, double z)
            : this()
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Position3D(Position position)
            : this()
        {
            X = position.X;
            Y = 0;
            Z = position.Y;
        }
        /// <summary>
        /// Altitude is stored in meters; an empty distance gives 0.
        /// </summary>
        public Position3D(Position position, Distance altitude)
          : this()
        {
            X = position.X;
            if (!altitude.IsEmpty)
                Y = DataConverter.ConvertToSpecifiedUnit(altitude, DistanceUnit.Meter);
            else
                Y = 0;
            Z = position.Y;
        }

        public Position3D(Position3D pos3D)
            : this()
        {
            X = pos3D.X;
            Y = pos3D.Y;
            Z = pos3D.Z;
        }

        /// <summary>
        /// Differece between 2 position3D
        /// </summary>
        public static Position3D operator -(Position3D left, Position3D right)
        {
            return new Position3D(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        }
        public static bool operator ==(Position3D left, Position3D right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(Position3D left, Position3D right)
        {
            return !left.Equals(right);
        }


        /// <summary>
        /// Substraction between 2 position3D
        /// </summary>
        public void Subtract(Position3D pos)
        {
            X -= pos.X;
            Y -= pos.Y;
            Z -= pos.Z;
        }

        /// <summary>
        /// Add 2 position3D
        /// </summary>
        public static Position3D operator +(Position3D left, Position3D right)
        {
            return new Position3D(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        }
        public void Add(Position3D pos)
        {
            X += pos.X;
            Y += pos.Y;
            Z += pos.Z;
        }


        /// <summary>
        /// Apply a scale factor between 0 and 1 to a position 3D keeping the same direction. Useful to transform
        /// a position3D into a unit vector of lenght 1.
        /// </summary>
        /// <param name="value"></param>
        public void Scale(double value)
        {
            X *= value;
            Y *= value;
            Z *= value;
        }

        /// <summary>
        /// Calculate the dot product between 2 vectors
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static double Dot(Position3D left, Position3D right)
        {
            var val = left.X * right.X + left.Y * right.Y + left.Z * right.Z;
            return val;
        }

        #region IEquatable<Position3D> Members

        /// <summary>
        /// Exact floating-point comparison, with no tolerance.
        /// </summary>
        public bool Equals(Position3D other)
        {
            return this.X == other.X && this.Y == other.Y && this.Z == other.Z;
        }

        #endregion

        public override bool Equals(object obj)
        {
            return obj is Position3D && this.Equals((Position3D)obj);
        }

        /// <summary>
        /// A constant hash keeps equal values equal in hash, but every position falls in the same
        /// bucket of a dictionary or set.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }



    }
}
