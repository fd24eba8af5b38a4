/*
 * Raw result pair from Vector.Add: an angle in radians and a norm in whatever unit the caller
 * supplied. The constructor takes the angle first.
 */
namespace BradeZo.Race.Routing.Business
{
    internal struct VectorDouble
    {
        private double _Angle;
        internal double Angle
        {
            get { return this._Angle; }
            set { this._Angle = value; }
        }
        private double _Norme;
        internal double Norme
        {
            get { return this._Norme; }
            set { this._Norme = value; }
        }

        internal VectorDouble(double angle, double norme)
        {
            this._Norme = norme;
            this._Angle = angle;
        }
    }
}
