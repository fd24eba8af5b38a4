namespace BradeZo.UserObject.ViewModels
{
    using System.Reflection;
    using AtomicTypes.CompositeData;
    using AtomicTypes.Data;
    using Framework;
    using Model.UserObject;

    /// <summary>
    /// Definition of a <b>view model</b> dedicated to the representation of <see cref="Mark"/>.
    /// </summary>
    /// <seealso cref="UserObjectViewModel"/>
    /// <seealso cref="IPositioned"/>
    [Obfuscation]
    public class MarkViewModel : UserObjectViewModel, IPositioned
    {
        #region Constructors

        internal MarkViewModel(Mark mark, IUserObjectApi userObjectApi, ActionManager actionManager)
            : base(mark, userObjectApi, actionManager)
        {
            // This repeats the assignment from the base constructor so that Mark resolves to the
            // given instance.
            _UserObject = mark;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the bearing from the own ship to the mark position.
        /// </summary>
        public Heading BearingFromOwnShip
        {
            // This is derived from the model and read-only, so its value depends on how the model
            // refreshes against own ship movement.
            get { return Mark.BearingFromOwnShip; }
        }

        /// <summary>
        /// Gets the distance from the own ship to the mark position.
        /// </summary>
        public Distance DistanceFromOwnShip
        {
            get { return Mark.DistanceFromOwnShip; }
        }

        /// <summary>
        /// Gets the current Mark.
        /// </summary>       
        public Mark Mark
        {
            // This returns null if the stored object is not a Mark, and the members that use it
            // would then throw.
            get { return _UserObject as Mark; }
        }

        /// <summary>
        ///  Gets or sets the value of the altitude position of this mark.        
        /// </summary>            
        public Distance Altitude
        {
            get { return Mark.Altitude; }
            set
            {
                if (value != Mark.Altitude)
                {
                    ApplyChange(Mark, m => m.Altitude = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the position of this mark.
        /// </summary>
        public Position Position
        {
            get { return Mark.Position; }
            set
            {
                if (value != Mark.Position)
                {
                    // The change is recorded in the action manager, so undo restores the earlier
                    // position.
                    ApplyChange(Mark, m => m.Position = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the icon representing the mark
        /// </summary>
        public MarkIcon MarkType
        {
            get { return Mark.MarkType; }
            set
            {
                if (value != Mark.MarkType)
                {
                    // Changing the icon uses the same undoable path as the position and altitude
                    // changes.
                    ApplyChange(Mark, m => m.MarkType = value);
                }
            }
        }

        #endregion
    }
}
