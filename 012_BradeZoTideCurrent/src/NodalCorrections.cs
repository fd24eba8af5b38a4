/*
 * Builds the shared reference values that tide-harmonic correction delegates read, and maps
 * harmonic keys to those delegates; each delegate yields an amplitude factor and a phase in
 * radians. GetNodalCorrectionReference takes two angles, n and p. It precomputes their sines and
 * cosines plus multiple-angle and difference-angle terms, then stores the M2, K1 and O1
 * corrections inside the returned reference. HarmonicNameToMethodPrototype fills a static
 * key-to-delegate table on first use and returns the matching delegate. For an unlisted, non-empty
 * key it returns one giving amplitude 1 and phase 0. A delegate must be invoked with a reference
 * from GetNodalCorrectionReference, because many entries reuse the stored M2, K1 or O1 values
 * instead of computing their own series.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.TideCurrent
{
    internal static class NodalCorrections
    {
        /// <summary>
        /// Stays null until the first lookup fills it; after that it is reused for every lookup.
        /// </summary>
        private static Dictionary<string, NodalCorrectionsMethod> _DictionaryOfNodalCorrectionMethods;

        /// <summary>
        /// Returns the correction delegate for a harmonic key. Listed keys return the shared
        /// instance stored in the table. Unknown non-empty keys get a new default delegate on each
        /// call.
        /// </summary>
        public static NodalCorrectionsMethod HarmonicNameToMethodPrototype(string usualHarmonicName)
        {
            // Runs on every call, but it only builds the table the first time, so the lookup below
            // always has a table to search.
            FillDictionaryOfNodalCorrectionMethods();
            // Matching is an exact, case-sensitive string comparison, because the dictionary is
            // created without a custom comparer.
            if (_DictionaryOfNodalCorrectionMethods.TryGetValue(usualHarmonicName, out var nodalCorrectionsMethod))
            {
                return nodalCorrectionsMethod;
            }
            else
            {
                // An empty key cannot match any entry, so it always reaches this check and throws
                // instead of falling back to the default.
                if (string.IsNullOrEmpty(usualHarmonicName))
                {
                    throw new ArgumentException("Harmonic usual name is empty");
                }

                // Any other unknown key is not an error: it gets amplitude 1 and phase 0.
                return new NodalCorrectionsMethod(DefaultNodalCorrections);
            }
        }

        /// <summary>
        /// Builds the lookup table once. Every key must be distinct, because Dictionary.Add throws
        /// on a key it already holds, which would abort the build partway through.
        /// </summary>
        private static void FillDictionaryOfNodalCorrectionMethods()
        {
            // The null check is what makes the fill happen only once; later calls skip straight
            // past it.
            if (_DictionaryOfNodalCorrectionMethods == null)
            {
                _DictionaryOfNodalCorrectionMethods = new Dictionary<string, NodalCorrectionsMethod>();
                // Several keys share one delegate. For example, the seven keys from here through
                // the ACXZZZA entry all reuse the stored O1 correction, and many keys below reuse
                // M2.
                _DictionaryOfNodalCorrectionMethods.Add("BZZZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfM2));
                _DictionaryOfNodalCorrectionMethods.Add("AAZZZZA", new NodalCorrectionsMethod(NodalCorrectionsOfK1));
                _DictionaryOfNodalCorrectionMethods.Add("AYZZZZY", new NodalCorrectionsMethod(NodalCorrectionsOfO1));
                _DictionaryOfNodalCorrectionMethods.Add("AXBYZZY", new NodalCorrectionsMethod(NodalCorrectionsOfO1));
                _DictionaryOfNodalCorrectionMethods.Add("AXZAZZY", new NodalCorrectionsMethod(NodalCorrectionsOfO1));
                _DictionaryOfNodalCorrectionMethods.Add("AWZBZZY", new NodalCorrectionsMethod(NodalCorrectionsOfO1));
                _DictionaryOfNodalCorrectionMethods.Add("AWBZZZY", new NodalCorrectionsMethod(NodalCorrectionsOfO1));
                _DictionaryOfNodalCorrectionMethods.Add("ACVZZZY", new NodalCorrectionsMethod(NodalCorrectionsOfO1));
                _DictionaryOfNodalCorrectionMethods.Add("ACXZZZA", new NodalCorrectionsMethod(NodalCorrectionsOfO1));
                _DictionaryOfNodalCorrectionMethods.Add("ABZYZZA", new NodalCorrectionsMethod(NodalCorrectionsOfJ1));
                _DictionaryOfNodalCorrectionMethods.Add("AZBYZZA", new NodalCorrectionsMethod(NodalCorrectionsOfJ1));
                _DictionaryOfNodalCorrectionMethods.Add("BBZZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfK2));
                _DictionaryOfNodalCorrectionMethods.Add("CZZZZZB", new NodalCorrectionsMethod(NodalCorrectionsOfOddM));
                _DictionaryOfNodalCorrectionMethods.Add("EZZZZZA", new NodalCorrectionsMethod(NodalCorrectionsOfOddM));
                _DictionaryOfNodalCorrectionMethods.Add("GZZZZZB", new NodalCorrectionsMethod(NodalCorrectionsOfOddM));
                _DictionaryOfNodalCorrectionMethods.Add("ZBZZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfMf));
                _DictionaryOfNodalCorrectionMethods.Add("ZAZYZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfMm));
                _DictionaryOfNodalCorrectionMethods.Add("AZZAZZA", new NodalCorrectionsMethod(NodalCorrectionsOfM1));
                _DictionaryOfNodalCorrectionMethods.Add("BAZYZZB", new NodalCorrectionsMethod(NodalCorrectionsOfL2));
                _DictionaryOfNodalCorrectionMethods.Add("AZXAZZA", new NodalCorrectionsMethod(NodalCorrectionsOfMp1));
                // These entries share the M2 correction unchanged, so they get the same amplitude
                // and phase as the first key in the table.
                _DictionaryOfNodalCorrectionMethods.Add("BYZAZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfM2));
                _DictionaryOfNodalCorrectionMethods.Add("BYBYZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfM2));
                _DictionaryOfNodalCorrectionMethods.Add("BXBZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfM2));
                _DictionaryOfNodalCorrectionMethods.Add("BXZBZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfM2));
                _DictionaryOfNodalCorrectionMethods.Add("BAXAZZB", new NodalCorrectionsMethod(NodalCorrectionsOfM2));
                _DictionaryOfNodalCorrectionMethods.Add("BCXYZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfMp1));
                _DictionaryOfNodalCorrectionMethods.Add("BWBAZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfM2));
                _DictionaryOfNodalCorrectionMethods.Add("ZBXZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfMsf));
                _DictionaryOfNodalCorrectionMethods.Add("DZZZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfM4));
                _DictionaryOfNodalCorrectionMethods.Add("FZZZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfM6));
                _DictionaryOfNodalCorrectionMethods.Add("HZZZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfM8));
                _DictionaryOfNodalCorrectionMethods.Add("DBXZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfM2));
                _DictionaryOfNodalCorrectionMethods.Add("CAZZZZA", new NodalCorrectionsMethod(NodalCorrectionsOfMk3));
                _DictionaryOfNodalCorrectionMethods.Add("DYZAZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfMn4));
                _DictionaryOfNodalCorrectionMethods.Add("BDVZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOf2Sm2));
                _DictionaryOfNodalCorrectionMethods.Add("ADZYZZA", new NodalCorrectionsMethod(NodalCorrectionsOfOo1));
                _DictionaryOfNodalCorrectionMethods.Add("ACZZZZA", new NodalCorrectionsMethod(NodalCorrectionsOfOo1));
                _DictionaryOfNodalCorrectionMethods.Add("CYZZZZY", new NodalCorrectionsMethod(NodalCorrectionsOf2Mk3));
                _DictionaryOfNodalCorrectionMethods.Add("FBXZZZZ", new NodalCorrectionsMethod(NodalCorrectionsOf2Ms6));
                _DictionaryOfNodalCorrectionMethods.Add("FAXAZZZ", new NodalCorrectionsMethod(NodalCorrectionsOfMsn6));
                _DictionaryOfNodalCorrectionMethods.Add("AYBZZZA", new NodalCorrectionsMethod(NodalCorrectionsOfM2));
            }
        }

        /// <summary>
        /// Precomputes every trigonometric term the corrections need from the angles n and p, which
        /// are in radians because they go straight to Math.Cos and Math.Sin. It then stores the M2,
        /// K1 and O1 results in the returned reference.
        /// </summary>
        public static NodalCorrectionReference GetNodalCorrectionReference(double n, double p)
        {
            // Only four trig library calls are made. Every other term is built from these four
            // using identities.
            var cosn = Math.Cos(n);
            var sinn = Math.Sin(n);
            var cosp = Math.Cos(p);
            var sinp = Math.Sin(p);
            // Double-angle identities: cos 2p = cos²p − sin²p and sin 2p = 2 sin p cos p. The same
            // pattern gives 2n two lines below.
            var cos2p = (cosp * cosp) - (sinp * sinp);
            var sin2p = 2.0 * sinp * cosp;
            var cos2n = (cosn * cosn) - (sinn * sinn);
            var sin2n = 2.0 * sinn * cosn;

            // The triple-angle terms use cos 3n = 4cos³n − 3cos n and sin 3n = 3sin n − 4sin³n.
            // The "minus" terms use angle-difference identities, for example cos(p − n) = cos p
            // cos n + sin p sin n.
            var match = new NodalCorrectionReference
            {
                CosN = cosn,
                SinN = sinn,
                CosP = cosp,
                SinP = sinp,
                Cos2N = cos2n,
                Sin2N = sin2n,
                Cos2P = cos2p,
                Sin2P = sin2p,
                Cos3N = (4.0 * cosn * cosn * cosn) - (3.0 * cosn),
                Sin3N = (3.0 * sinn) - (4.0 * sinn * sinn * sinn),
                CosPminusN = (cosp * cosn) + (sinp * sinn),
                SinPminusN = (sinp * cosn) - (cosp * sinn),
                Cos2PminusN = (cos2p * cosn) + (sin2p * sinn),
                Sin2PminusN = (sin2p * cosn) - (cos2p * sinn),
                Cos2Pminus2N = (cos2p * cos2n) + (sin2p * sin2n),
                Sin2Pminus2N = (sin2p * cos2n) - (cos2p * sin2n)
            };

            // These three must run before the reference is handed to any delegate, because many
            // delegates read CorrectionsOfM2, CorrectionsOfK1 or CorrectionsOfO1. The three calls
            // read only the trig terms, so their order among themselves does not matter.
            NodalCorrectionsOfM2ForReferences(ref match);
            NodalCorrectionsOfK1ForReferences(ref match);
            NodalCorrectionsOfO1ForReferences(ref match);

            return match;
        }

        /// <summary>
        /// Writes the M2 amplitude and phase into the reference, so no new value is returned.
        /// Example with n = 0: the amplitude is 1.0004 − 0.0373 + 0.0002 = 0.9633 and the phase is
        /// 0.
        /// </summary>
        private static void NodalCorrectionsOfM2ForReferences(ref NodalCorrectionReference nodalCorrectionReference)
        {
            // The series gives the phase in degrees. With n = 90°, sin n = 1, so the phase is
            // −2.14°.
            var nodalCorrectionPhaseD = (-2.14 *nodalCorrectionReference.SinN);
            // Converts to radians, the unit used by every stored phase.
            var nodalCorrectionPhaseRadian = nodalCorrectionPhaseD * Math.PI / 180.0;
            // The amplitude ranges from about 0.9633 at n = 0 to about 1.0379 at n = 180°, where
            // cos n = −1 and cos 2n = 1.
            var nodalCorrectionAmplitude = (1.0004 - (0.0373 * nodalCorrectionReference.CosN) + (0.0002 * nodalCorrectionReference.Cos2N));
            nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude = nodalCorrectionAmplitude;
            nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian;
        }

        /// <summary>
        /// K1 series written into the reference. With n = 0, every sine term is 0 and the amplitude
        /// is 1.006 + 0.115 − 0.0088 + 0.0006 = 1.1128.
        /// </summary>
        private static void NodalCorrectionsOfK1ForReferences(ref NodalCorrectionReference nodalCorrectionReference)
        {
            // With n = 90°, sin 2n ≈ 0 and sin 3n = −1, giving −8.86 + 0.07 = −8.79°.
            var nodalCorrectionPhaseD = (-8.86 * nodalCorrectionReference.SinN) + (0.68 * nodalCorrectionReference.Sin2N) - (0.07 * nodalCorrectionReference.Sin3N);
            var nodalCorrectionPhaseRadian = nodalCorrectionPhaseD * Math.PI / 180.0;
            var nodalCorrectionAmplitude = (1.006 + (0.115 * nodalCorrectionReference.CosN) - (0.0088 * nodalCorrectionReference.Cos2N) + (0.0006 * nodalCorrectionReference.Cos3N));
            nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionAmplitude = nodalCorrectionAmplitude;
            nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian;
        }

        /// <summary>
        /// O1 series written into the reference. With n = 0 the amplitude is 1.0089 + 0.1871 −
        /// 0.0147 + 0.0014 = 1.1827. With n = 90° the phase is 10.80 − 0.19 = 10.61°.
        /// </summary>
        private static void NodalCorrectionsOfO1ForReferences(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseD = (10.80 * nodalCorrectionReference.SinN) - (1.34 * nodalCorrectionReference.Sin2N) + (0.19 * nodalCorrectionReference.Sin3N);
            var nodalCorrectionPhaseRadian = nodalCorrectionPhaseD * Math.PI / 180.0;
            var nodalCorrectionAmplitude = 1.0089 + (0.1871 * nodalCorrectionReference.CosN) - (0.0147 * nodalCorrectionReference.Cos2N) + (0.0014 * nodalCorrectionReference.Cos3N);
            nodalCorrectionReference.CorrectionsOfO1.NodalCorrectionAmplitude = nodalCorrectionAmplitude;
            nodalCorrectionReference.CorrectionsOfO1.NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian;
        }

        /// <summary>
        /// This and the next two delegates only return values already stored by
        /// GetNodalCorrectionReference; they compute nothing themselves.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfM2(ref NodalCorrectionReference nodalCorrectionReference)
        {
            return nodalCorrectionReference.CorrectionsOfM2;
        }

        private static NodalCorrectionUf NodalCorrectionsOfK1(ref NodalCorrectionReference nodalCorrectionReference)
        {
            return nodalCorrectionReference.CorrectionsOfK1;
        }

        private static NodalCorrectionUf NodalCorrectionsOfO1(ref NodalCorrectionReference nodalCorrectionReference)
        {
            return nodalCorrectionReference.CorrectionsOfO1;
        }

        /// <summary>
        /// Computes its own series from the trig terms and returns a new value instead of writing
        /// into the reference. With n = 0 the amplitude is 1.0129 + 0.1676 − 0.0170 + 0.0016 =
        /// 1.1651 and the phase is 0.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfJ1(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseD = (-12.94 * nodalCorrectionReference.SinN) + (1.34 * nodalCorrectionReference.Sin2N) - (0.19 * nodalCorrectionReference.Sin3N);
            var nodalCorrectionPhaseRadian = nodalCorrectionPhaseD * Math.PI / 180.0;
            var nodalCorrectionAmplitude = (1.0129 + (0.1676 * nodalCorrectionReference.CosN) - (0.0170 * nodalCorrectionReference.Cos2N) + (0.0016 * nodalCorrectionReference.Cos3N));

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Same pattern with different coefficients. With n = 0 the amplitude is 1.0246 + 0.2863 +
        /// 0.0083 − 0.0015 = 1.3177.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfK2(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseD = (-17.74 * nodalCorrectionReference.SinN) + (0.68 * nodalCorrectionReference.Sin2N) - (0.04 * nodalCorrectionReference.Sin3N);
            var nodalCorrectionPhaseRadian = nodalCorrectionPhaseD * Math.PI / 180.0;
            var nodalCorrectionAmplitude = (1.0246 + (0.2863 * nodalCorrectionReference.CosN) + (0.0083 * nodalCorrectionReference.Cos2N) - (0.0015 * nodalCorrectionReference.Cos3N));

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Takes its own phase series in n, but derives its amplitude from the stored M2 amplitude.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfOddM(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionOfM2 = nodalCorrectionReference.CorrectionsOfM2;
            var nodalCorrectionPhaseD = (-03.21 * nodalCorrectionReference.SinN);
            var nodalCorrectionPhaseRadian = nodalCorrectionPhaseD * Math.PI / 180.0;
            // The square root cubed is the M2 amplitude to the power 1.5. With n = 0 that is
            // 0.9633^1.5 ≈ 0.9455.
            var nodalCorrectionAmplitude = Math.Pow(Math.Sqrt(nodalCorrectionOfM2.NodalCorrectionAmplitude), 3.0);

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// This amplitude uses only the cos n term. It runs from 1.0430 + 0.4140 = 1.4570 at n = 0
        /// down to 0.6290 at n = 180°.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfMf(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseD = (-23.70 * nodalCorrectionReference.SinN) + (2.70 * nodalCorrectionReference.Sin2N) - (0.40 * nodalCorrectionReference.Sin3N);
            var nodalCorrectionPhaseRadian = nodalCorrectionPhaseD * Math.PI / 180.0;
            var nodalCorrectionAmplitude = (1.0430 + (0.4140 * nodalCorrectionReference.CosN));

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// The phase is fixed at zero. The amplitude is a squared expression in cos n, offset by
        /// 1/3 and scaled by 1/0.5021.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfMm(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseD = 0.0;
            var nodalCorrectionPhaseRadian = nodalCorrectionPhaseD * Math.PI / 180.0;
            // Example with n = 0: (0.9137 − 0.03569)² ≈ 0.7709; subtracting 1/3 gives ≈ 0.4376;
            // dividing by 0.5021 gives ≈ 0.8715. With n = 180° the result is ≈ 1.1313.
            var nodalCorrectionAmplitude = (Math.Pow(0.9137 - 0.03569 * nodalCorrectionReference.CosN, 2.0) - 1.0 / 3.0) / 0.5021;

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Builds a vector whose y part is sin p + 0.2 sin(p − n) and whose x part is twice cos p +
        /// 0.2 cos(p − n). The phase is the vector's angle and the amplitude is its length.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfM1(ref NodalCorrectionReference nodalCorrectionReference)
        {
            // Math.Atan2 already returns radians in the range −π to π, so no degree conversion is
            // needed here.
            var nodalCorrectionPhaseRadian = Math.Atan2(nodalCorrectionReference.SinP + 0.2 * nodalCorrectionReference.SinPminusN, 2.0 * (nodalCorrectionReference.CosP + 0.2 * nodalCorrectionReference.CosPminusN));
            // Dividing x by cos(atan2(y, x)) gives the length of the vector, because that cosine
            // equals x divided by the length. Example with p = n = 0: y = 0 and x = 2.4, so the
            // phase is 0 and the amplitude is 2.4.
            var nodalCorrectionAmplitude = (2.0 * (nodalCorrectionReference.CosP + 0.2 * nodalCorrectionReference.CosPminusN) / Math.Cos(nodalCorrectionPhaseRadian));

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Uses the same vector technique as the M1 delegate: the Atan2 arguments are the y and x
        /// parts, and the amplitude is x divided by the cosine of the phase.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfL2(ref NodalCorrectionReference nodalCorrectionReference)
        {
            // Example with p = n = 0: every sine is 0, so y = 0, and x = 1 − 0.2505 − 0.1102 −
            // 0.0156 − 0.0370 = 0.5867. This gives a phase of 0.
            var nodalCorrectionPhaseRadian = Math.Atan2(-0.2505 * nodalCorrectionReference.Sin2P - 0.1102 * nodalCorrectionReference.Sin2PminusN - 0.0156 * nodalCorrectionReference.Sin2Pminus2N - 0.0370 * nodalCorrectionReference.SinN, 1.0 - 0.2505 * nodalCorrectionReference.Cos2P - 0.1102 * nodalCorrectionReference.Cos2PminusN - 0.0156 * nodalCorrectionReference.Cos2Pminus2N - 0.0370 * nodalCorrectionReference.CosN);
            // The numerator repeats the x part from the line above, so the amplitude is the vector
            // length. It is 0.5867 for the example with p = n = 0.
            var nodalCorrectionAmplitude = (1.0 - 0.2505 * nodalCorrectionReference.Cos2P - 0.1102 * nodalCorrectionReference.Cos2PminusN - 0.0156 * nodalCorrectionReference.Cos2Pminus2N - 0.0370 * nodalCorrectionReference.CosN) / Math.Cos(nodalCorrectionPhaseRadian);

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Copies the M2 amplitude and phase unchanged into a new value.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfMp1(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionOfM2 = nodalCorrectionReference.CorrectionsOfM2;
            var nodalCorrectionPhaseRadian = nodalCorrectionOfM2.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = nodalCorrectionOfM2.NodalCorrectionAmplitude;

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Keeps the M2 amplitude but flips the sign of its phase. With n = 90°, M2's −2.14°
        /// becomes +2.14°.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfMsf(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseRadian = -nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude;

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// A combined entry: phases add and amplitudes multiply. M2 taken twice gives twice the
        /// phase and the amplitude squared; with n = 0, 0.9633² ≈ 0.9280.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfM4(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionOfM2 = nodalCorrectionReference.CorrectionsOfM2;
            var nodalCorrectionPhaseRadian = 2.0 * nodalCorrectionOfM2.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = nodalCorrectionOfM2.NodalCorrectionAmplitude * nodalCorrectionOfM2.NodalCorrectionAmplitude;

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// M2 taken three times: three times the phase, amplitude cubed. With n = 0, 0.9633³ ≈
        /// 0.8939.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfM6(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseRadian = 3.0 * nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = Math.Pow(nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude, 3.0);

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// M2 taken four times: four times the phase, amplitude to the fourth power. With n = 0
        /// this is ≈ 0.8611.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfM8(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseRadian = 4.0 * nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = Math.Pow(nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude, 4.0);
            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Combines the stored M2 and K1 values. With n = 0 the phase is 0 and the amplitude is
        /// 0.9633 × 1.1128 ≈ 1.0720.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfMk3(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseRadian = nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian + nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude * nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionAmplitude;

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Gives the same result as the NodalCorrectionsOfM4 delegate.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfMn4(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseRadian = 2.0 * nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude * nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude;

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Copies the M2 correction unchanged, like the NodalCorrectionsOfMp1 delegate.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOf2Sm2(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseRadian = nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude;

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Takes its phase from K1 alone, while its amplitude is the product of the K1 and O1
        /// amplitudes. With n = 0 the amplitude is 1.1128 × 1.1827 ≈ 1.3161.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfOo1(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseRadian = nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionAmplitude * nodalCorrectionReference.CorrectionsOfO1.NodalCorrectionAmplitude;

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Twice the M2 phase minus the K1 phase, and the M2 amplitude squared times the K1
        /// amplitude. With n = 90° the phase is −4.28° + 8.79° = 4.51°, stored in radians.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOf2Mk3(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseRadian = 2.0 * nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian - 1.0 * nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = Math.Pow(nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude, 2.0) * nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionAmplitude;

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Gives the same result as the NodalCorrectionsOfM4 delegate: twice the M2 phase and the
        /// M2 amplitude squared.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOf2Ms6(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseRadian = 2.0 * nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = Math.Pow(nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude, 2.0);

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// Also gives the same result as the NodalCorrectionsOfM4 delegate.
        /// </summary>
        private static NodalCorrectionUf NodalCorrectionsOfMsn6(ref NodalCorrectionReference nodalCorrectionReference)
        {
            var nodalCorrectionPhaseRadian = 2.0 * nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian;
            var nodalCorrectionAmplitude = Math.Pow(nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude, 2.0);

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }

        /// <summary>
        /// The fallback for keys missing from the table. It ignores the reference entirely.
        /// </summary>
        private static NodalCorrectionUf DefaultNodalCorrections(ref NodalCorrectionReference nodalCorrectionReference)
        {
            // Amplitude 1 and phase 0 are neutral under the rule the combined entries follow,
            // where amplitudes multiply and phases add.
            var nodalCorrectionPhaseRadian = 0.0;
            var nodalCorrectionAmplitude = 1.0;

            var nodalCorrection = new NodalCorrectionUf
            {
                NodalCorrectionPhaseRadian = nodalCorrectionPhaseRadian,
                NodalCorrectionAmplitude = nodalCorrectionAmplitude
            };

            return nodalCorrection;
        }
    }
}
