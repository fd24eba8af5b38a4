/*
 * Collects current readings in the order they are added and derives two summaries from them: the
 * speed extremes, folded into bounds the caller supplies, and the date span from the first entry
 * to the last.
 */
using System.Collections.Generic;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide
{
    public class CurrentUIDataz
    {
        public List<CurrentUIData> Dataz { get; private set; }

        public CurrentUIDataz()
        {
            Dataz = new List<CurrentUIData>();
        }

        public void AddData(CurrentUIData data)
        {
            Dataz.Add(data);
        }

        /// <summary>
        /// Extends the bounds rather than resetting them. An empty bound starts at a 1000-knot or
        /// -1000-knot sentinel and a set bound is kept, so calls can chain over several lists. With
        /// min 2 kn, max unset and speeds 1.5 and 3, the result is 1.5 and 3. An empty list leaves
        /// both bounds untouched.
        /// </summary>
        public void GetMinMaxSpeed(ref Speed minSpeed, ref Speed maxSpeed)
        {
            if (Dataz != null && Dataz.Count > 0)
            {
                if (minSpeed.IsEmpty)
                    minSpeed = Speed.FromKnot(1000);

                if (maxSpeed.IsEmpty)
                    maxSpeed = Speed.FromKnot(-1000);

                foreach (CurrentUIData data in Dataz)
                {
                    if (data.Speed > maxSpeed)
                        maxSpeed = data.Speed;
                    if (data.Speed < minSpeed)
                        minSpeed = data.Speed;
                }
            }
        }

        public DateRange DateRange
        {
            get
            {
                if (Dataz == null) return DateRange.Empty;
                if (Dataz.Count == 0) return DateRange.Empty;

                // Takes the first and last added entries, so the range matches the data only if
                // entries were added in date order.
                Date first = Dataz[0].Date;
                Date last = Dataz[Dataz.Count - 1].Date;

                DateRange result = DateRange.FromDates(first, last);
                return result;
            }
        }

    }
}
