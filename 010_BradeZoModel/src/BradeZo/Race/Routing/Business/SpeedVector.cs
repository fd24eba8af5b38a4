/*
 * Speed with a heading, used for arithmetic on course and speed. Add and Subtract express both
 * norms in knots for the shared Vector.Add, then rebuild typed values from the knot and radian
 * result. Null or empty operands return this same instance unchanged. The offset helpers return
 * copies and leave an empty component untouched. Binary serialization stores norm and angle as
 * Int32, with the angle in micro-radians. Several static presets are available: OneHundredKnot and
 * Zero build a new instance on each read, while TenKnot and Empty return one shared instance. Norm
 * and Angle have public setters, so changing a shared preset changes it for every caller.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using System.Diagnostics;
using System.Runtime.Serialization;
using BradeZo.Core;
using System.Reflection;
using System;

namespace BradeZo.Race.Routing.Business
{
    [Serializable]
    [Obfuscation]
    [DebuggerDisplay("{DebugToString(this)}")]
    public class SpeedVector : Vector<Speed>, ISerializable
    {
        private static SpeedVector _Empty = new SpeedVector(Speed.Empty, Angle.Empty);

        /// <summary>
        /// Ten knots at 0 radians, created once and handed out by TenKnot.
        /// </summary>
        private static readonly SpeedVector PrivateTenKnot = new SpeedVector(10, 0);

        /// <summary>
        /// SpeedVector OneHundredKnot.
        /// </summary>
        /// <value>SpeedVector OneHundredKnot.</value>
        public static SpeedVector OneHundredKnot
        {
            get { return new SpeedVector(Speed.FromKnot(100), Angle.Zero); }
        }

        public static SpeedVector Zero
        {
            get { return new SpeedVector(Speed.Zero, Angle.Zero); }
        }

        public static Speed OneKnot
        {
        	get { return Speed.FromKnot(1); }
        }


		/// <summary>
		/// New vector carrying the same Norm and Angle values.
		/// </summary>
		public SpeedVector Clone()
        {
            return new SpeedVector(this.Norm, this.Angle);
        }

        public SpeedVector OffetAngle(Angle offset)
        {
            // Works on a copy so this vector is unchanged; an empty angle is left empty rather
            // than offset.
            var result = new SpeedVector(this.Norm, this.Angle);
            if (!this.Angle.IsEmpty)
            {
                result.Angle = result.Angle.Add(offset);
            }
            return result;
        }

        public SpeedVector OffsetSpeed(Speed offset)
        {
            // Same pattern as OffetAngle: an empty norm stays empty and the offset is skipped.
            var result = new SpeedVector(this.Norm, this.Angle);
            if (!this.Norm.IsEmpty)
            {
                result.Norm = result.Norm.Add(offset);
            }
            return result;
        }

        public static SpeedVector TenKnot
        {
            get { return PrivateTenKnot; }
        }

        public static Angle OneRadian
        {
            get { return Angle.FromRadian(1); }
        }

        /// <summary>
        /// Gets Empty SpeedVector.
        /// </summary>
        /// <value>Zero value.</value>
        public static SpeedVector Empty
        {
            get { return _Empty; }
        }

        /// <summary>
        /// Output reads like "90° / 12kt". The angle is first brought into the zero to two-pi
        /// range, so -pi/2 shows as 270°.
        /// </summary>
        private static string DebugToString(SpeedVector toto)
        {
            string cap = DataConverter.ConvertToSpecifiedUnit(toto.Angle.SetInRangeZeroToTwoPi(), AngleUnit.Degree).ToString();
            string vit = DataConverter.ConvertToSpecifiedUnit(toto.Norm, SpeedUnit.Knot).ToString();

            return cap + "° / " + vit + "kt";
        }


        public SpeedVector(Speed speed, Angle angle) : base(speed, angle)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpeedVector"/> class.
        /// </summary>
        /// <param name="speedKnot"> Speed norm in <b>Knot</b></param>
        /// <param name="angleRadian"> Angle norm in <b>Radian</b></param>
        public SpeedVector(double speedKnot, double angleRadian)
        {
            // Norm and Angle are set after the parameterless base constructor runs.
            this.Norm = Speed.FromKnot(speedKnot);
            this.Angle = Angle.FromRadian(angleRadian);
        }

        /// <summary>
        /// Gets the speed norm in <b>Knot</b>.
        /// </summary>
        /// <returns> Speed norm in <b>Knot</b></returns>
        public float NormKnot
        {
            // Dividing by one knot gives the count of knots, narrowed to float.
            get { return (float)this.Norm.Divide(OneKnot); }
        }

        /// <summary>
        /// Gets the angle norm in <b>Radian</b>
        /// </summary>
        public float AngleRadian
        {
            get { return (float)this.Angle.Divide(OneRadian); }
        }

        public override bool IsEmpty
        {
            get { return Norm.IsEmpty || Angle.IsEmpty; }
        }

        /// <summary>
        /// Accepts any Vector&lt;Speed&gt;. The operand is rotated by pi and added, so 5 kn at 0
        /// minus 5 kn at 0 gives a zero norm.
        /// </summary>
        public SpeedVector Subtract(Vector<Speed> value)
        {
            if (value != null && !value.IsEmpty)
            {
                SpeedVector temp = new SpeedVector(value.Norm, value.Angle.Add(Angle.PI));

                return this.Add(temp);
            }
            return this;
        }

        public SpeedVector Add(SpeedVector value)
        {
            if (value != null && !value.IsEmpty)
            {

                // For example, 3 kn at 0 rad plus 4 kn at pi/2 gives a 5 kn norm at atan(4/3) ≈
                // 0.927 rad.
                VectorDouble result = Add(value, DataConverter.ConvertToSpecifiedUnit(Norm, SpeedUnit.Knot), 
                                                 DataConverter.ConvertToSpecifiedUnit(value.Norm, SpeedUnit.Knot));
                return new SpeedVector(Speed.FromKnot(result.Norme), Angle.FromRadian(result.Angle));
            }
            return this;
        }

        #region Serialization
        /// <summary>
        /// Deserialization constructor; it reverses GetObjectData's integer encoding of norm and
        /// angle.
        /// </summary>
        protected SpeedVector(SerializationInfo info, StreamingContext context)
        {

            Norm = DtoTools.IntToSpeed(info.GetInt32("Norm"));
            Angle = Angle.FromRadian(info.GetInt32("Angle") / 1000000.0);
        }
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            int norm = DtoTools.SpeedToInt(this.Norm);
            info.AddValue("Norm", norm);

            // The angle is rounded to micro-radians, matching the decoding in the serialization
            // constructor.
            double angledouble = DataConverter.ConvertToSpecifiedUnit(this.Angle, AngleUnit.Radian);
            int angle = (int)Math.Round(angledouble * 1000000);

            info.AddValue("Angle", angle);
        }
        #endregion
    }
}
