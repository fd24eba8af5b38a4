/*
 * Holds one user's chart and route preferences: display colours, symbols, sizes and 3D flags,
 * event recording options, cross-track error (XTE) limits, naming prefixes with running ids, sync
 * toggles, and a short list of recently picked fish species. The constructor fills every default,
 * choosing feet or metres once from a static flag. Most properties assign their field only when
 * the value differs and then raise PropertyChanged with the property's name. The event symbol and
 * colour lists are exposed twice: as arrays for XML serialization and as live lists that
 * XmlSerializer skips. A few setters pass the new value to MinMaxRangeChecker before storing it,
 * and the naming helpers build default names from the prefixes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;


namespace BradeZo.Model.UserObject
{
	/// <summary>
	/// Settings object that raises PropertyChanged on each real change. Assigning a value equal to
	/// the stored one raises no event, so listeners only react to changes.
	/// </summary>
	[Obfuscation]
	public class UserObjectSettings : INotifyPropertyChanged
	{
		/// <summary>
		/// Value the constructor gives both OriginMarkId1 and OriginMarkId2, so a fresh instance
		/// holds -1 in each rather than 0.
		/// </summary>
		public const int EMPTY_ORIGIN_ID = -1;



		/// <summary>
		/// Read once, in the constructor. Changing it later does not convert defaults in instances
		/// that already exist; only settings created afterwards pick feet instead of metres.
		/// </summary>
		public static bool USE_US_DEFAULT_VALUES;

		/// <summary>
		/// Backing fields. Any field the constructor does not set keeps its CLR default: false, 0,
		/// the zero enum value, null or Guid.Empty.
		/// </summary>
		bool _LockEvents;
		bool _PromptForEventName;
		bool _AutomaticEventRecording;
		RecordedEventData _EventDataToBeRecorded;
		bool _RecordEvent1Automatically;
		/// <summary>
		/// Default is one minute, which is also the lower bound the EventRecordingInterval setter
		/// checks against.
		/// </summary>
		Duration _EventRecordingInterval;
		float _MarkSize;
		BasicColors _PointColor;
		BasicColors _RouteColor;
		DensityAlternatives _DeclutterRouteSize;
		DensityAlternatives _DeclutterMarkSize;
		BasicColors _EventColor;
		BasicColors _EventColor2;
		BasicColors _EventColor3;
		BasicColors _EventColor4;
		BasicColors _EventColor5;
		BasicColors _EventColor6;
		BasicColors _BoundaryColor;
		int _BoundaryTransparency;
		BoundaryContour _BoundaryPattern;
		int _AnnotationSize;
		protected IconsSet _IconsSet;
		int _BoundaryContourThickness;
		int _RouteThickness;
		BasicColors _AnnotationColor;
		protected bool _LabelsDisplayedOnChart;
		bool _XteDisplayedOnChart;
		protected bool _DisplayFuelRangeAlarm;
		BasicColors _FuelAlarmColor;
		BasicColors _ParallelLineColor;
		protected Distance _XteValue;
		bool _DisplayXTEAlarmLines;
		protected WaypointSwitchingModeAlternatives _WaypointSwitchingMode;
		protected Distance _SwitchingModeCircleValue;
		protected bool _RoutesAutomaticZoom;
		private bool _RouteAnimation;
		protected bool _WaypointAutoCenter;
		private bool _CreateTrueWaypointsWhenBuildingRoute;
		private bool _DisplayLegDistanceAndBearing;
		protected MarkIcon _PointSymbol;
		/// <summary>
		/// Event symbols are stored as plain ints and cast to and from MarkIcon in their
		/// properties, so the constructor can seed them with raw numbers.
		/// </summary>
		int _EventSymbol;
		int _EventSymbol2;
		int _EventSymbol3;
		int _EventSymbol4;
		int _EventSymbol5;
		int _EventSymbol6;
		int _LinePattern;

		bool _EndRouteNotification;
		bool _ShowMarksIn3D;
		bool _ShowAnnotationsIn3D;
		bool _ShowRoutesIn3D;
		bool _ShowBoundariesIn3D;

		bool _useDepthWaypoint;
		bool _UseTransparency;
		protected bool _TextColorIsPointColor;
		protected bool _EnterRouteName;

		/// <summary>
		/// These two lists are replaced by the list setters and cleared and refilled in place by
		/// the array setters. The list object held here can therefore be shared with whoever passed
		/// it to EventsListSymbols or EventsListColors.
		/// </summary>
		List<int> _EventsListSymbols;
		List<BasicColors> _EventsListColors;
		protected AddPictureToEventsMode _AddPictureToEvents;

		TurningLineMode _TurningLineMode;

		string _PrefixEvent;
		/// <summary>
		/// Not set in the constructor, so it starts at 0.
		/// </summary>
		int _EventCurrentId;
		EventLabelType _EventLabelType;

		string _PrefixRoute;
		string _PrefixBoundary;
		string _PrefixSARRoute;
		string _PrefixRoutingRoute;
		int _RoutingRouteCurrentId;

		bool _OwnShipAlarmZone;
		Distance _OwnShipAlarmZoneWarningDistance;

		Speed _SpeedForAllLegs;
		Distance _XteForAllLegs;

		CollapsedRouteDisplayType _CollapsedRouteDisplayType;
		ImportMode _ImportMode;
		/// <summary>
		/// A public field. Writing it directly changes the value without raising PropertyChanged;
		/// only the EndOfRouteOperation property notifies.
		/// </summary>
		public EndOfRouteOperationAlternatives _EndOfRouteOperation;

		Speed _PlanningRouteSpeed;

		bool _CheckRouteSafety;

		bool _AutomaticXte;
		Distance _MinimumXte;

		bool _PreventAddingWaypointWhenLegIsUnsafe;
		bool _UseCurrentsInActiveRoute;

		/// <summary>
		/// Never assigned in the constructor, so it starts as Guid.Empty until a caller sets it.
		/// </summary>
		Guid _PlanningRouteId;

		bool _EnableLanSync;
		/// <summary>
		/// Both last-sync dates start as Date.Empty.
		/// </summary>
		Date _LastLanSync;

		bool _EnableCloudSync;
		Date _LastCloudSync;
		bool _EnableAllLayersLanSync;
		WindOnRouteMode _WindOnRouteMode;
		bool _EnableVerboseCloudAndLanSyncLogging;

		bool _UsePrefixMark;
		string _PrefixMark;
		int _MarkCurrentId;

		/// <summary>
		/// Fixed-size history of four species ids, most recent first. An id of -1 fills slots that
		/// have not been used yet.
		/// </summary>
		int[] _RecentSelectedFishSpecies;




		/// <summary>
		/// Assigns fields directly rather than through the properties. No PropertyChanged fires
		/// during construction, and the range checks in the XteValue, MinimumXte and
		/// EventRecordingInterval setters are not applied to these defaults.
		/// </summary>
		public UserObjectSettings()
		{
			// The static flag is captured once so that every unit-dependent default in this
			// constructor uses the same choice.
			var us = USE_US_DEFAULT_VALUES;
			// Both lists must exist before the ten Add calls further down, and before any use of
			// the array properties, whose setters call Clear on them.
			_EventsListSymbols = new List<int>();
			_EventsListColors = new List<BasicColors>();
			_AddPictureToEvents = AddPictureToEventsMode.Off;
			_PointColor = BasicColors.Red;

			_EventColor = BasicColors.Yellow;
			_EventColor2 = BasicColors.Green;
			_EventColor3 = (BasicColors)2;
			_EventColor4 = BasicColors.Red;
			_EventColor5 = BasicColors.Blue;
			_EventColor6 = BasicColors.DarkBlue;
			_RouteColor = BasicColors.Green;
			_AnnotationColor = BasicColors.Green;
			_PointSymbol = MarkIcon.BipodRed;
			_EventSymbol = 67;
			_EventSymbol2 = 7;
			_EventSymbol3 = 5;
			_EventSymbol4 = 9;
			_EventSymbol5 = 14;
			_EventSymbol6 = 20;
			_LinePattern = 0;
			_MarkSize = 100.0f;
			_LabelsDisplayedOnChart = true;
			_XteDisplayedOnChart = true;
			_DisplayFuelRangeAlarm = false;
			_FuelAlarmColor = BasicColors.Green;
			_ParallelLineColor = BasicColors.Green;
			_WaypointSwitchingMode = WaypointSwitchingModeAlternatives.CircleCrossLine;
			_DeclutterMarkSize = DensityAlternatives.Medium;
			_DeclutterRouteSize = DensityAlternatives.Medium;
			// With the flag set, the circle radius is 200 feet; without it, 60 metres. XteValue
			// below uses the same pair of values.
			_SwitchingModeCircleValue = us ? Distance.FromFoot(200) : Distance.FromMeter(60);
			_PlanningRouteSpeed = Speed.FromKnot(10);
			_CheckRouteSafety = true;
			_DisplayXTEAlarmLines = true;
			_EndOfRouteOperation = EndOfRouteOperationAlternatives.STOP;

			_ImportMode = ImportMode.MergeToExistingData;
			_XteValue = us ? Distance.FromFoot(200) : Distance.FromMeter(60);
			// Starts equal to XteValue. Because later assignments to XteValue replace _XteValue,
			// XteForAllLegs keeps this starting value until it is set itself.
			_XteForAllLegs = _XteValue;

			// The default minimum is half the default XteValue (100 ft against 200 ft, or 30 m
			// against 60 m), so it already lies inside the 0 to XteValue range that the MinimumXte
			// setter checks.
			_MinimumXte = us ? Distance.FromFoot(100) : Distance.FromMeter(30);
			_AutomaticXte = true;

			_EnterRouteName = true;
			_RoutesAutomaticZoom = true;
			_RouteAnimation = true;
			_WaypointAutoCenter = true;
			_CreateTrueWaypointsWhenBuildingRoute = false;
			_DisplayLegDistanceAndBearing = true;
			_EndRouteNotification = false;
			_UseCurrentsInActiveRoute = false;

			_LockEvents = true;
			_PromptForEventName = false;
			_AutomaticEventRecording = false;
			_EventDataToBeRecorded = RecordedEventData.None;
			_RecordEvent1Automatically = false;
			// Hours, minutes, seconds: a one-minute interval.
			_EventRecordingInterval = Duration.FromHourMinuteSecond(0, 1, 0);
			_BoundaryColor = BasicColors.Red;
			_BoundaryTransparency = 40;
			_BoundaryPattern = BoundaryContour.Plain;
			_AnnotationSize = 14;
			_IconsSet = IconsSet.Modern;
			_BoundaryContourThickness = 1;
			_RouteThickness = 2;
			// Seeds ten symbol entries. The ten colour entries below are seeded in the same order,
			// so index n of one list can be read together with index n of the other.
			_EventsListSymbols.Add(8);
			_EventsListSymbols.Add(10);
			_EventsListSymbols.Add(2);
			_EventsListSymbols.Add(14);
			_EventsListSymbols.Add(20);
			_EventsListSymbols.Add(6);
			_EventsListSymbols.Add(1);
			_EventsListSymbols.Add(11);
			_EventsListSymbols.Add(18);
			_EventsListSymbols.Add(7);

			_EventsListColors.Add(BasicColors.Red);
			_EventsListColors.Add((BasicColors)2);
			_EventsListColors.Add(BasicColors.Yellow);
			_EventsListColors.Add(BasicColors.Red);
			_EventsListColors.Add((BasicColors)2);
			_EventsListColors.Add(BasicColors.Green);
			_EventsListColors.Add(BasicColors.Blue);
			_EventsListColors.Add(BasicColors.DarkBlue);
			_EventsListColors.Add((BasicColors)2);
			_EventsListColors.Add(BasicColors.Yellow);

			_EventLabelType = EventLabelType.Prefix;
			_PrefixEvent = "Event";
			_PrefixRoute = "Rte";
			_PrefixBoundary = "Bndy";
			_PrefixSARRoute = "SAR";
			_PrefixRoutingRoute = "Opt";

			_PrefixMark = "WP";
			_UsePrefixMark = true;
			// Mark numbering starts at 0. GetMarkDefaultName reads this counter and does not
			// advance it, so the caller must raise MarkCurrentId after using a name.
			_MarkCurrentId = 0;

			// The auto-properties are set here, after the backing fields, because they have no
			// field initialisers of their own.
			OriginMarkId1 = EMPTY_ORIGIN_ID;
			OriginMarkId2 = EMPTY_ORIGIN_ID;

			_OwnShipAlarmZone = true;
			// 1000 feet with the US flag set, otherwise 300 metres.
			_OwnShipAlarmZoneWarningDistance = us ? Distance.FromFoot(1000) : Distance.FromMeter(300);

			_ShowMarksIn3D = true;
			_ShowAnnotationsIn3D = true;
			_ShowRoutesIn3D = true;
			_ShowBoundariesIn3D = true;

			_SpeedForAllLegs = Speed.FromKnot(5);
			_CollapsedRouteDisplayType = CollapsedRouteDisplayType.Departure;

			_EnableLanSync = true;
			_LastLanSync = Date.Empty;
			_EnableCloudSync = true;
			_LastCloudSync = Date.Empty;
			_WindOnRouteMode = WindOnRouteMode.TrueWind;

			// Four slots of -1. UpdateRecentSelectedFishSpecies reads indices 0 to 3 of this
			// array.
			_RecentSelectedFishSpecies = new int[] { -1, -1, -1, -1 };
		}

		/// <summary>
		/// Plain auto-properties. Unlike the members below, assigning them raises no
		/// PropertyChanged.
		/// </summary>
		public int OriginMarkId1 { get; set; }
		public int OriginMarkId2 { get; set; }

		#region Properties

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every notifying setter routes through here. The null-conditional call does nothing when
		/// no handler is attached; otherwise handlers run synchronously, before the setter returns.
		/// </summary>
		void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}



		/// <summary>
		/// Pattern used by almost every property below: compare, store, then notify. The
		/// notification comes after the store, so handlers that read the property see the new
		/// value.
		/// </summary>
		public bool UseDepthWaypoint
		{
			get { return _useDepthWaypoint; }
			set
			{
				if (_useDepthWaypoint != value)
				{
					_useDepthWaypoint = value;
					OnPropertyChanged(nameof(UseDepthWaypoint));
				}
			}
		}

		public bool UseTransparency
		{
			get { return _UseTransparency; }
			set
			{
				if (_UseTransparency != value)
				{
					_UseTransparency = value;
					OnPropertyChanged(nameof(UseTransparency));
				}
			}
		}

		public bool ShowMarksIn3D
		{
			get { return _ShowMarksIn3D; }
			set
			{
				if (_ShowMarksIn3D != value)
				{
					_ShowMarksIn3D = value;
					OnPropertyChanged(nameof(ShowMarksIn3D));
				}
			}
		}

		public bool ShowAnnotationsIn3D
		{
			get { return _ShowAnnotationsIn3D; }
			set
			{
				if (_ShowAnnotationsIn3D != value)
				{
					_ShowAnnotationsIn3D = value;
					OnPropertyChanged(nameof(ShowAnnotationsIn3D));
				}
			}
		}

		public bool ShowRoutesIn3D
		{
			get { return _ShowRoutesIn3D; }
			set
			{
				if (_ShowRoutesIn3D != value)
				{
					_ShowRoutesIn3D = value;
					OnPropertyChanged(nameof(ShowRoutesIn3D));
				}
			}
		}

		public bool ShowBoundariesIn3D
		{
			get { return _ShowBoundariesIn3D; }
			set
			{
				if (_ShowBoundariesIn3D != value)
				{
					_ShowBoundariesIn3D = value;
					OnPropertyChanged(nameof(ShowBoundariesIn3D));
				}
			}
		}

		public int BoundaryContourThickness
		{
			get { return _BoundaryContourThickness; }
			set
			{
				if (_BoundaryContourThickness != value)
				{
					_BoundaryContourThickness = value;
					OnPropertyChanged(nameof(BoundaryContourThickness));
				}
			}
		}

		public int RouteThickness
		{
			get { return _RouteThickness; }
			set
			{
				if (_RouteThickness != value)
				{
					_RouteThickness = value;
					OnPropertyChanged(nameof(RouteThickness));
				}
			}
		}


		/// <summary>
		/// Some setters compare value against the field and others the field against value; for
		/// these equality checks the order makes no difference.
		/// </summary>
		public BasicColors PointColor
		{
			get { return _PointColor; }
			set
			{
				if (value != _PointColor)
				{
					_PointColor = value;
					OnPropertyChanged(nameof(PointColor));
				}
			}
		}

		public BasicColors AnnotationColor
		{
			get { return _AnnotationColor; }
			set
			{
				if (_AnnotationColor != value)
				{
					_AnnotationColor = value;
					OnPropertyChanged(nameof(AnnotationColor));
				}
			}
		}

		public BasicColors BoundaryColor
		{
			get { return _BoundaryColor; }
			set
			{
				if (value != _BoundaryColor)
				{
					_BoundaryColor = value;
					OnPropertyChanged(nameof(BoundaryColor));
				}
			}
		}

		public int BoundaryTransparency
		{
			get { return _BoundaryTransparency; }
			set
			{
				if (value != _BoundaryTransparency)
				{
					_BoundaryTransparency = value;
					OnPropertyChanged(nameof(BoundaryTransparency));
				}
			}
		}

		public BoundaryContour BoundaryPattern
		{
			get { return _BoundaryPattern; }
			set
			{
				if (value != _BoundaryPattern)
				{
					_BoundaryPattern = value;
					OnPropertyChanged(nameof(BoundaryPattern));
				}
			}
		}

		public int AnnotationSize
		{
			get { return _AnnotationSize; }
			set
			{
				if (value != _AnnotationSize)
				{
					_AnnotationSize = value;
					OnPropertyChanged(nameof(AnnotationSize));
				}
			}
		}

		public IconsSet IconsSet
		{
			get { return _IconsSet; }
			set
			{
				if (value != _IconsSet)
				{
					_IconsSet = value;
					OnPropertyChanged(nameof(IconsSet));
				}
			}
		}

		/// <summary>
		/// Marked with the Network attribute, as are the other event colours and symbols, the
		/// recorded-data choice and the mark-naming members. The route-related members further down
		/// use SharingGroup.Route.
		/// </summary>
		[Network]
		public BasicColors EventColor
		{
			get { return _EventColor; }
			set
			{
				if (value != _EventColor)
				{
					_EventColor = value;
					OnPropertyChanged(nameof(EventColor));
				}
			}
		}

		[Network]
		public BasicColors EventColor2
		{
			get { return _EventColor2; }
			set
			{
				if (value != _EventColor2)
				{
					_EventColor2 = value;
					OnPropertyChanged(nameof(EventColor2));
				}
			}
		}

		[Network]
		public BasicColors EventColor3
		{
			get { return _EventColor3; }
			set
			{
				if (value != _EventColor3)
				{
					_EventColor3 = value;
					OnPropertyChanged(nameof(EventColor3));
				}
			}
		}

		[Network]
		public BasicColors EventColor4
		{
			get { return _EventColor4; }
			set
			{
				if (value != _EventColor4)
				{
					_EventColor4 = value;
					OnPropertyChanged(nameof(EventColor4));
				}
			}
		}

		[Network]
		public BasicColors EventColor5
		{
			get { return _EventColor5; }
			set
			{
				if (value != _EventColor5)
				{
					_EventColor5 = value;
					OnPropertyChanged(nameof(EventColor5));
				}
			}
		}

		[Network]
		public BasicColors EventColor6
		{
			get { return _EventColor6; }
			set
			{
				if (value != _EventColor6)
				{
					_EventColor6 = value;
					OnPropertyChanged(nameof(EventColor6));
				}
			}
		}


		public BasicColors RouteColor
		{
			get { return _RouteColor; }
			set
			{
				if (value != _RouteColor)
				{
					_RouteColor = value;
					OnPropertyChanged(nameof(RouteColor));
				}
			}
		}


		public DensityAlternatives DeclutterRouteSize
		{
			get { return _DeclutterRouteSize; }
			set
			{
				if (value != _DeclutterRouteSize)
				{
					_DeclutterRouteSize = value;
					OnPropertyChanged(nameof(DeclutterRouteSize));
				}
			}
		}

		public DensityAlternatives DeclutterMarkSize
		{
			get { return _DeclutterMarkSize; }
			set
			{
				if (value != _DeclutterMarkSize)
				{
					_DeclutterMarkSize = value;
					OnPropertyChanged(nameof(DeclutterMarkSize));
				}
			}
		}

		/// <summary>
		/// Serialization view of the symbol list. The getter returns a new array, so editing that
		/// array does not change the settings. The setter refills the existing list in place and
		/// raises no PropertyChanged.
		/// </summary>
		public int[] EventsArraySymbols
		{
			get { return _EventsListSymbols.ToArray(); }
			set
			{
				_EventsListSymbols.Clear();
				// AddRange throws ArgumentNullException for a null array. Because Clear has
				// already run at that point, a null assignment leaves the list empty before the
				// exception.
				_EventsListSymbols.AddRange(value);
			}
		}

		/// <summary>
		/// Excluded from XML so that each list is written only once, through its array counterpart.
		/// </summary>
		[XmlIgnore]
		public List<int> EventsListSymbols
		{
			get { return _EventsListSymbols; }
			set
			{
				// Replaces the list reference with no equality check, so the event fires even when
				// the same list is assigned again. The caller's list becomes the stored list and
				// is not copied.
				_EventsListSymbols = value;
				OnPropertyChanged(nameof(EventsListSymbols));
			}
		}

		/// <summary>
		/// Same shape as EventsArraySymbols: the getter returns a copy, and the setter clears and
		/// refills the existing colour list without raising PropertyChanged.
		/// </summary>
		public BasicColors[] EventsArrayColors
		{
			get { return _EventsListColors.ToArray(); }
			set
			{
				_EventsListColors.Clear();
				_EventsListColors.AddRange(value);
			}
		}

		[XmlIgnore]
		public List<BasicColors> EventsListColors
		{
			get { return _EventsListColors; }
			set
			{
				_EventsListColors = value;
				OnPropertyChanged(nameof(EventsListColors));
			}
		}

		public bool LabelsDisplayedOnChart
		{
			get { return _LabelsDisplayedOnChart; }
			set
			{
				if (value != _LabelsDisplayedOnChart)
				{
					_LabelsDisplayedOnChart = value;
					OnPropertyChanged(nameof(LabelsDisplayedOnChart));
				}
			}
		}


		public float MarkSize
		{
			get { return _MarkSize; }
			set
			{
				if (value != _MarkSize)
				{
					_MarkSize = value;
					OnPropertyChanged(nameof(MarkSize));
				}
			}
		}

		public bool LockEvents
		{
			get { return _LockEvents; }
			set
			{
				if (value != _LockEvents)
				{
					_LockEvents = value;
					OnPropertyChanged(nameof(LockEvents));
				}
			}
		}

		public bool PromptForEventName
		{
			get { return _PromptForEventName; }
			set
			{
				if (value != _PromptForEventName)
				{
					_PromptForEventName = value;
					OnPropertyChanged(nameof(PromptForEventName));
				}
			}
		}

		public bool RecordEvent1Automatically
		{
			get { return _RecordEvent1Automatically; }
			set
			{
				if (value != _RecordEvent1Automatically)
				{
					_RecordEvent1Automatically = value;
					OnPropertyChanged(nameof(RecordEvent1Automatically));
				}
			}
		}

		public bool AutomaticEventRecording
		{
			get { return _AutomaticEventRecording; }
			set
			{
				if (value != _AutomaticEventRecording)
				{
					_AutomaticEventRecording = value;
					OnPropertyChanged(nameof(AutomaticEventRecording));
				}
			}
		}

		[Network]
		public RecordedEventData EventDataToBeRecorded
		{
			get { return _EventDataToBeRecorded; }
			set
			{
				if (value != _EventDataToBeRecorded)
				{
					_EventDataToBeRecorded = value;
					OnPropertyChanged(nameof(EventDataToBeRecorded));
				}
			}
		}

		public Duration EventRecordingInterval
		{
			get { return _EventRecordingInterval; }
			// The range check runs only when the value actually changes, so re-assigning the
			// current value skips it.
			set
			{
				if (_EventRecordingInterval != value)
				{
					// Bounds are one minute and 23:59:59. The check runs before the field is
					// written, so the field is updated only if the call returns normally.
					MinMaxRangeChecker.CheckMinMaxDurationValue(value, Duration.FromHourMinuteSecond(0, 1, 0), Duration.FromHourMinuteSecond(23, 59, 59));

					_EventRecordingInterval = value;
					OnPropertyChanged(nameof(EventRecordingInterval));
				}
			}
		}

		public bool XteDisplayedOnChart
		{
			get { return _XteDisplayedOnChart; }
			set
			{
				if (value != _XteDisplayedOnChart)
				{
					_XteDisplayedOnChart = value;
					OnPropertyChanged(nameof(XteDisplayedOnChart));
				}
			}
		}

		[Network(SharingGroup = SharingGroup.Route)]
		public bool DisplayFuelRangeAlarm
		{
			get { return _DisplayFuelRangeAlarm; }
			set
			{
				if (value != _DisplayFuelRangeAlarm)
				{
					_DisplayFuelRangeAlarm = value;
					OnPropertyChanged(nameof(DisplayFuelRangeAlarm));
				}
			}
		}

		public BasicColors FuelAlarmColor
		{
			get { return _FuelAlarmColor; }
			set
			{
				if (value != _FuelAlarmColor)
				{
					_FuelAlarmColor = value;
					OnPropertyChanged(nameof(FuelAlarmColor));
				}
			}
		}

		public BasicColors ParallelLineColor
		{
			get { return _ParallelLineColor; }
			set
			{
				if (_ParallelLineColor != value)
				{
					_ParallelLineColor = value;
					OnPropertyChanged(nameof(ParallelLineColor));
				}
			}
		}

		[Network(SharingGroup = SharingGroup.Route)]
		public Distance XteValue
		{
			get { return _XteValue; }
			set
			{
				if (value != _XteValue)
				{
					// Checked against 0 to 999 metres. A value in feet is passed as a Distance, so
					// the checker receives the unit along with the number.
					MinMaxRangeChecker.CheckMinMaxDistanceValue(value, Distance.FromMeter(0), Distance.FromMeter(999), true, true);

					_XteValue = value;
					OnPropertyChanged(nameof(XteValue));
				}
			}
		}

		public bool DisplayXTEAlarmLines
		{
			get { return _DisplayXTEAlarmLines; }
			set
			{
				if (value != _DisplayXTEAlarmLines)
				{
					_DisplayXTEAlarmLines = value;
					OnPropertyChanged(nameof(DisplayXTEAlarmLines));
				}
			}
		}

		public bool WaypointAutoCenter
		{
			get { return _WaypointAutoCenter; }
			set
			{
				if (value != _WaypointAutoCenter)
				{
					_WaypointAutoCenter = value;
					OnPropertyChanged(nameof(WaypointAutoCenter));
				}
			}
		}

		public bool EndRouteNotification
		{
			get { return _EndRouteNotification; }
			set
			{
				if (value != _EndRouteNotification)
				{
					_EndRouteNotification = value;
					OnPropertyChanged(nameof(EndRouteNotification));
				}
			}
		}

		[Network(SharingGroup = SharingGroup.Route)]
		public WaypointSwitchingModeAlternatives WaypointSwitchingMode
		{
			get { return _WaypointSwitchingMode; }
			set
			{
				if (value != _WaypointSwitchingMode)
				{
					_WaypointSwitchingMode = value;
					OnPropertyChanged(nameof(WaypointSwitchingMode));
				}
			}
		}

		/// <summary>
		/// Has no range check, unlike XteValue and MinimumXte.
		/// </summary>
		[Network(SharingGroup = SharingGroup.Route)]
		public Distance SwitchingModeCircleValue
		{
			get { return _SwitchingModeCircleValue; }
			set
			{
				if (value != _SwitchingModeCircleValue)
				{
					_SwitchingModeCircleValue = value;
					OnPropertyChanged(nameof(SwitchingModeCircleValue));
				}
			}
		}

		public bool RoutesAutomaticZoom
		{
			get { return _RoutesAutomaticZoom; }
			set
			{
				if (value != _RoutesAutomaticZoom)
				{
					_RoutesAutomaticZoom = value;
					OnPropertyChanged(nameof(RoutesAutomaticZoom));
				}
			}
		}

		public bool RouteAnimation
		{
			get { return _RouteAnimation; }
			set
			{
				if (value != _RouteAnimation)
				{
					_RouteAnimation = value;
					OnPropertyChanged(nameof(RouteAnimation));
				}
			}
		}

		public bool EnterRouteName
		{
			get { return _EnterRouteName; }
			set
			{
				if (value != _EnterRouteName)
				{
					_EnterRouteName = value;
					OnPropertyChanged(nameof(EnterRouteName));
				}
			}
		}

		public bool CreateTrueWaypointsWhenBuildingRoute
		{
			get { return _CreateTrueWaypointsWhenBuildingRoute; }
			set
			{
				if (value != _CreateTrueWaypointsWhenBuildingRoute)
				{
					_CreateTrueWaypointsWhenBuildingRoute = value;
					OnPropertyChanged(nameof(CreateTrueWaypointsWhenBuildingRoute));
				}
			}
		}


		public bool DisplayLegDistanceAndBearing
		{
			get { return _DisplayLegDistanceAndBearing; }
			set
			{
				if (value != _DisplayLegDistanceAndBearing)
				{
					_DisplayLegDistanceAndBearing = value;
					OnPropertyChanged(nameof(DisplayLegDistanceAndBearing));
				}
			}
		}

		public MarkIcon PointSymbol
		{
			get { return _PointSymbol; }
			set
			{
				if (value != _PointSymbol)
				{
					_PointSymbol = value;
					OnPropertyChanged(nameof(PointSymbol));
				}
			}
		}

		[Network]
		public MarkIcon EventSymbol
		{
			// Any int stored in the field is cast back to MarkIcon, including numbers that are not
			// named members of the enum.
			get { return (MarkIcon)_EventSymbol; }
			set
			{
				// Compares as ints, so a MarkIcon equal to the stored number raises no event.
				if ((int)value != _EventSymbol)
				{
					_EventSymbol = (int)value;
					OnPropertyChanged(nameof(EventSymbol));
				}
			}
		}

		[Network]
		public MarkIcon EventSymbol2
		{
			get { return (MarkIcon)_EventSymbol2; }
			set
			{
				if ((int)value != _EventSymbol2)
				{
					_EventSymbol2 = (int)value;
					OnPropertyChanged(nameof(EventSymbol2));
				}
			}
		}

		[Network]
		public MarkIcon EventSymbol3
		{
			get { return (MarkIcon)_EventSymbol3; }
			set
			{
				if ((int)value != _EventSymbol3)
				{
					_EventSymbol3 = (int)value;
					OnPropertyChanged(nameof(EventSymbol3));
				}
			}
		}

		[Network]
		public MarkIcon EventSymbol4
		{
			get { return (MarkIcon)_EventSymbol4; }
			set
			{
				if ((int)value != _EventSymbol4)
				{
					_EventSymbol4 = (int)value;
					OnPropertyChanged(nameof(EventSymbol4));
				}
			}
		}

		[Network]
		public MarkIcon EventSymbol5
		{
			get { return (MarkIcon)_EventSymbol5; }
			set
			{
				if ((int)value != _EventSymbol5)
				{
					_EventSymbol5 = (int)value;
					OnPropertyChanged(nameof(EventSymbol5));
				}
			}
		}

		[Network]
		public MarkIcon EventSymbol6
		{
			get { return (MarkIcon)_EventSymbol6; }
			set
			{
				if ((int)value != _EventSymbol6)
				{
					_EventSymbol6 = (int)value;
					OnPropertyChanged(nameof(EventSymbol6));
				}
			}
		}

		public int LinePattern
		{
			get { return _LinePattern; }
			set
			{
				if (value != _LinePattern)
				{
					_LinePattern = value;
					OnPropertyChanged(nameof(LinePattern));
				}
			}
		}

		public bool TextColorIsPointColor
		{
			get { return _TextColorIsPointColor; }
			set
			{
				if (_TextColorIsPointColor != value)
				{
					_TextColorIsPointColor = value;
					OnPropertyChanged(nameof(TextColorIsPointColor));
				}
			}
		}

		public TurningLineMode TurningLineMode
		{
			get { return _TurningLineMode; }
			set
			{
				if (_TurningLineMode != value)
				{
					_TurningLineMode = value;
					OnPropertyChanged(nameof(TurningLineMode));
				}
			}
		}

		public string PrefixEvent
		{
			get { return _PrefixEvent; }
			set
			{
				if (value != _PrefixEvent)
				{
					_PrefixEvent = value;
					OnPropertyChanged(nameof(PrefixEvent));
				}
			}
		}

		/// <summary>
		/// Not used by the naming helpers shown here. It starts at 0 and changes only when a caller
		/// sets it.
		/// </summary>
		public int EventCurrentId
		{
			get { return _EventCurrentId; }
			set
			{
				if (value != _EventCurrentId)
				{
					_EventCurrentId = value;
					OnPropertyChanged(nameof(EventCurrentId));
				}
			}
		}

		public EventLabelType EventLabelType
		{
			get { return _EventLabelType; }
			set
			{
				if (value != _EventLabelType)
				{
					_EventLabelType = value;
					OnPropertyChanged(nameof(EventLabelType));
				}
			}
		}

		public string PrefixRoute
		{
			get { return _PrefixRoute; }
			set
			{
				if (value != _PrefixRoute)
				{
					_PrefixRoute = value;
					OnPropertyChanged(nameof(PrefixRoute));
				}
			}
		}

		public string PrefixBoundary
		{
			get { return _PrefixBoundary; }
			set
			{
				if (value != _PrefixBoundary)
				{
					_PrefixBoundary = value;
					OnPropertyChanged(nameof(PrefixBoundary));
				}
			}
		}

		public string PrefixSARRoute
		{
			get { return _PrefixSARRoute; }
			set
			{
				if (value != _PrefixSARRoute)
				{
					_PrefixSARRoute = value;
					OnPropertyChanged(nameof(PrefixSARRoute));
				}
			}
		}

		[Network]
		public string PrefixMark
		{
			get { return _PrefixMark; }
			set
			{
				if (value != _PrefixMark)
				{
					_PrefixMark = value;
					OnPropertyChanged(nameof(PrefixMark));
				}
			}
		}

		[Network]
		public bool UsePrefixMark
		{
			get { return _UsePrefixMark; }
			set
			{
				if (_UsePrefixMark != value)
				{
					_UsePrefixMark = value;
					OnPropertyChanged(nameof(UsePrefixMark));
				}
			}
		}

		[Network]
		public int MarkCurrentId
		{
			get { return _MarkCurrentId; }
			set
			{
				if (value != _MarkCurrentId)
				{
					_MarkCurrentId = value;
					OnPropertyChanged(nameof(MarkCurrentId));
				}
			}
		}

		/// <summary>
		/// Builds a name from the prefix and the current counter, padded to at least three digits.
		/// With prefix "WP" and counter 7 the result is "WP 007"; a counter of 1234 gives "WP
		/// 1234". The counter is only read.
		/// </summary>
		public string GetMarkDefaultName()
		{
			// The "000" custom format pads to three digits but never truncates; a negative counter
			// such as -5 becomes "-005".
			var id = MarkCurrentId.ToString("000");
			return $"{PrefixMark} {id}";
		}

		/// <summary>
		/// Prefix, a space, then the local date from DateTime.Now as year-month-day. Two boundaries
		/// made on the same day get the same name.
		/// </summary>
		public string GetBoundaryDefaultName()
		{
			var date = DateTime.Now.ToString("yyyy-MM-dd");
			return $"{PrefixBoundary} {date}";
		}

		/// <summary>
		/// Same scheme as the boundary name, with the route prefix (default "Rte").
		/// </summary>
		public string GetRouteDefaultName()
		{
			var date = DateTime.Now.ToString("yyyy-MM-dd");
			return $"{PrefixRoute} {date}";
		}

		/// <summary>
		/// Same scheme, with the SAR prefix (default "SAR").
		/// </summary>
		public string GetSARRouteDefaultName()
		{
			var date = DateTime.Now.ToString("yyyy-MM-dd");
			return $"{PrefixSARRoute} {date}";
		}

		public string PrefixRoutingRoute
		{
			get { return _PrefixRoutingRoute; }
			set
			{
				if (value != _PrefixRoutingRoute)
				{
					_PrefixRoutingRoute = value;
					OnPropertyChanged(nameof(PrefixRoutingRoute));
				}
			}
		}

		/// <summary>
		/// Running id kept alongside PrefixRoutingRoute. Like MarkCurrentId, nothing here advances
		/// it.
		/// </summary>
		public int RoutingRouteCurrentId
		{
			get { return _RoutingRouteCurrentId; }
			set
			{
				if (value != _RoutingRouteCurrentId)
				{
					_RoutingRouteCurrentId = value;
					OnPropertyChanged(nameof(RoutingRouteCurrentId));
				}
			}
		}

		[Network(SharingGroup = SharingGroup.Route)]
		public bool OwnShipAlarmZone
		{
			get { return _OwnShipAlarmZone; }
			set
			{
				if (_OwnShipAlarmZone != value)
				{
					_OwnShipAlarmZone = value;
					OnPropertyChanged(nameof(OwnShipAlarmZone));
				}
			}
		}

		[Network(SharingGroup = SharingGroup.Route)]
		public Distance OwnShipAlarmZoneWarningDistance
		{
			get { return _OwnShipAlarmZoneWarningDistance; }
			set
			{
				if (_OwnShipAlarmZoneWarningDistance != value)
				{
					_OwnShipAlarmZoneWarningDistance = value;
					OnPropertyChanged(nameof(OwnShipAlarmZoneWarningDistance));
				}
			}
		}

		public Speed SpeedForAllLegs
		{
			get { return _SpeedForAllLegs; }
			set
			{
				if (_SpeedForAllLegs != value)
				{
					_SpeedForAllLegs = value;
					OnPropertyChanged(nameof(SpeedForAllLegs));
				}
			}
		}

		public CollapsedRouteDisplayType CollapsedRouteDisplayType
		{
			get { return _CollapsedRouteDisplayType; }
			set
			{
				if (_CollapsedRouteDisplayType != value)
				{
					_CollapsedRouteDisplayType = value;
					OnPropertyChanged(nameof(CollapsedRouteDisplayType));
				}
			}
		}


		/// <summary>
		/// Uses a numeric sharing group rather than a named member like the surrounding route
		/// settings.
		/// </summary>
		[Network(SharingGroup = (SharingGroup)1)]
		public ImportMode ImportMode
		{
			get { return _ImportMode; }
			set
			{
				if (_ImportMode != value)
				{
					_ImportMode = value;
					OnPropertyChanged(nameof(ImportMode));
				}
			}
		}

		[Network(SharingGroup = SharingGroup.Route)]
		public EndOfRouteOperationAlternatives EndOfRouteOperation
		{
			get { return _EndOfRouteOperation; }
			set
			{
				if (_EndOfRouteOperation != value)
				{
					_EndOfRouteOperation = value;
					OnPropertyChanged(nameof(EndOfRouteOperation));
				}
			}
		}



		public Speed PlanningRouteSpeed
		{
			get { return _PlanningRouteSpeed; }
			set
			{
				if (_PlanningRouteSpeed != value)
				{
					_PlanningRouteSpeed = value;
					OnPropertyChanged(nameof(PlanningRouteSpeed));
				}
			}
		}

		public bool CheckRouteSafety
		{
			get { return _CheckRouteSafety; }
			set
			{
				if (value != _CheckRouteSafety)
				{
					_CheckRouteSafety = value;
					OnPropertyChanged(nameof(CheckRouteSafety));
				}
			}
		}

		public bool AutomaticXte
		{
			get { return _AutomaticXte; }
			set
			{
				if (value != _AutomaticXte)
				{
					_AutomaticXte = value;
					OnPropertyChanged(nameof(AutomaticXte));
				}
			}
		}

		/// <summary>
		/// Valid range is 0 up to the current XteValue. When both values change, set XteValue
		/// first, or a larger minimum can be checked against the old, smaller upper bound.
		/// </summary>
		public Distance MinimumXte
		{
			get { return _MinimumXte; }
			set
			{
				if (value != _MinimumXte)
				{
					// The upper bound is read through the XteValue property at the time of this
					// call. Lowering XteValue later does not re-check a minimum that was stored
					// earlier.
					MinMaxRangeChecker.CheckMinMaxDistanceValue(value, Distance.FromMeter(0), XteValue, true, true);

					_MinimumXte = value;
					OnPropertyChanged(nameof(MinimumXte));
				}
			}
		}

		public Distance XteForAllLegs
		{
			get { return _XteForAllLegs; }
			set
			{
				if (_XteForAllLegs != value)
				{
					_XteForAllLegs = value;
					OnPropertyChanged(nameof(XteForAllLegs));
				}
			}
		}

		public bool PreventAddingWaypointWhenLegIsUnsafe
		{
			get { return _PreventAddingWaypointWhenLegIsUnsafe; }
			set
			{
				if (_PreventAddingWaypointWhenLegIsUnsafe != value)
				{
					_PreventAddingWaypointWhenLegIsUnsafe = value;
					OnPropertyChanged(nameof(PreventAddingWaypointWhenLegIsUnsafe));
				}
			}
		}

		public bool UseCurrentsInActiveRoute
		{
			get { return _UseCurrentsInActiveRoute; }
			set
			{
				if (_UseCurrentsInActiveRoute != value)
				{
					_UseCurrentsInActiveRoute = value;
					OnPropertyChanged(nameof(UseCurrentsInActiveRoute));
				}
			}
		}

		public Guid PlanningRouteId
		{
			get { return _PlanningRouteId; }
			set
			{
				if (_PlanningRouteId != value)
				{
					_PlanningRouteId = value;
					OnPropertyChanged(nameof(PlanningRouteId));
				}
			}
		}

		public bool EnableLanSync
		{
			get { return _EnableLanSync; }
			set
			{
				if (_EnableLanSync != value)
				{
					_EnableLanSync = value;
					OnPropertyChanged(nameof(EnableLanSync));
				}
			}
		}

		/// <summary>
		/// Starts as Date.Empty, and only changes when a caller assigns a new date.
		/// </summary>
		public Date LastLanSync
		{
			get { return _LastLanSync; }
			set
			{
				if (_LastLanSync != value)
				{
					_LastLanSync = value;
					OnPropertyChanged(nameof(LastLanSync));
				}
			}
		}

		public bool EnableCloudSync
		{
			get { return _EnableCloudSync; }
			set
			{
				if (_EnableCloudSync != value)
				{
					_EnableCloudSync = value;
					OnPropertyChanged(nameof(EnableCloudSync));
				}
			}
		}

		public Date LastCloudSync
		{
			get { return _LastCloudSync; }
			set
			{
				if (_LastCloudSync != value)
				{
					_LastCloudSync = value;
					OnPropertyChanged(nameof(LastCloudSync));
				}
			}
		}

		public bool EnableAllLayersLanSync
		{
			get { return _EnableAllLayersLanSync; }
			set
			{
				if (_EnableAllLayersLanSync != value)
				{
					_EnableAllLayersLanSync = value;
					OnPropertyChanged(nameof(EnableAllLayersLanSync));
				}
			}
		}

		public bool EnableVerboseCloudAndLanSyncLogging
		{
			get { return _EnableVerboseCloudAndLanSyncLogging; }
			set
			{
				if (_EnableVerboseCloudAndLanSyncLogging != value)
				{
					_EnableVerboseCloudAndLanSyncLogging = value;
					OnPropertyChanged(nameof(EnableVerboseCloudAndLanSyncLogging));
				}
			}
		}

		public WindOnRouteMode WindOnRouteMode
		{
			get { return _WindOnRouteMode; }
			set
			{
				if (_WindOnRouteMode != value)
				{
					_WindOnRouteMode = value;
					OnPropertyChanged(nameof(WindOnRouteMode));
				}
			}
		}

		/// <summary>
		/// Returns the stored array itself, not a copy. Editing its elements changes the settings
		/// without raising PropertyChanged.
		/// </summary>
		public int[] RecentSelectedFishSpecies
		{
			get { return _RecentSelectedFishSpecies; }
			set
			{
				// Stores the caller's array as it is, with no length check and no equality check.
				// The event fires on every assignment, including the one made by
				// UpdateRecentSelectedFishSpecies.
				_RecentSelectedFishSpecies = value;
				OnPropertyChanged(nameof(RecentSelectedFishSpecies));
			}
		}

		/// <summary>
		/// Moves the picked id to the front and keeps the other ids in their previous order.
		/// Example: [5, 3, -1, -1] with pick 3 becomes [3, 5, -1, -1]. [5, 3, 2, 1] with pick 7
		/// becomes [7, 5, 3, 2], dropping the oldest entry.
		/// </summary>
		public void UpdateRecentSelectedFishSpecies(int lastPickedSpeciesId)
		{
			// Reads through the property, so the current array is used even if a caller replaced
			// it earlier.
			var array = RecentSelectedFishSpecies;
			// A new array is built rather than shifting in place, so a reference to the old array
			// obtained earlier keeps its contents.
			var newArray = new int[4];
			newArray[0] = lastPickedSpeciesId;
			// i walks the old array and j the free slots from 1 onward. The loop stops when the
			// four old entries are read or three survivors have been copied, whichever comes
			// first.
			for (int i = 0, j = 1; (i < 4) && (j < 4); i++)
			{
				// Skipping every copy of the picked id removes it from its old position. If the id
				// was absent, the last old entry is the one that no longer fits.
				if (array[i] != lastPickedSpeciesId)
				{
					newArray[j] = array[i];
					j++;
				}
			}
			// Assigned through the property so that listeners receive a single PropertyChanged for
			// the whole update.
			RecentSelectedFishSpecies = newArray;
		}
		#endregion
	}
}
