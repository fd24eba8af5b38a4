namespace BradeZo.UserObject.ViewModels
{
    using System.Reflection;
    using AtomicTypes.Data;
    using Framework;
    using Model.UserObject;

    /// <summary>
    /// Definition of a <b>view model</b> dedicated to the representation of a <see cref="CircleBoundary"/>.
    /// </summary>
    /// <seealso cref="UserObjectViewModel"/>
    [Obfuscation]
    public class CircleBoundaryViewModel : UserObjectViewModel
    {
        #region Constructors

        internal CircleBoundaryViewModel(CircleBoundary circleBoundary, IUserObjectApi userObjectApi, ActionManager actionManager)
            : base(circleBoundary, userObjectApi, actionManager)
        {
            // This repeats the assignment the base constructor receives, so CircleBoundary
            // resolves even if the base stores the object differently.
            _UserObject = circleBoundary;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the area of the circle.
        /// </summary>
        public double Area
        {
            // This is read-only and is taken from the model, so it follows Radius without any
            // notification from this view model.
            get { return CircleBoundary.Area; }
        }

        /// <summary>
        /// Gets the circle boundary.
        /// </summary>
        public CircleBoundary CircleBoundary
        {
            // This returns null if the stored object is not a CircleBoundary, and every property
            // below would then throw.
            get { return _UserObject as CircleBoundary; }
        }

        /// <summary>
        /// Gets or sets circle boundary position.
        /// </summary>        
        public Position Position
        {
            get { return CircleBoundary.Position; }
            set
            {
                if (value != CircleBoundary.Position)
                {
                    // Moving the centre is recorded as one undoable change on the model.
                    ApplyChange(CircleBoundary, c => c.Position = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets if the boundary is a target alarm zone.
        /// </summary>
        public bool IsATargetAlarmZone
        {
            get { return CircleBoundary.IsATargetAlarmZone; }
            set
            {
                if (value != CircleBoundary.IsATargetAlarmZone)
                {
                    // The target and proximity flags are set independently, and nothing here stops
                    // both from being true at once.
                    ApplyChange(CircleBoundary, c => c.IsATargetAlarmZone = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets if the boundary is a proximity alarm zone.
        /// </summary>
        public bool IsAProximityAlarmZone
        {
            get { return CircleBoundary.IsAProximityAlarmZone; }
            set
            {
                if (value != CircleBoundary.IsAProximityAlarmZone)
                {
                    ApplyChange(CircleBoundary, c => c.IsAProximityAlarmZone = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value defining the type of the contour's line.
        /// </summary>
        public BoundaryLinePattern LinePattern
        {
            get { return CircleBoundary.LinePattern; }
            set
            {
                if (value != CircleBoundary.LinePattern)
                {
                    ApplyChange(CircleBoundary, c => c.LinePattern = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the transparency, a value between 0 (totally transparent) and 255 (totally opaque)
        /// </summary>
        public byte Transparency
        {
            get { return CircleBoundary.Transparency; }
            set
            {
                if (value != CircleBoundary.Transparency)
                {
                    // The byte type itself limits the value to 0 through 255, so no range check is
                    // needed.
                    ApplyChange(CircleBoundary, c => c.Transparency = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets radius of circle boundary
        /// </summary>
        public Distance Radius
        {
            get { return CircleBoundary.Radius; }
            set
            {
                if (value != CircleBoundary.Radius)
                {
                    // No check against zero or negative values is made here, so any limit must
                    // come from the model or the caller.
                    ApplyChange(CircleBoundary, c => c.Radius = value);
                }
            }
        }
        #endregion
    }
}
