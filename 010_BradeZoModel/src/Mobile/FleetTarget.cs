/*
 * Holds one tracked vessel's identity, display settings, alarm settings and latest fix. Data
 * arrives through UpdateLastTrackPoint, which accepts only a point that has a position and date
 * and is newer than the current one. It then appends the point to Trail and raises GeometryChanged
 * and then PropertyChanged("Geometry"). Position, course, speed, depth, wind and age readings are
 * all read from LastTrackPoint. Every other setter raises PropertyChanged only when the value
 * actually changes. CopyFrom and Clone carry the descriptive and alarm settings between targets,
 * but never the track data.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using System;
using System.ComponentModel;
using System.Linq;

namespace BradeZo.Model.Mobile
{
    public class FleetTarget : IPositioned, INotifyPropertyChanged, IGeometryChanged
    {
        #region Construction and finalization

        /// <summary>
        /// Raised with the caller's member name through OnPropertyChanged, except for the explicit
        /// "Geometry" name used when a new track point is accepted.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised when a newer track point is accepted and when AlarmDistance changes, the two
        /// changes that alter what is drawn.
        /// </summary>
        public event EventHandler GeometryChanged;

        /// <summary>
        /// Every value-typed field starts at its Empty value, so the name fallback, the alarm logic
        /// and IsReset all see "unset" rather than a zero reading. MessagingState, Color and Rank
        /// keep their default values.
        /// </summary>
        public FleetTarget(string uniqueId, FleetTargetType fleetTargetType, int trailPointCount, Duration trailLength, Duration maximumAge)
        {
            UniqueId = uniqueId;
            _Mmsi = Mmsi.Empty;
            _FleetTargetType = fleetTargetType;
            _MaximumAge = maximumAge;
            _Length = Distance.Empty;
            _Width = Distance.Empty;
            _BoatType = BoatModel.Professionnal;
            _Icon = FleetTargetIcon.Default;
            // An empty point makes the first dated, positioned point always acceptable, and until
            // then Position and UtcOfPosition read empty.
            LastTrackPoint = new FleetTargetTrackPoint();
            _AlarmEnabled = false;
            _AlarmPosition = Position.Empty;
            _AlarmDistance = Distance.Empty;
            _CourseOverGround = Heading.Empty;
            _ResetDate = Date.Empty;
            _MessagingLastAcknowledgement = Date.Empty;
            // The trail is built last and is given this target as its owner.
            Trail = new FleetTargetTrail(this, trailPointCount, trailLength);
        }

        #endregion

        #region Public members

        #region Data

        #region UniqueId

        public string UniqueId { get; private set; }

        #endregion

        #region Trail

        public FleetTargetTrail Trail { get; set; }

        /// <summary>
        /// Unlike ClearTrail, this swaps in a trail with new limits. Emptying LastTrackPoint means
        /// the next valid point is accepted whatever its date. Neither event is raised here.
        /// </summary>
        public void ResetTrail(int trailPointCount, Duration trailLength)
        {
            Trail = new FleetTargetTrail(this, trailPointCount, trailLength);
            LastTrackPoint = new FleetTargetTrackPoint();
        }

        #endregion

        #region LastTrackPoint

        public FleetTargetTrackPoint LastTrackPoint { get; private set; }

        #region UpdateLastTrackPoint

        /// <summary>
        /// A point without a position or date is dropped silently. A point that is older than, or
        /// has the same date as, the current one is also ignored, because the comparison is strict.
        /// For example, with the last point at 10:00, a point at 09:59 or at 10:00 changes nothing,
        /// while one at 10:01 replaces it.
        /// </summary>
        public void UpdateLastTrackPoint(FleetTargetTrackPoint point)
        {
            if (point.Position.IsEmpty || point.Date.IsEmpty)
            {
                return;
            }

            if (LastTrackPoint.IsEmpty || point.Date > LastTrackPoint.Date)
            {
                // Clearing the cached heading makes the CourseOverGround getter rebuild it from
                // the new point on its next read.
                _CourseOverGround = Heading.Empty;
                LastTrackPoint = point;
                // The trail keeps only the position and the date; speed, depth and wind live only
                // in LastTrackPoint.
                Trail.AddPoint(new DatedPosition(point.Position, point.Date));

                OnGeometryChanged();

                OnPropertyChanged("Geometry");
            }
        }

        #endregion

        #endregion

        #region ClearTrail
        /// <summary>
        /// Keeps the trail's current limits and only empties it, so the next valid point is
        /// accepted regardless of its date. No event is raised.
        /// </summary>
        public void ClearTrail()
        {
            Trail.Clear();
            LastTrackPoint = new FleetTargetTrackPoint();
        }
        #endregion

        #region MessagingState

        private FleetTargetMessagingState _MessagingState;

        public FleetTargetMessagingState MessagingState
        {
            get { return _MessagingState; }
            set
            {
                // The acknowledgement date is stamped with the current UTC time on entering
                // AcknowledgedMyMessage and is cleared on entering ReceivingMyMessage. Any other
                // state leaves it untouched. Its own change event fires before the one for
                // MessagingState.
                if (_MessagingState != value)
                {
                    if (value == FleetTargetMessagingState.AcknowledgedMyMessage)
                    {
                        MessagingLastAcknowledgement = Date.UtcNow;
                    }
                    else if (value == FleetTargetMessagingState.ReceivingMyMessage)
                    {
                        MessagingLastAcknowledgement = Date.Empty;
                    }
                    _MessagingState = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion

        #region MessagingLastAcknowledgement

        private Date _MessagingLastAcknowledgement;

        public Date MessagingLastAcknowledgement
        {
            get { return _MessagingLastAcknowledgement; }
            // The date can be changed only through the MessagingState transitions above.
            private set
            {
                if (_MessagingLastAcknowledgement != value)
                {
                    _MessagingLastAcknowledgement = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion        

        #region BoatName

        private string _BoatName;

        public string BoatName
        {
            get { return _BoatName; }
            set
            {
                if (_BoatName != value)
                {
                    _BoatName = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region NickName

        private string _NickName;

        public string NickName
        {
            get { return _NickName; }
            set
            {
                if (_NickName != value)
                {
                    _NickName = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region Comment

        private string _Comment;

        public string Comment
        {
            get { return _Comment; }
            set
            {
                if (_Comment != value)
                {
                    _Comment = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion

        #region TzAccount

        private string _TzAccount;

        public string TzAccount
        {
            get { return _TzAccount; }
            set
            {
                if (_TzAccount != value)
                {
                    _TzAccount = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// TzAccount holds a "name;id" pair. For "abc;42" the name is "abc" and the id is "42".
        /// Without a semicolon both return the whole string, and for "a;b;c" the name is "a" and
        /// the id is "c". Both are null when TzAccount is null.
        /// </summary>
        public string TzAccountName => _TzAccount?.Split(';').FirstOrDefault();

        public string TzAccountId => _TzAccount?.Split(';').LastOrDefault();

        #endregion

        #region Mmsi

        private Mmsi _Mmsi;

        public Mmsi Mmsi
        {
            get { return _Mmsi; }
            set
            {
                if (_Mmsi != value)
                {
                    _Mmsi = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region NickNameOrBoatNameOrUserNameOrMmsi

        /// <summary>
        /// Returns the first non-empty value in this order: nickname; the account name, but only
        /// for Friend targets; boat name; account name; MMSI; and finally UniqueId, so the result
        /// is never empty unless UniqueId is. For example, with BoatName "X" and TzAccount
        /// "abc;42", a Friend shows "abc" while any other type shows "X".
        /// </summary>
        public string NickNameOrBoatNameOrUserNameOrMmsi
        {
            get
            {
                if (!string.IsNullOrEmpty(NickName))
                {
                    return NickName;
                }

                if ((_FleetTargetType == FleetTargetType.Friend) && !string.IsNullOrEmpty(TzAccountName))
                {
                    return TzAccountName;
                }

                if (!string.IsNullOrEmpty(BoatName))
                {
                    return BoatName;
                }

                if (!string.IsNullOrEmpty(TzAccountName))
                {
                    return TzAccountName;
                }

                if (!Mmsi.IsEmpty)
                {
                    return Mmsi.ToString();
                }

                return UniqueId;
            }
        }

        #endregion

        #region Length

        private Distance _Length;

        public Distance Length
        {
            get { return _Length; }
            set
            {
                if (_Length != value)
                {
                    _Length = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region Width

        private Distance _Width;

        public Distance Width
        {
            get { return _Width; }
            set
            {
                if (_Width != value)
                {
                    _Width = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region BoatRegistration

        private string _BoatRegistration;

        public string BoatRegistration
        {
            get { return _BoatRegistration; }
            set
            {
                if (_BoatRegistration != value)
                {
                    _BoatRegistration = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region BoatType

        private BoatModel _BoatType;

        public BoatModel BoatType
        {
            get { return _BoatType; }
            set
            {
                if (_BoatType != value)
                {
                    _BoatType = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region Color

        private BasicColors _Color;

        public BasicColors Color
        {
            get { return _Color; }
            set
            {
                if (_Color != value)
                {
                    _Color = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion

        #region Icon

        private FleetTargetIcon _Icon;

        public FleetTargetIcon Icon
        {
            get { return _Icon; }
            set
            {
                if (_Icon != value)
                {
                    _Icon = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region AlarmEnabled

        private bool _AlarmEnabled;

        public bool AlarmEnabled
        {
            get { return _AlarmEnabled; }
            set
            {
                if (_AlarmEnabled != value)
                {
                    _AlarmEnabled = value;
                    // Enabling the alarm anchors it at the current Position, which is empty if no
                    // fix has been accepted yet. Disabling it clears the anchor. The AlarmPosition
                    // event fires before the AlarmEnabled one.
                    AlarmPosition = _AlarmEnabled ? Position : Position.Empty;
                    OnPropertyChanged();
                }
            }
        }

        #endregion

        #region AlarmPosition

        private Position _AlarmPosition;

        public Position AlarmPosition
        {
            get { return _AlarmPosition; }
            set
            {
                if (_AlarmPosition != value)
                {
                    _AlarmPosition = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion

        #region AlarmDistance

        private Distance _AlarmDistance;

        public Distance AlarmDistance
        {
            get { return _AlarmDistance; }
            set
            {
                if (_AlarmDistance != value)
                {
                    _AlarmDistance = value;
                    OnPropertyChanged();
                    // A new alarm radius changes what is drawn, so geometry listeners are told as
                    // well.
                    OnGeometryChanged();
                }
            }
        }

        #endregion

        #region Rank

        private int _Rank;

        public int Rank
        {
            get { return _Rank; }
            set
            {
                if (_Rank != value)
                {
                    _Rank = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion

        #region ResetDate

        private Date _ResetDate;

        public Date ResetDate
        {
            get { return _ResetDate; }
            set
            {
                if (_ResetDate != value)
                {
                    _ResetDate = value;
                    // Any change of ResetDate switches the alarm off. If the alarm was on, this
                    // also clears AlarmPosition through the AlarmEnabled setter.
                    AlarmEnabled = false;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Returns the target's own radius when one is set and the caller's default otherwise. For
        /// example, with AlarmDistance empty and a default of 500 m, the result is 500 m.
        /// </summary>
        public Distance GetAlarmDistanceApplyingDefault(Distance defaultDistance)
        {
            if (!AlarmDistance.IsEmpty) return AlarmDistance;
            return defaultDistance;
        }
        #endregion

        #region FleetTargetType

        private FleetTargetType _FleetTargetType;

        public FleetTargetType FleetTargetType
        {
            get { return _FleetTargetType; }
        }

        /// <summary>
        /// The type has no setter and changes only here, without raising PropertyChanged. The new
        /// type affects the name fallback and the type check in CopyFrom.
        /// </summary>
        public void UpgradeToFleetTarget()
        {
            _FleetTargetType = FleetTargetType.FleetTracking;
        }

        #endregion

        #region Utc

        public Date UtcOfPosition
        {
            get { return LastTrackPoint.Date; }
        }

        /// <summary>
        /// Time elapsed since the last accepted fix, measured against the current UTC time. It is
        /// Empty while no fix has been accepted.
        /// </summary>
        public Duration LastUpdate
        {
            get
            {
                if (!LastTrackPoint.Date.IsEmpty)
                {
                    return Date.UtcNow - LastTrackPoint.Date;
                }
                return Duration.Empty;
            }
        }

        #endregion

        #endregion

        #region Drawing

        #region Position

        public Position Position
        {
            get { return LastTrackPoint.Position; }
        }

        #endregion

        #region BearingFromOwnShip

        public Heading BearingFromOwnShip
        {
            // Recomputed from the current Position on every read; nothing is cached.
            get { return Model.UserObject.RangeBearingHelper.ComputeBearingFromOwnShip(Position); }
        }

        #endregion

        #region DistanceFromOwnShip

        public Distance DistanceFromOwnShip
        {
            get { return Model.UserObject.RangeBearingHelper.ComputeRangeFromOwnShip(Position); }
        }

        #endregion

        #region CourseOverGround

        private Heading _CourseOverGround;

        /// <summary>
        /// Converts the last point's course angle into a Heading lazily, using
        /// Heading.FromGeographic with that point's position, a zero distance and the current time.
        /// The result is cached until UpdateLastTrackPoint clears it. It stays empty while the
        /// point has no course or no position.
        /// </summary>
        public Heading CourseOverGround
        {
            get
            {
                if ((_CourseOverGround.IsEmpty) && (LastTrackPoint != null))
                {
                    if (!LastTrackPoint.CourseOverGround.IsEmpty)
                    {
                        if (!LastTrackPoint.Position.IsEmpty)
                        {
                            _CourseOverGround = Heading.FromGeographic(
                                LastTrackPoint.CourseOverGround,
                                LastTrackPoint.Position,
                                Distance.Zero,
                                Date.UtcNow);
                        }
                    }
                }
                return _CourseOverGround;
            }
        }

        #endregion

        #region SpeedOverGround

        public Speed SpeedOverGround
        {
            get { return LastTrackPoint.SpeedOverGround; }
        }

        #endregion

        #region Depth

        public Distance Depth
        {
            get { return LastTrackPoint.Depth; }
        }

        #endregion

        #region TrueWindSpeed

        public Speed TrueWindSpeed
        {
            get { return LastTrackPoint.TrueWindSpeed; }
        }

        #endregion

        #region TrueWindDirection

        public Angle TrueWindDirection
        {
            get { return LastTrackPoint.TrueWindDirection; }
        }

        #endregion

        #endregion

        #region MaximumAge

        private Duration _MaximumAge;

        public Duration MaximumAge
        {
            get { return _MaximumAge; }
            set
            {
                if (_MaximumAge != value)
                {
                    _MaximumAge = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region IsReset

        /// <summary>
        /// A target counts as reset when it has no fix, when its fix is older than MaximumAge, or
        /// when its fix predates a set ResetDate. For example, with MaximumAge of 1 h, a fix 2 h
        /// old is reset. A fix 10 min old is reset only if ResetDate is later than that fix.
        /// </summary>
        public bool IsReset
        {
            get
            {
                if (UtcOfPosition.IsEmpty)
                {
                    return true;
                }

                if ((Date.UtcNow - UtcOfPosition) > _MaximumAge)
                {
                    return true;
                }

                return ResetDate.IsEmpty == false && UtcOfPosition < ResetDate;
            }
        }

        #endregion

        #region CopyFrom

        /// <summary>
        /// Throws when the two targets differ in type. Each value is copied through its setter, so
        /// PropertyChanged fires for every value that changes. UniqueId, the trail, LastTrackPoint,
        /// MessagingState and MaximumAge are not copied.
        /// </summary>
        public void CopyFrom(FleetTarget source)
        {
            if (_FleetTargetType != source._FleetTargetType)
            {
                throw new InvalidOperationException("Source and destination FleetTarget FleetTargetType mismatch");
            }

            BoatName = source.BoatName;
            NickName = source.NickName;
            Comment = source.Comment;
            TzAccount = source.TzAccount;
            Mmsi = source.Mmsi;
            Length = source.Length;
            Width = source.Width;
            BoatRegistration = source.BoatRegistration;
            BoatType = source.BoatType;
            Color = source.Color;
            Icon = source.Icon;
            // ResetDate comes before the alarm: if it differs, its setter disables the alarm.
            ResetDate = source.ResetDate;
            AlarmEnabled = source.AlarmEnabled;
            // Copied after AlarmEnabled because that setter overwrites AlarmPosition with this
            // target's own position. Assigning it afterwards restores the source's anchor.
            AlarmPosition = source.AlarmPosition;
            AlarmDistance = source.AlarmDistance;
            Rank = source.Rank;
        }
        #endregion

        #region Clone

        public FleetTarget Clone()
        {
            // The clone gets the same id and type, the trail's point capacity and maximum length,
            // and MaximumAge. After CopyFrom it has the same settings but an empty trail and no
            // last track point.
            FleetTarget clone = new FleetTarget(UniqueId, _FleetTargetType, Trail.Points.Capacity, Trail.MaximumLength, MaximumAge);
            clone.CopyFrom(this);
            return clone;
        }
        #endregion

        #region ToString

        public override string ToString()
        {
            return string.Format("{0} {1} ({2} points)", UniqueId, FleetTargetType, Trail.Points.Count);
        }
        #endregion

        #endregion

        #region Private members

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter can call this with
        /// no argument.
        /// </summary>
        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void OnGeometryChanged()
        {
            GeometryChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion
    }
}
