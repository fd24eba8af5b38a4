/*
 * Distance with a direction, supporting addition, subtraction, tolerant equality and binary
 * serialization. Add converts both norms to nautical miles and passes them to the shared
 * Vector.Add. That method sums in Cartesian coordinates and returns radians, which are wrapped
 * back into typed Distance and Angle. Subtract rotates its operand by pi and then adds.
 * Serialization stores norm and angle as Int32, with the angle in micro-radians.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using BradeZo.Core;
using System.Reflection;

namespace BradeZo.Race.Routing.Business
{
	[Serializable]
	[Obfuscation]
	[DebuggerDisplay("{Norm} / {Angle}")]
	public class DistanceVector : Vector<Distance>, ISerializable
	{
		/// <summary>
		/// Empty has an empty norm and angle, so IsEmpty is true; Zero is 0 m at 0 degrees and is
		/// not empty.
		/// </summary>
		private static DistanceVector _Empty = new DistanceVector(Distance.Empty, Angle.Empty);

		private static DistanceVector _Zero = new DistanceVector(Distance.FromMeter(0), Angle.FromDegree(0));
		
		public static DistanceVector Empty
		{
			get { return _Empty; }
        }

		public static DistanceVector Zero
		{
			get { return _Zero; }
        }

		public DistanceVector(Distance distance, Angle angle) : base(distance, angle)
		{
		}

        public override bool IsEmpty
        {
            get { return this.Norm.IsEmpty || this.Angle.IsEmpty; }
        }

        public DistanceVector Subtract(DistanceVector value)
        {
            if(value != null)
            {
                // Reversing the operand's direction by pi turns subtraction into addition. A null
                // operand returns this same instance rather than a copy.
                DistanceVector temp = new DistanceVector(value.Norm, value.Angle.Add(VectorConstantes.PI));
                return this.Add(temp);
            }
            return this;
        }

        public DistanceVector Add(DistanceVector value)
        {
            if (value != null)
            {

                // Both norms are in nautical miles, so result.Norme is nautical miles too;
                // result.Angle is in radians.
                VectorDouble result = Add(value, DataConverter.ConvertToSpecifiedUnit(Norm, DistanceUnit.NauticalMile),
                                                 DataConverter.ConvertToSpecifiedUnit(value.Norm, DistanceUnit.NauticalMile));
                return new DistanceVector(Distance.FromNauticalMile(result.Norme), Angle.FromRadian(result.Angle));
            }
            return this;
        }

        public override bool Equals(object obj)
        {
            if (obj is DistanceVector value)
            {
                // Angles must match exactly, but norms also count as equal when they differ by
                // less than 0.001 ft.
                return (value.Angle.Equals(this.Angle) && (this.Norm.Equals(value.Norm) 
                    || (Math.Abs(DataConverter.ConvertToSpecifiedUnit(this.Norm.Subtract(value.Norm), DistanceUnit.Foot)) < 0.001)) 
                    );
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Serialization
        public DistanceVector(SerializationInfo info, StreamingContext context)
        {

            Norm = DtoTools.IntToDistance(info.GetInt32("Norm"));
            // Reverses GetObjectData; for example, a stored 1570796 becomes 1.570796 rad.
            Angle = Angle.FromRadian(info.GetInt32("Angle") / 1000000.0);
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            int norm = DtoTools.DistanceToInt(this.Norm);
            info.AddValue("Norm", norm);

            double angledouble = DataConverter.ConvertToSpecifiedUnit(this.Angle, AngleUnit.Radian);
            // Keeps six decimals of radians; for example, pi/2 ≈ 1.5707963 is stored as 1570796.
            int angle = (int)Math.Round(angledouble * 1000000);

            info.AddValue("Angle", angle);
        }
        #endregion
    }
}
