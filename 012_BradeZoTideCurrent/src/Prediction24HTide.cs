using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// This class stocks the tide predictions for 24h.
    /// Every amplitudes are separated by 5 minutes. 
    /// To get the time of an Amplitudes, you've got to use these methods :
    /// FirstPredictionDate.AddMinutes(5 * i) //index i reprents the i'th amplitude;
    /// double[] FirstPredictionDate.GetTotalMinutes / 5
    /// 
    /// If a amplitude is above 0, thot means the tide is high.
    /// If a amplitude is below 0, that means the tide is low.
    /// You can use directively these properties to compute a dataset :
    /// FirstPredictionDate //Date corresponding to the first Amplitudes.
    /// LastPredictionDate  //Date corresponding to the last Amplitudes.
    /// TimeIntervalBetweenTwoData //Timespan corresponding to the interval of time that stand in every Amplitudes.
    /// 
    /// The TimeZone give a supplementrary informations about the local timezone where predictions have been computed.
    /// </summary>
    public sealed class Prediction24HTide
    {
        #region Members

        private readonly ReadOnlyCollection<float> _Amplitudes;
        private readonly ReadOnlyCollection<TideEvent> _Extreme;
        private readonly DateTime _FirstPredictionDate;
        private readonly DateTime _LastPredictionDate;
        private readonly double _TimeZone;
        private readonly TimeSpan _TimeIntervalBetweenTwoData;
        #endregion

        #region Properties

        public ReadOnlyCollection<float> Amplitudes
        {
            get { return _Amplitudes; }
        }

        public ReadOnlyCollection<TideEvent> Extreme
        {
            get { return _Extreme; }
        }

        public DateTime FirstPredictionDate
        {
            get { return _FirstPredictionDate; }
        }

        public TimeSpan TimeIntervalBetweenTwoData
        {
            get { return _TimeIntervalBetweenTwoData; }
        }

        public DateTime LastPredictionDate
        {
            get { return _LastPredictionDate; }
        }

        public double TimeZone
        {
            get { return _TimeZone; }
        }

        /// <summary>
        /// Spread between the highest and lowest samples. With no samples it returns float.MinValue
        /// - float.MaxValue, a large negative value.
        /// </summary>
        public double Range()
        {
            float max = float.MinValue;
            float min = float.MaxValue;
            foreach (float amplitude in _Amplitudes)
            {
                max = Math.Max(max, amplitude);
                min = Math.Min(min, amplitude);
            }
            return max - min;
        }
        #endregion

        public Prediction24HTide(float[] amplitudes, IList<TideEvent> extreme, DateTime firstDatePrediction, TimeSpan timeIntervalBetweenTwoData, double timeZone)
        {
            _Amplitudes = new ReadOnlyCollection<float>(amplitudes);
            _Extreme = new ReadOnlyCollection<TideEvent>(extreme);
            _FirstPredictionDate = firstDatePrediction;
            _TimeIntervalBetweenTwoData = timeIntervalBetweenTwoData;
            _TimeZone = timeZone;
            // Same end-time rule as for currents: (count - 1) intervals after the first date.
            _LastPredictionDate = _FirstPredictionDate.AddMinutes((_Amplitudes.Count() - 1) * _TimeIntervalBetweenTwoData.TotalMinutes);
        }

        /// <summary>
        /// Gets the max and min amplitudes in meters.
        /// </summary>
        /// <param name="minInMeters">Gets the minimum amplitudes in meters.</param>
        /// <param name="maxInMeters">Gets the maximum amplitudes in meters.</param>
        public void GetAmplitudesMinMaxInMeters(out float minInMeters, out float maxInMeters)
        {
            minInMeters = float.MaxValue;
            maxInMeters = float.MinValue;

            // Reads only the extreme events, not the samples. With no extremes, min stays
            // float.MaxValue and max stays float.MinValue.
            for (int i = 0; i < _Extreme.Count; i++)
            {
                minInMeters = (float) Math.Min(minInMeters, _Extreme[i].Amplitude);
                maxInMeters = (float) Math.Max(maxInMeters, _Extreme[i].Amplitude);
            }
        }
        /// <summary>
        /// Gets the height at a specific time. The returned height is in meters.
        /// </summary>
        /// <param name="date">Date of the height searched.</param>
        /// <returns>The height at a specific datetime.</returns>
        public double HeightMetersAtSpecificTime(DateTime date)
        {
            double result = 0.0;
            TimeSpan totalDuration = LastPredictionDate - _FirstPredictionDate;
            TimeSpan wantedDateSpan = date - _FirstPredictionDate;
            int wantedTimeMinute = (int) wantedDateSpan.TotalMinutes;
            if (wantedTimeMinute % 5 != 0)
            {
                // Rounds the minute up to a multiple of 5; the sample before is then taken 5
                // minutes earlier.
                while (wantedTimeMinute % 5 != 0)
                {
                    wantedTimeMinute++;
                }
                int beforeWantedTime = wantedTimeMinute - 5;
                double ratioTime = (wantedDateSpan.TotalMinutes - beforeWantedTime) / 5.0;
                
                int indexAmplitudesBefore = (int)(_Amplitudes.Count() * (beforeWantedTime / totalDuration.TotalMinutes));
                int indexAmplitudesAfter = (int)(_Amplitudes.Count() * (wantedTimeMinute / totalDuration.TotalMinutes));
                if (indexAmplitudesBefore < 0)
                    indexAmplitudesBefore = 0;
                if (indexAmplitudesAfter < 0)
                    indexAmplitudesAfter = 0;
                if (indexAmplitudesBefore >= _Amplitudes.Count || indexAmplitudesAfter >= _Amplitudes.Count)
                {
                    indexAmplitudesBefore = _Amplitudes.Count - 1;
                    indexAmplitudesAfter = _Amplitudes.Count - 1;
                }

                double a = _Amplitudes[indexAmplitudesBefore];
                double b = _Amplitudes[indexAmplitudesAfter]; 
                result =  a + ratioTime * (b - a);
            }
            else
            {
                // The index is clamped to the range of available samples.
                int indexAmplitudes = (int)(_Amplitudes.Count() * (wantedDateSpan.TotalMinutes / totalDuration.TotalMinutes));            
                if (indexAmplitudes < 0)
                    indexAmplitudes = 0;
                if (indexAmplitudes >= _Amplitudes.Count)
                    indexAmplitudes = _Amplitudes.Count - 1;
                result =  _Amplitudes[indexAmplitudes];
            }
            return result;
        }
    }
}
