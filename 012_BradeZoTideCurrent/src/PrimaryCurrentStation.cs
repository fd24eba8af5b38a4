/*
 * Holds the harmonic constants and metadata of one current station and computes 24-hour current
 * predictions from them. The constructor builds a sorted harmonic list and extends it with
 * shallow-water derived harmonics when corrections are supplied. PredictionCalculation passes that
 * list, the mean level, the time zone and the seasonal changes to the inherited 24-hour harmonic
 * calculation, then wraps the samples in a Prediction24H. CurrentPeriodInHours picks a period from
 * the ratio of the O1 and K1 amplitudes to the M2 and S2 amplitudes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using static System.FormattableString;

namespace BradeZo.TideCurrent
{
    internal sealed class PrimaryCurrentStation : CalculationModuleUsingHarmonicProcessing
    {
        /// <summary>
        /// Spacing between consecutive samples, five minutes, given to every Prediction24H built
        /// here.
        /// </summary>
        private readonly static TimeSpan HOURS_STEP = TimeSpan.FromMinutes(5);
        private readonly int _Id;
        private readonly string _ProviderId;
        private readonly string _Name;
        private readonly double _LatitudeDegree;
        private readonly double _LongitudeDegree;
        private readonly double _EbbDirectionAngleDegree;
        private readonly double _FloddDirectionAngleDegree;
        private readonly double _TimeZone;
        private readonly double _MeanLevelKnots;
        private readonly List<Harmonic> _OrderedListHarmonics;
        private readonly ICollection<SeasonalChangesInOneYear> _SeasonalChangesInOneYear;
        /// <summary>
        /// Unit label from the station data; only the value "knots^2" changes how predictions are
        /// returned.
        /// </summary>
        private readonly string units;

        public PrimaryCurrentStation(PrimaryCurrentStationData primaryCurrentStationData, IEnumerable<Harmonic> listHarmonics)
        {
            SwCorrections swCorrections = primaryCurrentStationData.ShallowWaterCorrections;
            // Without shallow-water corrections the given harmonics are copied unchanged. With
            // them, extra harmonics derived from the main ones and the seasonal changes are added
            // before sorting.
            if (swCorrections != null)
            {
                _OrderedListHarmonics = new List<Harmonic>(
                        AddAdditionalHarmonicsFromMainHarmonicsForUkhoCalculation(
                            listHarmonics,
                            swCorrections,
                            primaryCurrentStationData.SeasonalChangesInOneYear
                            )
                        );
            }
            else
            {
                _OrderedListHarmonics = new List<Harmonic>(listHarmonics);
            }
            // Sorting uses Harmonic's own ordering, so the stored order does not depend on the
            // order of listHarmonics.
            _OrderedListHarmonics.Sort();
            _Id = primaryCurrentStationData.Id;
            _ProviderId = primaryCurrentStationData.ProviderId;
            _MeanLevelKnots = primaryCurrentStationData.DataMeanLevel;
            _Name = primaryCurrentStationData.DataName;
            _LatitudeDegree = primaryCurrentStationData.DataLatitude;
            _LongitudeDegree = primaryCurrentStationData.DataLongitude;
            _EbbDirectionAngleDegree = primaryCurrentStationData.EbbDirectionAngleDegree;
            _FloddDirectionAngleDegree = primaryCurrentStationData.FloodDirectionAngleDegree;
            _TimeZone = primaryCurrentStationData.DataTimezone;
            _SeasonalChangesInOneYear = primaryCurrentStationData.SeasonalChangesInOneYear;
            units = primaryCurrentStationData.Units;
        }

        public int Id
        {
            get { return _Id; }
        }

        public string ProviderId
        {
            get { return _ProviderId; }
        }

        public string Name
        {
            get { return _Name; }
        }

        public double Latitude
        {
            get { return _LatitudeDegree; }
        }

        public double Longitude
        {
            get { return _LongitudeDegree; }
        }

        public double EbbDirectionAngleDegree
        {
            get { return _EbbDirectionAngleDegree; }
        }

        public double FloddDirectionAngleDegree
        {
            get { return _FloddDirectionAngleDegree; }
        }

        public double TimeZone
        {
            get { return _TimeZone; }
        }

        public double MeanLevelKnots
        {
            get { return _MeanLevelKnots; }
        }

        public List<Harmonic> OrderedListHarmonics
        {
            get { return _OrderedListHarmonics; }
        }

        public Prediction24H PredictionCalculation(DateTime date)
        {
            float[] result = PredictionCalculationFor24Hours(date, _TimeZone, _OrderedListHarmonics, _MeanLevelKnots, _SeasonalChangesInOneYear, null);
            // Stations in "knots^2" yield squared speeds. Each sample is turned back into knots by
            // taking the square root of its magnitude and keeping its sign, so -4 becomes -2 and 9
            // becomes 3.
            if (units == "knots^2")
            {
                int length = result.Length;
                for (int i = 0; i < length; i++)
                {
                    int sign = Math.Sign(result[i]);
                    result[i] = (float)Math.Sqrt(Math.Abs(result[i])) * sign;
                }
            }
            // The returned day starts at the requested date and carries the flood direction before
            // the ebb direction, plus the station time zone.
            return new Prediction24H(result, date, PrimaryCurrentStation.HOURS_STEP, _FloddDirectionAngleDegree, _EbbDirectionAngleDegree, _TimeZone);
        }

        public double CurrentPeriodInHours()
        {
            double amplO1 = 0;
            double amplK1 = 0;
            double amplM2 = 0;
            double amplS2 = 0;
            double periodSemiDrnInHours = 0;

            // Each harmonic is tested against all four types. If a type appears more than once,
            // the last match in the sorted list wins, and a missing type keeps amplitude 0.
            foreach (Harmonic h in OrderedListHarmonics)
            {
                if (h.IsO1Harmonic())
                    amplO1 = h.Amplitude;
                if (h.IsK1Harmonic())
                    amplK1 = h.Amplitude;
                if (h.IsM2Harmonic())
                    amplM2 = h.Amplitude;
                if (h.IsS2Harmonic())
                    amplS2 = h.Amplitude;
            }

            // calculate main harmonic behavior
            double amplSemiDrn = (amplK1 + amplO1) / (amplM2 + amplS2);

            // see Selrilix definition for current period, translated here with c# code
            if (amplSemiDrn < 0.25)
                periodSemiDrnInHours = 6.5;
            // The ranges below 0.25, 0.25 to 1.5, 1.5 to 3, and 3 and above do not overlap, so at
            // most one assignment applies. For K1 = 0.3, O1 = 0.2, M2 = 1.0 and S2 = 0, the ratio
            // is 0.5 and the period is 8 hours.
            if (amplSemiDrn >= 3)
                periodSemiDrnInHours = 12;
            if ((amplSemiDrn >= 0.25) && (amplSemiDrn < 1.5))
                periodSemiDrnInHours = 8;
            if ((amplSemiDrn >= 1.5) && (amplSemiDrn < 3))
                periodSemiDrnInHours = 8.4;
            // If M2 and S2 are both zero, the double division gives infinity when K1 + O1 is
            // positive, so the period is 12. When K1 + O1 is also zero the result is NaN, which
            // fails every test, and 0 is returned.
            return periodSemiDrnInHours;
        }

    }
}
