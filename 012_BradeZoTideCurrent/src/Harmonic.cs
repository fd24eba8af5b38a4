/*
 * Holds one tidal constituent: amplitude, phase and seven Doodson constants parsed from a
 * letter-coded name, plus a precomputed angular velocity per 5-minute step. The velocity comes
 * from a weighted sum of the first six constants, or from an explicit speed in the second
 * constructor. The constants also drive the astronomic argument, species classification, ordering
 * and recognition of K1, O1, P1, Q1, M2, S2, K2 and N2.
 */
using System;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// one harmonic value included a transformation harmonic to time (degree per hour (
    /// and the Doodson type
    /// </summary>
    internal sealed class Harmonic : IComparable<Harmonic>
    {
        #region Constants

        /// <summary>
        /// Multiplied by the seventh Doodson constant in AstronomicArgumentInRadian to add
        /// quarter-turn offsets.
        /// </summary>
        private const double PI_OVER_TWO = Math.PI / 2.0;
        /// <summary>
        /// The stored angular velocity covers this many minutes rather than one hour.
        /// </summary>
        private const int STEP_IN_MINUTES_FOR_HARMONIC_SPEED = 5;

        #endregion

        #region variables

        /// <summary>
        /// Amplitude and phase are stored as float, so they keep about seven significant digits.
        /// </summary>
        private readonly float _Amplitude;
        private readonly float _PhaseRadian;
        /// <summary>
        /// Each of the seven constants comes from one character of the name, in position order.
        /// </summary>
        private readonly sbyte _DoodsonConstantA;
        private readonly sbyte _DoodsonConstantB;
        private readonly sbyte _DoodsonConstantC;
        private readonly sbyte _DoodsonConstantD;
        private readonly sbyte _DoodsonConstantE;
        private readonly sbyte _DoodsonConstantF;
        private readonly sbyte _DoodsonConstantMPiOver2;
        private readonly double _AngularVelocityRadianPer5Minutes;
        /// <summary>
        /// Resolved from the full name before the constants are parsed.
        /// </summary>
        public readonly NodalCorrectionsMethod _NodalCorrectionsMethod;
        #endregion

        #region methods

        /// <summary>
        /// Letters A to L map to 1 to 12, and M to Z map to -13 to 0, so Y gives -1 and Z gives 0.
        /// Characters after Z give 0.
        /// </summary>
        private static sbyte ConvertCharToDoodsonConstant(char achar)
        {
            if (achar <= 'L')
            {
                return (sbyte)(achar - 'A' + 1);
            }
            if (achar <= 'Z')
            {
                return (sbyte)(achar - 'Z');
            }
            return 0;
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="amplitude">amplitude amplitude in meters</param>
        /// <param name="phase">phase in degree</param>
        /// <param name="alphabeticDoodsonName">doodson name in alphabetic (for example A5B)</param>
        public Harmonic(double amplitudeMeters, double phaseDegree, string alphabeticDoodsonName)
        {
            this._Amplitude = (float)amplitudeMeters;
            // Converts degrees to radians; for example, 90 gives about 1.5708.
            this._PhaseRadian = (float)((phaseDegree * Math.PI) / 180);

            this._NodalCorrectionsMethod = NodalCorrections.HarmonicNameToMethodPrototype(alphabeticDoodsonName);

            // The name needs at least seven characters; a shorter one makes the indexer throw
            // IndexOutOfRangeException.
            this._DoodsonConstantA = ConvertCharToDoodsonConstant(alphabeticDoodsonName[0]);
            this._DoodsonConstantB = ConvertCharToDoodsonConstant(alphabeticDoodsonName[1]);
            this._DoodsonConstantC = ConvertCharToDoodsonConstant(alphabeticDoodsonName[2]);
            this._DoodsonConstantD = ConvertCharToDoodsonConstant(alphabeticDoodsonName[3]);
            this._DoodsonConstantE = ConvertCharToDoodsonConstant(alphabeticDoodsonName[4]);
            this._DoodsonConstantF = ConvertCharToDoodsonConstant(alphabeticDoodsonName[5]);
            this._DoodsonConstantMPiOver2 = ConvertCharToDoodsonConstant(alphabeticDoodsonName[6]);
            // Must come after the constants are set, because the velocity is computed from them.
            this._AngularVelocityRadianPer5Minutes = AngularVelocityInRadianAccordingToStepInMinutes(STEP_IN_MINUTES_FOR_HARMONIC_SPEED);
        }

        /// <summary>
        /// constructor used by Noaa only
        /// </summary>
        /// <param name="amplitude">amplitude amplitude in meters</param>
        /// <param name="phase">phase in degree</param>
        /// <param name="speed">speed in degree</param>
        /// <param name="alphabeticDoodsonName">doodson name in alphabetic (for example A5B)</param>
        public Harmonic(double amplitudeMeters, double phaseDegree, double speed, string alphabeticDoodsonName)
        {
            this._Amplitude = (float)amplitudeMeters;
            this._PhaseRadian = (float)((phaseDegree * Math.PI) / 180);

            this._NodalCorrectionsMethod = NodalCorrections.HarmonicNameToMethodPrototype(alphabeticDoodsonName);

            this._DoodsonConstantA = ConvertCharToDoodsonConstant(alphabeticDoodsonName[0]);
            this._DoodsonConstantB = ConvertCharToDoodsonConstant(alphabeticDoodsonName[1]);
            this._DoodsonConstantC = ConvertCharToDoodsonConstant(alphabeticDoodsonName[2]);
            this._DoodsonConstantD = ConvertCharToDoodsonConstant(alphabeticDoodsonName[3]);
            this._DoodsonConstantE = ConvertCharToDoodsonConstant(alphabeticDoodsonName[4]);
            this._DoodsonConstantF = ConvertCharToDoodsonConstant(alphabeticDoodsonName[5]);
            this._DoodsonConstantMPiOver2 = ConvertCharToDoodsonConstant(alphabeticDoodsonName[6]);

            // Dividing by 60 treats speed as degrees per hour; the value is then converted to
            // radians per 5 minutes without rounding. The Doodson constants are still parsed but
            // do not affect this velocity.
            this._AngularVelocityRadianPer5Minutes = speed * Math.PI / 180.0 / 60.0 * STEP_IN_MINUTES_FOR_HARMONIC_SPEED;
        }


        public float Amplitude
        {
            get { return _Amplitude; }
        }
        public float PhaseInRadian
        {
            get { return _PhaseRadian; }
        }
        public double AngularVelocityRadianPer5Minutes
        {
            get { return _AngularVelocityRadianPer5Minutes; }
        }

        /// <summary>
        /// get the Doodson constant A
        /// ex: A3 in 135.655
        /// </summary>
        public sbyte DoodsonConstantA
        {
            get { return _DoodsonConstantA; }
        }

        /// <summary>
        /// get the Doodson constant B
        /// ex: B2 in 135.655
        /// </summary>
        public sbyte DoodsonConstantB
        {
            get { return _DoodsonConstantB; }
        }

        /// <summary>
        /// get the Doodson constant C
        /// ex: C1 in 135.655
        /// </summary>
        public sbyte DoodsonConstantC
        {
            get { return _DoodsonConstantC; }
        }

        /// <summary>
        /// get the Doodson constant D
        /// ex: D6 in 135.655
        /// </summary>
        public sbyte DoodsonConstantD
        {
            get { return _DoodsonConstantD; }
        }

        /// <summary>
        /// get the Doodson constant E
        /// ex: E5 in 135.655
        /// </summary>
        public sbyte DoodsonConstantE
        {
            get { return _DoodsonConstantE; }
        }

        /// <summary>
        /// get the Doodson constant F
        /// ex: F5 in 135.655
        /// </summary>
        public sbyte DoodsonConstantF
        {
            get { return _DoodsonConstantF; }
        }

        /// <summary>
        /// get the Doodson constant MPiOver2
        /// </summary>
        public sbyte DoodsonConstantMPiOver2
        {
            get { return _DoodsonConstantMPiOver2; }
        }

        public HarmonicType GetHarmonicType()
        {
            // Only values 0 to 12 are valid. Names whose first letter is M to Y give negative
            // values and throw here.
            switch (_DoodsonConstantA)
            {
                case 0: return HarmonicType.LongPeriod;
                case 1: return HarmonicType.Diurnal;
                case 2: return HarmonicType.SemiDiurnal;
                case 3: return HarmonicType.ThirdDiurnal;
                case 4: return HarmonicType.FourthDiurnal;
                case 5: return HarmonicType.FifthDiurnal;
                case 6: return HarmonicType.SixthDiurnal;
                case 7: return HarmonicType.SeventhDiurnal;
                case 8: return HarmonicType.EighthDiurnal;
                case 9: return HarmonicType.NinethDiurnal;
                case 10: return HarmonicType.TenthDiurnal;
                case 11: return HarmonicType.EleventhDiurnal;
                case 12: return HarmonicType.TwelfthDiurnal;
                default:
                    throw new ArgumentOutOfRangeException("this._DoodsonConstantA", "The _DoodsonConstantA is out of range");
            }
        }

        /// <summary>
        /// Orders by the first Doodson constant only, so harmonics of the same species compare as
        /// equal; a null argument sorts before any instance.
        /// </summary>
        public int CompareTo(Harmonic compareHarmonic)
        {
            // A null value means that this object is greater.
            if (compareHarmonic == null)
            {
                return 1;
            }
            else
            {
                return this._DoodsonConstantA.CompareTo(compareHarmonic._DoodsonConstantA);
            }
        }

        /// <summary>
        /// Weighted sum of the first six constants in degrees per hour, rounded to 7 decimals, then
        /// scaled to radians per stepInMinutes. Example for A = 2 with the rest 0: 28.9841042 °/h
        /// gives about 0.0422 rad per 5 minutes.
        /// </summary>
        private double AngularVelocityInRadianAccordingToStepInMinutes(int stepInMinutes)
        {
            double angularVelocityInDegreePerHour = _DoodsonConstantA * 14.492052121 + _DoodsonConstantB * 0.549016518 + _DoodsonConstantC * 0.041068640 +
                                       this._DoodsonConstantD * 0.0046418220 + this._DoodsonConstantE * 0.0022064070 + this._DoodsonConstantF * 1.962e-6;

            // Rounding to 7 decimals makes this value match AngularVelocityInDegreePerHour
            // exactly.
            angularVelocityInDegreePerHour = Math.Round(
                angularVelocityInDegreePerHour, 7);

            double angularVelocityInDegreePerMinutes = angularVelocityInDegreePerHour * (Math.PI / 180.0) / 60.0;

            return angularVelocityInDegreePerMinutes * stepInMinutes;
        }

        /// <summary>
        /// For an instance built with an explicit speed, this still derives from the Doodson
        /// constants and can disagree with AngularVelocityRadianPer5Minutes.
        /// </summary>
        public double AngularVelocityInDegreePerHour()
        {
            double angularVelocityInDegreePerHour = 14.492052121 * (double)_DoodsonConstantA + 0.549016518 * (double)_DoodsonConstantB +
                0.041068640 * (double)_DoodsonConstantC + 0.0046418220 * (double)_DoodsonConstantD +
                0.0022064070 * (double)_DoodsonConstantE + 1.962e-6 * (double)_DoodsonConstantF;

            angularVelocityInDegreePerHour = Math.Round(angularVelocityInDegreePerHour, 7);
            return angularVelocityInDegreePerHour;
        }

        /// <summary>
        /// Linear combination of the six cyclical variables weighted by the constants, plus the
        /// seventh constant times π/2. The variables are only read here.
        /// </summary>
        public double AstronomicArgumentInRadian(ref CyclicalVariables cyclicalVariables)
        {

            double astronomicArgumentInRadian = cyclicalVariables.tau * this._DoodsonConstantA
                                                + cyclicalVariables.s * this._DoodsonConstantB + cyclicalVariables.h *
                                                this._DoodsonConstantC +
                                                cyclicalVariables.p * this._DoodsonConstantD + cyclicalVariables.N * this._DoodsonConstantE
                                                + cyclicalVariables.p1 * this._DoodsonConstantF;

            astronomicArgumentInRadian += (PI_OVER_TWO) * this._DoodsonConstantMPiOver2;

            return astronomicArgumentInRadian;
        }

        /// <summary>
        /// Unlike the other predicates, two values of the seventh constant are accepted here.
        /// </summary>
        public bool IsK1Harmonic()
        {
            return this._DoodsonConstantA == 1 && this._DoodsonConstantB == 1
                    && this._DoodsonConstantC == 0 && this._DoodsonConstantD == 0
                    && this._DoodsonConstantE == 0 && this._DoodsonConstantF == 0
                    && (this._DoodsonConstantMPiOver2 == 0 || this._DoodsonConstantMPiOver2 == 1);
        }

        public bool IsO1Harmonic()
        {
            return this._DoodsonConstantA == 1 && this._DoodsonConstantB == -1
                    && this._DoodsonConstantC == 0 && this._DoodsonConstantD == 0
                    && this._DoodsonConstantE == 0 && this._DoodsonConstantF == 0
                    && this._DoodsonConstantMPiOver2 == -1;
        }

        public bool IsP1Harmonic()
        {
            return this._DoodsonConstantA == 1 && this._DoodsonConstantB == 1
                    && this._DoodsonConstantC == -2 && this._DoodsonConstantD == 0
                    && this._DoodsonConstantE == 0 && this._DoodsonConstantF == 0
                    && this._DoodsonConstantMPiOver2 == -1;
        }

        public bool IsQ1Harmonic()
        {
            return this._DoodsonConstantA == 1 && this._DoodsonConstantB == -2
             && this._DoodsonConstantC == 0 && this._DoodsonConstantD == 1
             && this._DoodsonConstantE == 0 && this._DoodsonConstantF == 0
             && this._DoodsonConstantMPiOver2 == -1;
        }
        public bool IsM2Harmonic()
        {
            return this._DoodsonConstantA == 2 && this._DoodsonConstantB == 0
                   && this._DoodsonConstantC == 0 && this._DoodsonConstantD == 0
                   && this._DoodsonConstantE == 0 && this._DoodsonConstantF == 0
                   && this._DoodsonConstantMPiOver2 == 0;
        }


        /// <summary>
        /// Differs from IsK2Harmonic only in the third constant (-2 instead of 0).
        /// </summary>
        public bool IsS2Harmonic()
        {
            return this._DoodsonConstantA == 2 && this._DoodsonConstantB == 2
                   && this._DoodsonConstantC == -2 && this._DoodsonConstantD == 0
                   && this._DoodsonConstantE == 0 && this._DoodsonConstantF == 0
                   && this._DoodsonConstantMPiOver2 == 0;
        }

        public bool IsK2Harmonic()
        {
            return this._DoodsonConstantA == 2 && this._DoodsonConstantB == 2
                 && this._DoodsonConstantC == 0 && this._DoodsonConstantD == 0
                 && this._DoodsonConstantE == 0 && this._DoodsonConstantF == 0
                 && this._DoodsonConstantMPiOver2 == 0;
        }

        public bool IsN2Harmonic()
        {
            return this._DoodsonConstantA == 2 && this._DoodsonConstantB == -1
                 && this._DoodsonConstantC == 0 && this._DoodsonConstantD == 1
                 && this._DoodsonConstantE == 0 && this._DoodsonConstantF == 0
                 && this._DoodsonConstantMPiOver2 == 0;
        }

        #endregion
    }
}
