/*
 * Groups three Trawl instances, for smoothed, real and playback data, behind one object.
 * Subscribing to PropertyChanged attaches the handler to all three, so one listener hears spread
 * changes from any of them. The depth and spread properties and the door count read the real trawl
 * only.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Model.Trawl
{
    public class TrawlApi : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Handlers attach to the Trawl objects held at subscription time; replacing a trawl
            // property later does not move them.
            add
            {
                SmoothTrawl.PropertyChanged += value;
                RealTrawl.PropertyChanged += value;
                PlaybackTrawl.PropertyChanged += value;
            }
            remove
            {
                SmoothTrawl.PropertyChanged -= value;
                RealTrawl.PropertyChanged -= value;
                PlaybackTrawl.PropertyChanged -= value;
            }
        }

        public Trawl SmoothTrawl { get; set; }
        public Trawl RealTrawl { get; set; }        
        public Trawl PlaybackTrawl { get; set; }

        public Distance DoorSpread { get { return RealTrawl.DoorSpread; } }
        public Distance MinimumDoorDepth { get { return RealTrawl.MinimumDoorDepth; } }
        public Distance MaximumDoorDepth { get { return RealTrawl.MaximumDoorDepth; } }

        public TrawlApi()
        {
            // All three are created here, so the event accessors and the getters can use them
            // right away.
            SmoothTrawl = new Trawl();
            RealTrawl = new Trawl();
            PlaybackTrawl = new Trawl();
        }

        public int GetNumberOfTrawlDoors()
        {
            return RealTrawl.TrawlDoorsDictionary.Count;
        }
        
        public TrawlDoorData GetTrawlDoor(TrawlGearPart trawlGearPart)
        {
            return null;
        }

        public List<TrawlDoorData> GetRealTrawlDoors()
        {
            // ToList copies the dictionary values into a new list, so changing the returned list
            // does not change the trawl.
            return RealTrawl.TrawlDoorsDictionary.Values.ToList();
        }

        public List<TrawlDoorData> GetSmoothTrawlDoors()
        {
            return SmoothTrawl.TrawlDoorsDictionary.Values.ToList();
        }

        public List<TrawlDoorData> GetPlaybackTrawlDoors()
        {
            return PlaybackTrawl.TrawlDoorsDictionary.Values.ToList();
        }
    }
}
