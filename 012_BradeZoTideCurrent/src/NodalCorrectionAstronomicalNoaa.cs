/*
 * Defines a struct of astronomical angles in radians, with cached corrections for seven
 * constituents, and a delegate type that produces one NodalCorrectionUf from that struct. The
 * delegate takes the struct by ref, so a method can read the angles and store results into the
 * cached fields without copying the struct.
 */
using BradeZo.TideCurrent.Data;
using System;
using static System.Math;

namespace BradeZo.TideCurrent
{
    internal delegate NodalCorrectionUf NodalCorrectionsMethodNoaa(ref AstronomicalReferencesNoaa nodalCorrection);
    internal struct AstronomicalReferencesNoaa
    {
        public double NuRadian;
        public double NuPrimeRadian;
        public double TwoNuSecondRadian;
        public double XiRadian;
        public double IiRadian;
        public double QRadian;
        public double QuRadian;
        public double QaRadian;
        public double RRadian;
        public double RaRadian;
        public NodalCorrectionUf CorrectionsOfM2;
        public NodalCorrectionUf CorrectionsOfO1;
        public NodalCorrectionUf CorrectionsOfMm;
        public NodalCorrectionUf CorrectionsOfMf;
        public NodalCorrectionUf CorrectionsOfJ1;
        public NodalCorrectionUf CorrectionsOfOo1;
        public NodalCorrectionUf CorrectionsOfK1;
    }
}
