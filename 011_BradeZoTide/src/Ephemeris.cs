/*
 * Holds sun and moon values for one position and date. Update fills the UTC sunrise and sunset,
 * the moon phase name and a moon icon index scaled to the icon count given to the constructor.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization;

namespace BradeZo.Tide
{
    public class Ephemeris
    {
        public int MoonIconNumber
        {
            get;
            private set;
        }

        public String MoonPhaseName
        {
            get;
            private set;
        }

        int _TotalMoonPhase = 0;

        public Date ActualSunrise
        {
            get;
            private set;
        }

        public Date ActualSunset
        {
            get;
            private set;
        }        

        public Ephemeris(int totalMoonPhase)
        {
            _TotalMoonPhase = totalMoonPhase;
        }

        public void Update(Position position, Date date)
        {
            // An empty position or date throws before any value changes.
            if (position.IsEmpty) throw new ArgumentOutOfRangeException("position is empty");
            if (date.IsEmpty) throw new ArgumentOutOfRangeException("date is empty");

            // A failed sunrise/sunset estimate is ignored. Both values then keep their previous
            // values, which are defaults on the first call, and the moon values are still updated.
            try
            {
                var riseSetNoon = Calculator.EstimateSunriseSunsetAndNoon(position, date);

                ActualSunrise = riseSetNoon.RiseUtc;
                ActualSunset = riseSetNoon.SetUtc;
            }
            catch (Exception)
            {
            }

            var moonPhase = Calculator.EstimateMoonAge(date);
            MoonPhaseName = MoonPhaseDynamicFormatTypeConverter.Instance.ConvertToString(moonPhase.Phase);

            var percent = moonPhase.PercentOldness;
            // Maps the age fraction to an icon. With 28 icons, 0.5 gives 14, and 1.0 gives 28,
            // which is past the last icon and wraps to 0.
            int index = (int)Math.Floor(percent * _TotalMoonPhase);
            if (index > _TotalMoonPhase - 1) index = 0;

            MoonIconNumber = index;
        }
    }
}
