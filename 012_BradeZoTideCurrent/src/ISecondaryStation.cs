/*
 * Internal contract for a secondary station that builds a 24-hour prediction for a date from its
 * primary station's 72-hour prediction and extrema, linked through PrimaryStationId.
 */
using BradeZo.TideCurrent.Data;
using System;
using System.Collections.Generic;

namespace BradeZo.TideCurrent
{
    interface ISecondaryStation
    {
        int Id { get; set; }
        string Name { get; set; }
        double LatitudeDegree { get; set; }
        double LongitudeDegree { get; set; }
        double TimeZone { get; set; }
        bool IsAdmiralty { get; set; }
        int PrimaryStationId { get; set; }

        Prediction24H PredictionCalculation(DateTime date, Prediction72H primaryStationPredictions, ICollection<TideEvent> listExtremaPrimaryStation);
    }
}
