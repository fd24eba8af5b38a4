/*
 * Holds the data recorder's adjustable limits for own-ship, fleet and buoy trails and history,
 * plus the fleet target defaults, and raises PropertyChanged when a stored value actually changes.
 * The constructor seeds every backing field. Each settable property compares the new value with
 * the stored one before assigning, so assigning an equal value stays silent. The point counts are
 * fixed constants. FleetHistoryLength and BuoyMaxTrailPoints are recomputed from the day counts on
 * every read and raise no notifications of their own.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Framework;


namespace BradeZo.Model.DataRecorder
{
    public class DataRecorderSettings : INotifyPropertyChanged
    {
        Duration _OwnShipTrailLength;

        Duration _FleetTrailLength;

        int _FleetHistoryLengthInDays;

        BasicColors _DefaultFleetTargetColor;

        Distance _DefaultFleetAnchorAlarmDistance;

        int _BuoyTrailLengthInDays;

        int _BuoyTrackLengthInDays;

        public event PropertyChangedEventHandler PropertyChanged;
        

        /// <summary>
        /// Defaults are a 24 h own-ship trail, a 6 h fleet trail, 7 days of fleet history, yellow
        /// fleet targets, a 100 m anchor alarm distance, 3 days of buoy trail and 30 days of buoy
        /// track.
        /// </summary>
        public DataRecorderSettings()
        {
            _OwnShipTrailLength = Duration.FromHourMinuteSecond(24, 0, 0);

            _FleetTrailLength = Duration.FromHourMinuteSecond(6, 0, 0);

            _FleetHistoryLengthInDays = 7;

            _DefaultFleetTargetColor = BasicColors.Yellow;

            _DefaultFleetAnchorAlarmDistance = Distance.FromMeter(100);

            _BuoyTrailLengthInDays = 3;

            _BuoyTrackLengthInDays = 30;

        }

        /// <summary>
        /// Fixed at 30000 and not stored, so it has no setter and no notification.
        /// FleetHistoryNumberOfPoints uses the same value, and FleetTrailNumberOfPoints is 1000.
        /// </summary>
        public int OwnShipTrailNumberOfPoints => 30000;

        public Duration OwnShipTrailLength
        {
            get { return _OwnShipTrailLength; }
            set
            {
                if (_OwnShipTrailLength != value)
                {
                    _OwnShipTrailLength = value;
                    OnPropertyChanged(nameof(OwnShipTrailLength));
                }
            }
        }

        public int FleetTrailNumberOfPoints => 1000;


        public Duration FleetTrailLength
        {
            get { return _FleetTrailLength; }
            set
            {
                if (_FleetTrailLength != value)
                {
                    _FleetTrailLength = value;
                    OnPropertyChanged(nameof(FleetTrailLength));
                }
            }
        }

        public int BuoyTrailLengthInDays
        {
            get { return _BuoyTrailLengthInDays; }
            set
            {
                if(_BuoyTrailLengthInDays != value)
                {
                    _BuoyTrailLengthInDays = value;
                    OnPropertyChanged(nameof(BuoyTrailLengthInDays));
                }
            }
        }

        public int FleetHistoryNumberOfPoints => 30000;
        
        public int FleetHistoryLengthInDays
        {
            get { return _FleetHistoryLengthInDays; }
            set
            {
                if(_FleetHistoryLengthInDays != value)
                {
                    _FleetHistoryLengthInDays = value;
                    OnPropertyChanged(nameof(FleetHistoryLengthInDays));
                }
            }
        }

        /// <summary>
        /// Converts the stored day count into a Duration on every read, so the default 7 gives a
        /// seven-day Duration. A change raises only FleetHistoryLengthInDays, so listeners must
        /// watch that name to refresh this value.
        /// </summary>
        public Duration FleetHistoryLength
        {
            get { return Duration.FromSpecifiedUnit(_FleetHistoryLengthInDays, DurationUnit.Day); }
        }

        public BasicColors DefaultFleetTargetColor
        {
            get { return _DefaultFleetTargetColor; }
            set
            {
                if(_DefaultFleetTargetColor != value)
                {
                    _DefaultFleetTargetColor = value;
                    OnPropertyChanged(nameof(DefaultFleetTargetColor));
                }
            }
        }

        public Distance DefaultFleetAnchorAlarmDistance
        {
            get { return _DefaultFleetAnchorAlarmDistance; }
            set
            {
                if(_DefaultFleetAnchorAlarmDistance != value)
                {
                    _DefaultFleetAnchorAlarmDistance = value;
                    OnPropertyChanged(nameof(DefaultFleetAnchorAlarmDistance));
                }
            }
        }


        /// <summary>
        /// Recomputed from BuoyTrailLengthInDays on every read: with the default 3 days, 6 × 24 × 3
        /// = 432 points. It has no change notification of its own.
        /// </summary>
        public int BuoyMaxTrailPoints => 6 * 24 * BuoyTrailLengthInDays; //6 points per hour i.e. every 10 minutes per point

        public int BuoyTrackLengthInDays
        {
            get { return _BuoyTrackLengthInDays; }
            set
            {
                if (_BuoyTrackLengthInDays != value)
                {
                    _BuoyTrackLengthInDays = value;
                    OnPropertyChanged(nameof(BuoyTrackLengthInDays));
                }
            }
        }

        /// <summary>
        /// Every setter passes its name explicitly with nameof, so the CallerMemberName default is
        /// never used. The null-conditional call skips raising when no handler is attached.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
