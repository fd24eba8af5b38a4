using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// This class stocks the currents predictions for 24h.
    /// Every Amplitudes are separated by 5 minutes. 
    /// To get the time of an Amplitude, you've got to use these methods :
    /// FirstPredictionDate.AddMinutes(5 * i) //index i reprents the i'th amplitude;
    /// double[] FirstPredictionDate.GetTotalMinutes / 5
    /// 
    /// Every positive Amplitudes are flood currents. Every negative Amplitudes are ebb currents.
    /// You can use directively these properties to compute a dataset :
    /// FirstPredictionDate //Date corresponding to the first Amplitudes.
    /// LastPredictionDate  //Date corresponding to the last Amplitudes.
    /// TimeIntervalBetweenTwoData //Timespan corresponding to the interval of time that stand in every Amplitudes.
    /// 
    /// The TimeZone give a supplementrary informations about the local timezone where predictions have been computed.
    /// </summary>
    public sealed class Prediction24HCurrent
    {
        #region Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ReadOnlyCollection<float> _Amplitudes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ReadOnlyCollection<CurrentEvent> _Events;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DateTime _FirstPredictionDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DateTime _LastPredictionDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TimeSpan _TimeIntervalBetweenTwoData;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly double _TimeZone;

        #endregion

        #region Properties

        public ReadOnlyCollection<float> Amplitudes
        {
            get { return _Amplitudes; }
        }

        public ReadOnlyCollection<CurrentEvent> Events
        {
            get { return _Events; }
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
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="amplitudes">Computes amplitudes of current.</param>
        /// <param name="events">Flood and Ebb tide informations (max tide)</param>
        /// <param name="firstDatePrediction">Date of the begining of the prediction.</param>
        /// <param name="timeIntervalBetweenTwoData">The interval of time between every Amplitudes (5 minutes).</param>
        /// <param name="timeZone">The informations about the timezone where the stations are localized at.</param>
        internal Prediction24HCurrent(float[] amplitudes, IList<CurrentEvent> events, DateTime firstDatePrediction, TimeSpan timeIntervalBetweenTwoData, Double[] speedDirections, double timeZone)
        {
            _Amplitudes = new ReadOnlyCollection<float>(amplitudes);
            _Events = new ReadOnlyCollection<CurrentEvent>(events);
            _FirstPredictionDate = firstDatePrediction;
            _TimeIntervalBetweenTwoData = timeIntervalBetweenTwoData;
            // The last date is the time of the final sample, (count - 1) intervals after the
            // first. Example: 289 samples at 5 minutes give 1440 minutes, exactly 24h. An empty
            // array gives the time one interval before the first date.
            _LastPredictionDate = _FirstPredictionDate.AddMinutes((_Amplitudes.Count() - 1) * _TimeIntervalBetweenTwoData.TotalMinutes);
            _TimeZone = timeZone;
        }

        /// <summary>
        /// Gets the min and max amplitudes.
        /// </summary>
        /// <param name="min">Gets the minimum amplitude.</param>
        /// <param name="max">Gets the maximum amplitude.</param>
        /// <remarks>The unit stocks in amplitude is the knot (nautical speed measure)</remarks>
        public void GetMinMaxInKnot(out float min, out float max)
        {
            // Min and Max throw InvalidOperationException when there are no amplitudes.
            min = _Amplitudes.Min();
            max = _Amplitudes.Max();

        }

        /// <summary>
        /// Gets the amplitude at a specific time. The returned amplitude is in knot.
        /// </summary>
        /// <param name="date">Date of the amplitude searched.</param>
        /// <returns>The amplitude at a specific datetime.</returns>
        /// <remarks>The unit stocks in amplitude is the knot (nautical speed measure)</remarks>
        public double AmplitudeKnotsAtSpecificTime(DateTime date)
        {
            double result;
            TimeSpan totalDuration = LastPredictionDate - _FirstPredictionDate;
            TimeSpan wantedDateSpan = date - _FirstPredictionDate;
            int wantedTimeMinute = (int)wantedDateSpan.TotalMinutes;
            if (wantedTimeMinute % 5 != 0)
            {
                // Rounds the minute up to the next multiple of 5. For a negative offset, the
                // truncating cast and this upward loop move the result toward zero.
                while (wantedTimeMinute % 5 != 0)
                {
                    wantedTimeMinute++;
                }
                int beforeWantedTime = wantedTimeMinute - 5;
                // Interpolation weight in [0,1). Example: 12.5 minutes rounds up to 15, with 10 as
                // the sample before, so the ratio is 0.5.
                double ratioTime = (wantedDateSpan.TotalMinutes - beforeWantedTime) / 5.0;
                
                // If both dates are equal, totalDuration is zero. The division then gives Infinity
                // or NaN, and the cast to int gives an undefined index.
                int indexAmplitudesBefore = (int)(_Amplitudes.Count() * (beforeWantedTime / totalDuration.TotalMinutes));
                int indexAmplitudesAfter = (int)(_Amplitudes.Count() * (wantedTimeMinute / totalDuration.TotalMinutes));
                if (indexAmplitudesBefore < 0)
                    indexAmplitudesBefore = 0;
                if (indexAmplitudesAfter < 0)
                    indexAmplitudesAfter = 0;
                // Past the end of the data, both indices are clamped to the last sample, so the
                // value is held flat rather than extrapolated.
                if (indexAmplitudesBefore >= _Amplitudes.Count || indexAmplitudesAfter >= _Amplitudes.Count)
                {
                    indexAmplitudesBefore = _Amplitudes.Count - 1;
                    indexAmplitudesAfter = _Amplitudes.Count - 1;
                }

                double a1 = _Amplitudes[indexAmplitudesBefore];
                double a2 = _Amplitudes[indexAmplitudesAfter]; 
                result = a1 + ratioTime * (a2 - a1);
            }
            else
            {
                // A date before the first prediction gives a negative index here, which is
                // clamped to the first sample.
                int indexAmplitudes = (int)(_Amplitudes.Count() * (wantedDateSpan.TotalMinutes / totalDuration.TotalMinutes));            
                if (indexAmplitudes < 0)
                    indexAmplitudes = 0;
                if (indexAmplitudes >= _Amplitudes.Count)
                    indexAmplitudes = _Amplitudes.Count - 1;
                result = _Amplitudes[indexAmplitudes];
            }
            return result;
        }


        /// <summary>
        /// Converts the FirstDate and LastDate into a tring.
        /// </summary>
        /// <returns>A humaning readable interval of prediction.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(FirstPredictionDate.ToString("d", CultureInfo.InvariantCulture));
            sb.Append(" from ");
            sb.Append(FirstPredictionDate.ToString("t", CultureInfo.InvariantCulture));
            sb.Append(" to ");
            sb.Append(LastPredictionDate.ToString("t", CultureInfo.InvariantCulture));
            return sb.ToString();
        }

    }
}
