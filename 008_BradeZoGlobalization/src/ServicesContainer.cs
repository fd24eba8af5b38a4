/*
 * Holds the process-wide globalization settings in static fields: one ServicesContainer, one
 * shared UnitSettings and one shared TDsSettings, all created when the class is first initialized.
 * Callers reach the settings either through the internal static properties or through the
 * IGlobalizationSingletonProvider interface on Instance, and both routes return the same objects.
 * TDsSettings keeps a reference-station value and a display flag for each of four hyperbolic
 * navigation systems, and raises PropertyChanged whenever a setter stores a different value. Its
 * Clone and ResetToDefault both start from a default instance and copy properties through
 * AssignValues, so copies and resets use the same change-detection logic as ordinary assignments.
 */
namespace BradeZo.Globalization
{
    using System;

    /// <summary>
    /// Specifies container for global::BradeZo.Globalization singleton instances.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
        "Microsoft.Naming",
        "CA1720:IdentifiersShouldNotContainTypeNames",
        MessageId = "int",
        Justification = "int is an alias of System.Int32 in C#.")]
    public sealed class ServicesContainer
        : IGlobalizationSingletonProvider
    {
        /// <summary>
        /// The instance of <see cref="BradeZo.Globalization.ServicesContainer" />.
        /// </summary>
        private static ServicesContainer _Instance = new ServicesContainer();

        /// <summary>
        /// The instance of the <see cref="UnitSettings" /> that will be used.
        /// </summary>
        private static UnitSettings _UnitSettings = new UnitSettings();

        /// <summary>
        /// The instance of the <see cref="TDsSettings" /> that will be used.
        /// </summary>
        private static TDsSettings _TDsSettings = new TDsSettings();

        /// <summary>
        /// Prevents a default instance of the <see cref="BradeZo.Globalization.ServicesContainer" /> class from being created.
        /// </summary>
        private ServicesContainer()
        { }

        /// <summary>
        /// Gets the default global::BradeZo.Globalization.ServicesContainer singleton instance.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1053:StaticHolderTypesShouldNotHaveConstructors",
            Justification = "Aspect can be overridden in derived class.")]
        public static ServicesContainer Instance
        {
            // Always the instance built by the static field initializer; the private constructor
            // prevents any other instance from being created.
            get { return _Instance; }
        }

        /// <summary>
        /// Gets the shared instance of global::BradeZo.Globalization.UnitSettings.
        /// </summary>
        internal static UnitSettings UnitSettings
        {
            // Internal code reads the settings here directly; the interface member below forwards
            // to this same object, so a change made through either route is seen by both.
            get { return _UnitSettings; }
        }

        /// <summary>
        /// Gets the shared instance of global::BradeZo.Globalization.TDsSettings.
        /// </summary>
        internal static TDsSettings TDsSettings
        {
            // Returns the single TDsSettings created at type initialization; it is never replaced,
            // only mutated or reset in place.
            get { return _TDsSettings; }
        }

        /// <summary>
        /// Implementation of the <see cref="IGlobalizationSingletonProvider.UnitSettings" /> interface.
        /// </summary>
        UnitSettings IGlobalizationSingletonProvider.UnitSettings
        {
            // Explicit interface implementation: a caller holding the container as
            // IGlobalizationSingletonProvider gets the static shared UnitSettings, not a
            // per-instance one.
            get { return UnitSettings; }
        }

        /// <summary>
        /// Implementation of the <see cref="IGlobalizationSingletonProvider.TDsSettings" /> interface.
        /// </summary>
        TDsSettings IGlobalizationSingletonProvider.TDsSettings
        {
            // Forwards to the static TDsSettings property, so every provider request returns the
            // one shared instance.
            get { return TDsSettings; }
        }
    }

    /// <summary>
    /// Settings for the Loran-C, Loran-A, Decca and Toran station displays, with one
    /// reference-station value and one visibility flag per system. Every setter compares with the
    /// current value first, so PropertyChanged fires only for real changes.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("MelraTor.BuildRules", "BradeZo001", Justification = "This should be reviewed.")][System.Reflection.Obfuscation]
    public sealed class TDsSettings : System.ComponentModel.INotifyPropertyChanged, IResetable
    {
        /// <summary>
        /// These backing fields are written only through the property setters, including in the
        /// constructor, so every assignment goes through the same equality check and notification.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BradeZo.AtomicTypes.Hyperboles.LoranCReferenceStations _LoranCReferenceStations;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BradeZo.AtomicTypes.Hyperboles.LoranAReferenceStations _LoranAReferenceStations;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BradeZo.AtomicTypes.Hyperboles.DeccaReferenceStations _DeccaReferenceStations;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BradeZo.AtomicTypes.Hyperboles.ToranReferenceStations _ToranReferenceStations;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _DisplayDeccaStations;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _DisplayLoranCStations;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _DisplayLoranAStations;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _DisplayToranStations;

        /// <summary>
        /// Initializes a new instance of the <see cref="BradeZo.Globalization.TDsSettings" /> class with default values.
        /// </summary>
        internal TDsSettings()
        {
            // Enum.GetValues returns values sorted by their underlying numeric value, so index 0
            // is the member with the lowest value, not necessarily the first one declared. Each
            // chain defaults to that member, with its display flag off.
            var defaultLoranC = (BradeZo.AtomicTypes.Hyperboles.LoranCChainId)Enum.GetValues(typeof(BradeZo.AtomicTypes.Hyperboles.LoranCChainId)).GetValue(0);
            this.LoranCReferenceStations = new BradeZo.AtomicTypes.Hyperboles.LoranCReferenceStations(defaultLoranC);
            this.DisplayLoranCStations = false;

            // Loran-A needs a pair: the two lowest enum values become master and slave. The enum
            // must have at least two members, otherwise GetValue(1) throws
            // IndexOutOfRangeException during construction.
            var defaultPairIdMaster = (BradeZo.AtomicTypes.Hyperboles.LoranAPairId)Enum.GetValues(typeof(BradeZo.AtomicTypes.Hyperboles.LoranAPairId)).GetValue(0);
            var defaultPairIdSlave = (BradeZo.AtomicTypes.Hyperboles.LoranAPairId)Enum.GetValues(typeof(BradeZo.AtomicTypes.Hyperboles.LoranAPairId)).GetValue(1);
            this.LoranAReferenceStations = new BradeZo.AtomicTypes.Hyperboles.LoranAReferenceStations(defaultPairIdMaster, defaultPairIdSlave);
            this.DisplayLoranAStations = false;

            var defaultDecca = (BradeZo.AtomicTypes.Hyperboles.DeccaChainId)Enum.GetValues(typeof(BradeZo.AtomicTypes.Hyperboles.DeccaChainId)).GetValue(0);
            this.DeccaReferenceStations = new BradeZo.AtomicTypes.Hyperboles.DeccaReferenceStations(defaultDecca);
            this.DisplayDeccaStations = false;

            var defaultToran = (BradeZo.AtomicTypes.Hyperboles.ToranChainId)Enum.GetValues(typeof(BradeZo.AtomicTypes.Hyperboles.ToranChainId)).GetValue(0);
            this.ToranReferenceStations = new BradeZo.AtomicTypes.Hyperboles.ToranReferenceStations(defaultToran);
            this.DisplayToranStations = false;
        }

        /// <summary>
        /// Gets a copy clone of this instance.
        /// </summary>
        /// <returns>A copy of this instance of <see cref="TDsSettings" />.</returns>
        public object Clone()
        {
            // Starts from a default instance and overwrites every property from this one. The new
            // object has no subscribers yet, so the PropertyChanged calls made while copying reach
            // no handler.
            var clone = new TDsSettings();
            AssignValues(this, clone);

            return clone;
        }

        public BradeZo.AtomicTypes.Hyperboles.LoranCReferenceStations LoranCReferenceStations
        {
            get { return this._LoranCReferenceStations; }
            set
            {
                // Assigning the value already held does nothing: no field write and no event.
                // Equality is decided by the Equals method of LoranCReferenceStations.
                if (!this.LoranCReferenceStations.Equals(value))
                {
                    this._LoranCReferenceStations = value;
                    this.OnPropertyChanged("LoranCReferenceStations");
                }
            }
        }

        /// <summary>
        /// Same change-detection rule as LoranCReferenceStations; the default value is built from
        /// the master and slave pair ids chosen in the constructor.
        /// </summary>
        public BradeZo.AtomicTypes.Hyperboles.LoranAReferenceStations LoranAReferenceStations
        {
            get { return this._LoranAReferenceStations; }
            set
            {
                if (!this.LoranAReferenceStations.Equals(value))
                {
                    this._LoranAReferenceStations = value;
                    this.OnPropertyChanged("LoranAReferenceStations");
                }
            }
        }

        /// <summary>
        /// Same change-detection rule as the other reference-station properties; only a value that
        /// is not Equals to the current one is stored and announced.
        /// </summary>
        public BradeZo.AtomicTypes.Hyperboles.DeccaReferenceStations DeccaReferenceStations
        {
            get { return this._DeccaReferenceStations; }
            set
            {
                if (!this.DeccaReferenceStations.Equals(value))
                {
                    this._DeccaReferenceStations = value;
                    this.OnPropertyChanged("DeccaReferenceStations");
                }
            }
        }

        /// <summary>
        /// Same change-detection rule; the default is the lowest ToranChainId value.
        /// </summary>
        public BradeZo.AtomicTypes.Hyperboles.ToranReferenceStations ToranReferenceStations
        {
            get { return this._ToranReferenceStations; }
            set
            {
                if (!this.ToranReferenceStations.Equals(value))
                {
                    this._ToranReferenceStations = value;
                    this.OnPropertyChanged("ToranReferenceStations");
                }
            }
        }

        public bool DisplayDeccaStations
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("MelraTor.BuildRules", "BradeZo000:NakedBoolean", Justification = "Boolean is part of the Display() facilities.")]
            get { return this._DisplayDeccaStations; }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("MelraTor.BuildRules", "BradeZo000:NakedBoolean", Justification = "Boolean is part of the Display() facilities.")]
            set
            {
                // The event fires only when the flag actually flips: false to true raises
                // DisplayDeccaStations once, and a second assignment of true raises nothing.
                if (this.DisplayDeccaStations != value)
                {
                    this._DisplayDeccaStations = value;
                    this.OnPropertyChanged("DisplayDeccaStations");
                }
            }
        }

        public bool DisplayLoranCStations
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("MelraTor.BuildRules", "BradeZo000:NakedBoolean", Justification = "Boolean is part of the Display() facilities.")]
            get { return this._DisplayLoranCStations; }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("MelraTor.BuildRules", "BradeZo000:NakedBoolean", Justification = "Boolean is part of the Display() facilities.")]
            set
            {
                if (this.DisplayLoranCStations != value)
                {
                    this._DisplayLoranCStations = value;
                    this.OnPropertyChanged("DisplayLoranCStations");
                }
            }
        }

        public bool DisplayLoranAStations
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("MelraTor.BuildRules", "BradeZo000:NakedBoolean", Justification = "Boolean is part of the Display() facilities.")]
            get { return this._DisplayLoranAStations; }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("MelraTor.BuildRules", "BradeZo000:NakedBoolean", Justification = "Boolean is part of the Display() facilities.")]
            set
            {
                if (this.DisplayLoranAStations != value)
                {
                    this._DisplayLoranAStations = value;
                    this.OnPropertyChanged("DisplayLoranAStations");
                }
            }
        }

        public bool DisplayToranStations
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("MelraTor.BuildRules", "BradeZo000:NakedBoolean", Justification = "Boolean is part of the Display() facilities.")]
            get { return this._DisplayToranStations; }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("MelraTor.BuildRules", "BradeZo000:NakedBoolean", Justification = "Boolean is part of the Display() facilities.")]
            set
            {
                if (this.DisplayToranStations != value)
                {
                    this._DisplayToranStations = value;
                    this.OnPropertyChanged("DisplayToranStations");
                }
            }
        }

        /// <summary>
        /// Event raised when a property of the instance changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="TDsSettings.PropertyChanged" /> event.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            // Raises the event only when at least one handler is attached. The property name comes
            // from the literal string in each setter, so renaming a property requires updating
            // that string too.
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Resets the instance to its default value.
        /// </summary>
        void IResetable.ResetToDefault()
        {
            // Copies a fresh default instance into this object instead of replacing it, so
            // existing subscribers stay attached and receive PropertyChanged for every property
            // whose current value differs from its default, and for no others.
            AssignValues(new TDsSettings(), this);
        }

        /// <summary>
        /// Assigns each of the properties of the specified source instance to the specified destination instance.
        /// </summary>
        private static void AssignValues(TDsSettings source, TDsSettings destination)
        {
            // Each assignment goes through the public setter, so the destination raises one event
            // per property that actually changes. For each system the reference stations are set
            // before its display flag, so a handler reacting to a display-flag change already sees
            // the new stations.
            destination.LoranCReferenceStations = source.LoranCReferenceStations;
            destination.DisplayLoranCStations = source.DisplayLoranCStations;
            destination.LoranAReferenceStations = source.LoranAReferenceStations;
            destination.DisplayLoranAStations = source.DisplayLoranAStations;
            destination.DeccaReferenceStations = source.DeccaReferenceStations;
            destination.DisplayDeccaStations = source.DisplayDeccaStations;
            destination.ToranReferenceStations = source.ToranReferenceStations;
            destination.DisplayToranStations = source.DisplayToranStations;
        }
    }
}
