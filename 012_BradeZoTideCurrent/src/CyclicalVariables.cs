/*
 * Holds six public double fields together as one plain, mutable value-type bundle.
 */
namespace BradeZo.TideCurrent
{
    internal struct CyclicalVariables
    {
        public double tau;
        public double s;
        public double h;
        public double p;
        public double N;
        public double p1;
    }
}
