/*
 * Holds one run of predicted samples: an amplitude array, the date of the first sample, the step
 * between samples, a time zone value and, depending on the constructor, tide extremes or current
 * events. Each constructor keeps the amplitude array by reference, so later writes to the caller's
 * array show up through Amplitudes. Tide constructors fill Extremum and one current constructor
 * fills CurrentEvents, each from a new list copied from the given collection. The other list stays
 * null until assigned through its setter, and the two constructors that take no events leave both
 * lists null.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.TideCurrent
{
    internal sealed class Prediction24H
    {
        private readonly float[] _Amplitudes;
        private readonly DateTime _FirstPredictionDate;
        private readonly TimeSpan _TimeIntervalBetweenTwoData;
        private readonly double _TimeZone;

        /// <summary>
        /// Null unless the constructor taking a CurrentExtreme, or the setter, assigned it.
        /// </summary>
        private List<CurrentEvent> _CurrentEvents;
        /// <summary>
        /// Null unless a constructor taking tide extremes, or the setter, assigned it.
        /// </summary>
        private List<TideEvent> _Extremum;

        public Prediction24H(float[] amplitudes, DateTime date, TimeSpan hoursStep, double timeZone)
        {
            _Amplitudes = amplitudes;
            _FirstPredictionDate = date;
            _TimeIntervalBetweenTwoData = hoursStep;
            _TimeZone = timeZone;
        }

        public Prediction24H(DateTime predictionDay, float[] amplitudes, ICollection<TideEvent> extremeTide, TimeSpan hoursStep, double timeZone)
        {
            _Amplitudes = amplitudes;
            _FirstPredictionDate = predictionDay;
            _TimeIntervalBetweenTwoData = hoursStep;
            // Copying into a new list means later adds or removals on the caller's collection do
            // not change Extremum.
            _Extremum = new List<TideEvent>(extremeTide);
            _TimeZone = timeZone;
        }        

        //AMPLITUDES
        public Prediction24H(DateTime predictionDay, float[] amplitudes, TidalExtreme extremeTide, TimeSpan hoursStep, double timeZone)
        {
            _Amplitudes = amplitudes;
            _FirstPredictionDate = predictionDay;
            _TimeIntervalBetweenTwoData = hoursStep;
            _Extremum = new List<TideEvent>(extremeTide.Extremes);
            _TimeZone = timeZone;
        }

        //CURRENTS
        public Prediction24H(float[] amplitudes, DateTime date, TimeSpan hoursStep, double floodDirection, double ebbDirection, double timeZone)
        {
            _Amplitudes = amplitudes;
            _FirstPredictionDate = date;
            _TimeIntervalBetweenTwoData = hoursStep;
            _TimeZone = timeZone;
        }

        public Prediction24H(DateTime date, float[] amplitudes, TimeSpan hoursStep, CurrentExtreme currentEvents, double floodDirection, double ebbDirection, double timeZone)
        {
            _Amplitudes = amplitudes;
            _FirstPredictionDate = date;
            _TimeIntervalBetweenTwoData = hoursStep;
            // The events are copied out of the CurrentExtreme into a list owned by this instance.
            _CurrentEvents = new List<CurrentEvent>(currentEvents.CurrentEvents);
            _TimeZone = timeZone;
        }

        
        public float[] Amplitudes
        {
            get { return _Amplitudes; }
        }

        public DateTime FirstPredictionDate
        {
            get { return _FirstPredictionDate; }
        }

        public double TimeZone
        {
            get { return _TimeZone; }
        }

        public TimeSpan TimeIntervalBetweenTwoData
        {
            get { return _TimeIntervalBetweenTwoData; }
        }

        public List<TideEvent> Extremum
        {
            get { return _Extremum; }
            // The setter replaces the whole list and accepts null.
            set { _Extremum = value; }
        }

        public List<CurrentEvent> CurrentEvents
        {
            get { return _CurrentEvents; }
            set { _CurrentEvents = value; }
        }

        public double[] SpeedDirections
        {
            get { return  null; }
        }
    }
    
}
