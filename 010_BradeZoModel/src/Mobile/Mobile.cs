/*
 * Holds the live navigation state of one tracked mobile: position, course and speed through water
 * and over ground, heading, corrected water values and three Date values, alongside a description
 * given at construction. Every settable property follows the same pattern. It compares the new
 * value with the stored one through its type's != operator, stores it, raises PropertyChanged and
 * then its own typed event, so every listener reads the new value. Course and heading setters also
 * announce their read-only true and magnetic projections, which are recomputed from the stored
 * Heading on each read. Derived classes must pass a non-null description to the protected
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Abstract base for concrete mobiles, which supply only a description through the protected
    /// constructor; all change notification is implemented here.
    /// </summary>
    [Obfuscation]
    public abstract class Mobile : IMobile, IPositioned, INotifyPropertyChanged
    {
        #region Private fields

        /// <summary>
        /// Set by the constructor and later replaced only through ResetDesciption or the protected
        /// Description setter.
        /// </summary>
        private MobileDescription _Description;

        /// <summary>
        /// Hidden from debugger variable windows because each value is already shown through its
        /// public property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Position _Position;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Heading _CourseThroughWater;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Speed _SpeedThroughWater;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Heading _CourseOverGround;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Speed _SpeedOverGround;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Heading _Heading;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Date _UtcOfPosition;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Date _UtcDateTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Date _UtcDateTimeReceptionDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Speed _SpeedThroughWaterCorrected;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Heading _CourseThroughWaterCorrected;

        #endregion Private fields

        #region ctors
        /// <summary>
        /// Runs before any handler can be attached to this instance, so the property assignments
        /// below raise events that nobody receives.
        /// </summary>
        protected Mobile(MobileDescription mobileDescription)
        {
            // Only the constructor rejects null; later replacements of the description are not
            // checked here.
            if (mobileDescription == null)
            {
                throw new ArgumentNullException("mobileDescription");
            }

            Description = mobileDescription;

            // Goes through the setters rather than the fields. Whether or not a comparison lets
            // the write through, each value ends up equal to its type's Empty, which is the state
            // readers test for "no data yet".
            this.Position = Position.Empty;
            this.CourseOverGround = Heading.Empty;
            this.SpeedOverGround = Speed.Empty;
            this.Heading = Heading.Empty;
            this.SpeedThroughWater = Speed.Empty;
            this.CourseThroughWater = Heading.Empty;
            this.UtcOfPosition = Date.Empty;
            this.UtcDateTime = Date.Empty;
            this.UtcDateTimeReceptionDate = Date.Empty;
            this.SpeedThroughWaterCorrected = Speed.Empty;
            this.CourseThroughWaterCorrected = Heading.Empty;
        }
        #endregion ctors

        #region IMobile members

        /// <summary>
        /// Swaps the description in place without raising PropertyChanged or any typed event, so
        /// bound listeners are not told of the change.
        /// </summary>
        public void ResetDesciption(MobileDescription description)
        {
            Description = description;
        }

        /// <summary>
        /// The setter is protected, so outside code can replace the description only through
        /// ResetDesciption.
        /// </summary>
        public MobileDescription Description
        {
            get { return _Description; }
            protected set { _Description = value; }
        }

        #region Position

        /// <summary>
        /// Typed counterpart of PropertyChanged("Position"). It is raised after the PropertyChanged
        /// notification and only when the value actually differs.
        /// </summary>
        public event EventHandler PositionChanged;

        public Position Position
        {
            get
            {
                return _Position;
            }
            set
            {
                // Assigning an equal value is a no-op, so repeated identical updates produce no
                // notifications.
                if (_Position != value)
                {
                    _Position = value;
                    // The field is written before both notifications, so handlers that read
                    // Position see the new value.
                    OnPropertyChanged("Position");

                    if (PositionChanged != null)
                    {
                        PositionChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        #endregion Position

        #region CourseThroughWater

        public event EventHandler CourseThroughWaterChanged;

        public event EventHandler TrueCourseThroughWaterChanged;

        public event EventHandler MagneticCourseThroughWaterChanged;

        /// <summary>
        /// The only stored course-through-water value; TrueCourseThroughWater and
        /// MagneticCourseThroughWater have no fields of their own.
        /// </summary>
        public Heading CourseThroughWater
        {
            get
            {
                return _CourseThroughWater;
            }
            set
            {
                if (_CourseThroughWater != value)
                {
                    _CourseThroughWater = value;
                    OnPropertyChanged("CourseThroughWater");
                    // The derived true and magnetic names are raised here because their getters
                    // have no setters that could notify on their own.
                    OnPropertyChanged("TrueCourseThroughWater");
                    OnPropertyChanged("MagneticCourseThroughWater");

                    // The three typed events fire in a fixed order: the base value, then true,
                    // then magnetic. Each fires only if it has subscribers.
                    if (CourseThroughWaterChanged != null)
                    {
                        CourseThroughWaterChanged(this, EventArgs.Empty);
                    }

                    if (TrueCourseThroughWaterChanged != null)
                    {
                        TrueCourseThroughWaterChanged(this, EventArgs.Empty);
                    }

                    if (MagneticCourseThroughWaterChanged != null)
                    {
                        MagneticCourseThroughWaterChanged(this, EventArgs.Empty);
                    }
                }
            }
        }


        /// <summary>
        /// Reads GeographicValue from the current heading on every call; nothing is cached, so it
        /// always matches CourseThroughWater.
        /// </summary>
        public Angle TrueCourseThroughWater
        {
            get { return CourseThroughWater.GeographicValue; }
        }

        public Angle MagneticCourseThroughWater
        {
            get { return CourseThroughWater.MagneticValue; }
        }

        #endregion CourseThroughWater

        #region SpeedThroughWater

        public event EventHandler SpeedThroughWaterChanged;

        /// <summary>
        /// Has no true/magnetic split, so it raises a single property name and a single typed
        /// event.
        /// </summary>
        public Speed SpeedThroughWater
        {
            get
            {
                return _SpeedThroughWater;
            }
            set
            {
                if (_SpeedThroughWater != value)
                {
                    _SpeedThroughWater = value;
                    OnPropertyChanged("SpeedThroughWater");

                    if (SpeedThroughWaterChanged != null)
                    {
                        SpeedThroughWaterChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        #endregion SpeedThroughWater

        #region CourseOverGround

        public event EventHandler CourseOverGroundChanged;

        public event EventHandler TrueCourseOverGroundChanged;

        public event EventHandler MagneticCourseOverGroundChanged;

        /// <summary>
        /// Same three-name, three-event notification pattern as CourseThroughWater, applied to the
        /// over-ground course.
        /// </summary>
        public Heading CourseOverGround
        {
            get
            {
                return _CourseOverGround;
            }
            set
            {
                if (_CourseOverGround != value)
                {
                    _CourseOverGround = value;
                    OnPropertyChanged("CourseOverGround");
                    OnPropertyChanged("TrueCourseOverGround");
                    OnPropertyChanged("MagneticCourseOverGround");

                    if (CourseOverGroundChanged != null)
                    {
                        CourseOverGroundChanged(this, EventArgs.Empty);
                    }

                    if (TrueCourseOverGroundChanged != null)
                    {
                        TrueCourseOverGroundChanged(this, EventArgs.Empty);
                    }

                    if (MagneticCourseOverGroundChanged != null)
                    {
                        MagneticCourseOverGroundChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Projection of CourseOverGround. Changes to it are announced by the CourseOverGround
        /// setter.
        /// </summary>
        public Angle TrueCourseOverGround
        {
            get { return CourseOverGround.GeographicValue; }
        }

        public Angle MagneticCourseOverGround
        {
            get { return CourseOverGround.MagneticValue; }
        }

        #endregion CourseOverGround

        #region SpeedOverGround

        public event EventHandler SpeedOverGroundChanged;

        public Speed SpeedOverGround
        {
            get
            {
                return _SpeedOverGround;
            }
            set
            {
                if (_SpeedOverGround != value)
                {
                    _SpeedOverGround = value;
                    OnPropertyChanged("SpeedOverGround");

                    if (SpeedOverGroundChanged != null)
                    {
                        SpeedOverGroundChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        #endregion SpeedOverGround

        #region Heading

        public event EventHandler HeadingChanged;

        public event EventHandler TrueHeadingChanged;

        public event EventHandler MagneticHeadingChanged;

        /// <summary>
        /// Same notification pattern as the course properties. A change raises Heading, TrueHeading
        /// and MagneticHeading in that order.
        /// </summary>
        public Heading Heading
        {
            get
            {
                return _Heading;
            }
            set
            {
                if (_Heading != value)
                {
                    _Heading = value;
                    OnPropertyChanged("Heading");
                    OnPropertyChanged("TrueHeading");
                    OnPropertyChanged("MagneticHeading");

                    if (HeadingChanged != null)
                    {
                        HeadingChanged(this, EventArgs.Empty);
                    }

                    if (TrueHeadingChanged != null)
                    {
                        TrueHeadingChanged(this, EventArgs.Empty);
                    }

                    if (MagneticHeadingChanged != null)
                    {
                        MagneticHeadingChanged(this, EventArgs.Empty);
                    }
                }
            }
        }


        /// <summary>
        /// Derived on each read from the stored Heading, so it cannot diverge from it.
        /// </summary>
        public Angle TrueHeading
        {
            get { return Heading.GeographicValue; }
        }

        public Angle MagneticHeading
        {
            get { return Heading.MagneticValue; }
        }

        #endregion Heading

        #region UtcOfPosition

        public event EventHandler UtcOfPositionChanged;

        /// <summary>
        /// Date values use the same compare-then-notify rule; setting an equal Date raises nothing.
        /// </summary>
        public Date UtcOfPosition
        {
            get
            {
                return _UtcOfPosition;
            }
            set
            {
                if (_UtcOfPosition != value)
                {
                    _UtcOfPosition = value;
                    OnPropertyChanged("UtcOfPosition");

                    if (UtcOfPositionChanged != null)
                        UtcOfPositionChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion UtcOfPosition

        #region UtcDateTime

        public event EventHandler UtcDateTimeChanged;

        /// <summary>
        /// Independent of UtcOfPosition. Updating one never touches the other.
        /// </summary>
        public Date UtcDateTime
        {
            get
            {
                return _UtcDateTime;
            }
            set
            {
                if (_UtcDateTime != value)
                {
                    _UtcDateTime = value;
                    OnPropertyChanged("UtcDateTime");

                    if (UtcDateTimeChanged != null)
                        UtcDateTimeChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion UtcDateTime

        #region UtcDateTimeReceptionDate

        public event EventHandler UtcDateTimeReceptionDateChanged;

        /// <summary>
        /// Kept apart from UtcDateTime and has its own event, so listeners can track the two
        /// separately.
        /// </summary>
        public Date UtcDateTimeReceptionDate
        {
            get
            {
                return _UtcDateTimeReceptionDate;
            }
            set
            {
                if (_UtcDateTimeReceptionDate != value)
                {
                    _UtcDateTimeReceptionDate = value;
                    OnPropertyChanged("UtcDateTimeReceptionDate");

                    if (UtcDateTimeReceptionDateChanged != null)
                        UtcDateTimeReceptionDateChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion UtcDateTimeReceptionDate

        #region SpeedThroughWaterCorrected

        public event EventHandler SpeedThroughWaterCorrectedChanged;

        /// <summary>
        /// Stored independently of SpeedThroughWater. Setting one does not update or notify the
        /// other.
        /// </summary>
        public Speed SpeedThroughWaterCorrected
        {
            get
            {
                return _SpeedThroughWaterCorrected;
            }
            set
            {
                if (_SpeedThroughWaterCorrected != value)
                {
                    _SpeedThroughWaterCorrected = value;
                    OnPropertyChanged("SpeedThroughWaterCorrected");

                    if (SpeedThroughWaterCorrectedChanged != null)
                    {
                        SpeedThroughWaterCorrectedChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        #endregion SpeedThroughWaterCorrected

        #region CourseThroughWaterCorrected

        public event EventHandler CourseThroughWaterCorrectedChanged;

        public event EventHandler TrueCourseThroughWaterCorrectedChanged;

        public event EventHandler MagneticCourseThroughWaterCorrectedChanged;


        /// <summary>
        /// Mirrors the CourseThroughWater notification pattern for the corrected value, including
        /// the true and magnetic names.
        /// </summary>
        public Heading CourseThroughWaterCorrected
        {
            get
            {
                return _CourseThroughWaterCorrected;
            }
            set
            {
                if (_CourseThroughWaterCorrected != value)
                {
                    _CourseThroughWaterCorrected = value;
                    OnPropertyChanged("CourseThroughWaterCorrected");
                    OnPropertyChanged("TrueCourseThroughWaterCorrected");
                    OnPropertyChanged("MagneticCourseThroughWaterCorrected");

                    if (CourseThroughWaterCorrectedChanged != null)
                    {
                        CourseThroughWaterCorrectedChanged(this, EventArgs.Empty);
                    }

                    if (TrueCourseThroughWaterCorrectedChanged != null)
                    {
                        TrueCourseThroughWaterCorrectedChanged(this, EventArgs.Empty);
                    }
                    if (MagneticCourseThroughWaterCorrectedChanged != null)
                    {
                        MagneticCourseThroughWaterCorrectedChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Derived projection of CourseThroughWaterCorrected, read on demand.
        /// </summary>
        public Angle TrueCourseThroughWaterCorrected
        {
            get { return CourseThroughWaterCorrected.GeographicValue; }
        }

        public Angle MagneticCourseThroughWaterCorrected
        {
            get { return CourseThroughWaterCorrected.MagneticValue; }
        }

        #endregion CourseThroughWaterCorrected

        #endregion IMobile members

        #region INotifyPropertyChanged members

        /// <summary>
        /// Raised by every setter before that setter's typed event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected so derived classes can announce their own properties through the same event.
        /// It does nothing when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanged members
    }
}
