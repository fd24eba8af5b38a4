/*
 * Holds one tide reference station's sorted harmonic constituents and mean level. From their
 * amplitudes and phases it derives the spring, neap and astronomical-extreme heights and the
 * height unit U, and it passes everything to the inherited 24-hour prediction routine. The data
 * constructor is the full path: it builds and sorts the harmonic list, fills the spring and neap
 * heights from stored values or amplitude sums, copies station metadata, then computes U and the
 * astronomical extremes, in that order because each later step reads fields set earlier. The short
 * constructor only sets harmonics, time zone and mean level, leaving every derived height at zero.
 * TidePeriodInHours and GetTidalType classify the station from the same amplitude ratio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.TideCurrent.Data;
using static BradeZo.TideCurrent.NumberConstants;

namespace BradeZo.TideCurrent
{
    // Station de référence primaire
    internal class PrimaryStation : CalculationModuleUsingHarmonicProcessing, IEquatable<PrimaryStation>
    {
        readonly int _Id;
        readonly string _ProviderId;
        readonly String _Name;
        readonly double _LatitudeDegree;
        readonly double _LongitudeDegree;
        readonly double _TimeZone;
        private readonly double _MeanLevelMeters;
        /// <summary>
        /// Both constructors sort this list with Harmonic's own ordering. The property returns this
        /// same list, so a caller that changes it changes what later predictions and lookups see.
        /// </summary>
        readonly List<Harmonic> _OrderedListHarmonics;
        /// <summary>
        /// Null when the short constructor builds the station; the data constructor copies whatever
        /// the data object holds.
        /// </summary>
        readonly ICollection<SeasonalChangesInOneYear> _SeasonalChangesInOneYear;
        readonly FortnightlyShallowWaterCorrection _FortnightlyShallowWaterCorrection;
        /// <summary>
        /// Set once by HeightUnitUCalculation at the end of the data constructor; it stays 0.0 for
        /// stations made with the short constructor.
        /// </summary>
        double _HeightUnitU;
        /// <summary>
        /// These six heights are stored as float, so each double result is narrowed by a cast when
        /// assigned; the short constructor leaves all six at 0.
        /// </summary>
        float _HighestAstronomicalTide;
        float _MeanHighWaterSprings;
        float _MeanHighWaterNeaps;
        float _MeanLowWaterNeaps;
        float _MeanLowWaterSprings;
        float _LowestAstronomicalTide;
        /// <summary>
        /// Builds a bare station from harmonics alone. Id stays 0, Name and ProviderId stay null,
        /// the seasonal and fortnightly corrections are null, and no spring, neap, U or
        /// astronomical-extreme height is computed. ReferenceStationForHighResolutionStreams uses
        /// this form with a fixed harmonic set to get predictions for its coefficient lookup.
        /// </summary>
        public PrimaryStation(IEnumerable<Harmonic> harmonics, double timeZone, double meanLevel)
        {
            // The harmonics go into a new list before sorting, so the caller's sequence is not
            // reordered.
            _OrderedListHarmonics = new List<Harmonic>(harmonics);
            _OrderedListHarmonics.Sort();
            _TimeZone = timeZone;
            _MeanLevelMeters = meanLevel;
            // Both corrections stay null here and reach PredictionCalculationFor24Hours as null
            // arguments.
            _SeasonalChangesInOneYear = null;
            _FortnightlyShallowWaterCorrection = null;
        }


        // La station de constantes harmoniques prend en compte ou non les ajustements PLUS
        // MODIF PLUS - on rajoute ShallowWaterCorrections dans les arguments, c'est l'info qui nous permet de savoir si les info PLUS
        // sont disponibles pour cette station (même si SeasonalChangesInOneYear et FortnightlyShallowWaterCorrection peuvent être nulles)
        public PrimaryStation(PrimaryStationData primaryStationData, IEnumerable<Harmonic> listHarmonics)
        {
            // A null ShallowWaterCorrections selects the plain path, where all four spring and
            // neap heights are always derived from amplitudes. Any other value selects the path
            // that prefers stored heights and builds an extended harmonic list.
            if (primaryStationData.ShallowWaterCorrections == null)
            {
                // Sorting happens before the spring and neap helpers run, though they only look
                // harmonics up by constituent and do not depend on order.
                _OrderedListHarmonics = new List<Harmonic>(listHarmonics);
                _OrderedListHarmonics.Sort();
                _MeanLevelMeters = primaryStationData.DataMeanLevel;
                // Needs _MeanLevelMeters set on the line above, since both heights are offsets
                // from it. GetTidalType, called inside, decides whether the semi-diurnal or the
                // diurnal amplitude pair is used.
                MeanOfLowAndHighWaterSprings();
                // Also runs after _MeanLevelMeters is set, so the amplitudes are added to the
                // station mean level.
                MeanOfLowAndHighWaterNeaps();
            }
            else
            {
                // The list is built from the inherited helper's result, given the shallow-water
                // corrections and seasonal changes, so it can differ from listHarmonics in length
                // and content.
                _OrderedListHarmonics = new List<Harmonic>(AddAdditionalHarmonicsFromMainHarmonicsForUkhoCalculation(listHarmonics, primaryStationData.ShallowWaterCorrections, primaryStationData.SeasonalChangesInOneYear));
                _MeanLevelMeters = primaryStationData.DataMeanLevel;
                // Runs before the sort; only the amplitude lookups by constituent are used, so the
                // order does not change the result. Computed values here use the station mean
                // level.
                ComputeMeanExtremeHeightsIfNull(primaryStationData);
                // Sorting is left until the stored or computed heights are in place;
                // HeightUnitUCalculation and LowestAndHighestAstronomicalTides below then read the
                // sorted list.
                _OrderedListHarmonics.Sort();
            }

            // Identity, position and time zone come from the data object on both paths; none of
            // the derived-height steps above reads these fields.
            _Id = primaryStationData.Id;
            _ProviderId = primaryStationData.ProviderId;
            _MeanLevelMeters = primaryStationData.DataMeanLevel;
            _Name = primaryStationData.DataName;
            _LatitudeDegree = primaryStationData.DataLatitude;
            _LongitudeDegree = primaryStationData.DataLongitude;
            _TimeZone = primaryStationData.DataTimezone;
            // The corrections are kept so that PredictionCalculation can pass them on with every
            // 24-hour prediction.
            _SeasonalChangesInOneYear = primaryStationData.SeasonalChangesInOneYear;
            _FortnightlyShallowWaterCorrection = primaryStationData.FortnightlyShallowWaterCorrections;

            // Must run after the harmonic list is final, since it sums over every diurnal and
            // semi-diurnal harmonic in _OrderedListHarmonics.
            HeightUnitUCalculation();

            // Runs last; it reads the final harmonic list and the mean level and overwrites
            // nothing set earlier.
            LowestAndHighestAstronomicalTides();
        }

        /// <summary>
        /// Identifiant de la station primaire dans la base de données
        /// </summary>
        public int Id
        {
            get { return _Id; }

        }

        // Provider id (UHSLC, NOAA...)
        public string ProviderId
        {
            get { return _ProviderId; }

        }

        /// <summary>
        /// Nom de la station primaire
        /// </summary>
        public String Name
        {
            get { return _Name; }

        }

        /// <summary>
        /// Latitude de la station primaire en degrés décimaux
        /// </summary>
        public double Latitude
        {
            get { return _LatitudeDegree; }

        }

        /// <summary>
        /// Longitude de la station primaire en degrés décimaux
        /// </summary>
        public double Longitude
        {
            get { return _LongitudeDegree; }
        }

        /// <summary>
        /// Décalage horaire par rapport à l'heure UT du pays où se trouve la station primaire.
        /// </summary>
        public double TimeZone
        {
            get { return _TimeZone; }

        }

        /// <summary>
        /// Niveau moyen de l'eau en mètres
        /// </summary>
        public double MeanLevelMeters
        {
            get { return _MeanLevelMeters; }

        }

        /// <summary>
        /// Liste ordonnée des harmoniques de cette station de référence primaire
        /// </summary>
        public List<Harmonic> OrderedListHarmonics
        {
            get { return _OrderedListHarmonics; }

        }

        /// <summary>
        /// Hauteur de marée maximale due à l'ensemble des harmoniques de cette station 
        /// (0.88 m pour SELRILIX Dunkerque Station Portuaire ). 
        /// On <a href="http://www.selrilix.fr/index.php?eID=tx_nawsecuredl&u=0&file=uploads/tx_scalendrier/guide_du_calcul_standard_des_constantes_harmoniques_de_maree.pdf&t=1340790476&hash=39a6619ebc588853881f284c448d9b1d">l’appelle</a> U.
        /// </summary>
        /// La calcul est fait dans le constructeur de la station de référence primaire pour éviter des calculs 
        /// du même type lors de la prédiction des hauteurs de marées à chaque heure de la journée.
        public double HeightUnitU
        {
            get { return _HeightUnitU; }

        }

        // MODIF PLUS - v3.0.0 - méthode publique pour retrouver la Highest Astronomical Tide
        /// <summary>
        /// Plus haute mer astronomique = Highest Astronomical Tide
        /// </summary>
        public float HighestAstronomicalTide
        {
            get { return _HighestAstronomicalTide; }

        }

        // MODIF PLUS - v3.0.0 - méthode publique pour retrouver le Mean High Water Springs (il était calculé dans le module, mais jamais récupérable depuis l'extérieur de la DLL)
        public float MeanHighWaterSprings
        {
            get { return _MeanHighWaterSprings; }

        }

        // MODIF PLUS - v3.0.0 - méthode publique pour retrouver le Mean High Water Neaps (il était calculé dans le module, mais jamais récupérable depuis l'extérieur de la DLL)
        public float MeanHighWaterNeaps
        {
            get { return _MeanHighWaterNeaps; }

        }

        // MODIF PLUS - v3.0.0 - méthode publique pour retrouver le Mean Low Water Neaps (il était calculé dans le module, mais jamais récupérable depuis l'extérieur de la DLL)
        public float MeanLowWaterNeaps
        {
            get { return _MeanLowWaterNeaps; }

        }

        // MODIF PLUS - v3.0.0 - méthode publique pour retrouver le Mean Low Water Springs (il était calculé dans le module, mais jamais récupérable depuis l'extérieur de la DLL)
        public float MeanLowWaterSprings
        {
            get { return _MeanLowWaterSprings; }

        }

        // MODIF PLUS - v3.0.0 - méthode publique pour retrouver la Lowest Astronomical Tide
        public float LowestAstronomicalTide
        {
            get { return _LowestAstronomicalTide; }

        }

        /// <summary>
        /// Passes the station's time zone, sorted harmonics, mean level and both correction sets to
        /// the inherited PredictionCalculationFor24Hours. It then wraps the heights with the date,
        /// the five-minute HoursStep and the time zone. For a station from the short constructor,
        /// the correction arguments are null.
        /// </summary>
        public Prediction24H PredictionCalculation(DateTime date)
        {
            var hauteurs =
                PredictionCalculationFor24Hours(date, _TimeZone, _OrderedListHarmonics, _MeanLevelMeters, _SeasonalChangesInOneYear, _FortnightlyShallowWaterCorrection);

            return new Prediction24H(hauteurs, date, HoursStep, _TimeZone); // MODIF PLUS001

        }

        /// <summary>
        /// Pour estimer la période de la marée de la station
        /// </summary>
        /// <returns>Période de la marée en heure</returns>
        public double TidePeriodInHours()
        {
            // Each amplitude starts at 0.0, so a missing constituent contributes nothing. If a
            // constituent appears twice, the later entry in the sorted list wins.
            var harmonicK1Amplitude = 0.0;
            var harmonicO1Amplitude = 0.0;
            var harmonicM2Amplitude = 0.0;
            var harmonicS2Amplitude = 0.0;
            foreach (var harmonic in _OrderedListHarmonics)
            {
                if (harmonic.IsO1Harmonic())
                {
                    harmonicO1Amplitude = harmonic.Amplitude;
                }
                else if (harmonic.IsK1Harmonic())
                {
                    harmonicK1Amplitude = harmonic.Amplitude;
                }
                else if (harmonic.IsM2Harmonic())
                {
                    harmonicM2Amplitude = harmonic.Amplitude;
                }
                else if (harmonic.IsS2Harmonic())
                {
                    harmonicS2Amplitude = harmonic.Amplitude;
                }
            }

            // Ratio of the diurnal pair to the semi-diurnal pair. Example: K1 0.1, O1 0.1, M2 0.6
            // and S2 0.2 give 0.2 / 0.8 = 0.25, which falls in the 0.25 to 1.5 band and yields 8.0
            // hours. If M2 and S2 are both 0, double division gives positive infinity when K1 plus
            // O1 is positive, which means 9.0 hours, and NaN when all four are 0.
            var amplitudeRatio = (harmonicK1Amplitude + harmonicO1Amplitude) / (harmonicM2Amplitude + harmonicS2Amplitude);

            // This 0.0 default is returned only when no band matches, which happens for a NaN
            // ratio because every comparison with NaN is false.
            var tidePeriodInHours = 0.0;
            // Lower bounds are inclusive: 0.25 maps to 8.0, 1.5 maps to 8.4 and 3.0 maps to 9.0.
            // Anything below 0.25 maps to 6.5.
            if (amplitudeRatio < 0.25)
            {
                tidePeriodInHours = 6.5;
            }
            else if (amplitudeRatio >= 3.0)
            {
                tidePeriodInHours = 9.0;
            }
            else if (amplitudeRatio >= 0.25 && amplitudeRatio < 1.5)
            {
                tidePeriodInHours = 8.0;
            }
            else if (amplitudeRatio >= 1.5 && amplitudeRatio < 3.0)
            {
                tidePeriodInHours = 8.4;
            }

            return tidePeriodInHours;
        }

        /// <summary>
        /// Uses the same ratio and thresholds as TidePeriodInHours, so for any non-NaN ratio the
        /// two agree band by band: SemiDiurnal with 6.5 hours, SemiDiurnalWithDiurnalInequality
        /// with 8.0, Mixed with 8.4 and Diurnal with 9.0.
        /// </summary>
        public TidalType GetTidalType()
        {
            var harmonicK1Amplitude = 0.0;
            var harmonicO1Amplitude = 0.0;
            var harmonicM2Amplitude = 0.0;
            var harmonicS2Amplitude = 0.0;
            var amplitudeRatio = 0.0;

            foreach (var harmonic in _OrderedListHarmonics)
            {
                if (harmonic.IsO1Harmonic())
                {
                    harmonicO1Amplitude = harmonic.Amplitude;
                }
                else if (harmonic.IsK1Harmonic())
                {
                    harmonicK1Amplitude = harmonic.Amplitude;
                }
                else if (harmonic.IsM2Harmonic())
                {
                    harmonicM2Amplitude = harmonic.Amplitude;
                }
                else if (harmonic.IsS2Harmonic())
                {
                    harmonicS2Amplitude = harmonic.Amplitude;
                }
            }

            // Example: K1 0.3, O1 0.3, M2 0.2 and S2 0.1 give 0.6 / 0.3 = 2.0, which returns
            // Mixed.
            amplitudeRatio = (harmonicK1Amplitude + harmonicO1Amplitude) / (harmonicM2Amplitude + harmonicS2Amplitude);
            if (amplitudeRatio < 0.25)
            {
                return TidalType.SemiDiurnal;
            }
            if (amplitudeRatio >= 0.25 && amplitudeRatio < 1.5)
            {
                return TidalType.SemiDiurnalWithDiurnalInequality;
            }
            if (amplitudeRatio >= 1.5 && amplitudeRatio < 3.0)
            {
                return TidalType.Mixed;
            }
            else
            {
                // The final else catches ratios of 3.0 and above, and also the NaN ratio produced
                // when all four amplitudes are 0, so such a station is reported as Diurnal while
                // TidePeriodInHours returns 0.0.
                return TidalType.Diurnal;
            }
        }

        // MODIF PLUS1
        private void ComputeMeanExtremeHeightsIfNull(PrimaryStationData primaryStationData)
        {
            // choix entre le calcul sur les mean water, ou si non dispo (null) utilisation du calcul pré-PLUS
            if (primaryStationData.MeanHighWaterSprings.HasValue)
            {
                // Each of the four heights is chosen independently, so a data object can supply
                // some heights and leave others to be derived. The derived ones use
                // _MeanLevelMeters, which the caller sets first.
                _MeanHighWaterSprings = primaryStationData.MeanHighWaterSprings.Value;
            }
            else
            {
                // The fallback adds an amplitude sum chosen by GetTidalType; a Mixed type matches
                // neither of its branches, so _MeanHighWaterSprings keeps its prior value.
                MeanHighWaterSpringsCalculation();
            }

            if (primaryStationData.MeanHighWaterNeaps.HasValue)
            {
                _MeanHighWaterNeaps = primaryStationData.MeanHighWaterNeaps.Value;
            }
            else
            {
                // The neap fallbacks do not depend on tidal type: they are the mean level plus or
                // minus the M2 amplitude minus the S2 amplitude.
                MeanHighWaterNeapsCalculation();
            }

            if (primaryStationData.MeanLowWaterNeaps.HasValue)
            {
                _MeanLowWaterNeaps = primaryStationData.MeanLowWaterNeaps.Value;
            }
            else
            {
                MeanLowWaterNeapsCalculation();
            }

            if (primaryStationData.MeanLowWaterSprings.HasValue)
            {
                _MeanLowWaterSprings = primaryStationData.MeanLowWaterSprings.Value;
            }
            else
            {
                MeanLowWaterSpringsCalculation();
            }
        }

        // A custom class might also be suitable since there are constraints regarding C# version (< 7.1)
        private static HarmonicPhaseDiurnalAndSemiDiurnal GetHarmonicsPhase(IEnumerable<Harmonic> diurnalAndSemiDiurnalHarmonicList)
        {
            // Phases default to 0.0 radians for any of the eight constituents absent from the
            // list, and a repeated constituent keeps the last phase seen. Each harmonic matches at
            // most one branch of the else-if chain.
            var phaseK1InRadian = 0.0;
            var phaseO1InRadian = 0.0;
            var phaseP1InRadian = 0.0;
            var phaseQ1InRadian = 0.0;
            var phaseM2InRadian = 0.0;
            var phaseS2InRadian = 0.0;
            var phaseN2InRadian = 0.0;
            var phaseK2InRadian = 0.0;

            foreach (var harmonic in diurnalAndSemiDiurnalHarmonicList)
            {
                if (harmonic.IsK1Harmonic())
                {
                    phaseK1InRadian = harmonic.PhaseInRadian;
                }
                else if (harmonic.IsO1Harmonic())
                {
                    phaseO1InRadian = harmonic.PhaseInRadian;
                }
                else if (harmonic.IsP1Harmonic())
                {
                    phaseP1InRadian = harmonic.PhaseInRadian;
                }
                else if (harmonic.IsQ1Harmonic())
                {
                    phaseQ1InRadian = harmonic.PhaseInRadian;
                }
                else if (harmonic.IsM2Harmonic())
                {
                    phaseM2InRadian = harmonic.PhaseInRadian;
                }
                else if (harmonic.IsS2Harmonic())
                {
                    phaseS2InRadian = harmonic.PhaseInRadian;
                }
                else if (harmonic.IsN2Harmonic())
                {
                    phaseN2InRadian = harmonic.PhaseInRadian;
                }
                else if (harmonic.IsK2Harmonic())
                {
                    phaseK2InRadian = harmonic.PhaseInRadian;
                }
            }

            return new HarmonicPhaseDiurnalAndSemiDiurnal
            {
                PhaseK1inRadian = phaseK1InRadian,
                PhaseO1inRadian = phaseO1InRadian,
                PhaseP1inRadian = phaseP1InRadian,
                PhaseQ1inRadian = phaseQ1InRadian,
                PhaseM2inRadian = phaseM2InRadian,
                PhaseS2inRadian = phaseS2InRadian,
                PhaseN2inRadian = phaseN2InRadian,
                PhaseK2inRadian = phaseK2InRadian
            };
        }

        // A custom tuple might also be suitable since there are constraints regarding C# version (< 7.1)
        private static IList<Harmonic> CreateHarmonicDiurnalAndSemiDiurnalHarmonics(IEnumerable<Harmonic> harmonicList)
        {
            // Keeps only the eight constituents whose phases GetHarmonicsPhase reads, in input
            // order; each call returns a new list.
            List<Harmonic> diurnalAndSemiDiurnalHarmonicList = new List<Harmonic>();
            foreach (var harmonic in harmonicList)
            {
                if (harmonic.IsO1Harmonic() || harmonic.IsP1Harmonic() || harmonic.IsQ1Harmonic() || harmonic.IsK1Harmonic() ||
                    harmonic.IsK2Harmonic() || harmonic.IsM2Harmonic() || harmonic.IsN2Harmonic() ||
                    harmonic.IsS2Harmonic())
                {
                    diurnalAndSemiDiurnalHarmonicList.Add(harmonic);
                }
            }

            return diurnalAndSemiDiurnalHarmonicList;
        }

        /// <summary>
        /// Tries each of the four coefficient combinations. For each, it derives tau, s, h and p
        /// from the K1, O1, P1 and Q1 phases shifted by whole multiples of pi, and sums each
        /// diurnal harmonic's amplitude times the cosine of its argument. The combination giving
        /// the largest sum is returned, and HeightUnitUCalculation uses only its astronomic
        /// arguments.
        /// </summary>
        private static ExtremeHeighConditions FindAstronomicArgumentsForTidalCoefficientInDiurnalHarmonics(
            CombinaisonOfCoefficients[] combinaisonOfCoefficients,
            IList<Harmonic> listDiurnalAndSemiDiurnalHarmonics,
            HarmonicPhaseDiurnalAndSemiDiurnal harmonicsPhase)
        {
            // One candidate is collected per combination. maximalHeight is reset from the first
            // candidate before any comparison, so even all-negative heights still produce a
            // winner.
            var extremeDiurnalHeighConditionsList = new List<ExtremeHeighConditions>();
            var extremeConditions = new ExtremeHeighConditions();
            var maximalHeight = 0.0;
            // Reads indexes 0 to 3, so the array must hold at least four entries;
            // GetCoefficientCombinaisonsForHighWaters supplies exactly four.
            for (int i = 0; i < 4; i++)
            {
                int KTauCoefficient = combinaisonOfCoefficients[i].combinaison.kTau;
                int KSCoefficient = combinaisonOfCoefficients[i].combinaison.kS;
                int KHCoefficient = combinaisonOfCoefficients[i].combinaison.kH;
                int KPCoefficient = combinaisonOfCoefficients[i].combinaison.kP;

                // KTauCoefficient is 0 in all four combinations, so tau is the same in every pass
                // and only the pi shifts on s, h and p vary. Example: combination 2, with kS 1 and
                // kP 1, adds pi to both s and p before they are normalized.
                var tauRadian = DoodsonUtilities.RangeAngleRadianMinusPiPlusPi(((harmonicsPhase.PhaseO1inRadian + harmonicsPhase.PhaseK1inRadian) / 2.0) +
                                                                               KTauCoefficient * Pi);
                // The s, h and p terms here carry a minus pi/2 offset that the semi-diurnal search
                // does not use.
                var sRadian = DoodsonUtilities.RangeAngleRadianMinusPiPlusPi(((harmonicsPhase.PhaseK1inRadian - harmonicsPhase.PhaseO1inRadian) / 2.0) -
                                                                             PiOver2 + KSCoefficient * Pi);
                var hRadian = DoodsonUtilities.RangeAngleRadianMinusPiPlusPi(((harmonicsPhase.PhaseK1inRadian - harmonicsPhase.PhaseP1inRadian) / 2.0) -
                                                                             PiOver2 + KHCoefficient * Pi);
                var pRadian = DoodsonUtilities.RangeAngleRadianMinusPiPlusPi(((2.0 * harmonicsPhase.PhaseQ1inRadian + harmonicsPhase.PhaseK1inRadian -
                                                                               3.0 * harmonicsPhase.PhaseO1inRadian) / 2.0) - PiOver2 + KPCoefficient * Pi);

                // Each argument is the angle of one constituent under the trial arguments. Its
                // height term equals the amplitude when the argument is 0 and minus the amplitude
                // when it is pi.
                var argX1K1 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(tauRadian + sRadian - harmonicsPhase.PhaseK1inRadian + PiOver2);
                var argX1O1 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(tauRadian - sRadian - harmonicsPhase.PhaseO1inRadian - PiOver2);
                var argX1P1 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(tauRadian + sRadian - 2.0 * hRadian - harmonicsPhase.PhaseP1inRadian - PiOver2);
                var argX1Q1 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(tauRadian - 2.0 * sRadian + pRadian - harmonicsPhase.PhaseQ1inRadian - PiOver2);
                var heigh = 0.0;

                foreach (var harmonic in listDiurnalAndSemiDiurnalHarmonics)
                {
                    var argumentAngleRadian = 0.0;
                    // The input list holds only the eight filtered constituents, so a Diurnal
                    // entry is expected to match one of the four checks; one that matched none
                    // would keep argument 0 and add its full amplitude.
                    if (harmonic.GetHarmonicType() == HarmonicType.Diurnal)
                    {
                        if (harmonic.IsK1Harmonic())
                        {
                            argumentAngleRadian = argX1K1;
                        }
                        if (harmonic.IsO1Harmonic())
                        {
                            argumentAngleRadian = argX1O1;
                        }
                        if (harmonic.IsP1Harmonic())
                        {
                            argumentAngleRadian = argX1P1;
                        }
                        if (harmonic.IsQ1Harmonic())
                        {
                            argumentAngleRadian = argX1Q1;
                        }
                        // Example: K1 amplitude 1.0 at argument 0 plus O1 amplitude 0.5 at
                        // argument pi give a trial height of 0.5.
                        heigh += harmonic.Amplitude * Math.Cos(argumentAngleRadian);
                    }
                }
                extremeDiurnalHeighConditionsList.Add(new ExtremeHeighConditions
                {
                    AstronomicArguments = new AstronomicArguments
                    {
                        TauRadian = tauRadian,
                        SRadian = sRadian,
                        HRadian = hRadian,
                        PRadian = pRadian
                    },
                    HeightMetres = heigh
                });
            }
            // The >= test sets extremeConditions at least once, on the first entry, and on a tie
            // the later combination wins. Example: heights 1.2, 0.8, 1.2 and 0.5 select the third
            // combination.
            maximalHeight = extremeDiurnalHeighConditionsList.First().HeightMetres;
            foreach (var astronomicHeighCondition in extremeDiurnalHeighConditionsList)
            {
                if (astronomicHeighCondition.HeightMetres >= maximalHeight)
                {
                    maximalHeight = astronomicHeighCondition.HeightMetres;
                    extremeConditions = astronomicHeighCondition;
                }
            }
            return extremeConditions;
        }

        /// <summary>
        /// Runs the same search for M2, S2, N2 and K2. Here tau comes from half the M2 phase, and
        /// s, h and p come from phase differences with K2, S2 and N2, with no quarter-turn offsets.
        /// The combination with the largest summed height is returned.
        /// </summary>
        private static ExtremeHeighConditions FindAstronomicArgumentsForTidalCoefficientInSemiDiurnalHarmonics(
            CombinaisonOfCoefficients[] combinaisonOfCoefficients,
            IList<Harmonic> listDiurnalAndSemiDiurnalHarmonics,
            HarmonicPhaseDiurnalAndSemiDiurnal harmonicsPhase)
        {
            // Candidate collection and selection follow the diurnal search, with the same tie
            // rule.
            var extremeSemiDiurnalHeighConditionsList = new List<ExtremeHeighConditions>();
            var extremeConditions = new ExtremeHeighConditions();
            var maximalHeight = 0.0;
            for (int i = 0; i < 4; i++)
            {
                int KTauCoefficient = combinaisonOfCoefficients[i].combinaison.kTau;
                int KSCoefficient = combinaisonOfCoefficients[i].combinaison.kS;
                int KHCoefficient = combinaisonOfCoefficients[i].combinaison.kH;
                int KPCoefficient = combinaisonOfCoefficients[i].combinaison.kP;

                // The tau shift here is KTauCoefficient times pi/2 rather than pi as in the
                // diurnal search; with kTau at 0 in every combination, neither shift applies.
                var tauRadian = DoodsonUtilities.RangeAngleRadianMinusPiPlusPi((harmonicsPhase.PhaseM2inRadian / 2.0) + KTauCoefficient * PiOver2);
                var sRadian = DoodsonUtilities.RangeAngleRadianMinusPiPlusPi(((harmonicsPhase.PhaseK2inRadian - harmonicsPhase.PhaseM2inRadian) / 2.0) + KSCoefficient * Pi);
                var hRadian = DoodsonUtilities.RangeAngleRadianMinusPiPlusPi(((harmonicsPhase.PhaseK2inRadian - harmonicsPhase.PhaseS2inRadian) / 2.0) + KHCoefficient * Pi);
                var pRadian = DoodsonUtilities.RangeAngleRadianMinusPiPlusPi(((2.0 * harmonicsPhase.PhaseN2inRadian + harmonicsPhase.PhaseK2inRadian -
                                                                              3.0 * harmonicsPhase.PhaseM2inRadian) / 2.0) + KPCoefficient * Pi);

                var argX1M2 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(2.0 * tauRadian - harmonicsPhase.PhaseM2inRadian);
                var argX1S2 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(2.0 * tauRadian + 2.0 * sRadian - 2.0 * hRadian - harmonicsPhase.PhaseS2inRadian);
                var argX1N2 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(2.0 * tauRadian - sRadian + pRadian - harmonicsPhase.PhaseN2inRadian);
                var argX1K2 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(2.0 * tauRadian + 2.0 * sRadian - harmonicsPhase.PhaseK2inRadian);
                var heigh = 0.0;

                foreach (var harmonic in listDiurnalAndSemiDiurnalHarmonics)
                {
                    var argumentAngleRadian = 0.0;
                    if (harmonic.GetHarmonicType() == HarmonicType.SemiDiurnal)
                    {
                        if (harmonic.IsM2Harmonic())
                        {
                            argumentAngleRadian = argX1M2;
                        }
                        if (harmonic.IsS2Harmonic())
                        {
                            argumentAngleRadian = argX1S2;
                        }
                        if (harmonic.IsN2Harmonic())
                        {
                            argumentAngleRadian = argX1N2;
                        }
                        if (harmonic.IsK2Harmonic())
                        {
                            argumentAngleRadian = argX1K2;
                        }
                        // Semi-diurnal terms are summed as amplitude times the cosine of the
                        // argument, exactly as in the diurnal search.
                        heigh += harmonic.Amplitude * Math.Cos(argumentAngleRadian);
                    }
                }
                extremeSemiDiurnalHeighConditionsList.Add(new ExtremeHeighConditions
                {
                    AstronomicArguments = new AstronomicArguments
                    {
                        TauRadian = tauRadian,
                        SRadian = sRadian,
                        HRadian = hRadian,
                        PRadian = pRadian
                    },
                    HeightMetres = heigh
                });
            }
            maximalHeight = extremeSemiDiurnalHeighConditionsList.First().HeightMetres;
            foreach (var astronomicHeighCondition in extremeSemiDiurnalHeighConditionsList)
            {
                if (astronomicHeighCondition.HeightMetres >= maximalHeight)
                {
                    maximalHeight = astronomicHeighCondition.HeightMetres;
                    extremeConditions = astronomicHeighCondition;
                }
            }
            return extremeConditions;
        }

        /// <summary>
        /// Runs both searches, then rebuilds each diurnal and semi-diurnal harmonic's argument from
        /// its Doodson constants and the winning astronomic arguments. Diurnal terms are summed
        /// into xR and semi-diurnal terms into yR, and U is the length of the vector (xR, yR).
        /// </summary>
        private void HeightUnitUCalculation()
        {
            // 4 combinaisons possibles pour les pleines mers des types mixtes
            var combinaisonOfCoefficients = GetCoefficientCombinaisonsForHighWaters();

            // Extraction des harmoniques des types diurnal et semi-diurnal
            var listDiurnalAndSemiDiurnalHarmonics = CreateHarmonicDiurnalAndSemiDiurnalHarmonics(_OrderedListHarmonics);

            // Récupération des phases des harmoniques diurnes et semi-diurnes
            var harmonicsPhase = GetHarmonicsPhase(listDiurnalAndSemiDiurnalHarmonics);

            // Recherche des ordonnées des harmoniques diurnal
            var extremeDiurnalHeightConditions = FindAstronomicArgumentsForTidalCoefficientInDiurnalHarmonics(combinaisonOfCoefficients, listDiurnalAndSemiDiurnalHarmonics, harmonicsPhase);

            // Recherche des ordonnées des harmoniques semi-diurnal
            var extremeSemiDiurnalHeightConditions = FindAstronomicArgumentsForTidalCoefficientInSemiDiurnalHarmonics(combinaisonOfCoefficients, listDiurnalAndSemiDiurnalHarmonics, harmonicsPhase);

            var xR = 0.0;
            var yR = 0.0;

            var equilibriumPhaseAngularSpeedIDSpecies = 4.939281783143953; // 283 degrees are converted to radians (H species)

            // On recalcule l’amplitude de chaque harmonique puis on calcule l’argument de la marée
            // On combine les valeurs obtenues suivant les axes (xR,yR) pour connaître l’amplitude de la marée en un lieu donné.
            // On obtient ainsi U
            foreach (var harmonic in _OrderedListHarmonics)
            {
                // Diurnal harmonics use the diurnal search's arguments and semi-diurnal ones use
                // the semi-diurnal search's, so the two sums can come from different trial
                // combinations.
                if (harmonic.GetHarmonicType() == HarmonicType.Diurnal)
                {
                    // Only harmonics whose Doodson constants D, E and F are all 0 contribute.
                    // Inside this branch the D, E and F products are therefore always 0, and
                    // neither the P-species value nor equilibriumPhaseAngularSpeedIDSpecies
                    // changes the result.
                    if (harmonic.DoodsonConstantD == 0 && harmonic.DoodsonConstantE == 0 && harmonic.DoodsonConstantF == 0)
                    {
                        var equilibriumPhaseAngularSpeedPSpecies = 0.0; // zero degree are converted to radians (P species)
                        // The argument is A times tau plus B times s plus C times h, normalized,
                        // plus DoodsonConstantMPiOver2 quarter turns added after normalization;
                        // the harmonic's own phase is then subtracted. Example: A 1, tau 0.5, B
                        // and C 0, M 1 give 0.5 + pi/2, about 2.071 radians, before the phase is
                        // subtracted.
                        var argumentAngleRadian = DoodsonUtilities.RangeAngleRadianMinusPiPlusPi(harmonic.DoodsonConstantA *
                                                                                                 extremeDiurnalHeightConditions.AstronomicArguments.TauRadian +
                                                                                                 harmonic.DoodsonConstantB *
                                                                                                 extremeDiurnalHeightConditions.AstronomicArguments.SRadian +
                                                                                                 harmonic.DoodsonConstantC *
                                                                                                 extremeDiurnalHeightConditions.AstronomicArguments.HRadian +
                                                                                                 harmonic.DoodsonConstantD *
                                                                                                 extremeDiurnalHeightConditions.AstronomicArguments.PRadian +
                                                                                                 harmonic.DoodsonConstantE *
                                                                                                 equilibriumPhaseAngularSpeedPSpecies +
                                                                                                 harmonic.DoodsonConstantF *
                                                                                                 equilibriumPhaseAngularSpeedIDSpecies) +
                                               harmonic.DoodsonConstantMPiOver2 * PiOver2;

                        // clang-format off
                        xR += harmonic.Amplitude * Math.Cos(argumentAngleRadian - harmonic.PhaseInRadian);
                        // clang-format on
                    }
                }

                // A separate if, not an else: each harmonic is tested against both types, but
                // GetHarmonicType returns one value, so it enters at most one branch.
                if (harmonic.GetHarmonicType() == HarmonicType.SemiDiurnal)
                {
                    if (harmonic.DoodsonConstantD == 0 && harmonic.DoodsonConstantE == 0 && harmonic.DoodsonConstantF == 0)
                    {
                        var equilibriumPhaseAngularSpeedPSpecies = Pi; // 180 degree are converted to radians (P species)
                        var argumentAngleRadian = DoodsonUtilities.RangeAngleRadianMinusPiPlusPi(harmonic.DoodsonConstantA *
                                                                                                 extremeSemiDiurnalHeightConditions.AstronomicArguments.TauRadian +
                                                                                                 harmonic.DoodsonConstantB *
                                                                                                 extremeSemiDiurnalHeightConditions.AstronomicArguments.SRadian +
                                                                                                 harmonic.DoodsonConstantC *
                                                                                                 extremeSemiDiurnalHeightConditions.AstronomicArguments.HRadian +
                                                                                                 harmonic.DoodsonConstantD *
                                                                                                 extremeSemiDiurnalHeightConditions.AstronomicArguments.PRadian +
                                                                                                 harmonic.DoodsonConstantE *
                                                                                                 equilibriumPhaseAngularSpeedPSpecies +
                                                                                                 harmonic.DoodsonConstantF *
                                                                                                 equilibriumPhaseAngularSpeedIDSpecies) +
                                               harmonic.DoodsonConstantMPiOver2 * PiOver2;

                        // clang-format off
                        yR += harmonic.Amplitude * Math.Cos(argumentAngleRadian - harmonic.PhaseInRadian);
                        // clang-format on
                    }
                }
            }

            // Example: xR 0.3 and yR 0.4 give U = 0.5. With either sum at 0, U equals the absolute
            // value of the other.
            _HeightUnitU = Math.Sqrt(Math.Pow(xR, 2) + Math.Pow(yR, 2));
        }

        /// <summary>
        /// Four fixed trial sets in which kTau is always 0 and kS always equals kP. The trials are
        /// therefore the four on/off pairings of "s and p shifted by pi" with "h shifted by pi".
        /// </summary>
        private static CombinaisonOfCoefficients[] GetCoefficientCombinaisonsForHighWaters()
        {
            //clang-format off
            var combinaison1 = new CombinaisonOfCoefficients { combinaison = new CoefficientForIterationCalculation { kTau = 0, kS = 0, kH = 0, kP = 0 } };
            var combinaison2 = new CombinaisonOfCoefficients { combinaison = new CoefficientForIterationCalculation { kTau = 0, kS = 1, kH = 0, kP = 1 } };
            var combinaison3 = new CombinaisonOfCoefficients { combinaison = new CoefficientForIterationCalculation { kTau = 0, kS = 0, kH = 1, kP = 0 } };
            var combinaison4 = new CombinaisonOfCoefficients { combinaison = new CoefficientForIterationCalculation { kTau = 0, kS = 1, kH = 1, kP = 1 } };
            //clang-format on
            return new[]
            {
                combinaison1,
                combinaison2,
                combinaison3,
                combinaison4
            };
        }

        /// <summary>
        /// Adds every M2 and S2 entry, so a duplicated constituent is counted twice here, unlike
        /// the lookups that keep only the last entry.
        /// </summary>
        private double AmplitudeSumOfM2andS2Harmonics()
        {
            var amplitudeSum = 0.0;
            foreach (var harmonic in _OrderedListHarmonics)
            {
                if (harmonic.IsS2Harmonic() || harmonic.IsM2Harmonic())
                {
                    amplitudeSum += harmonic.Amplitude;
                }
            }

            return amplitudeSum;
        }

        /// <summary>
        /// Uses the same summing rule for K1 and O1; the result is the offset used for Diurnal-type
        /// spring heights.
        /// </summary>
        private double AmplitudeSumOfK1andO1Harmonics()
        {
            var diurnalInequalityAmplitude = 0.0;
            foreach (var harmonic in _OrderedListHarmonics)
            {
                if (harmonic.IsK1Harmonic() || harmonic.IsO1Harmonic())
                {
                    diurnalInequalityAmplitude += harmonic.Amplitude;
                }
            }

            return diurnalInequalityAmplitude;
        }

        /// <summary>
        /// Takes the last M2 and S2 amplitudes found. The difference is negative when S2 exceeds
        /// M2, which puts the neap high water below the mean level and the neap low water above it.
        /// </summary>
        private double AmplitudeDifferenceOfM2andS2Harmonics()
        {
            var harmonicM2Amplitude = 0.0;
            var harmonicS2Amplitude = 0.0;

            foreach (var harmonic in _OrderedListHarmonics)
            {
                if (harmonic.IsM2Harmonic())
                {
                    harmonicM2Amplitude = harmonic.Amplitude;
                }
                else if (harmonic.IsS2Harmonic())
                {
                    harmonicS2Amplitude = harmonic.Amplitude;
                }
            }

            return harmonicM2Amplitude - harmonicS2Amplitude;
        }

        // Définition des hauteurs d’eau associées à la pleine mer de vive eau et à la basse mer de vive eau
        private void MeanHighWaterSpringsCalculation()
        {
            // Example: mean level 4.0 with M2 2.0 and S2 0.7 gives 6.7 for SemiDiurnal or
            // SemiDiurnalWithDiurnalInequality. For Diurnal the K1 plus O1 sum is used instead,
            // and a Mixed type leaves the field as it was.
            var tidalType = GetTidalType();
            if (tidalType == TidalType.SemiDiurnal || tidalType == TidalType.SemiDiurnalWithDiurnalInequality)
            {
                var semiDiurnalAmplitudeSum = AmplitudeSumOfM2andS2Harmonics();
                _MeanHighWaterSprings = (float)(_MeanLevelMeters + semiDiurnalAmplitudeSum);
            }
            else if (tidalType == TidalType.Diurnal)
            {
                var diurnalInequalityAmplitude = AmplitudeSumOfK1andO1Harmonics();
                _MeanHighWaterSprings = (float)(_MeanLevelMeters + diurnalInequalityAmplitude);
            }
        }

        private void MeanLowWaterSpringsCalculation()
        {
            // Mirror of the high-water case with the sum subtracted; the same example gives 1.3.
            var tidalType = GetTidalType();
            if (tidalType == TidalType.SemiDiurnal || tidalType == TidalType.SemiDiurnalWithDiurnalInequality)
            {
                var semiDiurnalAmplitudeSum = AmplitudeSumOfM2andS2Harmonics();
                _MeanLowWaterSprings = (float)(_MeanLevelMeters - semiDiurnalAmplitudeSum);
            }
            else if (tidalType == TidalType.Diurnal)
            {
                var diurnalInequalityAmplitude = AmplitudeSumOfK1andO1Harmonics();
                _MeanLowWaterSprings = (float)(_MeanLevelMeters - diurnalInequalityAmplitude);
            }
        }

        private void MeanOfLowAndHighWaterSprings()
        {
            // Sets both spring heights in one pass, symmetric about the mean level, with the same
            // tidal-type rule as the separate high and low calculations. The plain constructor
            // path uses this method.
            var tidalType = GetTidalType();
            if (tidalType == TidalType.SemiDiurnal || tidalType == TidalType.SemiDiurnalWithDiurnalInequality)
            {
                var semiDiurnalAmplitudeSum = AmplitudeSumOfM2andS2Harmonics();
                _MeanHighWaterSprings = (float)(_MeanLevelMeters + semiDiurnalAmplitudeSum);
                _MeanLowWaterSprings = (float)(_MeanLevelMeters - semiDiurnalAmplitudeSum);
            }
            else if (tidalType == TidalType.Diurnal)
            {
                var diurnalInequalityAmplitude = AmplitudeSumOfK1andO1Harmonics();
                _MeanHighWaterSprings = (float)(_MeanLevelMeters + diurnalInequalityAmplitude);
                _MeanLowWaterSprings = (float)(_MeanLevelMeters - diurnalInequalityAmplitude);
            }
        }

        private void MeanHighWaterNeapsCalculation()
        {
            // Example: mean level 4.0 with M2 2.0 and S2 0.7 gives a difference of 1.3 and a neap
            // high water of 5.3.
            var amplitudeDifferenceOfM2andS2Harmonics = AmplitudeDifferenceOfM2andS2Harmonics();
            _MeanHighWaterNeaps = (float)(_MeanLevelMeters + amplitudeDifferenceOfM2andS2Harmonics);
        }

        private void MeanLowWaterNeapsCalculation()
        {
            // The same example gives a neap low water of 2.7.
            var amplitudeDifferenceOfM2andS2Harmonics = AmplitudeDifferenceOfM2andS2Harmonics();
            _MeanLowWaterNeaps = (float)(_MeanLevelMeters - amplitudeDifferenceOfM2andS2Harmonics);
        }

        private void MeanOfLowAndHighWaterNeaps()
        {
            // Sets both neap heights in one pass for the plain constructor path; they stay
            // symmetric about the mean level.
            var amplitudeDifferenceOfM2andS2Harmonics = AmplitudeDifferenceOfM2andS2Harmonics();
            _MeanHighWaterNeaps = (float)(_MeanLevelMeters + amplitudeDifferenceOfM2andS2Harmonics);
            _MeanLowWaterNeaps = (float)(_MeanLevelMeters - amplitudeDifferenceOfM2andS2Harmonics);
        }

        private void LowestAndHighestAstronomicalTides()
        {
            // Sums the S2, M2 and K2 amplitudes, duplicates included, and places 1.2 times that
            // sum on each side of the mean level. Example: mean 4.0 with amplitudes 2.0, 0.7 and
            // 0.2 gives 2.9, so 3.48 each way: lowest 0.52, highest 7.48.
            var harmonicSumAmplitude = 0.0;

            foreach (var harmonic in _OrderedListHarmonics)
            {
                if (harmonic.IsS2Harmonic() || harmonic.IsM2Harmonic() || harmonic.IsK2Harmonic())
                {
                    harmonicSumAmplitude += harmonic.Amplitude;
                }
            }
            _LowestAstronomicalTide = (float)(_MeanLevelMeters - 1.2 * harmonicSumAmplitude);
            _HighestAstronomicalTide = (float)(_MeanLevelMeters + 1.2 * harmonicSumAmplitude);
        }

        /// <summary>
        /// Two stations compare equal when their database Ids match. Any two stations from the
        /// short constructor both carry Id 0 and so compare equal.
        /// </summary>
        public bool Equals(PrimaryStation other)
        {
            if (other == null)
                return false;
            return other._Id.Equals(_Id);
        }

        /// <summary>
        /// Five-minute sampling interval handed to each Prediction24H; it is static, so every
        /// station shares it.
        /// </summary>
        static readonly TimeSpan HoursStep = TimeSpan.FromMinutes(5.0);

        public override bool Equals(object obj)
        {
            return base.Equals(obj as PrimaryStation);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
