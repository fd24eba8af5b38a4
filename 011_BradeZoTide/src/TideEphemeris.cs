/*
 * Keeps the tide state for one station around a date. SetTideAndData stores the station data and
 * item, then runs a full update. The full update rounds the date to the nearest minute, refreshes
 * height and direction, and reads the two previous and two next low/high waters with their
 * coefficients. Between full updates, UpdateOnlyDateAndWaterHeightAndCurrentDirection refreshes
 * just the date, height and direction. UpdateAllNeeded reports when the date has moved off the
 * date of the last full update.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Tide.BusinessObjects;

namespace BradeZo.Tide
{
  public class TideEphemeris
  {
    TideData _TideData = null;
    CartoTideItem _TideItem = null;
    TideAndCurrentApi _TideAndCurrentApi = null;

    public TideDirection TideDirection
    {
      get;
      private set;
    }

    public Date CurrentDate
    {
      get;
      private set;
    }

    public Distance CurrentHeight
    {
      get;
      private set;
    }

    public int WaterCoefSecondPrevious
    {
      get;
      private set;
    }

    public int WaterCoefFirstPrevious
    {
      get;
      private set;
    }

    public int WaterCoefSecondNext
    {
      get;
      private set;
    }

    public int WaterCoefFirstNext
    {
      get;
      private set;
    }

    public String StationName
    {
      get;
      private set;
    }   

    public LowHighWaters FirstPreviousLowHighWater
    {
      get;
      private set;
    }

    public LowHighWaters SecondPreviousLowHighWater
    {
      get;
      private set;
    }

    public LowHighWaters FirstNextLowHighWater
    {
      get;
      private set;
    }

    public LowHighWaters SecondNextLowHighWater
    {
      get;
      private set;
    }

    public Date UpdateAllCurrentDate
    {
      get;
      private set;
    }

    public TideEphemeris(TideAndCurrentApi tideView)
    {
      _TideAndCurrentApi = tideView;
    }

    public void SetTideAndData(Date currentDate, TideData tideData, CartoTideItem tideItem)
    {
      _TideData = tideData;
      _TideItem = tideItem;
      StationName = _TideItem.Name;

      UpdateAll(currentDate);
    }

    /// <summary>
    /// Reads _TideData directly, so SetTideAndData must have supplied the data first.
    /// </summary>
    public void UpdateOnlyDateAndWaterHeightAndCurrentDirection(Date currentDate)
    {
      CurrentDate = currentDate;
      CurrentHeight = _TideData.GetHeight(CurrentDate);
      TideDirection = _TideData.GetDirection(CurrentDate);
    }

    public bool UpdateAllNeeded
    {
      get
      {
        // Becomes true once the partial update moves CurrentDate off the rounded date of the last
        // full update.
        var result = (CurrentDate != UpdateAllCurrentDate);
        return result;
      }
    }

    void UpdateAll(Date currentDate)
    {
      // With no data, nothing changes and no error is raised.
      if (_TideData == null)
        return;
      try
      {
        // Rebuilds the date from its parts as UTC with the seconds dropped. More than 30 seconds
        // rounds up, so 10:15:45 becomes 10:16 and 10:15:30 stays 10:15.
        Date utcDate = Date.FromUtcValues(currentDate.Year, currentDate.Month, currentDate.Day, currentDate.Hour, currentDate.Minute, 0);
        
        var currentSecond = currentDate.Second;
        if (currentSecond > 30)
        {
          utcDate = utcDate.AddMinutes(1);
        }

        currentDate = utcDate;

        UpdateAllCurrentDate = currentDate;

        UpdateOnlyDateAndWaterHeightAndCurrentDirection(currentDate);

        // Entries are read as second previous, first previous, first next and second next, so a
        // non-empty list needs at least four items. A coefficient is taken only for an entry that
        // has a date; otherwise the earlier coefficient stays.
        var lhw = _TideData.GetLowHighWaters(CurrentDate);
        if (lhw.Count > 0)
        {
          SecondPreviousLowHighWater = lhw[0];

          if (!SecondPreviousLowHighWater.Date.IsEmpty)
            WaterCoefSecondPrevious = (int)SecondPreviousLowHighWater.TidalCoefficient;

          FirstPreviousLowHighWater = lhw[1];

          if (!FirstPreviousLowHighWater.Date.IsEmpty)
            WaterCoefFirstPrevious = (int)FirstPreviousLowHighWater.TidalCoefficient;

          FirstNextLowHighWater = lhw[2];

          if (!FirstNextLowHighWater.Date.IsEmpty)
            WaterCoefFirstNext = (int)FirstNextLowHighWater.TidalCoefficient;

          SecondNextLowHighWater = lhw[3];

          if (!SecondNextLowHighWater.Date.IsEmpty)
            WaterCoefSecondNext = (int)SecondNextLowHighWater.TidalCoefficient;
        }
      }
      catch (Exception)
      {
        // Logs the station and the date, which is already rounded if the failure came after
        // rounding, then rethrows the original exception.
        var message = "PROBLEM in TIDES. Ephemeris.UpdateAll exception for tide at position=" + _TideItem.Position + " - name=" + _TideItem.Name + " - ID=" + _TideItem.Id + " - date=" + currentDate.ToDateTime();
        Logger.Error(message);
        throw;
      }
    }
    
  }
}
