/*
 * Holds cosines and sines named for N, P and their combinations, along with cached corrections for
 * three constituents. Each method matching NodalCorrectionsMethod receives the struct by ref, so
 * it can reuse these values without recomputing them. NodalCorrectionUf pairs a phase correction
 * in radians with an amplitude factor.
 */
namespace BradeZo.TideCurrent
{
    internal delegate NodalCorrectionUf NodalCorrectionsMethod(ref NodalCorrectionReference nodalCorrection);

    internal struct NodalCorrectionReference
    {
        public double CosN;
        public double Cos2N;
        public double Cos3N;
        public double SinN;
        public double Sin2N;
        public double Sin3N;
        public double CosP;
        public double Cos2P;
        public double CosPminusN;
        public double Cos2PminusN;
        public double Cos2Pminus2N;
        public double SinP;
        public double Sin2P;
        public double SinPminusN;
        public double Sin2PminusN;
        public double Sin2Pminus2N;
        public NodalCorrectionUf CorrectionsOfM2;
        public NodalCorrectionUf CorrectionsOfK1;
        public NodalCorrectionUf CorrectionsOfO1;
    }

    /// <summary>
    /// Each correction is returned as one value-type result holding both its phase part and its
    /// amplitude part.
    /// </summary>
    internal struct NodalCorrectionUf
    {
        public double NodalCorrectionPhaseRadian;
        public double NodalCorrectionAmplitude;
    }
}
