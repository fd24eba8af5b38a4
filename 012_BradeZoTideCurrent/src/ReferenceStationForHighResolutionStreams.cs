using System;
using System.Collections.Generic;
using System.Linq;
using static System.Math;

namespace BradeZo.TideCurrent
{
    internal sealed class ReferenceStationForHighResolutionStreams
    {
        #region MEMBERS

        static ReferenceStationForHighResolutionStreams _ReferenceStationForHighResolutionStreams;

        #endregion

        #region CONSTRUCTORS

        private ReferenceStationForHighResolutionStreams()
        { }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Station virtuelle de Brest.
        /// </summary>
        public static ReferenceStationForHighResolutionStreams BrestStation => _ReferenceStationForHighResolutionStreams ??
                                                                               (_ReferenceStationForHighResolutionStreams =
                                                                                   new ReferenceStationForHighResolutionStreams());

        #endregion

        #region METHODS

        /// <summary>
        /// Retourne le coefficient de marée du jour pour la station virtuelle de Brest.
        /// </summary>
        /// <param name="date">Date pour laquelle calculer le coefficient de marée</param>
        /// <param name="highWater"><b>false</b> si la renormation des vitesses à l'étaie doit prendre en compte les 2 pleines mers les plus proches
        ///                         de la date pour moyennes de leur coefficient</param>
        /// <returns>Le coefficient de marée pour la station de Brest</returns>
        public static double GetCoefficientOfBrest(DateTime date, Boolean highWater)
        {
            // Uses time zone +1 and mean level 0. The station is rebuilt on every call, and
            // through this constructor U and the levels are not computed.
            var virtualBrestStation = new PrimaryStation(Harmonics, 1.0, 0.0);
            // Shifts to the virtual station's local time before taking the calendar day, so the
            // three predicted days are local days.
            var fiveDaysPredictionCalculationDate = date.AddHours(virtualBrestStation.TimeZone).Date;

            var predictionForOneDayBefore = virtualBrestStation.PredictionCalculation(fiveDaysPredictionCalculationDate.AddDays(-1));

            var predictionForToday = virtualBrestStation.PredictionCalculation(fiveDaysPredictionCalculationDate);

            var predictionForOneDayAfter = virtualBrestStation.PredictionCalculation(fiveDaysPredictionCalculationDate.AddDays(1));

            // Surrounding days are included so the extreme search can find high waters near
            // midnight.
            var twoDaysPredictionCalculationOutside = new Prediction72H(predictionForOneDayBefore, predictionForToday,
                predictionForOneDayAfter, predictionForToday.TimeIntervalBetweenTwoData);

            var tidesExtremeCalculationInTwoDaysOutside = new TidalExtreme(twoDaysPredictionCalculationOutside, date,
                                                                           predictionForOneDayBefore.FirstPredictionDate,
                                                                           predictionForToday.TimeIntervalBetweenTwoData,
                                                                           virtualBrestStation);

            // The filter compares UtcEventTime.Date with date.Date, which is a UTC day only if
            // date is UTC.
            ICollection<TideEvent> allHighWatersOfTheDay = GetHighWatersOfTheDay(date, tidesExtremeCalculationInTwoDaysOutside.Extremes);

            var nearestHighWater = highWater
                    ? GetNearestHighWater(date, allHighWatersOfTheDay)
                    : GetMeanValueOfTwoHighWaterSurroundingDate(date, allHighWatersOfTheDay);

            return nearestHighWater;
        }

        /// <summary>
        /// These constants define the virtual port; changing any one of them changes every scaled
        /// current speed.
        /// </summary>
        static readonly ICollection<Harmonic> Harmonics = InitialValue();

        private static ICollection<Harmonic> InitialValue()
        {
            var harmonics = new List<Harmonic>
            {
                // Start of major constants
                new Harmonic(0.2, 81.5, "BWZAZZB"),
                new Harmonic(0.7, 117, "BWBAZZZ"),
                new Harmonic(0.2, 134.3, "BWDYZZZ"),
                new Harmonic(0.4, 194.3, "BXZZZZZ"),
                new Harmonic(1.8, 98.8, "BXZBZZZ"),
                new Harmonic(2.8, 133.6, "BXBZZZZ"),
                new Harmonic(13.6, 118.8, "BYZAZZZ"),
                new Harmonic(2.5, 115.2, "BYBYZZZ"),
                new Harmonic(0.3, 203, "BZXZZZZ"),
                new Harmonic(0.2, 301.3, "BZXBZZB"),
                new Harmonic(0.3, 355.9, "BZYZZAB"),
                new Harmonic(66.8, 137.9, "BZZZZZZ"),
                new Harmonic(0.3, 202.7, "BZAZZYZ"),
                new Harmonic(0.3, 217.4, "BZBZZZZ"),
                new Harmonic(0.8, 102.2, "BAXAZZB"),
                new Harmonic(2.1, 130.8, "BAZYZZB"),
                new Harmonic(0.5, 178.3, "BAZAZZZ"),
                new Harmonic(1.4, 167.1, "BBWZZAZ"),
                new Harmonic(24.5, 177.6, "BBXZZZZ"),
                new Harmonic(0.2, 183.7, "BBYZZYB"),
                new Harmonic(7, 175.4, "BBZZZZZ"),
                new Harmonic(0.5, 320.6, "BCXYZZZ"),
                new Harmonic(0.4, 218.8, "BCZYZZB"),
                new Harmonic(0.6, 342.9, "BDVZZZZ"),
                new Harmonic(0.3, 321.6, "BDXZZZZ"),
            };

            return harmonics;
        }

