/*
 * Holds the parameters of an eco-routing computation and raises PropertyChanged when any of them
 * actually changes. The constructor gives every field except the spatial optimization flag an
 * explicit default. Each setter compares with the stored value before assigning and notifying, so
 * repeated equal assignments stay silent. The class only stores values: it keeps no relation
 * between a minimum and its maximum, or between the left and right wind angles, so any such rule
 * belongs to the code that reads these settings.
 */
using System.Reflection;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using System.ComponentModel;


namespace BradeZo.Model.EcoRouting
{
    [Obfuscation]
    public class EcoRoutingSettings : INotifyPropertyChanged
    {
        Speed _MinSpeed;

        Speed _MaxSpeed;

        Distance _LegDistance;

        Angle _LeftMinimunApparentWindAngle;

        Angle _RightMinimunApparentWindAngle;

        Speed _MinTrueWindSpeed;

        Speed _MaxTrueWindSpeed;
                
        Speed _MinApparentWindSpeed;

        Speed _MaxApparentWindSpeed;

        Duration _DeparturePlageDuration;

        Duration _ArrivalPlageDuration;

        /// <summary>
        /// Backs DepartureTimeZoneMode; _ArrivalTimeZone likewise backs ArrivalTimeZoneMode, so the
        /// field names and the notified names differ.
        /// </summary>
        RoutingTimeZoneMode _DepartureTimeZone;

        RoutingTimeZoneMode _ArrivalTimeZone;

        bool _ReUseLastParametersValues;

        Date _StartDate;

        /// <summary>
        /// Backs the AverageSpeed property.
        /// </summary>
        Speed _Speed;

        /// <summary>
        /// Not assigned in the constructor, so it starts at the bool default of false.
        /// </summary>
        bool _SpatialOptimization;

        bool _SaveAllRoutings;

        public event PropertyChangedEventHandler PropertyChanged;
        

        public EcoRoutingSettings()
        {
            // Speed bounds default to 5 to 30 knots, and legs default to 60 nautical miles.
            _MinSpeed = Speed.FromKnot(5.0);
            _MaxSpeed = Speed.FromKnot(30.0);
            _LegDistance = Distance.FromNauticalMile(60);

            // The left bound is stored as a negative angle and the right bound as a positive one,
            // which gives a symmetric band of ±25 degrees by default.
            _LeftMinimunApparentWindAngle = Angle.FromDegree(-25.0);
            _RightMinimunApparentWindAngle = Angle.FromDegree(25.0);

            // True and apparent wind speed both default to the same window of 5 to 125 knots.
            _MinTrueWindSpeed = Speed.FromKnot(5.0);
            _MaxTrueWindSpeed = Speed.FromKnot(125.0);

            _MinApparentWindSpeed = Speed.FromKnot(5.0);
            _MaxApparentWindSpeed = Speed.FromKnot(125.0);

            // Both plage durations start at Duration.Zero, and both time zone modes start at
            // HarbourLocalTime.
            _DeparturePlageDuration = Duration.Zero;
            _ArrivalPlageDuration = Duration.Zero;

            _DepartureTimeZone = RoutingTimeZoneMode.HarbourLocalTime;
            _ArrivalTimeZone = RoutingTimeZoneMode.HarbourLocalTime;

            // Reusing the last parameter values is on by default, while saving all routings is
            // off.
            _ReUseLastParametersValues = true;

            // StartDate is fixed to the UTC day at construction time and stays a stored value
            // afterwards, and AverageSpeed starts at 10 knots.
            _StartDate = Date.UtcToday;
            _Speed = Speed.FromKnot(10);

            _SaveAllRoutings = false;

        }

        
        public bool ReUseLastParametersValues
        {
            get { return _ReUseLastParametersValues; }
            set
            {
                // As in every setter of this class, an unchanged value returns without notifying.
                if(_ReUseLastParametersValues != value)
                {
                    _ReUseLastParametersValues = value;
                    OnPropertyChanged(nameof(ReUseLastParametersValues));
                }
            }
        }


        public Date StartDate
        {
            get { return _StartDate; }
            set
            {
                if (_StartDate != value)
                {
                    _StartDate = value;
                    OnPropertyChanged(nameof(StartDate));
                }
            }
        }

        /// <summary>
        /// The notification carries the name "AverageSpeed", so bindings on AverageSpeed
        /// refresh.
        /// </summary>
        public Speed AverageSpeed
        {
            get { return _Speed; }
            set
            {
                if (_Speed != value)
                {
                    _Speed = value;
                    OnPropertyChanged(nameof(AverageSpeed));
                }
            }
        }

        /// <summary>
        /// Stored as given: zero is the default, and nothing in this class rejects a negative
        /// duration.
        /// </summary>
        public Duration DeparturePlageDuration
        {
            get { return _DeparturePlageDuration; }
            set
            {
                if (_DeparturePlageDuration != value)
                {
                    _DeparturePlageDuration = value;
                    OnPropertyChanged(nameof(DeparturePlageDuration));
                }
            }
        }

