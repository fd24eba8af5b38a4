/*
 * Keeps the latest door data for each trawl gear part and derives three figures from it: the
 * lowest and highest door altitude over all stored entries, and the spread between the port and
 * starboard doors. Update stores an entry and recomputes these figures, and Clear empties
 * everything. PropertyChanged fires with "DoorSpread" only when the spread changes or the data is
 * cleared. The minimum and maximum depths change without raising any event.
 */
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using System.ComponentModel;

namespace BradeZo.Model.Trawl
{
    public class Trawl
    {
        public Distance DoorSpread { get; private set; } = Distance.Empty;
        public Distance MinimumDoorDepth { get; private set; } = Distance.Empty;
        public Distance MaximumDoorDepth { get; private set; } = Distance.Empty;

        public Trawl()
        {
            TrawlDoorsDictionary = new Dictionary<TrawlGearPart, TrawlDoorData>();
        }

        public Dictionary<TrawlGearPart, TrawlDoorData> TrawlDoorsDictionary { get; private set; }

        public TrawlDoorData Get(TrawlGearPart gearPart)
        {
            TrawlDoorData trawlDoor;
            // TryGetValue leaves trawlDoor null when the part is missing, so Get returns null
            // rather than throwing.
            TrawlDoorsDictionary.TryGetValue(gearPart, out trawlDoor);
            return trawlDoor;
        }

        public void Update(TrawlGearPart gearPart, TrawlDoorData trawlDoor)
        {
            // A null door is ignored and changes nothing.
            if (trawlDoor != null)
            {
                // The indexer adds or replaces, so each gear part keeps only its latest data.
                TrawlDoorsDictionary[gearPart] = trawlDoor;

                //update min and max doors depth values
                UpdateMinMaxDoorDepths();

                // The spread depends only on the two doors, so other gear parts skip that
                // recalculation.
                if (gearPart == TrawlGearPart.PortDoor || gearPart == TrawlGearPart.StarboardDoor)
                {
                    UpdateDoorSpread();
                }
            }
        }
        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        public void Clear()
        {
            // Clearing an already empty trawl raises no event.
            if (TrawlDoorsDictionary.Count > 0)
            {
                TrawlDoorsDictionary.Clear();
                MinimumDoorDepth = Distance.Empty;
                MaximumDoorDepth = Distance.Empty;

                DoorSpread = Distance.Empty;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("DoorSpread"));
            }
        }

        private void UpdateMinMaxDoorDepths()
        {
            // Rebuilt from scratch over every stored entry; for altitudes 12, 15 and 9, the
            // minimum ends at 9 and the maximum at 15.
            MinimumDoorDepth = Distance.Empty;
            MaximumDoorDepth = Distance.Empty;
            foreach (TrawlDoorData trawlDoor in this.TrawlDoorsDictionary.Values)
            {
                if (MinimumDoorDepth.IsEmpty || trawlDoor.Altitude < MinimumDoorDepth)
                    MinimumDoorDepth = trawlDoor.Altitude;
                if (MaximumDoorDepth.IsEmpty || trawlDoor.Altitude > MaximumDoorDepth)
                    MaximumDoorDepth = trawlDoor.Altitude;
            }
        }

        private void UpdateDoorSpread()
        {
            TrawlDoorData trawlPortDoorData;
            TrawlDoorData trawlStarboardDoorData;
            Distance spread = Distance.Empty;

            TrawlDoorsDictionary.TryGetValue(TrawlGearPart.PortDoor, out trawlPortDoorData);
            TrawlDoorsDictionary.TryGetValue(TrawlGearPart.StarboardDoor, out trawlStarboardDoorData);
            // The spread stays Empty unless both doors are stored and both have non-empty
            // positions.
            if (trawlPortDoorData != null && trawlStarboardDoorData != null)
            {
                var PortPos = trawlPortDoorData.Position;
                var StarboardPos = trawlStarboardDoorData.Position;

                if (PortPos.IsEmpty == false && StarboardPos.IsEmpty == false)
                    spread = Calculator.EstimateDistanceAndCourse(PortPos, StarboardPos).Distance;
            }

            // Comparing with the stored value keeps repeated updates with the same spread from
            // raising PropertyChanged.
            if (spread != DoorSpread)
            {
                this.DoorSpread = spread;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("DoorSpread"));
            }
        }

        #endregion
    }
}
