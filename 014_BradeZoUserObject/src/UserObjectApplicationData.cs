/*
 * Holds display switches and size limits for user objects as one shared, lazily created settings
 * object. Each property keeps a backing field whose initializer gives the starting value, and its
 * DefaultValue attribute names the same value. Setters raise PropertyChanged with the property's
 * own name through CallerMemberName, and most raise it only when the value really changes.
 * UserObjectApi reads the two per-object point limits here when it checks polyline boundaries and
 * routes in the default layer.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BradeZo.UserObject
{
    [global::System.Reflection.Obfuscation(Exclude = true)]
    public class UserObjectApplicationData : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private static UserObjectApplicationData _Instance = null;
        /// <summary>
        /// Created on first access and returned on every later access, so every reader shares one
        /// set of values.
        /// </summary>
        public static UserObjectApplicationData Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new UserObjectApplicationData();
                }
                return _Instance;
            }

        }

        /// <summary>
        /// DefaultValue only records the default for tools that read it. The field initializer is
        /// what sets the value, so the two must be changed together.
        /// </summary>
        private bool _DisableRenderTrack = false;
        [DefaultValue(false)]
        public bool DisableRenderTrack
        {
            get
            {
                return _DisableRenderTrack;
            }
            set
            {
                // Assigning the same value raises no notification, and the other setters follow
                // the same pattern except MaximumLargeDataSize.
                if (value != _DisableRenderTrack)
                {
                    _DisableRenderTrack = value;
                    OnPropertyChanged();
                }
            }
        }

        private bool _DisplayIntermediatePoints = false;
        [DefaultValue(false)]
        public bool DisplayIntermediatePoints
        {
            get
            {
                return _DisplayIntermediatePoints;
            }
            set
            {
                if (value != _DisplayIntermediatePoints)
                {
                    _DisplayIntermediatePoints = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Mark count limit for the default layer. It starts at 30000, far above the 100 for
        /// annotations and circles.
        /// </summary>
        private int _MaximumMarkUserObjectsInDefaultLayer = 30000;
        [DefaultValue(30000)]
        public int MaximumMarkUserObjectsInDefaultLayer
        {
            get
            {
                return _MaximumMarkUserObjectsInDefaultLayer;
            }
            set
            {
                if (value != _MaximumMarkUserObjectsInDefaultLayer)
                {
                    _MaximumMarkUserObjectsInDefaultLayer = value;
                    OnPropertyChanged();
                }
            }
        }

        private int _MaximumAnnotationUserObjectsInDefaultLayer = 100;
        [DefaultValue(100)]
        public int MaximumAnnotationUserObjectsInDefaultLayer
        {
            get
            {
                return _MaximumAnnotationUserObjectsInDefaultLayer;
            }
            set
            {
                if (value != _MaximumAnnotationUserObjectsInDefaultLayer)
                {
                    _MaximumAnnotationUserObjectsInDefaultLayer = value;
                    OnPropertyChanged();
                }
            }
        }

        private int _MaximumCircleUserObjectsInDefaultLayer = 100;
        [DefaultValue(100)]
        public int MaximumCircleUserObjectsInDefaultLayer
        {
            get
            {
                return _MaximumCircleUserObjectsInDefaultLayer;
            }
            set
            {
                if (value != _MaximumCircleUserObjectsInDefaultLayer)
                {
                    _MaximumCircleUserObjectsInDefaultLayer = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Photo count limit for the default layer, starting at 1000 like catches, net catches and
        /// trip items.
        /// </summary>
        private int _MaximumPhotoUserObjectsInDefaultLayer = 1000;
        [DefaultValue(1000)]
        public int MaximumPhotoUserObjectsInDefaultLayer
        {
            get
            {
                return _MaximumPhotoUserObjectsInDefaultLayer;
            }
            set
            {
                if (value != _MaximumPhotoUserObjectsInDefaultLayer)
                {
                    _MaximumPhotoUserObjectsInDefaultLayer = value;
                    OnPropertyChanged();
                }
            }
        }

        private int _MaximumCatchUserObjectsInDefaultLayer = 1000;
        [DefaultValue(1000)]
        public int MaximumCatchUserObjectsInDefaultLayer
        {
            get
            {
                return _MaximumCatchUserObjectsInDefaultLayer;
            }
            set
            {
                if (value != _MaximumCatchUserObjectsInDefaultLayer)
                {
                    _MaximumCatchUserObjectsInDefaultLayer = value;
                    OnPropertyChanged();
                }
            }
        }

        private int _MaximumNetCatchUserObjectsInDefaultLayer = 1000;
        [DefaultValue(1000)]
        public int MaximumNetCatchUserObjectsInDefaultLayer
        {
            get
            {
                return _MaximumNetCatchUserObjectsInDefaultLayer;
            }
            set
            {
                if (value != _MaximumNetCatchUserObjectsInDefaultLayer)
                {
                    _MaximumNetCatchUserObjectsInDefaultLayer = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Limits how many polyline objects the default layer may hold. The next setting limits how
        /// many points each one may have.
        /// </summary>
        private int _MaximumPolylineUserObjectsInDefaultLayer = 100;
        [DefaultValue(100)]
        public int MaximumPolylineUserObjectsInDefaultLayer
        {
            get
            {
                return _MaximumPolylineUserObjectsInDefaultLayer;
            }
            set
            {
                if (value != _MaximumPolylineUserObjectsInDefaultLayer)
                {
                    _MaximumPolylineUserObjectsInDefaultLayer = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Read by CheckModifyConstraints: a polyline boundary in the default layer with more
        /// positions than this throws NumberOfPointsInPolylineBoundaryObject. At the default of 50,
        /// 51 positions fail.
        /// </summary>
        private int _MaximumPointsPerPolylineUserObjectInDefaultLayer = 50;
        [DefaultValue(50)]
        public int MaximumPointsPerPolylineUserObjectInDefaultLayer
        {
            get
            {
                return _MaximumPointsPerPolylineUserObjectInDefaultLayer;
            }
            set
            {
                if (value != _MaximumPointsPerPolylineUserObjectInDefaultLayer)
                {
                    _MaximumPointsPerPolylineUserObjectInDefaultLayer = value;
                    OnPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Read by CheckModifyConstraints: a route in the default layer with more points than this
        /// throws NumberOfPointsInRouteObject. At the default of 500, 501 points fail.
        /// </summary>
        private int _MaximumPointsPerRouteUserObjectInDefaultLayer = 500;
        [DefaultValue(500)]
        public int MaximumPointsPerRouteUserObjectInDefaultLayer
        {
            get
            {
                return _MaximumPointsPerRouteUserObjectInDefaultLayer;
            }
            set
            {
                if (value != _MaximumPointsPerRouteUserObjectInDefaultLayer)
                {
                    _MaximumPointsPerRouteUserObjectInDefaultLayer = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Route count limit for the default layer, starting at 200.
        /// </summary>
        private int _MaximumRouteUserObjectsInDefaultLayer = 200;
        [DefaultValue(200)]
        public int MaximumRouteUserObjectsInDefaultLayer
        {
            get
            {
                return _MaximumRouteUserObjectsInDefaultLayer;
            }
            set
            {
                if (value != _MaximumRouteUserObjectsInDefaultLayer)
                {
                    _MaximumRouteUserObjectsInDefaultLayer = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Large-data count limit, starting at 1000, paired with the 5000 of the next setting for
        /// the other platform size.
        /// </summary>
        private int _MaximumLargeDataSmallPlatform = 1000;
        [DefaultValue(1000)]
        public int MaximumLargeDataSmallPlatform
        {
            get
            {
                return _MaximumLargeDataSmallPlatform;
            }
            set
            {
                if (value != _MaximumLargeDataSmallPlatform)
                {
                    _MaximumLargeDataSmallPlatform = value;
                    OnPropertyChanged();
                }
            }
        }

        private int _MaximumLargeDataBigPlatform = 5000;
        [DefaultValue(5000)]
        public int MaximumLargeDataBigPlatform
        {
            get
            {
                return _MaximumLargeDataBigPlatform;
            }
            set
            {
                if (value != _MaximumLargeDataBigPlatform)
                {
                    _MaximumLargeDataBigPlatform = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The comparison is written the other way round here, but the behaviour is the same:
        /// notify only on a change.
        /// </summary>
        private int _MaximumTripItemUserObjectsInDefaultLayer = 1000;
        [DefaultValue(1000)]
        public int MaximumTripItemUserObjectsInDefaultLayer
        {
            get
            {
                return _MaximumTripItemUserObjectsInDefaultLayer;
            }
            set
            {
                if (_MaximumTripItemUserObjectsInDefaultLayer != value)
                {
                    _MaximumTripItemUserObjectsInDefaultLayer = value;
                    this.OnPropertyChanged();
                }
            }
        }

        private bool _DisplayLoadedRoutes = false;
        [DefaultValue(false)]
        public bool DisplayLoadedRoutes
        {
            get
            {
                return _DisplayLoadedRoutes;
            }
            set
            {
                if (_DisplayLoadedRoutes != value)
                {
                    _DisplayLoadedRoutes = value;
                    this.OnPropertyChanged();
                }
            }
        }

        private bool _DisplayActiveRouteGrid = false;
        [DefaultValue(false)]
        public bool DisplayActiveRouteGrid
        {
            get
            {
                return _DisplayActiveRouteGrid;
            }
            set
            {
                if (_DisplayActiveRouteGrid != value)
                {
                    _DisplayActiveRouteGrid = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Caps how many user objects are displayed, starting at 10000.
        /// </summary>
        private int _MaximumUserObjectDisplayed = 10000;
        [DefaultValue(10000)]
        public int MaximumUserObjectDisplayed
        {
            get
            {
                return _MaximumUserObjectDisplayed;
            }
            set
            {
                if (value != _MaximumUserObjectDisplayed)
                {
                    _MaximumUserObjectDisplayed = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Starts disabled. Like every setter here, enabling it only raises PropertyChanged, and
        /// any effect depends on what listens.
        /// </summary>
        private bool _NetCatchEnabled = false;
        [DefaultValue(false)]
        public bool NetCatchEnabled
        {
            get
            {
                return _NetCatchEnabled;
            }
            set
            {
                if (value != _NetCatchEnabled)
                {
                    _NetCatchEnabled = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Size limit for large data, starting at 250000.
        /// </summary>
        private int _MaximumLargeDataSize = 250000;
        [DefaultValue(250000)]
        public int MaximumLargeDataSize
        {
            get
            {
                return _MaximumLargeDataSize;
            }
            set
            {
                // Unlike the other setters, this one does not compare first, so it raises
                // PropertyChanged on every assignment, even when the value is the same.
                _MaximumLargeDataSize= value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// propertyName is filled in by the compiler with the calling property's name, so setters
        /// call it without arguments. Does nothing when no handler is attached.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
