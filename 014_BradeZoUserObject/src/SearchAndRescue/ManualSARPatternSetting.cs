/*
 * Holds the settings for manual search-and-rescue patterns: leg counts for the star, sector, snail
 * and survey patterns, track width, survey leg length, turning side, and visibility and target
 * values. Every change is reported through PropertyChanged. The constructor writes the defaults
 * straight into the fields. Each setter stores a new value only when it differs from the current
 * one, then calls OnPropertyChanged with its own property name. Reassigning an equal value
 * therefore raises nothing.
 */
using BradeZo.AtomicTypes.Data;
using System.ComponentModel;
using BradeZo.Globalization;

namespace BradeZo.UserObject.SearchAndRescue
{
    [System.Reflection.Obfuscation]
public class ManualSARPatternSetting : INotifyPropertyChanged
{
    /// <summary>
    /// None of the leg-count setters checks a range, so zero or negative counts are stored and
    /// announced like any other value.
    /// </summary>
    private int _SectorsNumberOfLeg;
    private int _SnailNumberOfLeg;
    private int _StarNumberOfLeg;
    /// <summary>
    /// Starts at 0.1 nautical mile. Compared through Distance's own != operator, so that type
    /// decides what counts as a change.
    /// </summary>
    private Distance _SarTrackWidth;
    private SearchAndRescueTurningMode _SearchAndRescueTurningMode;
    /// <summary>
    /// A bare int with no unit attached, unlike the two Distance fields. It starts at 0, as does
    /// _TargetCharacteristics.
    /// </summary>
    private int _VisibilityDistance;
    private int _TargetCharacteristics;
    private int _SurveyNumberOfLeg;
    private Distance _SurveyLegDistance;

    public ManualSARPatternSetting()
    {
        // Defaults go into the fields rather than through the setters, so building the object
        // raises no PropertyChanged.
        _SectorsNumberOfLeg = 9;
        _SnailNumberOfLeg = 4;
        _StarNumberOfLeg = 8;
        _SarTrackWidth = Distance.FromNauticalMile(0.1);

        _SearchAndRescueTurningMode = SearchAndRescueTurningMode.Starboard;

        _VisibilityDistance = 0;
        _TargetCharacteristics = 0;

        _SurveyNumberOfLeg = 5;
        // One unit of whatever long-range unit the globalization settings hold at construction; a
        // later unit change leaves this value as it is. Construction needs
        // ServicesContainer.Instance to be castable to IGlobalizationSingletonProvider, or the
        // cast throws.
        _SurveyLegDistance = Distance.FromSpecifiedUnit(1, ((IGlobalizationSingletonProvider)ServicesContainer.Instance).UnitSettings.LongRangeUnit);
    }

    #region INotifyPropertyChanged Members

    /// <summary>
    /// Raised only after a setter has stored a changed value. The event argument carries that
    /// property's name.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region StarNumberOfLeg

    public int StarNumberOfLeg
    {
        get
        {
            return this._StarNumberOfLeg;
        }

        set
        {
            // An equal value returns early, so a handler that writes back the current value does
            // not trigger another event.
            if (this._StarNumberOfLeg != value)
            {
                this._StarNumberOfLeg = value;

                // The string must equal the property's name, since that is the name handlers
                // receive.
                this.OnPropertyChanged("StarNumberOfLeg");
            }
        }
    }

    #endregion

    #region SectorsNumberOfLeg

    public int SectorsNumberOfLeg
    {
        get
        {
            return this._SectorsNumberOfLeg;
        }

        set
        {
            if (this._SectorsNumberOfLeg != value)
            {
                this._SectorsNumberOfLeg = value;

                this.OnPropertyChanged("SectorsNumberOfLeg");
            }
        }
    }

    #endregion

    #region SnailNumberOfLeg

    public int SnailNumberOfLeg
    {
        get
        {
            return this._SnailNumberOfLeg;
        }

        set
        {
            if (this._SnailNumberOfLeg != value)
            {
                this._SnailNumberOfLeg = value;

                this.OnPropertyChanged("SnailNumberOfLeg");
            }
        }
    }

    #endregion

    #region SurveyNumberOfLeg

    public int SurveyNumberOfLeg
    {
        get
        {
            return this._SurveyNumberOfLeg;
        }

        set
        {
            if (this._SurveyNumberOfLeg != value)
            {
                this._SurveyNumberOfLeg = value;

                this.OnPropertyChanged("SurveyNumberOfLeg");
            }
        }
    }

    #endregion

    #region SurveyLegDistance

    public Distance SurveyLegDistance
    {
        get
        {
            return this._SurveyLegDistance;
        }

        set
        {
            // What counts as different is decided by Distance's != operator.
            if (this._SurveyLegDistance != value)
            {
                this._SurveyLegDistance = value;

                this.OnPropertyChanged("SurveyLegDistance");
            }
        }
    }

    #endregion

    #region SearchAndRescueTurningMode

    public SearchAndRescueTurningMode SearchAndRescueTurningMode
    {
        get
        {
            return this._SearchAndRescueTurningMode;
        }

        set
        {
            if (this._SearchAndRescueTurningMode != value)
            {
                this._SearchAndRescueTurningMode = value;

                this.OnPropertyChanged("SearchAndRescueTurningMode");
            }
        }
    }

    #endregion

    #region SarTrackWidth

    public Distance SarTrackWidth
    {
        get
        {
            return this._SarTrackWidth;
        }

        set
        {
            if (value != this._SarTrackWidth)
            {
                this._SarTrackWidth = value;

                this.OnPropertyChanged("SarTrackWidth");
            }
        }
    }

    #endregion

    #region TargetCharacteristics

    public int TargetCharacteristics
    {
        get
        {
            return this._TargetCharacteristics;
        }

        set
        {
            if (value != this._TargetCharacteristics)
            {
                this._TargetCharacteristics = value;

                this.OnPropertyChanged("TargetCharacteristics");
            }
        }
    }

    #endregion

    #region VisibilityDistance

    public int VisibilityDistance
    {
        get
        {
            return this._VisibilityDistance;
        }

        set
        {
            if (value != this._VisibilityDistance)
            {
                this._VisibilityDistance = value;

                this.OnPropertyChanged("VisibilityDistance");
            }
        }
    }

    #endregion

    /// <summary>
    /// Used by all nine setters. It does nothing when no handler is subscribed, passes this object
    /// as sender, and is protected so derived classes can raise the event too.
    /// </summary>
    protected void OnPropertyChanged(string propertyName)
    {
        if (this.PropertyChanged != null)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
