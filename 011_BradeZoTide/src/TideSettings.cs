/*
 * Holds the user's tide and current display settings and raises PropertyChanged with a property's
 * name when that property is set. The constructor supplies the defaults. Three setters notify only
 * when the value actually changes, while TideAndCurrentIconSize and CurrentsTransparency notify on
 * every assignment.
 */
using System.ComponentModel;
using System.Reflection;

namespace BradeZo.Tide
{
    [Obfuscation]
    public class TideSettings : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private  double _CurrentsTransparency;

        private string _ReferenceTideStation;

        private TideReferenceMode _TideReferenceMode;

        private string _LastStationNameFoundNearBoat;

        private int _TideAndCurrentIconSize;

        public TideSettings()
        {
            // Most defaults go straight into the fields, so they raise no notification.
            // TideReferenceMode goes through its setter, which notifies only if Automatic differs
            // from the field's default enum value.
            _CurrentsTransparency = 25;
            TideReferenceMode = TideReferenceMode.Automatic;
            _ReferenceTideStation = string.Empty;
            _LastStationNameFoundNearBoat = "BOUCAU, France";
            _TideAndCurrentIconSize = 100;
        }

        public int TideAndCurrentIconSize
        {
            get
            {
                return _TideAndCurrentIconSize;
            }
            set
            {
                // This notifies even when the same size is assigned again.
                _TideAndCurrentIconSize = value;
                OnPropertyChanged("TideAndCurrentIconSize");
            }
        }

        public double CurrentsTransparency
        {
            get
            {
                return _CurrentsTransparency;
            }
            set
            {
                // There is no equality check, so an unchanged transparency still raises
                // PropertyChanged.
                _CurrentsTransparency = value;
                OnPropertyChanged("CurrentsTransparency");
            }
        }

        public TideReferenceMode TideReferenceMode
        {
            get { return _TideReferenceMode; }
            set
            {
                if (_TideReferenceMode != value)
                {
                    _TideReferenceMode = value;
                    OnPropertyChanged("TideReferenceMode");
                }
            }
        }

        public string ReferenceTideStation
        {
            get { return _ReferenceTideStation; }
            set
            {
                // The comparison is ordinal string equality, so null and empty count as different
                // and assigning one over the other notifies.
                if (_ReferenceTideStation != value)
                {
                    _ReferenceTideStation = value;
                    OnPropertyChanged("ReferenceTideStation");
                }
            }
        }

        public string LastStationNameFoundNearBoat
        {
            get { return _LastStationNameFoundNearBoat; }
            set
            {
                // Reassigning the same station name stays silent, so listeners see only real
                // changes.
                if (_LastStationNameFoundNearBoat != value)
                {
                    _LastStationNameFoundNearBoat = value;
                    OnPropertyChanged("LastStationNameFoundNearBoat");
                }
            }
        }

        void OnPropertyChanged(string propertyName)
        {
            // With no subscribers, setting a property only stores the value.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