        public Duration ArrivalPlageDuration
        {
            get { return _ArrivalPlageDuration; }
            set
            {
                if (_ArrivalPlageDuration != value)
                {
                    _ArrivalPlageDuration = value;
                    OnPropertyChanged(nameof(ArrivalPlageDuration));
                }
            }
        }

        /// <summary>
        /// Stored in _DepartureTimeZone but notified as DepartureTimeZoneMode, the name that
        /// bindings use.
        /// </summary>
        public RoutingTimeZoneMode DepartureTimeZoneMode
        {
            get { return _DepartureTimeZone; }
            set
            {
                if (_DepartureTimeZone != value)
                {
                    _DepartureTimeZone = value;
                    OnPropertyChanged(nameof(DepartureTimeZoneMode));
                }
            }
        }

        public RoutingTimeZoneMode ArrivalTimeZoneMode
        {
            get { return _ArrivalTimeZone; }
            set
            {
                if (_ArrivalTimeZone != value)
                {
                    _ArrivalTimeZone = value;
                    OnPropertyChanged(nameof(ArrivalTimeZoneMode));
                }
            }
        }

        /// <summary>
        /// No ordering with MaxSpeed is kept here, so a MinSpeed above MaxSpeed is stored as given.
        /// </summary>
        public Speed MinSpeed
        {
            get { return _MinSpeed; }
            set
            {
                if (_MinSpeed != value)
                {
                    _MinSpeed = value;
                    OnPropertyChanged(nameof(MinSpeed));
                }
            }
        }

        public Speed MaxSpeed
        {
            get { return _MaxSpeed; }
            set
            {
                if (_MaxSpeed != value)
                {
                    _MaxSpeed = value;
                    OnPropertyChanged(nameof(MaxSpeed));
                }
            }
        }

        public Distance LegDistance
        {
            get { return _LegDistance; }
            set
            {
                if (_LegDistance != value)
                {
                    _LegDistance = value;
                    OnPropertyChanged(nameof(LegDistance));
                }
            }
        }

        /// <summary>
        /// The constructor default is -25 degrees, but any angle is accepted and stored.
        /// </summary>
        public Angle LeftMinimunApparentWindAngle
        {
            get { return _LeftMinimunApparentWindAngle; }
            set
            {
                if (_LeftMinimunApparentWindAngle != value)
                {
                    _LeftMinimunApparentWindAngle = value;
                    OnPropertyChanged(nameof(LeftMinimunApparentWindAngle));
                }
            }
        }

        public Angle RightMinimunApparentWindAngle
        {
            get { return _RightMinimunApparentWindAngle; }
            set
            {
                if (_RightMinimunApparentWindAngle != value)
                {
                    _RightMinimunApparentWindAngle = value;
                    OnPropertyChanged(nameof(RightMinimunApparentWindAngle));
                }
            }
        }

        /// <summary>
        /// MinTrueWindSpeed and MaxTrueWindSpeed form one window and the apparent wind pair forms
        /// another; each bound notifies only under its own name.
        /// </summary>
        public Speed MinTrueWindSpeed
        {
            get { return _MinTrueWindSpeed; }
            set
            {
                if (_MinTrueWindSpeed != value)
                {
                    _MinTrueWindSpeed = value;
                    OnPropertyChanged(nameof(MinTrueWindSpeed));
                }
            }
        }

        public Speed MaxTrueWindSpeed
        {
            get { return _MaxTrueWindSpeed; }
            set
            {
                if (_MaxTrueWindSpeed != value)
                {
                    _MaxTrueWindSpeed = value;
                    OnPropertyChanged(nameof(MaxTrueWindSpeed));
                }
            }
        }

    

        public Speed MinApparentWindSpeed
        {
            get { return _MinApparentWindSpeed; }
            set
            {
                if (_MinApparentWindSpeed != value)
                {
                    _MinApparentWindSpeed = value;
                    OnPropertyChanged(nameof(MinApparentWindSpeed));
                }
            }
        }

        public Speed MaxApparentWindSpeed
        {
            get { return _MaxApparentWindSpeed; }
            set
            {
                if (_MaxApparentWindSpeed != value)
                {
                    _MaxApparentWindSpeed = value;
                    OnPropertyChanged(nameof(MaxApparentWindSpeed));
                }
            }
        }

 
        /// <summary>
        /// The notification carries the name "SpatialOptimization", so bindings on
        /// SpatialOptimization refresh.
        /// </summary>
        public bool SpatialOptimization
        {
            get { return _SpatialOptimization; }
            set
            {
                if (_SpatialOptimization != value)
                {
                    _SpatialOptimization = value;
                    OnPropertyChanged(nameof(SpatialOptimization));
                }
            }
        }

        public bool SaveAllRoutings
        {
            get { return _SaveAllRoutings; }
            set
            {
                // Same compare-then-assign pattern, with the operands written the other way round.
                if(value != _SaveAllRoutings)
                {
                    _SaveAllRoutings = value;
                    OnPropertyChanged(nameof(SaveAllRoutings));
                }
            }
        }


        /// <summary>
        /// The parameter has no CallerMemberName default, so every caller must pass the property
        /// name, which each setter does with nameof.
        /// </summary>
        void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
