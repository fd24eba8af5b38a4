namespace BradeZo.TideCurrent
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using global::BradeZo.TideCurrent.Data; // Only to get FortnightlyShallowWaterCorrection type

    /// <summary>
    /// Abstract class which use harmonic coefficients to predict the output
    /// switch on a calculation method.
    /// </summary>
    internal abstract class CalculationModuleUsingHarmonicProcessing
    {
        #region Constants

        /// <summary>
        /// The size of the list of prediction.
        /// </summary>
        private const int _SizeListPrediction = 288;

        /// <summary>
        /// Date and time 1st January 2000 {JD2451545.0} (11hr on 31st December 1999).
        /// </summary>
        private const long _NumberOfDaySinceFirstJulianDayTo2000AtMidday = 2451545;

        /// <summary>
        /// A constant to calculate the angle in Radians from the angle in degrees.
        /// </summary>
        private const double _PiOver180Degrees = Math.PI / 180;

        #endregion

        #region Public and Protected Methods

        /// <summary>
        /// Calculate 288 levels for the given date. 
        /// Each level correspond to date at 00 + i*5 minutes.
        /// </summary>
        /// <param name="date">The date to compute the Time</param>
        /// <param name="timeZone">The time zone corresponding to station</param>
        /// <param name="orderedListHarmonics">The harmonic constants/coefficients to apply to the prediction</param>
        /// <param name="meanLevelInMeters">The number of meters of mean level to add to the result</param>
        /// <param name="seasonalChangesInOneYear">The number of meters of mean level to evolve depending on the month</param>
        /// <param name="fortnightlyShallowWaterCorrection">The optional fortnightly shallow water correction of the mean level</param>
        /// <returns>The predicted levels</returns>
        protected static float[] PredictionCalculationFor24Hours(DateTime date, double timeZone, IEnumerable<Harmonic> orderedListHarmonics, double meanLevelInMeters, ICollection<SeasonalChangesInOneYear> seasonalChangesInOneYear, BradeZo.TideCurrent.Data.FortnightlyShallowWaterCorrection fortnightlyShallowWaterCorrection)
        {
            // 288 slots of five minutes cover exactly 24 hours: 288 * 5 = 1440 minutes.
            var result = new float[_SizeListPrediction];

            // Compute Mean level based on advanced parameters
            double month = date.Month + ((date.Day - 1) / (double)DateTime.DaysInMonth(date.Year, date.Month));
            // The month is fractional so the seasonal table can be interpolated, e.g. 16 March
            // gives 3 + 15/31 = 3.48.
            double seasonalMeanLevel = GetSeasonalChangeOfMeanLevel(month, seasonalChangesInOneYear);
            double fortnightlyMeanLevel = GetMeanLevelWithFortnightlyShallowWaterCorrection(date, fortnightlyShallowWaterCorrection);
            // A negative value means no fortnightly table; a table value of zero or more replaces
            // the passed mean level instead of adding to it.
            if (fortnightlyMeanLevel >= 0)
            {
                meanLevelInMeters = seasonalMeanLevel + fortnightlyMeanLevel;
            }
            else
            {
                meanLevelInMeters += seasonalMeanLevel;
            }

            // Compute cyclicals variables at the specific day
            var cyclicalVariables = CalculateCyclicalVariablesAtSpecificTime(date, timeZone);
            // Nodal terms are computed once per day from N and p, so they stay fixed across the
            // 288 steps.
            NodalCorrectionReference nodalCorrectionReference = NodalCorrections.GetNodalCorrectionReference(
                cyclicalVariables.N, cyclicalVariables.p);

            // Process the harmonic
            foreach (var i_harmonic in orderedListHarmonics)
            {
                // The astronomic argument is taken at the start of the day and advanced per step
                // below, not recomputed.
                double pcLargetAstroArgumentRadian = i_harmonic.AstronomicArgumentInRadian(ref cyclicalVariables);

                // Apply change according to seasons
                double seasonalAmplitude = GetSeasonalChangeOfHarmonicAmplitude(i_harmonic, month, seasonalChangesInOneYear);
                // Zero (no table) and -1 (no modulation for this constituent) both fall back to
                // the station amplitude.
                double modulatedHarmonicAmplitude = seasonalAmplitude > 0 ? seasonalAmplitude : i_harmonic.Amplitude;

                double modulatedHarmonicPhaseInRadian;
                double seasonalPhaseInDegrees = GetSeasonalChangeOfHarmonicPhase(i_harmonic, month, seasonalChangesInOneYear);
                // Negative means no seasonal phase, so a tabulated phase of exactly 0 degrees is
                // still used.
                if (seasonalPhaseInDegrees >= 0)
                {
                    modulatedHarmonicPhaseInRadian = seasonalPhaseInDegrees / 180 * Math.PI;
                }
                else
                {
                    modulatedHarmonicPhaseInRadian = i_harmonic.PhaseInRadian;
                }

                // Apply nodal correction
                NodalCorrectionUf nodalCorrection = i_harmonic._NodalCorrectionsMethod(ref nodalCorrectionReference);

                for (int iteratorHour = 0; iteratorHour < _SizeListPrediction; iteratorHour++)
                {
                    // Each step adds one five-minute angular increment, so step i sits at start
                    // argument plus i times the velocity.
                    double angularArgument = pcLargetAstroArgumentRadian - modulatedHarmonicPhaseInRadian + nodalCorrection.NodalCorrectionPhaseRadian;
                    double calculationResult = nodalCorrection.NodalCorrectionAmplitude * modulatedHarmonicAmplitude * Math.Cos(angularArgument);

                    // Contributions are summed in float, so rounding accumulates over all
                    // constituents.
                    result[iteratorHour] += (float)calculationResult;

                    pcLargetAstroArgumentRadian += i_harmonic.AngularVelocityRadianPer5Minutes;
                }
            }

            // Process the mean level
            for (int iteratorHour = 0; iteratorHour < _SizeListPrediction; ++iteratorHour)
            {
                // The mean level is added after all constituents so it enters once per step, not
                // once per constituent.
                result[iteratorHour] += (float)meanLevelInMeters;
            }

            return result;
        }

        /// <summary>
        /// Calculate the cyclicals variables at the current time, used by the method
        /// <see cref="PredictionCalculationFor24Hours" />.
        /// </summary>
        /// <param name="date">Date we need to precise the variables</param>
        /// <param name="timeZone">The time zone corresponding to station</param>
        /// <returns>
        /// The variables calculated
        /// </returns>
        private static CyclicalVariables CalculateCyclicalVariablesAtSpecificTime(DateTime date, double timeZone)
        {
            // Get the julian day
            long julianDay = DoodsonUtilities.Julian(date);

            // Calculate number of Julian day since 2000
            long numberOJulianDaySince2000ToSpecificDay = julianDay - _NumberOfDaySinceFirstJulianDayTo2000AtMidday;

            // Calculate t
            double numberOfJulianDaySince2000ToSpecificDayAtEvbeNex = numberOJulianDaySince2000ToSpecificDay - 0.5;

            // Get the hour of the day
            double hourOfTheDay = date.TimeOfDay.TotalHours + timeZone;

            // Actual pipeline
            CyclicalVariables currentCyclicalVariables = CalculateCyclicalVariablesInRadian(
                numberOfJulianDaySince2000ToSpecificDayAtEvbeNex, hourOfTheDay);

            return currentCyclicalVariables;
        }

        /// <summary>
        /// Calculate the cyclicals variables at the specified julian day in radian
        /// at midday, use by the method <see cref="CalculateCyclicalVariablesAtSpecificTime" />.
        /// </summary>
        /// <param name="numberOfJulianDaySince2000ToSpecificDayAtEvbeNex">
        /// Number of julian day since 2000 with timezone offset
        /// </param>
        /// <param name="civilHour">Hour in a day choose by user</param>
        /// <returns>
        /// The variables calculated
        /// </returns>
        private static CyclicalVariables CalculateCyclicalVariablesInRadian(
            double numberOfJulianDaySince2000ToSpecificDayAtEvbeNex, double civilHour)
        {
            // Local variable only to calculate cyclical variables
            // Calculate T
            double numberOfJulianCenturyTCalculation = (numberOfJulianDaySince2000ToSpecificDayAtEvbeNex + (civilHour / 24)) / 36525;

            // Mean Longitude Moon = Lm
            double meanLongitudeMoon =
                218.3165 +
                ((481267.8804 - (0.0016 * numberOfJulianCenturyTCalculation)) *
                 numberOfJulianCenturyTCalculation);

            // Mean longitude Sun = Ls
            double meanLongitudeSun =
                280.4661 +
                ((36000.7698 + (0.0003 * numberOfJulianCenturyTCalculation)) *
                 numberOfJulianCenturyTCalculation);

            // Mean Longitude Sun - Mean Longitude Moon = Ls - Lm
            double rangeAnglePMMinusPS = DoodsonUtilities.RangeAngleDegreeMinus180Plus180(meanLongitudeSun - meanLongitudeMoon);

            // Angles come out in radians and are not reduced to one turn; callers that need a
            // range must reduce them.
            var cyclicalVariables = new CyclicalVariables()
            {
                // Calculate angle tau
                tau = ((15 * civilHour) + rangeAnglePMMinusPS) * _PiOver180Degrees,

                // Calculate angle s
                s = meanLongitudeMoon * _PiOver180Degrees,

                // Calculate angle h
                h = meanLongitudeSun * _PiOver180Degrees,

                // Calculate angle p
                p =
                    (83.3535 +
                    ((4069.0215 - (0.1030 * numberOfJulianCenturyTCalculation)) * numberOfJulianCenturyTCalculation)) * _PiOver180Degrees,
                
                // Calculate angle N
                N =
                    (360 -
                    (234.555 +
                    ((1934.1363 + (0.0021 * numberOfJulianCenturyTCalculation)) * numberOfJulianCenturyTCalculation))) * _PiOver180Degrees,

                // Calculate angle p1
                p1 =
                    (282.9384 +
                    ((1.7195 + (0.0005 * numberOfJulianCenturyTCalculation)) * numberOfJulianCenturyTCalculation)) * _PiOver180Degrees
            };

            return cyclicalVariables;
        }

        /// <summary>
        /// Gets the value of the adjustment to provide for the harmonic amplitude according to its type and the date
        /// </summary>
        /// <param name="harmonic">Harmonic corresponding to the calculation</param>
        /// <param name="month">Mean month of the day in float for which we perform the calculation</param>
        /// <param name="seasonalChangesInOneYear">The number of meters of mean level to evolve depending on the month</param>
        /// <returns>returns the adjustment, assumes 0 if unknown, assumes -1 if the harmonic has no modulation</returns>
        private static double GetSeasonalChangeOfHarmonicAmplitude(Harmonic harmonic, double month, ICollection<SeasonalChangesInOneYear> seasonalChangesInOneYear)
        {
            // A null table gives 0, which the caller treats like "use the station amplitude".
            if (seasonalChangesInOneYear == null)
            {
                return 0;
            }

            SeasonalChangeType seasonalChangeType;
            
            if (harmonic.IsM2Harmonic())
            {
                seasonalChangeType = SeasonalChangeType.M2Amplitude;
            }
            else if (harmonic.IsS2Harmonic())
            {
                seasonalChangeType = SeasonalChangeType.S2Amplitude;
            }
            else if (harmonic.IsK1Harmonic())
            {
                seasonalChangeType = SeasonalChangeType.K1Amplitude;
            }
            else if (harmonic.IsO1Harmonic())
            {
                seasonalChangeType = SeasonalChangeType.O1Amplitude;
            }
            else
            {
                // No modulation for the other harmonics
                return -1;
            }

            return SearchAdjustmentInSeasonalChangesList(seasonalChangeType, month, seasonalChangesInOneYear);
        }

        /// <summary>
        /// Gets the value of the seasonal change to provide for the harmonic phase according to its type and the date
        /// </summary>
        /// <param name="harmonic">Harmonic corresponding to the calculation</param>
        /// <param name="month">Mean month of the day in float for which we perform the calculation</param>
        /// <param name="seasonalChangesInOneYear">The number of meters of mean level to evolve depending on the month</param>
        /// <returns>returns the seasonal change, assumes -1 if unknown or the harmonic has no modulation</returns>
        private static double GetSeasonalChangeOfHarmonicPhase(Harmonic harmonic, double month, ICollection<SeasonalChangesInOneYear> seasonalChangesInOneYear)
        {
            if (seasonalChangesInOneYear == null)
            {
                // Unlike the amplitude lookup, absence is reported as -1 because 0 degrees is a
                // valid phase.
                return -1;
            }

            SeasonalChangeType seasonalChangeType;

            if (harmonic.IsM2Harmonic())
            {
                seasonalChangeType = SeasonalChangeType.M2Phase;
            }
            else if (harmonic.IsS2Harmonic())
            {
                seasonalChangeType = SeasonalChangeType.S2Phase;
            }
            else if (harmonic.IsK1Harmonic())
            {
                seasonalChangeType = SeasonalChangeType.K1Phase;
            }
            else if (harmonic.IsO1Harmonic())
            {
                seasonalChangeType = SeasonalChangeType.O1Phase;
            }
            else
            {
                // No modulation for the other harmonics
                return -1;
            }

            foreach (var seasonalChangeInOneYear in seasonalChangesInOneYear)
            {
                if (seasonalChangeInOneYear.Type == seasonalChangeType)
                {
                    return seasonalChangeInOneYear.GetAdjustment(month);
                }
            }

            // Only the first entry of the matching type is used; later duplicates are ignored.
            return -1;
        }

        /// <summary>
        /// Gets the value of the adjustment to provide for the mean level according to the date
        /// </summary>
        /// <param name="month">Mean month of the day in float for which we perform the calculation</param>
        /// <param name="seasonalChangesInOneYear">The number of meters of mean level to evolve depending on the month</param>
        /// <returns>returns the adjustment, assumes 0 if unknown</returns>
        private static double GetSeasonalChangeOfMeanLevel(double month, ICollection<SeasonalChangesInOneYear> seasonalChangesInOneYear)
        {
            return SearchAdjustmentInSeasonalChangesList(SeasonalChangeType.MeanLevel, month, seasonalChangesInOneYear);
        }

        /// <summary>
        /// Gets the adjustment in the specified seasonal changes list of the specified type and the specified month
        /// </summary>
        /// <param name="type">The type of correction: mean level, correction on an harmonic or other</param>
        /// <param name="month">The mean month of the day in float for which we perform the calculation</param>
        /// <param name="seasonalChangesInOneYear">The list of seasonal changes in one year</param>
        /// <returns>the adjustment, assumes 0 if unknown</returns>
        private static double SearchAdjustmentInSeasonalChangesList(SeasonalChangeType type, double month, ICollection<SeasonalChangesInOneYear> seasonalChangesInOneYear)
        {
            if (seasonalChangesInOneYear == null)
            {
                return 0;
            }

            foreach (var seasonalChangeInOneYear in seasonalChangesInOneYear)
            {
                if (seasonalChangeInOneYear.Type == type)
                {
                    return seasonalChangeInOneYear.GetAdjustment(month);
                }
            }
            // A missing entry contributes nothing to the mean level.
            return 0;
        }

        /// <summary>
        /// Gets the mean level with fortnightly shallow water correction.
        /// </summary>
        /// <param name="date">Current date</param>
        /// <param name="fortnightlyShallowWaterCorrection">Correction values</param>
        /// <returns>value of the mean level to apply to prediction</returns>
        private static double GetMeanLevelWithFortnightlyShallowWaterCorrection(DateTime date, BradeZo.TideCurrent.Data.FortnightlyShallowWaterCorrection fortnightlyShallowWaterCorrection)
        {
            if (fortnightlyShallowWaterCorrection != null)
            {
                // Shifting back by the lag lets the table be indexed by days from the nearest
                // spring, e.g. a 2 day lag on the 10th looks up the 8th.
                DateTime dateCorrection = date.AddDays(-fortnightlyShallowWaterCorrection.DaysAfterFullOrNewMoon);
                DateTime fullOrNewMoonDateNearest = FindTheNearestFullOrNewMoonTime(dateCorrection);

                // Adding 0.5 before truncating rounds to the nearest whole day, e.g. 1.6 days
                // gives index 2.
                if ((int)(Math.Abs((dateCorrection - fullOrNewMoonDateNearest).TotalDays) + 0.5) == 0)
                {
                    // Here, the value corresponds to value at springs
                    return fortnightlyShallowWaterCorrection.MeanLevelAtSprings;
                }
                else if ((int)(Math.Abs((dateCorrection - fullOrNewMoonDateNearest).TotalDays) + 0.5) == 1)
                {
                    // Here, the value corresponds to value at one day before springs or one day after springs
                    return fortnightlyShallowWaterCorrection.MeanLevelOneDayBeforeOrAfterSprings;
                }
                else if ((int)(Math.Abs((dateCorrection - fullOrNewMoonDateNearest).TotalDays) + 0.5) == 2)
                {
                    // Here, the value corresponds to value at two days before springs or two days after springs
                    return fortnightlyShallowWaterCorrection.MeanLevelTwoDaysBeforeOrAfterSprings;
                }
                else if ((int)(Math.Abs((dateCorrection - fullOrNewMoonDateNearest).TotalDays) + 0.5) == 3)
                {
                    // Here, the value corresponds to value at three days before springs or three days after springs
                    return fortnightlyShallowWaterCorrection.MeanLevelThreeDaysBeforeOrAfterSprings;
                }
                else if ((int)(Math.Abs((dateCorrection - fullOrNewMoonDateNearest).TotalDays) + 0.5) == 4)
                {
                    // Here, the value corresponds to value at four days before springs or four days after springs
                    return fortnightlyShallowWaterCorrection.MeanLevelFourDaysBeforeOrAfterSprings;
                }
                else if ((int)(Math.Abs((dateCorrection - fullOrNewMoonDateNearest).TotalDays) + 0.5) == 5)
                {
                    // Here, the value corresponds to value at five days before springs or five days after springs
                    return fortnightlyShallowWaterCorrection.MeanLevelFiveDaysBeforeOrAfterSprings;
                }
                else if ((int)(Math.Abs((dateCorrection - fullOrNewMoonDateNearest).TotalDays) + 0.5) == 6)
                {
                    // Here, the value corresponds to value at six days before springs or six days after springs
                    return fortnightlyShallowWaterCorrection.MeanLevelSixDaysBeforeOrAfterSprings;
                }
                else if ((int)(Math.Abs((dateCorrection - fullOrNewMoonDateNearest).TotalDays) + 0.5) == 7)
                {
                    // Here, the value corresponds to value at seven days before springs or seven days after springs
                    return fortnightlyShallowWaterCorrection.MeanLevelSevenDaysBeforeOrAfterSprings;
                }
                else
                {
                    // Reached only when the nearest moon phase is more than 7.5 days away; release
                    // builds fall back to the average level.
                    Debug.Assert(false);
                    return fortnightlyShallowWaterCorrection.MeanLevelAverage;
                }
            }

            // No predefined correction value to return
            return -1;
        }

        /// <summary>
        /// Search the nearest date between full or new moon dates
        /// </summary>
        /// <param name="date">Date of the day to search value</param>
        /// <returns>Nearest date between full or new moon dates</returns>
        private static DateTime FindTheNearestFullOrNewMoonTime(DateTime date)
        {
            // Get the full and new moon cycles
            MoonEvent[] fullAndNewMoonArray = Moon.GetNewAndFullMoonTimesUtc(date);

            DateTime result;
            // The code expects at least three moon events from GetNewAndFullMoonTimesUtc, with the
            // date bracketed around index 1.
            double totalDaysWithDayInList1 = Math.Abs((date - fullAndNewMoonArray[1].Date).TotalDays);

            // Before event 1 the choice is between events 0 and 1, otherwise between events 1 and
            // 2.
            if (date < fullAndNewMoonArray[1].Date)
            {
                // The date is between 2 dates in a same months
                // Case where we are next to :
                // Full moon, after the full moon
                // Full moon, and before new moon
                // New moon, and after the new moon
                // New moon, and before full moon
                double totalDaysWithDayInList0 = Math.Abs((date - fullAndNewMoonArray[0].Date).TotalDays);
                // On an exact tie the later event wins.
                if (totalDaysWithDayInList0 < totalDaysWithDayInList1)
                {
                    result = fullAndNewMoonArray[0].Date;
                }
                else
                {
                    result = fullAndNewMoonArray[1].Date;
                }
            }
            else
            {
                // The date is between 2 dates in the next months or before the new month
                double totalDaysWithDayInList2 = Math.Abs((date - fullAndNewMoonArray[2].Date).TotalDays);
                if (totalDaysWithDayInList1 < totalDaysWithDayInList2)
                {
                    result = fullAndNewMoonArray[1].Date;
                }
                else
                {
                    result = fullAndNewMoonArray[2].Date;
                }
            }

            return result;
        }

        /// <summary>
        /// Adds the additional harmonics from main harmonics for UKHO Calculation.
        /// </summary>
        /// <param name="listHarmonics">The list harmonics.</param>
        /// <param name="shallowWaterCorrections">The shallow water corrections.</param>
        /// <param name="seasonalChanges">The optional changes that can be applied to the harmonics depending on the season (if null the changes are not applied).</param>
        /// <returns>enumerator with harmonics + additional harmonics.</returns>
        protected IEnumerable<Harmonic> AddAdditionalHarmonicsFromMainHarmonicsForUkhoCalculation(IEnumerable<Harmonic> listHarmonics, SwCorrections shallowWaterCorrections, ICollection<SeasonalChangesInOneYear> seasonalChanges)
        {
            // The input list is copied so derived constituents never change the caller's
            // collection.
            var listHarmonicsCopy = new List<Harmonic>(listHarmonics);

            var mainHarmonics = ComputeMainAdmiraltyHarmonicsAccordingToSeasonalChanges(listHarmonics, seasonalChanges);

            Harmonic harmonicM2 = mainHarmonics.M2Harmonic;
            Debug.Assert(harmonicM2 != null);
            Harmonic harmonicS2 = mainHarmonics.S2Harmonic;
            Debug.Assert(harmonicS2 != null);
            Harmonic harmonicK1 = mainHarmonics.K1Harmonic;
            Debug.Assert(harmonicK1 != null);
            Harmonic harmonicO1 = mainHarmonics.O1Harmonic;
            Debug.Assert(harmonicO1 != null);

            double currentHarmonicM2Amplitude = harmonicM2.Amplitude;
            double currentHarmonicM2Phase = harmonicM2.PhaseInRadian;

            double currentHarmonicS2Amplitude = harmonicS2.Amplitude;
            double currentHarmonicS2Phase = harmonicS2.PhaseInRadian;

            // deltak1 is the S2-minus-M2 phase lag in degrees, kept in 0 to 360 so the halved lag
            // below stays consistent.
            double deltak1 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(currentHarmonicS2Phase - currentHarmonicM2Phase) * 180.0 / Math.PI;

            // Parameters for processing
            double phiM2 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(currentHarmonicM2Phase - (deltak1 * Math.PI / 180)) * 180.0 / Math.PI;

            // Hard coded correction for 2MK3
            listHarmonicsCopy.Add(new Harmonic(0.025340 * currentHarmonicM2Amplitude, phiM2, "BXZBZZZ"));

            // Hard coded correction for 2MK3
            double ph2mk3 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(currentHarmonicM2Phase - (deltak1 * Math.PI / 180)) * 180.0 / Math.PI;
            listHarmonicsCopy.Add(new Harmonic(0.03057 * currentHarmonicM2Amplitude, ph2mk3, "BXBZZZZ"));

            // Hard coded correction for 2MN2
            double amp2mn2 = 0.19146 * currentHarmonicM2Amplitude;
            // The radian value is kept because the later MSf and MS6 phases add it directly.
            double phi2mn2 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(currentHarmonicM2Phase - (deltak1 / 2 * Math.PI / 180));
            double ph2mn2 = phi2mn2 * 180 / Math.PI;

            listHarmonicsCopy.Add(new Harmonic(amp2mn2, ph2mn2, "BYZAZZZ"));

            // Hard coded correction for 2MN2
            double ph2mn2x = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(currentHarmonicM2Phase - (deltak1 / 2 * Math.PI / 180)) * 180.0 / Math.PI;
            listHarmonicsCopy.Add(new Harmonic(0.036360 * currentHarmonicM2Amplitude, ph2mn2x, "BYBYZZZ"));

            // Hard coded correction for mu2
            double phmu2 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(currentHarmonicM2Phase + (deltak1 / 2 * Math.PI / 180)) * 180.0 / Math.PI;
            listHarmonicsCopy.Add(new Harmonic(0.028270 * currentHarmonicM2Amplitude, phmu2, "BAZYZZB"));

            // Hard coded correction for nu2
            double phnu2 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(currentHarmonicM2Phase + (deltak1 / 2 * Math.PI / 180)) * 180.0 / Math.PI;
            listHarmonicsCopy.Add(new Harmonic(0.00738 * currentHarmonicM2Amplitude, phnu2, "BAXAZZB"));

            // Hard coded correction for 2SK2
            double phi2sk2 = currentHarmonicS2Phase * 180.0 / Math.PI;
            listHarmonicsCopy.Add(new Harmonic(0.27215 * currentHarmonicS2Amplitude, phi2sk2, "BBZZZZZ"));

            // Hard coded correction for 2SM2
            double ph2sm2 = currentHarmonicS2Phase * 180.0 / Math.PI;
            listHarmonicsCopy.Add(new Harmonic(0.05861 * currentHarmonicS2Amplitude, ph2sm2, "BBWZZAZ"));

            // Hard coded correction for 2SN2
            double ph2sn2 = DoodsonUtilities.RangeAngleDegreeZeroTo360((currentHarmonicS2Phase * 180.0 / Math.PI) + (0.04 * deltak1));
            listHarmonicsCopy.Add(new Harmonic(0.00800 * currentHarmonicS2Amplitude, ph2sn2, "BBYZZYB"));

            double currentHarmonicK1Amplitude = harmonicK1.Amplitude;
            double currentHarmonicK1Phase = harmonicK1.PhaseInRadian;

            // Hard coded correction for L2
            listHarmonicsCopy.Add(new Harmonic(
                0.01939 * currentHarmonicK1Amplitude, currentHarmonicK1Phase * 180 / Math.PI, "AAWZZAY"));

            // Hard coded correction for J1
            listHarmonicsCopy.Add(new Harmonic(
                0.33093 * currentHarmonicK1Amplitude, currentHarmonicK1Phase * 180 / Math.PI, "AAXZZZY"));

            // Hard coded correction for 001
            listHarmonicsCopy.Add(new Harmonic(
                0.01424 * currentHarmonicK1Amplitude, currentHarmonicK1Phase * 180 / Math.PI, "AABZZZA"));

            // Hard coded correction for L2
            listHarmonicsCopy.Add(new Harmonic(
                0.05591 * currentHarmonicK1Amplitude, currentHarmonicK1Phase * 180 / Math.PI, "ABZYZZA"));

            double currentHarmonicO1Amplitude = harmonicO1.Amplitude;
            double currentHarmonicO1Phase = harmonicO1.PhaseInRadian;

            // Hard coded correction for 2QO1, 003
            listHarmonicsCopy.Add(new Harmonic(
                0.02534 * currentHarmonicO1Amplitude, currentHarmonicO1Phase * 180 / Math.PI, "AWZBZZY"));

            // Hard coded correction for 2NO1
            listHarmonicsCopy.Add(new Harmonic(
                0.03056 * currentHarmonicO1Amplitude, currentHarmonicO1Phase * 180 / Math.PI, "AWBZZZY"));

            // Hard coded correction for NO1
            listHarmonicsCopy.Add(new Harmonic(
                0.19146 * currentHarmonicO1Amplitude, currentHarmonicO1Phase * 180 / Math.PI, "AXZAZZY"));

            // Hard coded correction for QO1, 002
            listHarmonicsCopy.Add(new Harmonic(
                0.03637 * currentHarmonicO1Amplitude, currentHarmonicO1Phase * 180 / Math.PI, "AXBYZZY"));

            // Hard coded correction for MSf
            double amp2_msf = currentHarmonicM2Amplitude * currentHarmonicM2Amplitude;
            // Quarter-diurnal terms use the square of amplitudes and twice the phase, so the
            // result scales with F4 times M2 squared.
            double amp4_MSf = shallowWaterCorrections.F4InMeters * amp2_msf;
            double phi4_MSf = DoodsonUtilities.RangeAngleRadianZeroToTwoPi((2 * currentHarmonicM2Phase) + shallowWaterCorrections.F4InRadian);
            listHarmonicsCopy.Add(new Harmonic(amp4_MSf, phi4_MSf * 180.0 / Math.PI, "DZZZZZZ"));

            // Hard coded correction for (M2-K2)
            double amp1_MSf = 2.0 * shallowWaterCorrections.F4InMeters * currentHarmonicM2Amplitude * currentHarmonicS2Amplitude;
            double phi1_msf = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(currentHarmonicM2Phase + currentHarmonicS2Phase + shallowWaterCorrections.F4InRadian);
            listHarmonicsCopy.Add(new Harmonic(amp1_MSf, phi1_msf * 180.0 / Math.PI, "DBXZZZZ"));

            // hard coded correction for 2SK2
            double amp2_MSf = shallowWaterCorrections.F4InMeters * currentHarmonicS2Amplitude * currentHarmonicS2Amplitude;
            // This phase is not reduced to one turn, unlike its neighbours, so it can exceed 360
            // degrees after conversion.
            double phi2_MSf = (2 * currentHarmonicS2Phase) + shallowWaterCorrections.F4InRadian;
            listHarmonicsCopy.Add(new Harmonic(amp2_MSf, phi2_MSf * 180.0 / Math.PI, "DDVZZZZ"));

            // Hard coded correction for (M2-2MN2)
            double amp3_MSf = 2 * shallowWaterCorrections.F4InMeters * currentHarmonicM2Amplitude * amp2mn2;
            double phi3_msf = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(currentHarmonicM2Phase + phi2mn2 + shallowWaterCorrections.F4InRadian);
            listHarmonicsCopy.Add(new Harmonic(amp3_MSf, phi3_msf * 180.0 / Math.PI, "DYZAZZZ"));

            // Hard coded correction for 2MS6
            double amp6_ms6 = shallowWaterCorrections.F6InMeters * (amp2_msf * currentHarmonicM2Amplitude);
            // Sixth-diurnal terms use the cube of amplitudes and three times the phase, e.g. M2 of
            // 2 m gives F6 times 8.
            double ph6_ms61 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi((3 * currentHarmonicM2Phase) + shallowWaterCorrections.F6InRadian);
            listHarmonicsCopy.Add(new Harmonic(amp6_ms6, ph6_ms61 * 180.0 / Math.PI, "FZZZZZZ"));

            // hard coded correction for 2MSK2
            double amp6_ms = 3 * shallowWaterCorrections.F6InMeters * amp2_msf * currentHarmonicS2Amplitude;
            double ph6_ms = DoodsonUtilities.RangeAngleRadianZeroToTwoPi((2 * currentHarmonicM2Phase) + currentHarmonicS2Phase + shallowWaterCorrections.F6InRadian);
            listHarmonicsCopy.Add(new Harmonic(amp6_ms, ph6_ms * 180.0 / Math.PI, "FBXZZZZ"));

            // Hard coded correction for the M2, S2 and 2MN2 interaction
            double amp6_a = 6 * shallowWaterCorrections.F6InMeters * currentHarmonicM2Amplitude * currentHarmonicS2Amplitude * amp2mn2;
            double ph461 = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(currentHarmonicM2Phase + currentHarmonicS2Phase + phi2mn2 + shallowWaterCorrections.F6InRadian);
            listHarmonicsCopy.Add(new Harmonic(amp6_a, ph461 * 180.0 / Math.PI, "FAXAZZZ"));

            // The four main constituents in the returned list are the originals; only the derived
            // ones are built from seasonal values.
            return listHarmonicsCopy;
        }

        /// <summary>
        /// Computes the M2, S2, K1 and O1 main admiralty harmonics, according to the seasonal changes (the changes are neutral if not specified).
        /// </summary>
        /// <param name="harmonics">The harmonics corresponding to the tide or current station.</param>
        /// <param name="seasonalChanges">The optional changes that can be applied to the harmonics depending on the season (if null the changes are not applied).</param>
        /// <returns> the main admiralty harmonics computed
        /// </returns>
        private MainAdmiraltyHarmonics ComputeMainAdmiraltyHarmonicsAccordingToSeasonalChanges(IEnumerable<Harmonic> harmonics, ICollection<SeasonalChangesInOneYear> seasonalChanges)
        {
            MainAdmiraltyHarmonics mainAdmiraltyHarmonics = new MainAdmiraltyHarmonics();
            // With a seasonal table, a zero amplitude or phase means "take the yearly mean" rather
            // than a real zero.
            if (seasonalChanges != null)
            {
                foreach (Harmonic current in harmonics)
                {
                    if (current.IsM2Harmonic())
                    {
                        double amplitude = (current.Amplitude == 0) ? GetMeanValueOfSeasonalChange(seasonalChanges, SeasonalChangeType.M2Amplitude) : current.Amplitude;
                        // Phases are converted to degrees here because the Harmonic constructor is
                        // given degrees everywhere in this file.
                        double phase = (current.PhaseInRadian == 0) ? GetMeanValueOfSeasonalChange(seasonalChanges, SeasonalChangeType.M2Phase) : current.PhaseInRadian * 180 / Math.PI;
                        mainAdmiraltyHarmonics.M2Harmonic = new Harmonic(amplitude, phase, "BZZZZZZ");
                    }
                    else if (current.IsS2Harmonic())
                    {
                        double amplitude = (current.Amplitude == 0) ? GetMeanValueOfSeasonalChange(seasonalChanges, SeasonalChangeType.S2Amplitude) : current.Amplitude;
                        double phase = (current.PhaseInRadian == 0) ? GetMeanValueOfSeasonalChange(seasonalChanges, SeasonalChangeType.S2Phase) : current.PhaseInRadian * 180 / Math.PI;
                        mainAdmiraltyHarmonics.S2Harmonic = new Harmonic(amplitude, phase, "BBXZZZZ");
                    }
                    else if (current.IsK1Harmonic())
                    {
                        double amplitude = (current.Amplitude == 0) ? GetMeanValueOfSeasonalChange(seasonalChanges, SeasonalChangeType.K1Amplitude) : current.Amplitude;
                        double phase = (current.PhaseInRadian == 0) ? GetMeanValueOfSeasonalChange(seasonalChanges, SeasonalChangeType.K1Phase) : current.PhaseInRadian * 180 / Math.PI;
                        mainAdmiraltyHarmonics.K1Harmonic = new Harmonic(amplitude, phase, "AAZZZZA");
                    }
                    else if (current.IsO1Harmonic())
                    {
                        double amplitude = (current.Amplitude == 0) ? GetMeanValueOfSeasonalChange(seasonalChanges, SeasonalChangeType.O1Amplitude) : current.Amplitude;
                        double phase = (current.PhaseInRadian == 0) ? GetMeanValueOfSeasonalChange(seasonalChanges, SeasonalChangeType.O1Phase) : current.PhaseInRadian * 180 / Math.PI;
                        mainAdmiraltyHarmonics.O1Harmonic = new Harmonic(amplitude, phase, "AYZZZZY");
                    }
                }
            }
            else
            {
                // Without a table the station harmonics are used as they are; any missing main
                // constituent stays null.
                foreach (Harmonic current in harmonics)
                {
                    if (current.IsM2Harmonic())
                    {
                        mainAdmiraltyHarmonics.M2Harmonic = current;
                    }
                    else if (current.IsS2Harmonic())
                    {
                        mainAdmiraltyHarmonics.S2Harmonic = current;
                    }
                    else if (current.IsK1Harmonic())
                    {
                        mainAdmiraltyHarmonics.K1Harmonic = current;
                    }
                    else if (current.IsO1Harmonic())
                    {
                        mainAdmiraltyHarmonics.O1Harmonic = current;
                    }
                }
            }

            return mainAdmiraltyHarmonics;
        }

        /// <summary>
        /// Returns the mean value for specified <see cref="SeasonalChangeType" /> from the specified seasonal changes, returns 0 if not available
        /// </summary>
        /// <param name="seasonalChanges">The list of <see cref="SeasonalChangesInOneYear" /></param>
        /// <param name="type">The <see cref="SeasonalChangeType" /></param>
        /// <returns> the mean value for specified <see cref="SeasonalChangeType" /> from the specified seasonal changes, returns 0 if not available
        /// </returns>
        private static double GetMeanValueOfSeasonalChange(ICollection<SeasonalChangesInOneYear> seasonalChanges, SeasonalChangeType type)
        {
            double meanLevel = 0;
            if (seasonalChanges != null)
            {
                foreach (SeasonalChangesInOneYear current in seasonalChanges)
                {
                    if (current.Type == type)
                    {
                        // The mean samples the table at whole months 1 to 12 only.
                        for (int month = 1; month < 13; month++)
                        {
                            meanLevel += current.GetAdjustment(month);
                        }
                        meanLevel /= 12.0;
                        // Only the first entry of the requested type is averaged.
                        break;
                    }
                }
            }
            return meanLevel;
        }
        #endregion
    }
}
