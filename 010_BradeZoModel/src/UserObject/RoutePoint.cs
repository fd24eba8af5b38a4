/*
 * Models one point of a route: a position, plus optional user-edited settings and optional values
 * filled in by route computations. Both groups live in private holder objects that stay null until
 * a setter or Update method stores a value that differs from what the property already reports, so
 * an untouched point carries only its position and creation mode. While its holder is null, every
 * public getter falls back to an Empty, None or Auto default. Each stored change raises
 * PropertyChanged with the property's name, and changes to Position or CircleRadius first raise
 * GeometryChanged. Callers read effective values through the Get...Value methods, which layer
 * edited values over computed ones and over defaults the caller supplies.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Model.CrossAreas;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace BradeZo.Model.UserObject
{
    /// <summary>
    /// The debugger line shows the name only when one is set, followed by the position and creation
    /// mode. The outer class keeps only the position, the creation mode and two holder references;
    /// the edited and computed groups sit in nested holders created on first write.
    /// </summary>
    [DebuggerDisplay("Route Point : {!string.IsNullOrEmpty(Name) ? Name : string.Empty} {Position} ({CreationMode})")]
    public class RoutePoint : IPositioned, IGeometryChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Chosen at construction and held outside both holders, so clearing edited or computed
        /// data leaves it unchanged; Clone does not carry it over and creates the copy in Standard
        /// mode.
        /// </summary>
        public RoutePointCreationMode CreationMode { get; set; }
        /// <summary>
        /// Backing field for Position, written only through the Position setter so that each change
        /// raises the geometry and property events.
        /// </summary>
        Position _Position;

        /// <summary>
        /// Raised once for each property whose stored value actually changed; assigning a value
        /// equal to the current one raises nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised only by changes to Position and CircleRadius, and in both setters it fires before
        /// PropertyChanged.
        /// </summary>
        public event EventHandler GeometryChanged;


        /// <summary>
        /// Holds user-edited settings and is null until the first setter stores a non-default
        /// value. Setters never drop it, even if every value is set back to its default; only
        /// ClearEditableData, or CopyFrom from a point without edits, resets it to null.
        /// </summary>
        EditableData _EditableData;


        #region Edited data

        public string Name
        {
            get
            {
                // Null means no name, whether no holder exists or the holder's Name was never set.
                return _EditableData != null ? _EditableData.Name : null;
            }
            set
            {
                // The comparison is against the getter, not the field, so assigning the default to
                // an untouched point (null here) creates no holder and raises no event.
                if (this.Name != value)
                {
                    GetOrCreateEditableData().Name = value;
                    OnPropertyChanged();
                }
            }
        }

        public StreamId TidalCurrentId
        {
            get
            {
                // Auto is the unedited default and differs from None, so HasAttachedCurrents
                // returns true for a point that was never edited.
                return _EditableData != null ? _EditableData.TidalCurrentId : StreamId.Auto;
            }
            set
            {
                if (this.TidalCurrentId != value)
                {
                    GetOrCreateEditableData().TidalCurrentId = value;
                    OnPropertyChanged();
                }
            }
        }

        public StepSide StepSide
        {
            get
            {
                // The step side has no field of its own; it is encoded in RoutingFlags, so reading
                // it decodes the flags.
                return _EditableData != null ? GetStepSide(_EditableData.RoutingFlags) : StepSide.Over;
            }
            set
            {
                if (this.StepSide != value)
                {
                    // The new side is merged into the existing flags so the other routing bits
                    // survive. Example: flags holding LeaveToStarboard plus another bit, set to
                    // PortBoard, become LeaveToPort plus that same other bit.
                    GetOrCreateEditableData().RoutingFlags = AddStepSide(value, this.RoutingFlags);
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Decodes the side from the flags. Port is tested first, so if both bits were set the
        /// result is PortBoard; with neither bit set the result is Over.
        /// </summary>
        static StepSide GetStepSide(RoutePointRoutingFlags routingFlag)
        {
            if (routingFlag.HasFlag(RoutePointRoutingFlags.LeaveToPort))
                return StepSide.PortBoard;
            if (routingFlag.HasFlag(RoutePointRoutingFlags.LeaveToStarboard))
                return StepSide.StarBoard;

            return StepSide.Over;
        }

        /// <summary>
        /// Returns the flags with both side bits cleared and at most one set back; Over leaves both
        /// cleared. Clearing first is what keeps the two side bits mutually exclusive.
        /// </summary>
        static RoutePointRoutingFlags AddStepSide(StepSide stepSide, RoutePointRoutingFlags routingFlags)
        {
            RoutePointRoutingFlags ret = routingFlags;
            ret &= ~RoutePointRoutingFlags.LeaveToPort;
            ret &= ~RoutePointRoutingFlags.LeaveToStarboard;
            if (stepSide == StepSide.PortBoard)
                ret |= RoutePointRoutingFlags.LeaveToPort;
            else if (stepSide == StepSide.StarBoard)
                ret |= RoutePointRoutingFlags.LeaveToStarboard;

            return ret;
        }

        public string Comment
        {
            get
            {
                return _EditableData != null ? _EditableData.Comment : null;
            }
            set
            {
                if (this.Comment != value)
                {
                    GetOrCreateEditableData().Comment = value;
                    OnPropertyChanged();
                }
            }
        }

        public Distance ParallelLineOffset
        {
            get
            {
                return _EditableData != null ? _EditableData.ParallelLineOffset : Distance.Empty;
            }
            set
            {
                if (this.ParallelLineOffset != value)
                {
                    GetOrCreateEditableData().ParallelLineOffset = value;
                    OnPropertyChanged();
                }
            }
        }

        public Duration Layover
        {
            get
            {
                return _EditableData != null ? _EditableData.Layover : Duration.Empty;
            }
            set
            {
                if (this.Layover != value)
                {
                    GetOrCreateEditableData().Layover = value;
                    OnPropertyChanged();
                }
            }
        }

        public Date EtaConstraint
        {
            get
            {
                return _EditableData != null ? _EditableData.Eta : Date.Empty;
            }
            set
            {
                if (this.EtaConstraint != value)
                {
                    GetOrCreateEditableData().Eta = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// This holds only the user's value. The effective cross-track distance, which also
        /// considers the computed automatic value, comes from GetCrossTrackDistanceValue.
        /// </summary>
        public Distance XtdConstraint
        {
            get
            {
                return _EditableData != null ? _EditableData.Xtd : Distance.Empty;
            }
            set
            {
                if (this.XtdConstraint != value)
                {
                    GetOrCreateEditableData().Xtd = value;
                    OnPropertyChanged();
                }
            }
        }

        public Speed StwConstraint
        {
            get
            {
                return _EditableData != null ? _EditableData.Stw : Speed.Empty;
            }
            set
            {
                if (this.StwConstraint != value)
                {
                    GetOrCreateEditableData().Stw = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The radius changes the point's geometry, so this setter raises GeometryChanged ahead of
        /// PropertyChanged, as Position does.
        /// </summary>
        public Distance CircleRadius
        {
            get
            {
                return _EditableData != null ? _EditableData.CircleRadius : Distance.Empty;
            }
            set
            {
                if (this.CircleRadius != value)
                {
                    GetOrCreateEditableData().CircleRadius = value;
                    OnGeometryChanged();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Resolves the cross-track distance in three tiers: a non-empty edited value wins, then a
        /// non-empty automatic value from the computed data, then the caller's default. Example:
        /// with no edit, an automatic value of 0.2 and a default of 0.5, the result is 0.2; once
        /// the user edits 0.1, that value wins.
        /// </summary>
        public Distance GetCrossTrackDistanceValue(Distance defaultXtdSetting)
        {
            if (_EditableData != null && !_EditableData.Xtd.IsEmpty)
                return _EditableData.Xtd;
            if (!AutomaticXteValue.IsEmpty)
                return AutomaticXteValue;
            return defaultXtdSetting;
        }

        /// <summary>
        /// Unlike the cross-track lookup there is no computed tier: a non-empty edited speed wins,
        /// otherwise the caller's default is returned.
        /// </summary>
        public Speed GetSpeedThroughWaterValue(Speed defaultStwSetting)
        {
            if (_EditableData != null && !_EditableData.Stw.IsEmpty)
                return _EditableData.Stw;
            return defaultStwSetting;
        }

        /// <summary>
        /// Same two-tier lookup as speed: a non-empty edited radius, otherwise the supplied
        /// default.
        /// </summary>
        public Distance GetCircleRadiusValue(Distance defaultCircleRadiusSetting)
        {
            if (_EditableData != null && !_EditableData.CircleRadius.IsEmpty)
                return _EditableData.CircleRadius;
            return defaultCircleRadiusSetting;
        }

        /// <summary>
        /// Raw flag access that replaces the whole set, including the step-side bits that StepSide
        /// reads and writes.
        /// </summary>
        public RoutePointRoutingFlags RoutingFlags
        {
            get
            {
                return _EditableData != null ? _EditableData.RoutingFlags : RoutePointRoutingFlags.None;
            }
            set
            {
                if (this.RoutingFlags != value)
                {
                    GetOrCreateEditableData().RoutingFlags = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Lazily creates the edited-data holder. Its constructor starts every field at the same
        /// default the outer getters report, so creating it changes no observable value.
        /// </summary>
        EditableData GetOrCreateEditableData()
        {
            if (_EditableData == null)
                _EditableData = new EditableData();
            return _EditableData;
        }

        /// <summary>
        /// Avoid to enumerate all the property accessors when not necessary
        /// </summary>
        public bool HasDataBeenEdited()
        {
            // Becomes true as soon as any setter stores a non-default value, and stays true even
            // if that value is later set back to its default.
            return _EditableData != null;
        }

        /// <summary>
        /// Drops every edited value at once without raising PropertyChanged, so bound views are not
        /// told that the values reverted to their defaults.
        /// </summary>
        internal void ClearEditableData()
        {
            _EditableData = null;
        }

        #endregion

        #region Computed data

        /// <summary>
        /// Holds results written by route computations and tide lookups. It is null until the first
        /// Update call or tide setter stores a changed value, and ClearComputedData resets it to
        /// null.
        /// </summary>
        ComputedData _ComputedData;



        /// <summary>
        /// Discards all computed values without raising events; getters then report their Empty or
        /// None defaults until the next computation writes again.
        /// </summary>
        public void ClearComputedData()
        {
            _ComputedData = null;
        }

        /// <summary>
        /// Returns true unless the current selection is explicitly None, so the unedited default
        /// Auto counts as attached.
        /// </summary>
        public bool HasAttachedCurrents()
        {
            return this.TidalCurrentId != StreamId.None;
        }

        /// <summary>
        /// The tide values are the only computed properties with public setters; the others change
        /// only through the Update methods.
        /// </summary>
        public string TideHeightAndStatus
        {
            get
            {
                return _ComputedData != null ? _ComputedData.TideHeightAndStatus : string.Empty;
            }
            set
            {
                if (this.TideHeightAndStatus != value)
                {
                    GetOrCreateComputedData().TideHeightAndStatus = value;
                    OnPropertyChanged();
                }
            }
        }

        public string TideCurrentName
        {
            get
            {
                return _ComputedData != null ? _ComputedData.TideCurrentName : string.Empty;
            }
            set
            {
                if (this.TideCurrentName != value)
                {
                    GetOrCreateComputedData().TideCurrentName = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The property is typed as object, so the setter's change test compares references, and a
        /// different boxed instance of an equal identifier counts as a change.
        /// </summary>
        public object TideStationID
        {
            get
            {
                return _ComputedData != null ? _ComputedData.TideStationID : null;
            }
            set
            {
                if (this.TideStationID != value)
                {
                    GetOrCreateComputedData().TideStationID = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Read-only; written by UpdateNavigationalComputations together with the other leg values.
        /// </summary>
        public Speed CurrentSpeed
        {
            get
            {
                return _ComputedData != null ? _ComputedData.CurrentSpeed : Speed.Empty;
            }
        }

        public Heading CurrentDirection
        {
            get
            {
                return _ComputedData != null ? _ComputedData.CurrentDirection : Heading.Empty;
            }
        }

        public Angle CurrentAngle
        {
            get
            {
                return _ComputedData != null ? _ComputedData.CurrentAngle : Angle.Empty;
            }
        }

        public Duration TimeToArrival
        {
            get
            {
                return _ComputedData != null ? _ComputedData.TimeToArrival : Duration.Empty;
            }
        }

        public Duration TimeToGoFromPrevious
        {
            get
            {
                return _ComputedData != null ? _ComputedData.TimeToGoFromPrevious : Duration.Empty;
            }
        }

        public Distance DistanceToArrival
        {
            get
            {
                return _ComputedData != null ? _ComputedData.DistanceToArrival : Distance.Empty;
            }
        }

        public Distance DistanceFromPrevious
        {
            get
            {
                return _ComputedData != null ? _ComputedData.DistanceFromPrevious : Distance.Empty;
            }
        }

        public Speed SpeedOverGround
        {
            get
            {
                return _ComputedData != null ? _ComputedData.SpeedOverGround : Speed.Empty;
            }
        }

        public Heading CourseOverGround
        {
            get
            {
                return _ComputedData != null ? _ComputedData.CourseOverGround : Heading.Empty;
            }
        }

        public Heading Heading
        {
            get
            {
                return _ComputedData != null ? _ComputedData.Heading : Heading.Empty;
            }
        }

        public Date EstimatedTimeOfArrival
        {
            get
            {
                return _ComputedData != null ? _ComputedData.EstimatedTimeOfArrival : Date.Empty;
            }
        }

        /// <summary>
        /// Written by UpdateAutomaticXteInformation, and read by GetCrossTrackDistanceValue when no
        /// cross-track value was edited.
        /// </summary>
        public Distance AutomaticXteValue
        {
            get
            {
                return _ComputedData != null ? _ComputedData.AutomaticXteValue : Distance.Empty;
            }
        }

        public RouteLegSafetyState LegCheckState
        {
            get
            {
                return _ComputedData != null ? _ComputedData.LegCheckState : RouteLegSafetyState.None;
            }
        }

        public SafetyObjectType SafetyObjectType
        {
            get
            {
                return _ComputedData != null ? _ComputedData.SafetyObjectType : SafetyObjectType.None;
            }
        }

        /// <summary>
        /// Null both when nothing was computed and when no intermediate points were supplied, so
        /// callers must check for null before iterating.
        /// </summary>
        public Position[] IntermediatePoints
        {
            get
            {
                return _ComputedData != null ? _ComputedData.IntermediatePoints : null;
            }
        }

        /// <summary>
        /// Kept apart from the navigational batch so the arrival time can be refreshed on its own.
        /// The property name is passed explicitly because CallerMemberName would otherwise report
        /// this method's name.
        /// </summary>
        public void UpdateEstimatedTimeOfArrival(Date eta)
        {
            if (this.EstimatedTimeOfArrival != eta)
            {
                GetOrCreateComputedData().EstimatedTimeOfArrival = eta;
                OnPropertyChanged(nameof(EstimatedTimeOfArrival));
            }
        }

        /// <summary>
        /// Stores one leg's results in a single call. Each value is compared and written on its
        /// own, so only the properties that actually changed raise PropertyChanged, one event each,
        /// in parameter order. The distance and timeToGo arguments go to the from-previous fields,
        /// and total and timeToGoTotal go to the to-arrival fields. The holder is created only if
        /// at least one value differs from what its getter already reports.
        /// </summary>
        public void UpdateNavigationalComputations(Heading courseOverGround,
                                                   Speed speedOverGround,
                                                   Distance distance,
                                                   Distance total,
                                                   Duration timeToGo,
                                                   Duration timeToGoTotal,
                                                   Heading currentDirection,
                                                   Speed currentSpeed,
                                                   Angle currentAngle)
        {
            if (this.CourseOverGround != courseOverGround)
            {
                GetOrCreateComputedData().CourseOverGround = courseOverGround;
                OnPropertyChanged(nameof(CourseOverGround));
            }
            if (this.SpeedOverGround != speedOverGround)
            {
                GetOrCreateComputedData().SpeedOverGround = speedOverGround;
                OnPropertyChanged(nameof(SpeedOverGround));
            }

            if (this.DistanceFromPrevious != distance)
            {
                GetOrCreateComputedData().DistanceFromPrevious = distance;
                OnPropertyChanged(nameof(DistanceFromPrevious));
            }

            if (this.DistanceToArrival != total)
            {
                GetOrCreateComputedData().DistanceToArrival = total;
                OnPropertyChanged(nameof(DistanceToArrival));
            }

            if (this.TimeToGoFromPrevious != timeToGo)
            {
                GetOrCreateComputedData().TimeToGoFromPrevious = timeToGo;
                OnPropertyChanged(nameof(TimeToGoFromPrevious));
            }

            if (this.TimeToArrival != timeToGoTotal)
            {
                GetOrCreateComputedData().TimeToArrival = timeToGoTotal;
                OnPropertyChanged(nameof(TimeToArrival));
            }

            if (this.CurrentDirection != currentDirection)
            {
                GetOrCreateComputedData().CurrentDirection = currentDirection;
                OnPropertyChanged(nameof(CurrentDirection));
            }

            if (this.CurrentSpeed != currentSpeed)
            {
                GetOrCreateComputedData().CurrentSpeed = currentSpeed;
                OnPropertyChanged(nameof(CurrentSpeed));
            }

            if (this.CurrentAngle != currentAngle)
            {
                GetOrCreateComputedData().CurrentAngle = currentAngle;
                OnPropertyChanged(nameof(CurrentAngle));
            }
        }

        /// <summary>
        /// Arrays are compared by reference, so a new array with identical contents still counts as
        /// a change and replaces the stored one. The caller's array is stored as given, not copied.
        /// </summary>
        public void UpdateIntermediatePoints(Position[] intermediatePoints)
        {
            if (this.IntermediatePoints != intermediatePoints)
            {
                GetOrCreateComputedData().IntermediatePoints = intermediatePoints;
                OnPropertyChanged(nameof(IntermediatePoints));
            }
        }

        public void UpdateHeading(Heading heading)
        {
            if (this.Heading != heading)
            {
                GetOrCreateComputedData().Heading = heading;
                OnPropertyChanged(nameof(Heading));
            }
        }

        /// <summary>
        /// Stores the automatic cross-track value together with the leg check result and the safety
        /// object type. Each is tested separately and raises its own event when it changed.
        /// </summary>
        public void UpdateAutomaticXteInformation(Distance automaticXtevalue, RouteLegSafetyState legState, SafetyObjectType safetyObjectType)
        {
            if (this.AutomaticXteValue != automaticXtevalue)
            {
                GetOrCreateComputedData().AutomaticXteValue = automaticXtevalue;
                OnPropertyChanged(nameof(AutomaticXteValue));
            }

            if (this.LegCheckState != legState)
            {
                GetOrCreateComputedData().LegCheckState = legState;
                OnPropertyChanged(nameof(LegCheckState));
            }

            if (this.SafetyObjectType != safetyObjectType)
            {
                GetOrCreateComputedData().SafetyObjectType = safetyObjectType;
                OnPropertyChanged(nameof(SafetyObjectType));
            }
        }
        #endregion

        #region Geometry

        /// <summary>
        /// A different position raises GeometryChanged and then PropertyChanged; assigning the
        /// current position raises nothing.
        /// </summary>
        public Position Position
        {
            get => _Position;
            set
            {
                if (_Position != value)
                {
                    _Position = value;
                    OnGeometryChanged();
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        /// <summary>
        /// Position is assigned through its setter, but no handler can be subscribed yet, so the
        /// events reach no one. Both holders start null.
        /// </summary>
        public RoutePoint(Position position, RoutePointCreationMode type = RoutePointCreationMode.Standard)
        {
            this.Position = position;
            this.CreationMode = type;
        }

        /// <summary>
        /// True when either holder exists, that is, when any edited or computed value has been
        /// stored since creation or since the last clear.
        /// </summary>
        public bool IsLoaded()
        {
            return _ComputedData != null || _EditableData != null;
        }

        /// <summary>
        /// The copy gets its own EditableData holder, so later edits on one point do not affect the
        /// other.
        /// </summary>
        public RoutePoint Clone()
        {
            RoutePoint clone = new RoutePoint(Position, RoutePointCreationMode.Standard);
            if (_EditableData != null)
            {
                clone._EditableData = _EditableData.Clone();
                if (_ComputedData != null)
                    clone._ComputedData = _ComputedData.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Takes the other point's position and an independent copy of its edited data, or no
        /// edited data if it has none. Only the position passes through a setter, so it alone can
        /// raise events; this point's computed data and CreationMode stay as they were.
        /// </summary>
        public void CopyFrom(RoutePoint routePoint)
        {
            this.Position = routePoint.Position;
            this._EditableData = routePoint._EditableData != null ? routePoint._EditableData.Clone() : null;
        }

        ComputedData GetOrCreateComputedData()
        {
            if (_ComputedData == null)
                _ComputedData = new ComputedData();
            return _ComputedData;
        }

        void OnGeometryChanged()
        {
            GeometryChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, which is why property setters
        /// call this without arguments.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Estimates memory use as a fixed base of 20 plus the size of each holder that exists.
        /// Example: an untouched point reports 20; a point whose only edit is a four-character name
        /// reports 20 + 64 + 8 = 92.
        /// </summary>
        public static int GetApproximateSize(RoutePoint routePoint)
        {
            int editableDataSize = routePoint._EditableData != null ? EditableData.GetApproximateSize(routePoint._EditableData) : 0;
            int computedDataSize = routePoint._ComputedData != null ? ComputedData.GetApproximateSize(routePoint._ComputedData) : 0;
            return 20 + editableDataSize + computedDataSize;
        }

        /// <summary>
        /// Holder for user-edited settings. It has plain properties and no events, because change
        /// notification happens in the outer class.
        /// </summary>
        class EditableData
        {
            public string Name { get; set; }

            public string Comment { get; set; }

            public Distance Xtd { get; set; }

            public Speed Stw { get; set; }

            public Distance CircleRadius { get; set; }

            public RoutePointRoutingFlags RoutingFlags { get; set; }

            public Date Eta { get; set; }

            public Distance ParallelLineOffset { get; set; }

            public StreamId TidalCurrentId { get; set; }

            public Duration Layover { get; set; }

            /// <summary>
            /// True when every value field equals its constructor default, both strings are null or
            /// empty, and no routing flags are set.
            /// </summary>
            public bool IsEmpty
            {
                get
                {
                    return string.IsNullOrEmpty(Name) &&
                           string.IsNullOrEmpty(Comment) &&
                           Xtd.IsEmpty &&
                           Stw.IsEmpty &&
                           CircleRadius.IsEmpty &&
                           RoutingFlags == RoutePointRoutingFlags.None &&
                           Eta == Date.Empty &&
                           ParallelLineOffset == Distance.Empty &&
                           TidalCurrentId == StreamId.Auto &&
                           Layover == Duration.Empty;
                }
            }

            /// <summary>
            /// Starts each value field at the same sentinel the outer getters return when no holder
            /// exists, so a fresh holder reads exactly like a missing one; TidalCurrentId starts at
            /// Auto, not None.
            /// </summary>
            public EditableData()
            {
                Xtd = Distance.Empty;
                Stw = Speed.Empty;
                CircleRadius = Distance.Empty;
                Eta = Date.Empty;
                ParallelLineOffset = Distance.Empty;
                Layover = Duration.Empty;
                TidalCurrentId = StreamId.Auto;
            }

            /// <summary>
            /// Copies every field. Strings are immutable, so sharing them does not let one copy
            /// change the other.
            /// </summary>
            public EditableData Clone()
            {
                EditableData clone = new EditableData
                {
                    Name = this.Name,
                    Comment = this.Comment,
                    Xtd = this.Xtd,
                    Stw = this.Stw,
                    CircleRadius = this.CircleRadius,
                    Eta = this.Eta,
                    ParallelLineOffset = ParallelLineOffset,
                    TidalCurrentId = TidalCurrentId,
                    Layover = this.Layover,
                    RoutingFlags = this.RoutingFlags
                };

                return clone;
            }

            /// <summary>
            /// Fixed base of 64 plus two bytes per character of Name and Comment, since .NET
            /// strings use UTF-16. Example: a ten-character name and no comment gives 64 + 20 = 84.
            /// </summary>
            public static int GetApproximateSize(EditableData editableData)
            {
                int nameSize = !string.IsNullOrEmpty(editableData.Name) ? editableData.Name.Length * 2 : 0;
                int commentSize = !string.IsNullOrEmpty(editableData.Comment) ? editableData.Comment.Length * 2 : 0;
                return 64 + nameSize + commentSize;
            }
        }


        /// <summary>
        /// Holder for values produced by route computations and tide lookups, created on first
        /// write by GetOrCreateComputedData.
        /// </summary>
        class ComputedData
        {
            #region Tide

            public string TideHeightAndStatus { get; set; }
            public string TideCurrentName { get; set; }
            public object TideStationID { get; set; }

            #endregion

            #region Routing Computation

            public Speed CurrentSpeed { get; set; }

            public Heading CurrentDirection { get; set; }

            public Angle CurrentAngle { get; set; }

            public Duration TimeToArrival { get; set; }

            public Duration TimeToGoFromPrevious { get; set; }

            public Distance DistanceToArrival { get; set; }

            public Distance DistanceFromPrevious { get; set; }

            public Speed SpeedOverGround { get; set; }

            public Heading CourseOverGround { get; set; }

            public Heading Heading { get; set; }

            public Date EstimatedTimeOfArrival { get; set; }

            public Distance AutomaticXteValue { get; set; }

            public Distance XteDefaultValue { get; set; }

            public Speed SpeedThroughWaterDefaultValue { get; set; }

            public RouteLegSafetyState LegCheckState { get; set; }

            public SafetyObjectType SafetyObjectType { get; set; }

            public Position[] IntermediatePoints { get; set; }

            #endregion

            /// <summary>
            /// Every value field starts at its Empty or None sentinel, matching what the outer
            /// getters report when no holder exists; the tide fields and IntermediatePoints start
            /// null.
            /// </summary>
            public ComputedData()
            {
                CurrentSpeed = Speed.Empty;
                CurrentDirection = Heading.Empty;
                CurrentAngle = Angle.Empty;
                TimeToArrival = Duration.Empty;
                TimeToGoFromPrevious = Duration.Empty;

                DistanceToArrival = Distance.Empty;
                DistanceFromPrevious = Distance.Empty;

                SpeedOverGround = Speed.Empty;
                CourseOverGround = Heading.Empty;
                Heading = Heading.Empty;

                EstimatedTimeOfArrival = Date.Empty;

                AutomaticXteValue = Distance.Empty;
                XteDefaultValue = Distance.Empty;
                SpeedThroughWaterDefaultValue = Speed.Empty;
                LegCheckState = RouteLegSafetyState.None;

                SafetyObjectType = SafetyObjectType.None;
            }

            /// <summary>
            /// True only when every value field is at its constructor default and the tide fields
            /// and intermediate points are unset.
            /// </summary>
            public bool IsEmpty
            {
                get
                {
                    return string.IsNullOrEmpty(TideHeightAndStatus) &&
                           string.IsNullOrEmpty(TideCurrentName) &&
                           TideStationID == null &&
                           CurrentSpeed.IsEmpty &&
                           CurrentDirection.IsEmpty &&
                           CurrentAngle.IsEmpty &&
                           TimeToArrival.IsEmpty &&
                           TimeToGoFromPrevious.IsEmpty &&
                           DistanceToArrival.IsEmpty &&
                           DistanceFromPrevious.IsEmpty &&
                               SpeedOverGround.IsEmpty &&
                           CourseOverGround.IsEmpty &&
                           Heading.IsEmpty &&
                           EstimatedTimeOfArrival.IsEmpty &&
                           AutomaticXteValue.IsEmpty &&
                           XteDefaultValue.IsEmpty &&
                           SpeedThroughWaterDefaultValue.IsEmpty &&
                           LegCheckState == RouteLegSafetyState.None &&
                           SafetyObjectType == SafetyObjectType.None &&
                           IntermediatePoints == null;
                }
            }

            /// <summary>
            /// IntermediatePoints is copied into a new array with ToArray, so either array can be
            /// replaced or changed without touching the other. TideStationID is an object reference
            /// and is shared.
            /// </summary>
            public ComputedData Clone()
            {
                ComputedData clone = new ComputedData
                {
                    TideHeightAndStatus = this.TideHeightAndStatus,
                    TideCurrentName = this.TideCurrentName,
                    TideStationID = this.TideStationID,
                    CurrentSpeed = this.CurrentSpeed,
                    CurrentDirection = this.CurrentDirection,
                    CurrentAngle = this.CurrentAngle,
                    TimeToArrival = this.TimeToArrival,
                    TimeToGoFromPrevious = this.TimeToGoFromPrevious,
                    DistanceToArrival = this.DistanceToArrival,
                    DistanceFromPrevious = this.DistanceFromPrevious,
                    SpeedOverGround = this.SpeedOverGround,
                    CourseOverGround = this.CourseOverGround,
                    Heading = this.Heading,
                    EstimatedTimeOfArrival = this.EstimatedTimeOfArrival,
                    AutomaticXteValue = this.AutomaticXteValue,
                    XteDefaultValue = this.XteDefaultValue,
                    SpeedThroughWaterDefaultValue = SpeedThroughWaterDefaultValue,
                    LegCheckState = LegCheckState,
                    SafetyObjectType = SafetyObjectType,
                    IntermediatePoints = IntermediatePoints != null ? IntermediatePoints.ToArray() : null
                };
                return clone;
            }


            /// <summary>
            /// Fixed base of 204, plus two bytes per character of each tide string and 16 bytes per
            /// intermediate point. Example: no tide text and 10 points gives 204 + 160 = 364, and
            /// RoutePoint.GetApproximateSize adds its own 20 on top.
            /// </summary>
            public static int GetApproximateSize(ComputedData computedData)
            {
                int tideHeightAndStatusSize = !string.IsNullOrEmpty(computedData.TideHeightAndStatus) ? computedData.TideHeightAndStatus.Length * 2 : 0;
                int tideCurrentNameSize = !string.IsNullOrEmpty(computedData.TideCurrentName) ? computedData.TideCurrentName.Length * 2 : 0;
                int intermediatePointsSize = computedData.IntermediatePoints != null ? computedData.IntermediatePoints.Length * 16 : 0;
                return 204 + tideHeightAndStatusSize + tideCurrentNameSize + intermediatePointsSize;
            }
        }
    }
}
