namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Contains only the phase of the eight main harmonic component
    /// K1,O1,P1,Q1,M2,S2,N2,K2
    /// </summary>
    internal class HarmonicPhaseDiurnalAndSemiDiurnal
    {
        #region Variables
        public double PhaseK1inRadian;
        public double PhaseO1inRadian;
        public double PhaseP1inRadian;
        public double PhaseQ1inRadian;

        public double PhaseM2inRadian;
        public double PhaseS2inRadian;
        public double PhaseN2inRadian;
        public double PhaseK2inRadian;
        #endregion
    }
}
