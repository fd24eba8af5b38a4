/*
 * Maps dates to horizontal pixel positions and back around a centre date, CurrentDate, which is
 * drawn at the middle of the client width. The dates sit in stacked bands with year, month, day
 * and hour scales, or only day and hour in Light mode. The factory methods fix the mode and the
 * pixels per unit. Setting ClientSize then lays out the band bottoms that DateToPoint, GetTop,
 * GetBottom and PixelYToTimeType read. PixelSize and GetSpan derive durations from the same
 * scales, and PointToDate turns a pixel back into a date through PixelSize. In Light mode every
 * method taking a TimeType, except PixelYToTimeType, throws for Year, Month and Undefined.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core.Drawing;

namespace BradeZo.Tide
{
    public class MultiDateProjector
    {
        #region Fields

        const int DefaultYearPixelSize = 500;
        const int DefaultHourPixelSize = 20;
        const int DefaultDayPixelSize = 250;
        const int DefaultMonthPixelSize = 400;
        MxSize _Size = new MxSize();
        /// <summary>
        /// Band bottoms in pixels, each one below the previous. The year bottom stays 100 and the
        /// others stay 0 until a changed ClientSize runs UpdateDimensions.
        /// </summary>
        int _YearY = 100;
        int _MonthY = 0;
        int _DayY = 0;
        int _HourY = 0;
        /// <summary>
        /// Pixels per year, hour, day and month, set only through the factory methods.
        /// </summary>
        int _YearPixelSize = DefaultYearPixelSize;
        int _HourPixelSize = DefaultHourPixelSize;
        int _DayPixelSize = DefaultDayPixelSize;
        int _MonthPixelSize = DefaultMonthPixelSize;
        #endregion Fields

        #region Properties        

        public Date CurrentDate 
        { 
            get; set; 
        }

        /// <summary>
        /// Light uses only the day and hour bands; Full uses all four.
        /// </summary>
        DateProjectorMode DateProjectorMode
        {
          get;
          set;
        }

        #endregion Properties

        #region Public methods

        public static MultiDateProjector CreateLightMultiDateProjector(int hourPixelSize = DefaultHourPixelSize)
        {
          var result = new MultiDateProjector(DateProjectorMode.Light);
          result.HourPixelSize = hourPixelSize;
          // Ties the day scale to the hour scale so a date falls at the same x in both bands. The
          // default 20 px per hour gives 480 px per day.
          result.DayPixelSize = 24 * hourPixelSize;
          return result;
        }

        public static MultiDateProjector CreateCMSMultiDateProjector(int hourPixelSize = DefaultHourPixelSize, int dayPixelSize = DefaultDayPixelSize, int monthPixelSize = DefaultMonthPixelSize, int yearPixelSize = DefaultYearPixelSize)
        {
          var result = new MultiDateProjector(DateProjectorMode.Full);
          // Each scale is set independently here, so a date's x can differ from band to band.
          result.HourPixelSize = hourPixelSize;
          result.DayPixelSize = dayPixelSize;
          result.MonthPixelSize = monthPixelSize;
          result.YearPixelSize = yearPixelSize;
          return result;
        }

        MultiDateProjector(DateProjectorMode dateProjectorMode)
        {
          this.DateProjectorMode = dateProjectorMode;

        }

        public int YearPixelSize
        {
            get
            {
                return _YearPixelSize;
            }
            private set
            {
                _YearPixelSize = value;
            }
        }

        public int HourPixelSize
        {
            get
            {
                return _HourPixelSize;
            }
            private set
            {
                _HourPixelSize = value;
            }
        }

        public int DayPixelSize
        {
          get
          {
            return _DayPixelSize;
          }
          private set
          {
            _DayPixelSize = value;
          }
        }

        public int MonthPixelSize
        {
          get
          {
            return _MonthPixelSize;
          }
          private set
          {
            _MonthPixelSize = value;
          }
        }

        /// <summary>
        /// The bottom of the hour band, which is the lowest band. In Light mode it equals the
        /// client height. In Full mode it is four times the rounded-down quarter height plus 5, so
        /// 405 for a height of 400.
        /// </summary>
        public int RequestedHeight
        {
            get
            {
                return _HourY;
            }
        }

        public MxSize ClientSize
        {
            get
            {
                return _Size;
            }
            set
            {
                // Layout runs only when the size changes, so assigning the same size keeps the
                // current band positions.
                if (value != _Size)
                {
                    _Size = value;
                    UpdateDimensions();
                }
            }
        }

        void UpdateDimensions()
        {
          // DateProjectorMode.Light is year/month not used
          if (DateProjectorMode == DateProjectorMode.Light)
          {
            _YearY = 0;
            _MonthY = 0;

            // Splits the height into a day band and an hour band, giving the odd pixel to the hour
            // band. A height of 101 gives day bottom 50 and hour bottom 101; a height of 100 gives
            // 50 and 100.
            if (_Size.Height % 2 != 0)
            {
              var div2 = _Size.Height / 2;
              var rest = _Size.Height % 2;

              _DayY = div2;
              _HourY = _DayY + div2 + rest;
            }
            else
            {
              var div2 = _Size.Height / 2;

              _DayY = div2;
              _HourY = _DayY + div2;
            }
          }
          else
          {
            // Four equal bands shifted down by 5 pixels. A height of 400 gives bottoms at 105,
            // 205, 305 and 405.
            var div4 = _Size.Height / 4;
            _YearY = div4 + 5;
            _MonthY = _YearY + div4;
            _DayY = _MonthY + div4;
            _HourY = _DayY + div4;
          }
        }

        int CenterPixelX
        {
            get
            {
                // Integer division, so a width of 801 puts the centre at 400.
                return _Size.Width / 2;
            }
        }

        /// <summary>
        /// Reverses DateToPoint using the whole-second step from PixelSize. With 20 px per hour,
        /// each pixel is 3 minutes.
        /// </summary>
        public Date PointToDate(float x, TimeType type)
        {
            // Positive offsets are after CurrentDate. At 20 px per hour with the centre at 400, x
            // = 390 is 10 pixels of 180 seconds each, so 30 minutes earlier.
            var diff = x - CenterPixelX;

            var pixelSize = PixelSize(type);
            var spanToApply = pixelSize * diff;

            // Undefined gives a zero step in Full mode, so the result is CurrentDate itself.
            var date = CurrentDate.Add(spanToApply);

            return date;
        }

        public MxPointF DateToPoint(Date date, TimeType type)
        {
          if (DateProjectorMode == DateProjectorMode.Light)
          {
            if (type == TimeType.Month || type == TimeType.Undefined || type == TimeType.Year)
            {
              throw new System.InvalidOperationException("type is not OK because mode is Light");
            }
          }

          // In Full mode, Undefined matches no case and returns MxPointF.Empty.
          var result = MxPointF.Empty;

            // Every case uses x = centre − (CurrentDate − date) × scale, so later dates lie to the
            // right. With the centre at 400 and 20 px per hour, a date 2 hours after CurrentDate
            // lands at x 440 in the hour band.
            switch (type)
            {
                case TimeType.Year:
                    Duration diffYear = CurrentDate - date;
                    // Years here are 365.25 days and months below are 30.5 days, while PixelSize
                    // uses 365 and 30 days.
                    var nbYears = diffYear.TotalDays / 365.25;
                    float xPositionYear = (float)(nbYears * _YearPixelSize);
                    result = new MxPointF(CenterPixelX - xPositionYear, _YearY);
                    break;

                case TimeType.Month:
                    Duration diffMonth = CurrentDate - date;
                    var nbMonth = diffMonth.TotalDays / 30.5;
                    float xPositionMonth = (float)(nbMonth * _MonthPixelSize);
                    result = new MxPointF(CenterPixelX - xPositionMonth, _MonthY);
                    break;

                case TimeType.Day:
                    Duration diffDay = CurrentDate - date;
                    var nbDays = diffDay.TotalDays;
                    float xPositionDay = (float)(nbDays * _DayPixelSize);
                    result = new MxPointF(CenterPixelX - xPositionDay, _DayY);
                    break;

                case TimeType.Hour:
                    Duration diffHour = CurrentDate - date;
                    var nbHours = diffHour.TotalHours;
                    float xPositionHour = (float)(nbHours * _HourPixelSize);
                    result = new MxPointF(CenterPixelX - xPositionHour, _HourY);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Time covered by one pixel, rounded to whole seconds. A day at 250 px is 5.76 minutes,
        /// which is 346 seconds.
        /// </summary>
        public Duration PixelSize(TimeType type)
        {
          if (DateProjectorMode == DateProjectorMode.Light)
          {
            if (type == TimeType.Month || type == TimeType.Undefined || type == TimeType.Year)
            {
              throw new System.InvalidOperationException("type is not OK because mode is Light");
            }
          }

          // Undefined in Full mode, and any other unlisted value, gives a zero duration.
          var totalMinute = 0d;
            switch (type)
            {
                case TimeType.Undefined:
                    totalMinute = 0;
                    break;
                case TimeType.Year:
                    // A 365-day year at 500 px is 1051.2 minutes per pixel, which is 63072 seconds
                    // after the rounding below.
                    totalMinute = Duration.FromDayHourMinuteSecond(365, 0, 0, 0).TotalMinutes / _YearPixelSize;
                    break;
                case TimeType.Month:
                    totalMinute = Duration.FromDayHourMinuteSecond(30, 0, 0, 0).TotalMinutes / _MonthPixelSize;
                    break;
                case TimeType.Day:
                    totalMinute = Duration.FromDayHourMinuteSecond(1, 0, 0, 0).TotalMinutes / _DayPixelSize;
                    break;
                case TimeType.Hour:
                    totalMinute = Duration.FromDayHourMinuteSecond(0, 1, 0, 0).TotalMinutes / _HourPixelSize;
                    break;
                default:
                    totalMinute = 0;
                    break;
            }
            // Math.Round rounds a half to even, so at 7200 or more pixels per hour one pixel is
            // half a second or less and becomes a zero duration.
            Duration result = Duration.FromHourMinuteSecond(0, 0, (int)System.Math.Round(totalMinute * 60.0));
            return result;
        }

        /// <summary>
        /// The top of each band is the bottom of the band above it. The year band's top is 0.
        /// </summary>
        public int GetTop(TimeType type)
        {
          if (DateProjectorMode == DateProjectorMode.Light)
          {
            if (type == TimeType.Month || type == TimeType.Undefined || type == TimeType.Year)
            {
              throw new System.InvalidOperationException("type is not OK because mode is Light");
            }
          }

          // In Light mode the year and month bottoms are both 0, so the day band's top is 0.
          var result = 0;
            switch (type)
            {
                case TimeType.Undefined:
                    result = 0;
                    break;
                case TimeType.Year:
                    result = 0;
                    break;
                case TimeType.Month:
                    result = _YearY;
                    break;
                case TimeType.Day:
                    result = _MonthY;
                    break;
                case TimeType.Hour:
                    result = _DayY;
                    break;
                default:
                    result = 0;
                    break;

            }
            return result;
        }

        /// <summary>
        /// Returns the stored band bottom for the type; Undefined gives 0 in Full mode.
        /// </summary>
        public int GetBottom(TimeType type)
        {
          if (DateProjectorMode == DateProjectorMode.Light)
          {
            if (type == TimeType.Month || type == TimeType.Undefined || type == TimeType.Year)
            {
              throw new System.InvalidOperationException("type is not OK because mode is Light");
            }
          }

          var result = 0;
            switch (type)
            {
                case TimeType.Undefined:
                    result = 0;
                    break;
                case TimeType.Year:
                    result = _YearY;
                    break;
                case TimeType.Month:
                    result = _MonthY;
                    break;
                case TimeType.Day:
                    result = _DayY;
                    break;
                case TimeType.Hour:
                    result = _HourY;
                    break;
                default:
                    result = 0;
                    break;
            }
            return result;
        }

        // year area from y=0 to _YearY excluded
        // month area from y=_YearY to _MonthY excluded
        // day area from y=_MonthY to _DayY excluded
        // hour area from y=_DayY

        /// <summary>
        /// Get the TimeType at the pixel y of the back buffer 
        /// </summary>
        public TimeType PixelYToTimeType(int yPixel)
        {
            // Checks the bands from the top down. Anything at or below the day bottom counts as
            // Hour, even past the hour band. In Light mode the year and month bottoms are 0, so a
            // non-negative y maps only to Day or Hour.
            var result = TimeType.Undefined;

            if (yPixel < _YearY)
            {
                result = TimeType.Year;
            }
            else
            {
                if (yPixel < _MonthY)
                {
                    result = TimeType.Month;
                }
                else
                {
                    if (yPixel < _DayY)
                    {
                        result = TimeType.Day;
                    }
                    else
                    {
                        result = TimeType.Hour;
                    }
                }
            }

            return result;
        }

        public DateRange DateRange
        {
            get
            {
                // The time shown across the hour band is half the width in hours on either side of
                // CurrentDate. A width of 800 at 20 px per hour gives CurrentDate ± 20 hours.
                var diff = this.GetSpan(TimeType.Hour);
                DateRange range = DateRange.FromDates(CurrentDate - diff, CurrentDate + diff);
                return range;
            }
        }

        public Duration GetSpan(TimeType type)
        {
          if (DateProjectorMode == DateProjectorMode.Light)
          {
            if (type == TimeType.Month || type == TimeType.Undefined || type == TimeType.Year)
            {
              throw new System.InvalidOperationException("type is not OK because mode is Light");
            }
          }

          Duration result;

            switch (type)
            {
                case TimeType.Year:
                    // Half the client width expressed in units of the band's scale. A width of 800
                    // at 500 px per year gives 0.8 years.
                    double yearCount = (double)CenterPixelX / (double)_YearPixelSize;
                    result = CreateTimeSpan(yearCount, 0, 0, 0);
                    break;
                case TimeType.Month:
                    double monthCount = (double)CenterPixelX / (double)_MonthPixelSize;
                    result = CreateTimeSpan(0, monthCount, 0, 0);
                    break;
                case TimeType.Day:
                    double dayCount = (double)CenterPixelX / (double)_DayPixelSize;
                    result = CreateTimeSpan(0, 0, dayCount, 0);
                    break;
                case TimeType.Hour:
                    double hourCount = (double)CenterPixelX / (double)_HourPixelSize;
                    result = CreateTimeSpan(0, 0, 0, hourCount);
                    break;
                case TimeType.Undefined:
                default:
                    // Undefined, which gets here only in Full mode, yields a fixed one-hour span.
                    result = Duration.FromHourMinuteSecond(1, 0, 0);
                    break;
            }

            return result;
        }
        #endregion Public methods

        #region Private methods

        Duration CreateTimeSpan(double nbYears, double nbMonth, double nbDays, double nbHours)
        {
            // Converts to minutes using 30.5-day months and 365.25-day years, then truncates to
            // whole minutes. So 0.8 years is 420768 minutes and 1.6 days is 2304 minutes.
            double nbMinutes = nbHours * 60.0;
            nbMinutes += nbDays * 24.0 * 60.0;
            nbMinutes += nbMonth * 30.5 * 24.0 * 60.0;
            nbMinutes += nbYears * 365.25 * 24.0 * 60.0;
            Duration result = Duration.FromHourMinuteSecond(0, (int)nbMinutes, 0);
            return result;
        }
        #endregion Private methods
    }
}
