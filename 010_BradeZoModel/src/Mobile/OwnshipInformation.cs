/*
 * Holds own-ship identity and fleet-tracking settings as bindable properties. Each setter stores a
 * value and raises PropertyChanged only when it differs from the current one. The reporting
 * interval is also range-checked between fixed minimum and maximum durations before it is stored.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.Mobile
{
    public class OwnShipInformation : INotifyPropertyChanged
    {
        /// <summary>
        /// Guid.Empty until a caller assigns real identifiers.
        /// </summary>
        private Guid _BoatGuid;
        private Guid _DeviceGuid;
        private Mmsi _Mmsi;
        private string _RegistrationNumber;
        /// <summary>
        /// Name and RegistrationNumber start as null, not empty strings.
        /// </summary>
        private string _Name;
        private bool _SendPositionToObneNex;
        private bool _DoNotAskAgainToSendPositionToObneNex;
        private bool _IncludeDepthAndWindInPosReport;
        private Duration _FleetTrackingReportingInterval;
        private Date _LastFleetTrackingReception;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Writes fields directly, so no notification is raised and the 30-second interval bypasses
        /// the range check; it lies inside the 5 s to 24 h limits anyway.
        /// </summary>
        public OwnShipInformation()
        {
            _BoatGuid = Guid.Empty;
            _DeviceGuid = Guid.Empty;
            _Mmsi = BradeZo.Model.Mobile.Mmsi.Empty;
            _FleetTrackingReportingInterval = Duration.FromSpecifiedUnit(30, AtomicTypes.Unit.DurationUnit.Second);
            _IncludeDepthAndWindInPosReport = true;
            // Starts at a fixed early date rather than Date.Empty, so the first received report
            // compares as newer.
            _LastFleetTrackingReception = Date.FromUtcValues(2000, 1, 1);
        }

        public Guid BoatGuid
        {
            get { return _BoatGuid; }
            set
            {
                if (_BoatGuid != value)
                {
                    _BoatGuid = value;
                    OnPropertyChanged("BoatGuid");
                }
            }
        }
        public Guid DeviceGuid
        {
            get { return _DeviceGuid; }
            set
            {
                if (_DeviceGuid != value)
                {
                    _DeviceGuid = value;
                    OnPropertyChanged("DeviceGuid");
                }
            }
        }
        /// <summary>
        /// Uses Mmsi's != operator, so assigning an equal value raises nothing.
        /// </summary>
        public Mmsi Mmsi
        {
            get { return _Mmsi; }
            set
            {
                if (_Mmsi != value)
                {
                    _Mmsi = value;
                    OnPropertyChanged("Mmsi");
                }
            }
        }
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        public string RegistrationNumber
        {
            get { return _RegistrationNumber; }
            set
            {
                if (_RegistrationNumber != value)
                {
                    _RegistrationNumber = value;
                    OnPropertyChanged("RegistrationNumber");
                }
            }
        }

        public bool SendPositionToObneNex
        {
            get { return _SendPositionToObneNex; }
            set
            {
                if (_SendPositionToObneNex != value)
                {
                    _SendPositionToObneNex = value;
                    OnPropertyChanged("SendPositionToObneNex");
                }
            }
        }
        public bool DoNotAskAgainToSendPositionToObneNex
        {
            get { return _DoNotAskAgainToSendPositionToObneNex; }
            set
            {
                if (_DoNotAskAgainToSendPositionToObneNex != value)
                {
                    _DoNotAskAgainToSendPositionToObneNex = value;
                    OnPropertyChanged("DoNotAskAgainToSendPositionToObneNex");
                }
            }
        }
        public Date LastFleetTrackingReception
        {
            get { return _LastFleetTrackingReception; }
            set
            {
                if (_LastFleetTrackingReception != value)
                {
                    _LastFleetTrackingReception = value;
                    OnPropertyChanged("LastFleetTrackingReception");
                }
            }
        }
        /// <summary>
        /// A new Duration is built on each read. Together with the maximum, it bounds
        /// FleetTrackingReportingInterval.
        /// </summary>
        public Duration MinimumFleetTrackingInterval
        {
            get { return Duration.FromHourMinuteSecond(0, 0, 5); }
        }
        public Duration MaximumFleetTrackingInterval
        {
            get { return Duration.FromHourMinuteSecond(24, 0, 0); }
        }
        /// <summary>
        /// The check runs before the store. If it throws, the old interval stays and no event is
        /// raised. An unchanged value skips the check entirely.
        /// </summary>
        public Duration FleetTrackingReportingInterval
        {
            get { return _FleetTrackingReportingInterval; }
            set
            {
                if (_FleetTrackingReportingInterval != value)
                {
                    MinMaxRangeChecker.CheckMinMaxDurationValue(value, MinimumFleetTrackingInterval, MaximumFleetTrackingInterval);
                    _FleetTrackingReportingInterval = value;
                    OnPropertyChanged("FleetTrackingReportingInterval");
                }
            }
        }
        public bool IncludeDepthAndWindInPosReport
        {
            get { return _IncludeDepthAndWindInPosReport; }
            set
            {
                if (_IncludeDepthAndWindInPosReport != value)
                {
                    _IncludeDepthAndWindInPosReport = value;
                    OnPropertyChanged("IncludeDepthAndWindInPosReport");
                }
            }
        }

        // Create the OnPropertyChanged method to raise the event
        private void OnPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // The null-conditional operator reads the event once, so there is no separate check
            // and call.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
