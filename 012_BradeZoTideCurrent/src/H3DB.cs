/*
 * Four plain holders each pair one station with a prediction date and its Prediction24H set,
 * differing only in station kind: primary or secondary, tide or current.
 */
using System;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace BradeZo.TideCurrent
{
    internal sealed class PredictionPrimaryStation
    {
        public PrimaryStation PrimaryStation;
        public DateTime DatePrediction;
        public Prediction24H Predictions;
    }

    internal sealed class PredictionSecondaryStation
    {
        /// <summary>
        /// Only this holder takes its station through an interface; the other three take concrete
        /// classes.
        /// </summary>
        public ISecondaryStation SecondaryStation;
        public DateTime DatePrediction;
        public Prediction24H Predictions;
    }

    internal sealed class PredictionPrimaryStationCurrent
    {
        public PrimaryCurrentStation PrimaryStation;
        public DateTime DatePrediction;
        public Prediction24H Predictions;
    }

    internal sealed class PredictionSecondaryStationCurrent
    {
        public SecondaryCurrentStation SecondaryStation;
        public DateTime DatePrediction;
        public Prediction24H Predictions;
    }
}
