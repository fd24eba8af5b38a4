/*
 * Derives a secondary tide station's 24-hour height curve from a primary station's predictions and
 * extrema, using tabulated time and height offsets. PredictionCalculation first turns each primary
 * extremum into a secondary extremum. Its time is shifted either by a single HW/LW difference or
 * by a difference interpolated from two reference times, and its height gets a difference scaled
 * between neap and spring values. Consecutive secondary extrema are paired into intervals. Each
 * 5-minute slot is located in its interval and mapped back to the matching primary time, and the
 * primary height's position between the surrounding primary extrema is applied to the secondary
 * interval. The applied time shift is kept on every secondary extremum as InterpolationValue so
 * that mapping can undo it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Admiralty secondary tidal station.
    /// </summary>
    sealed class SecondaryAdmiraltyStation : CalculationModuleForSecondaryStation, ISecondaryStation
    {
        /// <summary>
        /// 288 slots of 5 minutes cover exactly 24 hours (288 × 5 = 1440 minutes); the height array
        /// and the prediction loop both rely on this size matching _HoursStep.
        /// </summary>
        private const int ARRAY_SIZE_FOR_PREDICTIONS = 288;
        /// <summary>
        /// Time and height offsets for this station, supplied once by the constructor and read by
        /// every extremum calculation.
        /// </summary>
        private readonly OffsetsUkho _OffsetsUkho;
        /// <summary>
        /// Spacing between consecutive height samples; it is also passed to Prediction24H so each
        /// sample can be placed in time.
        /// </summary>
        private readonly TimeSpan _HoursStep = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Copies identity, position and offset data from the station record; the explicitly
        /// implemented interface properties can only be set through an ISecondaryStation cast.
        /// </summary>
        public SecondaryAdmiraltyStation(SecondaryStationData secondaryStationData)
        {
            this.Id = secondaryStationData.Id;
            ((ISecondaryStation)this).Name = secondaryStationData.DataName;
            ((ISecondaryStation)this).TimeZone = secondaryStationData.DataTimezone;
            ((ISecondaryStation)this).LatitudeDegree = secondaryStationData.DataLatitude;
            ((ISecondaryStation)this).LongitudeDegree = secondaryStationData.DataLongitude;
            this.IsAdmiralty = secondaryStationData.IsAdmiralty;
            this.PrimaryStationId = secondaryStationData.ReferenceStation;
            this._OffsetsUkho = secondaryStationData.OffsetsUkho;
        }

        #region Properties

        public int Id { get; set; }

        string ISecondaryStation.Name { get; set; }

        double ISecondaryStation.LatitudeDegree { get; set; }

        double ISecondaryStation.LongitudeDegree { get; set; }

        double ISecondaryStation.TimeZone { get; set; }

        public bool IsAdmiralty { get; set; }

        public int PrimaryStationId { get; set; }

        #endregion Properties

        /// <summary>
        /// Produces one day of secondary heights starting at date. The primary extrema must be in
        /// ascending time order and must bracket every amended time, because the Last and First
        /// lookups below throw InvalidOperationException when no extremum matches. The interval
        /// list must also be non-empty, since FindEventIntervalForCurrentTime calls Last and First
        /// on it.
        /// </summary>
        public Prediction24H PredictionCalculation(DateTime date, Prediction72H primaryTideStationPredictions, ICollection<TideEvent> listExtremaPrimaryStation)
        {
            // Heights are stored as float and filled slot by slot, so slot i corresponds to date +
            // i × 5 minutes.
            float[] listHeightValues = new float[ARRAY_SIZE_FOR_PREDICTIONS];
            // This time is advanced by _HoursStep at the end of each iteration.
            DateTime dataHourTime = date;

            // Calculate extrema of ukho station with time and height difference of primary station
            ICollection<AdmiraltyEventTide> extremaSecondaryWithOnesOfPrimaryStation = CalculateExtremaSecondaryWithOnesOfPrimaryStation(listExtremaPrimaryStation, primaryTideStationPredictions.TimeZone);

            // Extract intervals of between all extremes
            ICollection<TideEventIntervalAdmiralty> listEventIntervalExtrema = GetEventIntervalsOfExtremaForSecondaryStation(extremaSecondaryWithOnesOfPrimaryStation, date);

            // Secondary Calculation
            for (int i = 0; i < ARRAY_SIZE_FOR_PREDICTIONS; i++)
            {
                // Finds the secondary extrema bracketing the current slot; outside the known range
                // a synthetic neighbour extremum is created.
                TideEventIntervalAdmiralty eventIntervalOfExtrema = FindEventIntervalForCurrentTime(dataHourTime, listEventIntervalExtrema, date);
                TimeSpan dataHourMinusMinLimit = dataHourTime - eventIntervalOfExtrema.MinLimit.UtcEventTime;
                // Math.Abs keeps the interval length positive whatever the order of the limits.
                double differenceBetweenTwoHourDeclared = Math.Abs((eventIntervalOfExtrema.MaxLimit.UtcEventTime - eventIntervalOfExtrema.MinLimit.UtcEventTime).TotalHours);
                // This is the fraction of the way through the secondary interval: with limits at
                // 06:00 and 12:00 and a slot at 07:30, 1.5 / 6 = 0.25.
                double coefficientBetweenTwoHourZone = dataHourMinusMinLimit.TotalHours / differenceBetweenTwoHourDeclared;
                // The same fraction is applied to the interval between the limits' primary-station
                // times, giving the primary time whose height corresponds to this slot.
                DateTime dataHourTimeWithNewTimeDifference = FindNewDateAmended(eventIntervalOfExtrema, coefficientBetweenTwoHourZone);

                // Calcul sur le sens d'amplitude de l'heure ciblée dans le ukho - => Méthode calcul Secondaire
                double amplitudeValueOfUkhoTargetHour = primaryTideStationPredictions.AmplitudeAtSpecificTime(dataHourTimeWithNewTimeDifference);

                // Calcul de l'heure antérieur à ukho_time_amendé;  Extremum
                TideEvent eventExtremumOfPrimaryBefore = listExtremaPrimaryStation.Last(e => e.UtcEventTime <= dataHourTimeWithNewTimeDifference);

                // Calcul de l'heure postérieur à ukho_time_amendé;   Extremum
                TideEvent eventExtremumOfPrimaryAfter = listExtremaPrimaryStation.First(e => e.UtcEventTime >= dataHourTimeWithNewTimeDifference);

                // Calcul sur le ratio
                double amplitudeDifferenceBetweenTwoExtremesOfPrimaryStation = eventExtremumOfPrimaryAfter.Amplitude - eventExtremumOfPrimaryBefore.Amplitude;

                // Final Calculation handling 0/0 Division
                if (amplitudeDifferenceBetweenTwoExtremesOfPrimaryStation != 0)
                {
                    // Scales the primary height's position between its surrounding extrema onto
                    // the secondary interval. For example, secondary limits of 1.0 and 5.0 m,
                    // primary extrema of 2.0 and 6.0 m and a primary height of 3.0 m give 1.0 +
                    // (1.0 / 4.0) × 4.0 = 2.0 m.
                    listHeightValues[i] = (float)(eventIntervalOfExtrema.MinLimit.Amplitude + (amplitudeValueOfUkhoTargetHour - eventExtremumOfPrimaryBefore.Amplitude) / amplitudeDifferenceBetweenTwoExtremesOfPrimaryStation * (eventIntervalOfExtrema.MaxLimit.Amplitude - eventIntervalOfExtrema.MinLimit.Amplitude));
                }
                else
                {
                    // Equal primary extremum heights would divide by zero. This includes an
                    // amended time falling exactly on an extremum, so that Last and First return
                    // the same event. In that case the interval's upper secondary height is used
                    // instead.
                    listHeightValues[i] = (float)eventIntervalOfExtrema.MaxLimit.Amplitude;
                }
                // DateTime.Add returns a new value, so the reassignment is what moves the loop
                // forward.
                dataHourTime = dataHourTime.Add(_HoursStep);
            }

            // find the last amplitude of the previous day
            TideEvent lastExtremeAmplitudeOfPreviousPredictionDay;
            // find the first amplitude of the next day
            TideEvent firstExtremeAmplitudeOfNextPredictionDay;
            // Splits the secondary extrema into the day's own events plus the nearest event before
            // the day and the nearest after it; the out values are the same objects placed at the
            // ends of the returned list.
            ICollection<TideEvent> listExtremesSecondaryWithHourOfPreviousAndOfNextDay = ConvertAdmiraltyEventsTideToEventsTideAndFindExtremesNearPredictionDay(date, extremaSecondaryWithOnesOfPrimaryStation, out lastExtremeAmplitudeOfPreviousPredictionDay, out firstExtremeAmplitudeOfNextPredictionDay);
            // The heights are handed over with the 5-minute step and this station's time zone, not
            // the primary's.
            Prediction24H prediction24H = new Prediction24H(date, listHeightValues, listExtremesSecondaryWithHourOfPreviousAndOfNextDay, _HoursStep, ((ISecondaryStation)this).TimeZone);
            return prediction24H;
        }

        /// <summary>
        /// Builds the secondary extrema from the primary ones in two steps. The time shift comes
        /// first and chooses between a constant offset and per-time interpolation. Then each
        /// amplitude gets its height difference and is clamped against the previous opposite
        /// extremum. Both paths create new AdmiraltyEventTide objects, so the primary events
        /// themselves are not modified.
        /// </summary>
        private ICollection<AdmiraltyEventTide> CalculateExtremaSecondaryWithOnesOfPrimaryStation(IEnumerable<IEventTide> listExtremaPrimaryStation, double primaryTimeZone)
        {
            List<AdmiraltyEventTide> extremaPrimaryTransformToSecondary;
            // A nonzero single HW or LW time difference selects the constant-shift path; only when
            // both are exactly 0 are the two-reference-time intervals used.
            if (!_OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.HWTimeDifferenceHours.Equals(0) || !_OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.LWTimeDifferenceHours.Equals(0))
            {
                // In this path every event that is not a Maximum is treated as a low water and
                // shifted by the LW difference.
                extremaPrimaryTransformToSecondary = new List<AdmiraltyEventTide>(ApplyTimeDifferencesOnPrimaryExtremeToFindExtremeOfSecondaryNonEuropeanStation(listExtremaPrimaryStation, primaryTimeZone));
            }
            else
            {
                List<AdmiraltyEventTide> timeEventUkhoEurop = new List<AdmiraltyEventTide>();
                foreach (IEventTide extreme in listExtremaPrimaryStation)
                {
                    // Events whose Kind is neither Maximum nor Minimum have no case here and are
                    // left out of the result.
                    switch (extreme.Kind)
                    {
                        case TideEventType.Maximum:
                            {
                                timeEventUkhoEurop.Add(CalculateMaximumExtrema(extreme, primaryTimeZone));
                                break;
                            }
                        case TideEventType.Minimum:
                            {
                                timeEventUkhoEurop.Add(CalculateMinimumExtrema(extreme, primaryTimeZone));
                                break;
                            }
                    }
                }
                extremaPrimaryTransformToSecondary = timeEventUkhoEurop;
            }

            // Calculate Height Differences of Ukho Extremes

            // Stored value for Primary Station
            double meanHWSpringsMetresOfPrimaryStation = _OffsetsUkho.HeightDifferencesOfPrimaryStation.MeanHwSpringsMetres;
            double meanHWNeapsMetresOfPrimaryStation = _OffsetsUkho.HeightDifferencesOfPrimaryStation.MeanHwNeapsMetres;
            double meanLWSpringsMetresOfPrimaryStation = _OffsetsUkho.HeightDifferencesOfPrimaryStation.MeanLwSpringsMetres;
            double meanLWNeapsMetresOfPrimaryStation = _OffsetsUkho.HeightDifferencesOfPrimaryStation.MeanLwNeapsMetres;

            // Stored value for Secondary Station
            double meanHWSpringsMetresOfSecondaryStation = _OffsetsUkho.HeightDifferencesOfSecondaryStation.MeanHwSpringsMetres;
            double meanHWNeapsMetresOfSecondaryStation = _OffsetsUkho.HeightDifferencesOfSecondaryStation.MeanHwNeapsMetres;
            double meanLWSpringsMetresOfSecondaryStation = _OffsetsUkho.HeightDifferencesOfSecondaryStation.MeanLwSpringsMetres;
            double meanLWNeapsMetresOfSecondaryStation = _OffsetsUkho.HeightDifferencesOfSecondaryStation.MeanLwNeapsMetres;

            // Calculate difference amplitude of primary applied to secondary on each extreme and apply it
            double previousExtremumAmplitude = double.MaxValue;
            // previousExtremumAmplitude tracks the latest adjusted high water and this one the
            // latest low water. Their start values, double.MaxValue and double.MinValue, make the
            // first clamp of each kind a no-op.
            double previousExtremumAmplitude2 = double.MinValue;
            foreach (AdmiraltyEventTide extreme in extremaPrimaryTransformToSecondary)
            {
                // The amplitude passed in is still the primary height, since the difference is
                // added only afterwards; reversing the two steps would feed an already-adjusted
                // height into the spring/neap scaling.
                double heightDifferenceBtwExtrema = CalculateHeightDifferenceExtreme(extreme, meanHWSpringsMetresOfPrimaryStation, meanHWNeapsMetresOfPrimaryStation, meanLWSpringsMetresOfPrimaryStation, meanLWNeapsMetresOfPrimaryStation, meanHWSpringsMetresOfSecondaryStation, meanHWNeapsMetresOfSecondaryStation, meanLWSpringsMetresOfSecondaryStation, meanLWNeapsMetresOfSecondaryStation);
                extreme.Amplitude += heightDifferenceBtwExtrema;
                // A high water is raised to at least the most recent adjusted low water, and a low
                // water is lowered to at most the most recent high water. For example, a low at
                // 1.2 m followed by a high computed at 1.0 m makes that high 1.2 m.
                if (extreme.Kind == TideEventType.Maximum)
                {
                    // Just a control to prevent two consecutive Max extremes
                    extreme.Amplitude = Math.Max(extreme.Amplitude, previousExtremumAmplitude2);
                    previousExtremumAmplitude = extreme.Amplitude;
                }
                else
                {
                    // Just a control to prevent two consecutive Min extremes
                    extreme.Amplitude = Math.Min(extreme.Amplitude, previousExtremumAmplitude);
                    previousExtremumAmplitude2 = extreme.Amplitude;
                }
            }
            // Returns the same list whose events were adjusted in place above.
            return extremaPrimaryTransformToSecondary;
        }

        /// <summary>
        /// Applies one constant offset per tide kind. The tabulated difference is reduced by the
        /// time-zone gap between the stations. So with the secondary at UTC+1, the primary at UTC+0
        /// and an HW difference of 0.5 h, high waters move by −0.5 h.
        /// </summary>
        private IEnumerable<AdmiraltyEventTide> ApplyTimeDifferencesOnPrimaryExtremeToFindExtremeOfSecondaryNonEuropeanStation(IEnumerable<IEventTide> listExtremaPrimaryStation, double primaryTimeZone)
        {
            // Time zone difference between secondary and primary station
            double timeZoneDifference = ((ISecondaryStation)this).TimeZone - primaryTimeZone;
            double hwTimeDifference = _OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.HWTimeDifferenceHours - timeZoneDifference;
            double lwTimeDifference = _OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.LWTimeDifferenceHours - timeZoneDifference;

            // Contrainte : Décalage doit être comprit entre ]-24;24]
            hwTimeDifference = Math.Min(Math.Max(hwTimeDifference, -24), 24);
            lwTimeDifference = Math.Min(Math.Max(lwTimeDifference, -24), 24);

            //=======APPLICATION DIFFERENCES HORAIRE SUR LES MARÉES DU PRIMARY==================
            List<AdmiraltyEventTide> extremaSecondaryWithOnesOfPrimaryStation = new List<AdmiraltyEventTide>();
            foreach (IEventTide extreme in listExtremaPrimaryStation)
            {
                if (extreme.Kind == TideEventType.Maximum)
                {
                    // The shift is also stored as the event's interpolation value, which
                    // FindNewDateAmended subtracts to get back to the primary time.
                    AdmiraltyEventTide timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.Add(TimeSpan.FromHours(hwTimeDifference)), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, hwTimeDifference);
                    extremaSecondaryWithOnesOfPrimaryStation.Add(timeEventUkho);
                }
                else
                {
                    // Every event that is not a Maximum, whatever its Kind, takes the LW shift.
                    AdmiraltyEventTide timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.Add(TimeSpan.FromHours(lwTimeDifference)), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, lwTimeDifference);
                    extremaSecondaryWithOnesOfPrimaryStation.Add(timeEventUkho);
                }
            }
            return extremaSecondaryWithOnesOfPrimaryStation;
        }

        /// <summary>
        /// Chooses a high-water time shift that varies with the primary event's time. It blends the
        /// two tabulated HW differences across five intervals built from the two HW reference time
        /// tuples. The tests run in order, and the first interval whose Contains accepts the time
        /// wins.
        /// </summary>
        private AdmiraltyEventTide CalculateMaximumExtrema(IEventTide extreme, double primaryTimeZone)
        {
            // Time zone difference between secondary and primary station
            double timeZoneDifference = ((ISecondaryStation)this).TimeZone - primaryTimeZone;
            IntervalTimesTuple firstTimeHW = _OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.FirstIntervalTimeOfHW;
            IntervalTimesTuple secondTimeHW = _OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.SecondIntervalTimeOfHW;
            // Both differences are made relative to the time-zone gap and then clamped, as in the
            // constant-shift path.
            double timeDifferenceFirstTupleHW = _OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.FirstHWTimeDifferenceHours - timeZoneDifference;
            double timeDifferenceSecondTupleHW = _OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.SecondHWTimeDifferenceHours - timeZoneDifference;

            // Contrainte : Décalage doit être comprit entre ]-24;24]
            timeDifferenceFirstTupleHW = Math.Min(Math.Max(timeDifferenceFirstTupleHW, -24), 24);
            timeDifferenceSecondTupleHW = Math.Min(Math.Max(timeDifferenceSecondTupleHW, -24), 24);

            // The five intervals run, in hours: from the second tuple's MaxTimeHours a day earlier
            // to the first's MinTimeHours; first Min to second Min; second Min to first Max; first
            // Max to second Max; and second Max to first Min a day later.
            IntervalTimesTuple intervalFirstAndSecondMinus24Hours = new IntervalTimesTuple(secondTimeHW.MaxTimeHours - 24, firstTimeHW.MinTimeHours);
            IntervalTimesTuple intervalFirstTimeToSecondTime = new IntervalTimesTuple(firstTimeHW.MinTimeHours, secondTimeHW.MinTimeHours);
            IntervalTimesTuple intervalSecondTimeToFirstTime = new IntervalTimesTuple(secondTimeHW.MinTimeHours, firstTimeHW.MaxTimeHours);
            IntervalTimesTuple intervalFirstAndSecondRange = new IntervalTimesTuple(firstTimeHW.MaxTimeHours, secondTimeHW.MaxTimeHours);
            IntervalTimesTuple intervalSecondAndFirstPlus24Hours = new IntervalTimesTuple(secondTimeHW.MaxTimeHours, firstTimeHW.MinTimeHours + 24);

            AdmiraltyEventTide timeEventUkho = null;
            if (intervalFirstAndSecondMinus24Hours.Contains(extreme.UtcEventTime))
            {
                double percent = intervalFirstAndSecondMinus24Hours.GetPercent(extreme.UtcEventTime);
                // At percent 0 the shift equals the difference of the tuple that supplies the
                // interval's start bound, and it moves linearly toward the other difference; the
                // order of the terms in each branch follows that rule.
                double interpolation = timeDifferenceSecondTupleHW + percent * (timeDifferenceFirstTupleHW - timeDifferenceSecondTupleHW);
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            else if (intervalFirstTimeToSecondTime.Contains(extreme.UtcEventTime))
            {
                double percent = intervalFirstTimeToSecondTime.GetPercent(extreme.UtcEventTime);
                double interpolation = timeDifferenceFirstTupleHW + percent * (timeDifferenceSecondTupleHW - timeDifferenceFirstTupleHW);
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            else if (intervalSecondTimeToFirstTime.Contains(extreme.UtcEventTime))
            {
                double percent = intervalSecondTimeToFirstTime.GetPercent(extreme.UtcEventTime);
                double interpolation = timeDifferenceSecondTupleHW + percent * (timeDifferenceFirstTupleHW - timeDifferenceSecondTupleHW);
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            else if (intervalFirstAndSecondRange.Contains(extreme.UtcEventTime))
            {
                double percent = intervalFirstAndSecondRange.GetPercent(extreme.UtcEventTime);
                double interpolation = timeDifferenceFirstTupleHW + percent * (timeDifferenceSecondTupleHW - timeDifferenceFirstTupleHW);
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            else if (intervalSecondAndFirstPlus24Hours.Contains(extreme.UtcEventTime))
            {
                double percent = intervalSecondAndFirstPlus24Hours.GetPercent(extreme.UtcEventTime);
                double interpolation = timeDifferenceSecondTupleHW + percent * (timeDifferenceFirstTupleHW - timeDifferenceSecondTupleHW);
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            else
            {
                // When no interval contains the time, the shift is the plain average of the two
                // differences; for example 0.5 h and 1.5 h give 1.0 h.
                double interpolation = (timeDifferenceFirstTupleHW + timeDifferenceSecondTupleHW) / 2;
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            return timeEventUkho;
        }

        /// <summary>
        /// Low-water counterpart of CalculateMaximumExtrema: it uses the LW reference times and
        /// differences with the same five intervals, the same order of tests and the same fallback
        /// average.
        /// </summary>
        private AdmiraltyEventTide CalculateMinimumExtrema(IEventTide extreme, double primaryTimeZone)
        {
            // Time zone difference between secondary and primary station
            double timeZoneDifference = ((ISecondaryStation)this).TimeZone - primaryTimeZone;
            IntervalTimesTuple firstTimeLW = _OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.FirstIntervalTimeOfLW;
            IntervalTimesTuple secondTimeLW = _OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.SecondIntervalTimeOfLW;
            double timeDifferenceFirstTupleLW = _OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.FirstLWTimeDifferenceHours - timeZoneDifference;
            double timeDifferenceSecondTupleLW = _OffsetsUkho.TimeDifferencesAndIntervalsOfSecondaryStation.SecondLWTimeDifferenceHours - timeZoneDifference;

            // Contrainte : Décalage doit être comprit entre ]-24;24]
            timeDifferenceFirstTupleLW = Math.Min(Math.Max(timeDifferenceFirstTupleLW, -24), 24);
            timeDifferenceSecondTupleLW = Math.Min(Math.Max(timeDifferenceSecondTupleLW, -24), 24);

            IntervalTimesTuple intervalFirstAndSecondMinus24Hours = new IntervalTimesTuple(secondTimeLW.MaxTimeHours - 24, firstTimeLW.MinTimeHours);
            IntervalTimesTuple intervalFirstTimeToSecondTime = new IntervalTimesTuple(firstTimeLW.MinTimeHours, secondTimeLW.MinTimeHours);
            IntervalTimesTuple intervalSecondTimeToFirstTime = new IntervalTimesTuple(secondTimeLW.MinTimeHours, firstTimeLW.MaxTimeHours);
            IntervalTimesTuple intervalFirstAndSecondRange = new IntervalTimesTuple(firstTimeLW.MaxTimeHours, secondTimeLW.MaxTimeHours);
            IntervalTimesTuple intervalSecondAndFirstPlus24Hours = new IntervalTimesTuple(secondTimeLW.MaxTimeHours, firstTimeLW.MinTimeHours + 24);

            //=======CALCUL INTERVAL DECIMAL==================
            AdmiraltyEventTide timeEventUkho = null;
            if (intervalFirstAndSecondMinus24Hours.Contains(extreme.UtcEventTime))
            {
                double percent = intervalFirstAndSecondMinus24Hours.GetPercent(extreme.UtcEventTime);
                // As for high waters, percent 0 gives the difference of the tuple that supplies
                // the interval's start bound.
                double interpolation = timeDifferenceSecondTupleLW + percent * (timeDifferenceFirstTupleLW - timeDifferenceSecondTupleLW);
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            else if (intervalFirstTimeToSecondTime.Contains(extreme.UtcEventTime))
            {
                double percent = intervalFirstTimeToSecondTime.GetPercent(extreme.UtcEventTime);
                double interpolation = timeDifferenceFirstTupleLW + percent * (timeDifferenceSecondTupleLW - timeDifferenceFirstTupleLW);
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            else if (intervalSecondTimeToFirstTime.Contains(extreme.UtcEventTime))
            {
                double percent = intervalSecondTimeToFirstTime.GetPercent(extreme.UtcEventTime);
                double interpolation = timeDifferenceSecondTupleLW + percent * (timeDifferenceFirstTupleLW - timeDifferenceSecondTupleLW);
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            else if (intervalFirstAndSecondRange.Contains(extreme.UtcEventTime))
            {
                double percent = intervalFirstAndSecondRange.GetPercent(extreme.UtcEventTime);
                double interpolation = timeDifferenceFirstTupleLW + percent * (timeDifferenceSecondTupleLW - timeDifferenceFirstTupleLW);
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            else if (intervalSecondAndFirstPlus24Hours.Contains(extreme.UtcEventTime))
            {
                double percent = intervalSecondAndFirstPlus24Hours.GetPercent(extreme.UtcEventTime);
                double interpolation = timeDifferenceSecondTupleLW + percent * (timeDifferenceFirstTupleLW - timeDifferenceSecondTupleLW);
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            else
            {
                double interpolation = (timeDifferenceFirstTupleLW + timeDifferenceSecondTupleLW) / 2;
                timeEventUkho = new AdmiraltyEventTide(extreme.UtcEventTime.AddHours(interpolation), extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind, interpolation);
            }
            return timeEventUkho;
        }

        /// <summary>
        /// Returns the height difference to add to one extremum. The primary values are mean
        /// heights, and the secondary values are the differences tabulated for them. The difference
        /// is interpolated linearly by where the primary amplitude sits between the neap and spring
        /// heights.
        /// </summary>
        private static double CalculateHeightDifferenceExtreme(AdmiraltyEventTide extreme, double MeanHWSpringsMetresOfPrimaryStation, double MeanHWNeapsMetresOfPrimaryStation, double MeanLWSpringsMetresOfPrimaryStation, double MeanLWNeapsMetresOfPrimaryStation, double MeanHWSpringsMetresOfSecondaryStation, double MeanHWNeapsMetresOfSecondaryStation, double MeanLWSpringsMetresOfSecondaryStation, double MeanLWNeapsMetresOfSecondaryStation)
        {
            double heightDifferenceBtwExtremaSecondary = 0;
            if (extreme.Kind == TideEventType.Maximum)
            {
                // Retrieve mean of HW springs and HW neaps of secondary station ukho file
                heightDifferenceBtwExtremaSecondary = (MeanHWNeapsMetresOfSecondaryStation + MeanHWSpringsMetresOfSecondaryStation) / 2;

                // Equal primary spring and neap heights would make the divisor below zero, so the
                // average of the two secondary differences is returned instead.
                if (MeanHWSpringsMetresOfPrimaryStation.Equals(MeanHWNeapsMetresOfPrimaryStation))
                {
                    return heightDifferenceBtwExtremaSecondary;
                }

                // Difference height of High Waters
                double differenceHeightDifference = (extreme.Amplitude - MeanHWNeapsMetresOfPrimaryStation) * (MeanHWSpringsMetresOfSecondaryStation - MeanHWNeapsMetresOfSecondaryStation) / (MeanHWSpringsMetresOfPrimaryStation - MeanHWNeapsMetresOfPrimaryStation);
                // Example: primary neap 3.0 m and spring 5.0 m, secondary differences 0.2 and 0.6
                // m, and amplitude 4.0 m give 0.2 + 1.0 × 0.4 / 2.0 = 0.4 m. Amplitudes beyond the
                // spring or neap height extrapolate along the same line.
                heightDifferenceBtwExtremaSecondary = MeanHWNeapsMetresOfSecondaryStation + differenceHeightDifference;
            }
            else
            {
                // Retrieve mean of LW springs and LW neaps of secondary station ukho file
                heightDifferenceBtwExtremaSecondary = (MeanLWSpringsMetresOfSecondaryStation + MeanLWNeapsMetresOfSecondaryStation) / 2;

                // The same zero-divisor guard applies for low waters, using the LW neap and spring
                // heights.
                if (MeanLWSpringsMetresOfPrimaryStation.Equals(MeanLWNeapsMetresOfPrimaryStation))
                {
                    return heightDifferenceBtwExtremaSecondary;
                }

                // Difference height of Low Waters
                double differenceHeightDifference = (extreme.Amplitude - MeanLWNeapsMetresOfPrimaryStation) * (MeanLWSpringsMetresOfSecondaryStation - MeanLWNeapsMetresOfSecondaryStation) / (MeanLWSpringsMetresOfPrimaryStation - MeanLWNeapsMetresOfPrimaryStation);
                // The low-water difference is interpolated the same way from the LW neap and
                // spring values.
                heightDifferenceBtwExtremaSecondary = MeanLWNeapsMetresOfSecondaryStation + differenceHeightDifference;
            }
            return heightDifferenceBtwExtremaSecondary;
        }

        /// <summary>
        /// Extract intervals of between all extremes. This method returns the best interval in which we
        /// must make  proportion with the time of dataHourTime.
        /// </summary>
        private static ICollection<TideEventIntervalAdmiralty> GetEventIntervalsOfExtremaForSecondaryStation(IEnumerable<AdmiraltyEventTide> extremaAmended, DateTime date)
        {
            // Pairs each filtered extremum with the next one, so n extrema give n − 1 intervals,
            // and fewer than two give an empty list.
            bool firstIterationOccured = true;
            AdmiraltyEventTide currentExtremum = null;
            List<TideEventIntervalAdmiralty> listEventIntervalOfExtrema = new List<TideEventIntervalAdmiralty>();
            foreach (AdmiraltyEventTide extremum in FiltreExtremaForEventInterval(extremaAmended, date))
            {
                if (firstIterationOccured)
                {
                    currentExtremum = extremum;
                    firstIterationOccured = false;
                }
                else
                {
                    // Each interval shares its upper limit object with the next interval's lower
                    // limit.
                    listEventIntervalOfExtrema.Add(new TideEventIntervalAdmiralty
                    {
                        MinLimit = currentExtremum,
                        MaxLimit = extremum
                    });
                    // for next iteration
                    currentExtremum = extremum;
                }
            }
            return listEventIntervalOfExtrema;
        }

        /// <summary>
        /// In this method the current hour is between two extrema.
        /// But the case will happen when we try to manage the estimate hours of the end of day which
        /// are behind the last hour given by Datafile. In this case, we must create a theoretical high
        /// or low tide at the theoretical time (extrema min + extremaMax).
        /// </summary>
        private static TideEventIntervalAdmiralty FindEventIntervalForCurrentTime(DateTime dataHourTime, ICollection<TideEventIntervalAdmiralty> listEventIntervalOfExtrema, DateTime predictionDate)
        {
            TideEventIntervalAdmiralty eventIntervalOfExtrema;
            // Last and First throw on an empty list, so at least one interval is required.
            TideEventIntervalAdmiralty lastEventIntervalExtrema = listEventIntervalOfExtrema.Last();
            TideEventIntervalAdmiralty firstEventIntervalExtremum = listEventIntervalOfExtrema.First();
            // Past the last known extremum, a synthetic one is placed one first-interval length
            // later. For example, a first interval of 02:00–08:15 (6.25 h) and a last upper limit
            // at 23:40 put it at 05:55 the next day.
            if (dataHourTime > lastEventIntervalExtrema.MaxLimit.UtcEventTime)
            {
                // Case special : no additional extremes should be present after the fet.last LimiteSup.
                // Calculation of the extremum High Tide / Low Water - Additional amplitude day - a priori or next day
                TimeSpan differenceBetweenExtremes = firstEventIntervalExtremum.MaxLimit.UtcEventTime - firstEventIntervalExtremum.MinLimit.UtcEventTime;

                DateTime newHourToAddAfter24HoursPattern = lastEventIntervalExtrema.MaxLimit.UtcEventTime.AddHours(differenceBetweenExtremes.TotalHours);

                // If the synthetic time is still before the prediction date, it is moved to two
                // days after that date.
                if (newHourToAddAfter24HoursPattern < predictionDate)
                {
                    newHourToAddAfter24HoursPattern = predictionDate.AddDays(2);
                }

                // The synthetic extremum copies amplitude, coefficient, kind and interpolation
                // value from the last interval's lower limit, the extremum two steps before it.
                // This keeps highs and lows alternating when the list itself alternates.
                AdmiraltyEventTide timeEventInsertAfter24HoursPattern = new AdmiraltyEventTide(newHourToAddAfter24HoursPattern, lastEventIntervalExtrema.MinLimit.Amplitude, lastEventIntervalExtrema.MinLimit.TidalCoefficient, lastEventIntervalExtrema.MinLimit.Kind, lastEventIntervalExtrema.MinLimit.InterpolationValue);
                TideEventIntervalAdmiralty eventInterval = new TideEventIntervalAdmiralty
                {
                    MinLimit = lastEventIntervalExtrema.MaxLimit,
                    MaxLimit = timeEventInsertAfter24HoursPattern
                };
                eventIntervalOfExtrema = eventInterval;
            }
            else if (dataHourTime < firstEventIntervalExtremum.MinLimit.UtcEventTime)
            {
                // Case special : no additional extremes should be present before the first extremum.
                // Calculate extremum High water / low -Amplitude additional day -avant or day before
                TimeSpan differenceBetweenExtremes = firstEventIntervalExtremum.MaxLimit.UtcEventTime - firstEventIntervalExtremum.MinLimit.UtcEventTime;

                // Mirror case before the first extremum: the synthetic one sits one first-interval
                // length earlier, moves to two days before the prediction date if it would land
                // after that date, and copies the first interval's upper limit.
                DateTime newHourToAddBefore24HoursPattern = firstEventIntervalExtremum.MinLimit.UtcEventTime.AddHours(-differenceBetweenExtremes.TotalHours);
                if (newHourToAddBefore24HoursPattern > predictionDate)
                {
                    newHourToAddBefore24HoursPattern = predictionDate.AddDays(-2);
                }

                AdmiraltyEventTide timeEventInsertBefore24HoursPattern = new AdmiraltyEventTide(newHourToAddBefore24HoursPattern, firstEventIntervalExtremum.MaxLimit.Amplitude, firstEventIntervalExtremum.MaxLimit.TidalCoefficient, firstEventIntervalExtremum.MaxLimit.Kind, firstEventIntervalExtremum.MaxLimit.InterpolationValue);
                TideEventIntervalAdmiralty eventInterval = new TideEventIntervalAdmiralty()
                {
                    MinLimit = timeEventInsertBefore24HoursPattern,
                    MaxLimit = firstEventIntervalExtremum.MinLimit
                };
                eventIntervalOfExtrema = eventInterval;
            }
            else
            {
                // Inside the known range, the first interval whose IsInclusive accepts the time is
                // used; if none does, null is returned.
                eventIntervalOfExtrema = null;
                foreach (TideEventIntervalAdmiralty item in listEventIntervalOfExtrema)
                {
                    if (item.IsInclusive(dataHourTime))
                    {
                        eventIntervalOfExtrema = item;
                        break;
                    }
                }
            }
            return eventIntervalOfExtrema;
        }

        /// <summary>
        ///  Gets the hours between minimum TimeAdmiraltyLimit and maximum TimeAdmiraltyLimit of minutes.
        /// </summary>
        private static DateTime FindNewDateAmended(TideEventIntervalAdmiralty eventIntervalOfExtrema, double percent)
        {
            // Both limits are shifted back by their stored interpolation values to give their
            // primary-station times, and Math.Abs keeps the length positive. Example: a lower
            // limit at 06:00 with 0.5 h and an upper limit at 12:00 with 1.0 h give primary times
            // 05:30 and 11:00, 5.5 h apart.
            double differenceInIntervalEventExtrema = Math.Abs((eventIntervalOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(eventIntervalOfExtrema.MaxLimit.InterpolationValue) - (eventIntervalOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(eventIntervalOfExtrema.MinLimit.InterpolationValue))).TotalHours);
            // The fraction is applied from the lower limit's primary time: with 0.25 the result is
            // 05:30 + 1.375 h = 06:52:30.
            DateTime date_utc_amended = eventIntervalOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(eventIntervalOfExtrema.MinLimit.InterpolationValue) + TimeSpan.FromHours(percent * differenceInIntervalEventExtrema);
            return date_utc_amended;
        }

        /// <summary>
        /// Walks the secondary extrema in order, comparing the Date parts of UtcEventTime and
        /// predictionDay. Events dated before the day are skipped, but the latest of them is kept.
        /// The first event dated after the day is kept and ends the walk, and the rest are copied
        /// as TideEvent. First throws on an empty collection.
        /// </summary>
        private static ICollection<TideEvent> ConvertAdmiraltyEventsTideToEventsTideAndFindExtremesNearPredictionDay(DateTime predictionDay, ICollection<AdmiraltyEventTide> admiraltyExtremesOfSecondaryStation, out TideEvent lastExtremeAmplitudeOfPreviousPredictionDay, out TideEvent firstExtremeAmplitudeOfNextPredictionDay)
        {
            lastExtremeAmplitudeOfPreviousPredictionDay = null;
            firstExtremeAmplitudeOfNextPredictionDay = null;
            List<TideEvent> admiraltyEventsTideToReturn = new List<TideEvent>();
            AdmiraltyEventTide firstExtremeAmplitude = admiraltyExtremesOfSecondaryStation.First();
            foreach (AdmiraltyEventTide extreme in admiraltyExtremesOfSecondaryStation)
            {
                // This compares against the first element, so in an ascending list it holds for
                // every event.
                if (extreme.UtcEventTime >= firstExtremeAmplitude.UtcEventTime)
                {
                    if (extreme.UtcEventTime.Date < predictionDay.Date)
                    {
                        // Overwritten on each earlier-day event, which leaves the one closest to
                        // the day.
                        lastExtremeAmplitudeOfPreviousPredictionDay = new TideEvent(extreme.UtcEventTime, extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind);
                        continue;
                    }
                }
                if (extreme.UtcEventTime.Date > predictionDay.Date)
                {
                    firstExtremeAmplitudeOfNextPredictionDay = new TideEvent(extreme.UtcEventTime, extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind);
                    break;
                }
                admiraltyEventsTideToReturn.Add(new TideEvent(extreme.UtcEventTime, extreme.Amplitude, extreme.TidalCoefficient, extreme.Kind));
            }
            // The neighbours go at both ends; when no event falls before or after the day, null is
            // inserted or appended in that position.
            admiraltyEventsTideToReturn.Insert(0, lastExtremeAmplitudeOfPreviousPredictionDay);
            admiraltyEventsTideToReturn.Add(firstExtremeAmplitudeOfNextPredictionDay);
            return admiraltyEventsTideToReturn;
        }
    }
}
