/*
 * Declares the store of user objects (marks, boundaries, routes, net catches and trip items) and
 * of the large binary data attached to them, plus enums shared by the route, safety and display
 * code. Objects are read through typed enumerations, a full list or a Guid lookup. Additions,
 * deletions and edits are requested by creating IAction objects. The store reports through its
 * Changed, LargeDataChanged, limit and sync-progress events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    public interface IUserObjectApi
    {
        event EventHandler<ChangedEventArgs> Changed;
        /// <summary>
        /// Carries a plain Guid, the same form that UpdateLargeData takes, rather than a
        /// LargeDataId.
        /// </summary>
        event Action<Guid> LargeDataChanged;
        event EventHandler<UserObjectLimitExceededEventArgs> UserObjectLimitExceeded;
        event Action<float> ReportLanSyncProgress;

        IEnumerable<Mark> Marks { get; }

        IEnumerable<AnnotationMark> AnnotationMarks { get; }
        IEnumerable<PhotoMark> PhotoMarks { get; }
        IEnumerable<CatchMark> CatchMarks { get; }
        IEnumerable<NetCatch> NetCatches { get; }
        IEnumerable<CircleBoundary> CircleBoundaries { get; }
        IEnumerable<PolylineBoundary> PolylineBoundaries { get; }
        IEnumerable<Route> Routes { get; }
        /// <summary>
        /// Settable directly and also through UpdateActiveNetCatch.
        /// </summary>
        NetCatch ActiveNetCatch { get; set; }
        IEnumerable<TripItem> TripItems { get; }

        void UpdateActiveNetCatch(NetCatch netCactch);
        /// <summary>
        /// Large data is addressed by LargeDataId. Availability can be checked before GetLargeData
        /// or GetLargeDataAsImage, and the forced download resolves to a bool once it completes.
        /// </summary>
        bool IsLargeDataAvailable(LargeDataId largeDataId);
        CoreImage GetLargeDataAsImage(LargeDataId largeDataId);
        Task<bool> TryForceDownloadLargeDataAsync(LargeDataId largeDataId);
        LargeData GetLargeData(LargeDataId largeDataId);
        /// <summary>
        /// The CoreImage and Stream overloads hand back the new LargeDataId, while the LargeData
        /// overload returns nothing.
        /// </summary>
        LargeDataId AddLargeData(string source, CoreImage image);
        LargeDataId AddLargeData(string source, Stream stream);
        void AddLargeData(LargeData largeData);
        void UpdateLargeData(Guid guid, string source, byte[] data);
        IReadOnlyList<IUserObject> GetAllUserObjects();
        /// <summary>
        /// Each create method has a single-object overload and a list overload, and each returns an
        /// IAction for the requested change.
        /// </summary>
        IAction CreateAddUserObjectAction(IUserObject userObject);
        IAction CreateAddUserObjectAction(IEnumerable<IUserObject> userObjectList);
        IAction CreateDeleteUserObjectAction(IUserObject userObject);
        IAction CreateDeleteUserObjectAction(IEnumerable<IUserObject> userObjectList);
        IAction CreateModifyUserObjectAction(IUserObject userObject);
        IAction CreateModifyUserObjectAction(IEnumerable<IUserObject> userObjectList);

        /// <summary>
        /// Try pattern: returns whether the Guid was found and delivers the object through the out
        /// parameter.
        /// </summary>
        bool TryGetUserObject(Guid userObjectGuid, out IUserObject existingUserObject);

        /// <summary>
        /// Three layer getters: a default layer, and separate active layers for marks and for
        /// events.
        /// </summary>
        UserLayer GetDefaultLayer();
        UserLayer GetActiveUserLayerForMarks();

        UserLayer GetActiveUserLayerForEvents();
    }

    [Obfuscation]
    public enum IconsSet
    {
        Classic,
        Modern,
        MX12
    }

    [Obfuscation]
    public enum ImportMode
    {
        OverwriteExistingData,
        MergeToExistingData // on garde les données existantes ; on ajoute les donnée du fichier
    }

    /// <summary>
    /// Passed to IRouteApi.ChangeActiveLeg to say why the active leg moves.
    /// </summary>
    public enum LegChangedReason
    {
        ManualSkip,
        CircleEntered,
        PerpendicularPassed
    }

    [Obfuscation]
    public enum PlanningRouteSpeedMode
    {
        Fixed, // constant speed
        COG
    }

    [Obfuscation]
    public enum RecordedEventData
    {
        None,
        Date,
        Sst,
        DateAndSst
    }

    [Obfuscation]
    public enum RmbWaypointMode
    {
        Off,
        On,
        Goto
    }

    public enum RouteDirectionToSteer
    {
        Left,
        Right
    }

    /// <summary>
    /// Values are pinned and stored in a byte, so they stay the same if members are reordered.
    /// </summary>
    public enum RouteLegSafetyState : byte
    {
        None = 0,
        Checking = 1,
        LegIsSafe = 2,
        HazardFound = 3
    }

    /// <summary>
    /// Stored in a byte; Standard is 0 and GreatCircle is 1.
    /// </summary>
    public enum RoutePointCreationMode : byte
    {
        Standard,
        GreatCircle
    }

    public enum RoutePointListChangedType
    {
        PointAdded,
        PointDeleted,
        Reset
    }

    /// <summary>
    /// Bits combine. For example, SailAuthorization | LeaveToPort is 2 | 16 = 18, and None (0)
    /// means no bit is set.
    /// </summary>
    [Flags]
    public enum RoutePointRoutingFlags
    {
        None = 0,
        SailAuthorization = 2,
        ConstraintLeg = 4,
        LeaveToStarboard = 8,
        LeaveToPort = 16
    }

    /// <summary>
    /// Shares member names with LegChangedReason, but ManualSkip is 0 there and 1 here. Converting
    /// between the two enums needs a mapping by name, not a cast.
    /// </summary>
    public enum RouteTerminatedReason
    {
        Canceled,
        ManualSkip,
        PerpendicularPassed,
        ArrivalCircleEntered
    }

    public enum RouteType
    {
        Standard,
        SearchAndRescue,
        Routing
    }

    /// <summary>
    /// Bit flags that can be combined. For example, Rocks | Bridges is 2 | 128 = 130, and PSSAZone
    /// is the highest bit at 1 &lt;&lt; 22 = 4194304.
    /// </summary>
    [Obfuscation]
    [Flags]
    public enum SafetyObjectType
    {
        None = 0,
        Obstructions = 1 << 0,
        Rocks = 1 << 1,
        FishingFacilities = 1 << 2,
        DepthVectorArea = 1 << 3,
        LandVectorArea = 1 << 4,
        ShoreLineConstructions = 1 << 5,
        DepthSoundings = 1 << 6,
        Bridges = 1 << 7,
        DepthDatabase = 1 << 8,
        AlarmArea = 1 << 9,
        ActiveCaptainHazardPoint = 1 << 10,

        TrafficSeparationZone = 1 << 12,
        InshoreTrafficZone = 1 << 13,
        RestrictedArea = 1 << 14,
        PrecautionaryArea = 1 << 15,
        OffShorePlatform = 1 << 16,
        MilitaryZone = 1 << 17,
        LandingArea = 1 << 18,
        SubMarineTransitLane = 1 << 19,
        MooringZone = 1 << 20,
        MarineFarm = 1 << 21,
        PSSAZone = 1 << 22
    }

    [Obfuscation]
    public enum SharingStatus
    {
        Private, Friends, Public
    }

    /// <summary>
    /// Stored in a byte, with Over = 0 as the default.
    /// </summary>
    public enum StepSide : byte
    {
        Over,
        StarBoard,
        PortBoard
    }

    [Obfuscation]
    public enum TurningLineMode
    {
        Off, On, Revised
    }

    [Obfuscation]
    public enum UserLayersChangedType
    {
        Reset,
        ItemsCreated,
        ItemsDeleted,
        ItemsChanged
    }

    /// <summary>
    /// Unknown is pinned at -1, so the counted types run from Mark = 0 to LargeData = 10.
    /// </summary>
    public enum UserObjectDatabaseStatsType
    {
        Unknown = -1,
        Mark,
        Annotation,
        Photo,
        Catch,
        Circle,
        Line,
        Area,
        Route,
        NetCatch,
        TripItem,
        LargeData
    }

    [Obfuscation]
    public enum WaypointSwitchingModeAlternatives
    {
        CrossLine,
        Circle,
        CircleCrossLine
    }

    [Obfuscation]
    public enum WindOnRouteMode
    {
        Off, TrueWind, ApparentWind
    }
}