        /// <summary>
        /// Retourne la hauteur d’eau de la pleine mer la plus proche de la date.
        /// </summary>
        /// <param name="date">Date</param>
        /// <param name="extremes">Liste des pleines mers proches de la date</param>
        /// <returns>La hauteur d’eau de la pleine mer la plus proche de la date</returns>
        private static double GetNearestHighWater(DateTime date, ICollection<TideEvent> extremes)
        {
            // An empty list gives 0 instead of throwing.
            if (extremes.Count <= 0)
                return 0.0;

            var nearestHighWaterExtreme = extremes.First();
            var firstExtremeTime = nearestHighWaterExtreme.UtcEventTime;

            foreach (var extrem in extremes)
            {
                // TimeSpan.Hours is only the hours component: it ignores days and truncates
                // minutes, so 90 and 100 minutes both count as 1. Each event is compared with the
                // one before it rather than with the best found so far, and on equal values the
                // later event wins.
                if (Abs((extrem.UtcEventTime - date).Hours) <= Abs((firstExtremeTime - date).Hours))
                    nearestHighWaterExtreme = extrem;

                firstExtremeTime = extrem.UtcEventTime;
            }

            return nearestHighWaterExtreme.Amplitude;
        }

        /// <summary>
        /// Retourne la moyenne de la hauteur des 2 pleines mers les plus proches d’une date donnée
        /// </summary>
        /// <param name="date">Date</param>
        /// <param name="extremes">Liste des pleines mers proches de la date</param>
        /// <returns>La moyenne de la hauteur des 2 pleines mers les plus proches d’une date donnée</returns>
        private static double GetMeanValueOfTwoHighWaterSurroundingDate(DateTime date, ICollection<TideEvent> extremes)
        {
            TideEvent previousReferenceExtreme = null;
            TideEvent afterwardReferenceExtreme = null;

            var meanMountValue = 0.0;

            foreach (var extreme in extremes)
            {
                if (extreme.UtcEventTime.CompareTo(date) < 0)
                {
                    if (previousReferenceExtreme != null)
                    {
                        if (extreme.UtcEventTime.CompareTo(previousReferenceExtreme.UtcEventTime) <= 0)
                            continue;
                    }

                    previousReferenceExtreme = extreme;
                }
                else if (extreme.UtcEventTime.CompareTo(date) > 0)
                {
                    if (afterwardReferenceExtreme != null)
                    {
                        if (extreme.UtcEventTime.CompareTo(afterwardReferenceExtreme.UtcEventTime) >= 0)
                            continue;
                    }

                    afterwardReferenceExtreme = extreme;
                }
                else
                {
                    previousReferenceExtreme = extreme;
                }
            }

            if (previousReferenceExtreme == null && afterwardReferenceExtreme != null)
            {
                meanMountValue = afterwardReferenceExtreme.Amplitude;
            }
            else if (previousReferenceExtreme != null && afterwardReferenceExtreme == null)
            {
                meanMountValue = previousReferenceExtreme.Amplitude;
            }
            else
            {
                meanMountValue = (previousReferenceExtreme.Amplitude + afterwardReferenceExtreme.Amplitude) / 2.0;
            }

            return meanMountValue;
        }

        /// <summary>
        /// Trouve les pleines mers de la journée donnée parmi une liste d’extremes de marée.
        /// </summary>
        /// <param name="date">Jour de la recherche</param>
        /// <param name="extremes">Liste des marées extremes</param>
        /// <returns>La liste des pleines mers de la journée donnée</returns>
        private static ICollection<TideEvent> GetHighWatersOfTheDay(DateTime date, ICollection<TideEvent> extremes)
        {
            var allHighWatersOfTheDay = new List<TideEvent>();

            foreach (var extrem in extremes)
            {
                if (extrem.Kind == TideEventType.Maximum && extrem.UtcEventTime.Date == date.Date)
                    allHighWatersOfTheDay.Add(extrem);
            }

            return allHighWatersOfTheDay;
        }

        #endregion METHODS
    }
}
