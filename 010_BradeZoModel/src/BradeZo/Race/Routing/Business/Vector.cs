/*
 * Abstract norm-and-angle pair over any typed quantity. Subclasses decide what counts as empty. To
 * add, a subclass converts both norms to plain doubles in one common unit and calls Add, which
 * works in radians and returns a VectorDouble. The subclass then converts that result back into
 * its own types.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using System;

namespace BradeZo.Race.Routing.Business
{
    public abstract class Vector<T> 
    {
        private T _Norm;
        public T Norm
        {
            get { return this._Norm; }
            set { this._Norm = value; }
        }
        private Angle _Angle;
        public Angle Angle
        {
            get { return this._Angle; }
            set { this._Angle = value; }
        }

        public abstract bool IsEmpty
        {
            get;
        }

        /// <summary>
        /// Leaves Norm and Angle at their defaults for subclasses that assign them afterwards.
        /// </summary>
        protected Vector()
        {

        }
        protected Vector(T norm, Angle angle)
        {
            this._Norm = norm;
            this._Angle = angle;
        }

        /// <summary>
        /// Both norms must be in the same unit; the resulting norm is in that unit and its angle in
        /// radians.
        /// </summary>
        internal VectorDouble Add(Vector<T> value, double normeV1, double normeV2)
        {
            double angleAerienneDistance = DataConverter.ConvertToSpecifiedUnit(this.Angle, AngleUnit.Radian);
            
            double angleAerienneDistance2 = DataConverter.ConvertToSpecifiedUnit(value.Angle, AngleUnit.Radian);


            // A zero operand returns the other vector's own angle and norm, so that angle is not
            // normalized.
            if (normeV2 == 0)
            {
                return new VectorDouble(angleAerienneDistance, normeV1);
            }

            if (normeV1 == 0)
            {
                return new VectorDouble(angleAerienneDistance2, normeV2);
            }

            // Throws only when both norms are NaN; a single NaN norm flows into the sum and gives
            // a NaN result.
            if (!double.IsNaN(normeV1) || !double.IsNaN(normeV2))
            {
                double x1 = normeV1 * Math.Cos(angleAerienneDistance);
                double y1 = normeV1 * Math.Sin(angleAerienneDistance);

                double x2 = normeV2 * Math.Cos(angleAerienneDistance2);
                double y2 = normeV2 * Math.Sin(angleAerienneDistance2);

                double xres = x1 + x2;
                double yres = y1 + y2;

                double normres = Math.Sqrt(Math.Pow(xres, 2) + Math.Pow(yres, 2));
                double angle = 0;
                
                // A vertical sum points at plus or minus pi/2. When both sums are zero, the angle
                // comes out as -pi/2 with a zero norm.
                if (xres == 0)
                {
                    if (yres > 0)
                    {
                        angle = Math.PI / 2;
                    }
                    else
                    {
                        angle = -Math.PI / 2;
                    }
                }
                
                else
                {
                    // Atan only covers the right half-plane, so adding pi for negative x gives
                    // angles from -pi/2 to 3pi/2. For example, x = -1 and y = 1 gives -pi/4 + pi =
                    // 3pi/4.
                    angle = Math.Atan(yres / xres);
                    if (xres < 0)
                    {
                        angle = angle + Math.PI;
                    }
                }
                return new VectorDouble(angle, normres);
            }
            throw new BradeZoException();
        }
    }
}
