/*
 * Pairs a set of astronomic arguments with a height in metres.
 */
namespace BradeZo.TideCurrent
{
    internal class ExtremeHeighConditions
    {
        public AstronomicArguments AstronomicArguments;
        public double HeightMetres;
    }
}
