/*
 * Keeps the user's layer choices for creating User objects: one active layer id, and for each of
 * six object categories (marks, events, ownship track, Arpa targets track, Ais targets track,
 * routes) a flag plus a fallback layer id. It also holds the last typed password for protected
 * layers and a list of presets with the id of the active one. Every property except Presets writes
 * its backing field and raises PropertyChanged only when the new value differs.
 * UserLayerPreset.BuildFromCurrentSettings reads the flags and ids from an instance to build a
 * preset, so both classes must change together when a category is added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace BradeZo.UserObject
{
    /// <summary>
    /// Classe ayant pour objet d'exprimer les choix de l'utilisateur quant aux calques actifs et a l'utilisation de ceux ci dans la selection du calque dans lequel differentes classes d'objets
    /// User seront crees. Sauvegardee dans Bradezo.settings.
    /// </summary>
    [Obfuscation]
    public class UserLayerSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Protected backing fields: a subclass that writes them directly skips the change check
        /// and raises no PropertyChanged, because OnPropertyChanged is private.
        /// </summary>
        protected Guid _ActiveLayerId;
        /// <summary>
        /// BuildFromCurrentSettings copies these per-category ids into the preset properties ending
        /// in ActiveLayerId, not DefaultLayerId, so the names do not line up across the two
        /// classes. Nothing here checks that an id names an existing layer.
        /// </summary>
        protected Guid _MarksDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;
        protected Guid _EventsDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;
        protected Guid _OwnshipTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;
        protected Guid _ArpaTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;
        protected Guid _AisTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;
        protected Guid _RoutesDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;

        /// <summary>
        /// BuildFromCurrentSettings copies each of these flags into the preset property ending in
        /// UseDefaultLayerId for the same category.
        /// </summary>
        protected bool _MarksUseActiveLayerAsDefaultLayer;
        protected bool _EventsUseActiveLayerAsDefaultLayer;
        protected bool _OwnshipTrackUseActiveLayerAsDefaultLayer;
        protected bool _ArpaTargetsTrackUseActiveLayerAsDefaultLayer;
        protected bool _AisTargetsTrackUseActiveLayerAsDefaultLayer;
        protected bool _RoutesUseActiveLayerAsDefaultLayer;

        /// <summary>
        /// Champ de sauvegarde du dernier mot de passe tape par l'utilisateur pour ouvrir un calque protege.
        /// Permet de proposer par defaut ce MDP en cas d'appel ulterieur a l'ouverture de calque(s) prote(ge)(s) par mot de passe
        /// </summary>
        protected string _ProtectedLayerLastTypedPassword;

        /// <summary>
        /// Starts as Guid.Empty; nothing in this class checks that it matches the Id of an entry in
        /// _Presets.
        /// </summary>
        protected Guid _ActivePresetId;
        protected List<UserLayerPreset> _Presets;

        /// <summary>
        /// Starts with no active layer, Guid.Empty fallback ids and a non-null empty preset list,
        /// so a fresh instance can have presets added without a null check.
        /// </summary>
        public UserLayerSettings()
        {
            _ActiveLayerId = Guid.Empty;
            _MarksDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = Guid.Empty;
            _EventsDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = Guid.Empty;
            _OwnshipTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = Guid.Empty;
            _ArpaTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = Guid.Empty;
            _AisTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = Guid.Empty;
            _RoutesDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = Guid.Empty;

            _MarksUseActiveLayerAsDefaultLayer = true;
            _EventsUseActiveLayerAsDefaultLayer = true;
            _OwnshipTrackUseActiveLayerAsDefaultLayer = true;
            _ArpaTargetsTrackUseActiveLayerAsDefaultLayer = true;
            _AisTargetsTrackUseActiveLayerAsDefaultLayer = true;
            // Routes start false while the five other categories start true, so a fresh instance
            // differs from a preset made by UserLayerPreset.BuildSingleLayerPreset, which sets all
            // six flags to true.
            _RoutesUseActiveLayerAsDefaultLayer = false;

            // Empty rather than null, so a fresh instance returns a string; the setter still
            // accepts null.
            this._ProtectedLayerLastTypedPassword = string.Empty;
            this._ActivePresetId = Guid.Empty;
            this._Presets = new List<UserLayerPreset>();
        }

        #region ACCESS


        public Guid ActiveLayerId
        {
            get
            {
                return _ActiveLayerId;
            }
            set
            {
                // Assigning the current value is a no-op: no event fires, so a listener that
                // writes the same value back does not cause another notification.
                if (value != _ActiveLayerId)
                {
                    _ActiveLayerId = value;
                    // The literal must equal the property name exactly, since listeners match on
                    // PropertyChangedEventArgs.PropertyName; renaming the property without this
                    // string leaves listeners on the new name unaware of changes.
                    OnPropertyChanged("ActiveLayerId");
                }
            }
        }

        /// <summary>
        /// Same compare-then-notify pattern; Guid comparison is by value, so a different Guid
        /// instance with the same value counts as unchanged.
        /// </summary>
        public Guid MarksDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer
        {
            get { return _MarksDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _MarksDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer)
                {
                    _MarksDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("MarksDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer");
                }
            }
        }

        public Guid EventsDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer
        {
            get { return _EventsDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _EventsDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer)
                {
                    _EventsDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("EventsDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer");
                }
            }
        }

        public Guid OwnshipTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer
        {
            get { return _OwnshipTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _OwnshipTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer)
                {
                    _OwnshipTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("OwnshipTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer");
                }
            }
        }

        public Guid ArpaTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer
        {
            get { return _ArpaTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _ArpaTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer)
                {
                    _ArpaTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("ArpaTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer");
                }
            }
        }

        public Guid AisTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer
        {
            get { return _AisTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _AisTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer)
                {
                    _AisTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("AisTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer");
                }
            }
        }

        public Guid RoutesDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer
        {
            get { return _RoutesDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _RoutesDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer)
                {
                    _RoutesDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("RoutesDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer");
                }
            }
        }

        /// <summary>
        /// Flag setters follow the same pattern; their starting values come from the constructor.
        /// </summary>
        public bool MarksUseActiveLayerAsDefaultLayer
        {
            get { return _MarksUseActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _MarksUseActiveLayerAsDefaultLayer)
                {
                    _MarksUseActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("MarksUseActiveLayerAsDefaultLayer");
                }
            }
        }

        public bool EventsUseActiveLayerAsDefaultLayer
        {
            get { return _EventsUseActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _EventsUseActiveLayerAsDefaultLayer)
                {
                    _EventsUseActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("EventsUseActiveLayerAsDefaultLayer");
                }
            }
        }

        public bool OwnshipTrackUseActiveLayerAsDefaultLayer
        {
            get { return _OwnshipTrackUseActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _OwnshipTrackUseActiveLayerAsDefaultLayer)
                {
                    _OwnshipTrackUseActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("OwnshipTrackUseActiveLayerAsDefaultLayer");
                }
            }
        }

        public bool ArpaTargetsTrackUseActiveLayerAsDefaultLayer
        {
            get { return _ArpaTargetsTrackUseActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _ArpaTargetsTrackUseActiveLayerAsDefaultLayer)
                {
                    _ArpaTargetsTrackUseActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("ArpaTargetsTrackUseActiveLayerAsDefaultLayer");
                }
            }
        }

        public bool AisTargetsTrackUseActiveLayerAsDefaultLayer
        {
            get { return _AisTargetsTrackUseActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _AisTargetsTrackUseActiveLayerAsDefaultLayer)
                {
                    _AisTargetsTrackUseActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("AisTargetsTrackUseActiveLayerAsDefaultLayer");
                }
            }
        }
        public bool RoutesUseActiveLayerAsDefaultLayer
        {
            get { return _RoutesUseActiveLayerAsDefaultLayer; }
            set
            {
                if (value != _RoutesUseActiveLayerAsDefaultLayer)
                {
                    _RoutesUseActiveLayerAsDefaultLayer = value;
                    OnPropertyChanged("RoutesUseActiveLayerAsDefaultLayer");
                }

            }
        }
        public string ProtectedLayerLastTypedPassword
        {
            get
            {
                return _ProtectedLayerLastTypedPassword;
            }
            set
            {
                // String != compares contents, so retyping the same password raises nothing, while
                // switching between null and empty counts as a change and raises the event.
                if (_ProtectedLayerLastTypedPassword != value)
                {
                    _ProtectedLayerLastTypedPassword = value;
                    OnPropertyChanged("ProtectedLayerLastTypedPassword");
                }
            }
        }
        /// <summary>
        /// Unlike the other properties, there is no equality test: assigning the same list again
        /// still raises PropertyChanged, and null is stored as given. Adding or removing presets
        /// through the getter changes the list in place and raises nothing, so listeners only hear
        /// of a wholesale replacement.
        /// </summary>
        public List<UserLayerPreset> Presets
        {
            get
            {
                return _Presets;
            }
            set
            {
                _Presets = value;
                OnPropertyChanged("Presets");
            }
        }

        /// <summary>
        /// Changing the active preset only records the id and notifies; nothing here copies that
        /// preset's layers or flags into the other properties.
        /// </summary>
        public Guid ActivePresetId
        {
            get
            {
                return _ActivePresetId;
            }
            set
            {
                if (value != _ActivePresetId)
                {
                    _ActivePresetId = value;
                    OnPropertyChanged("ActivePresetId");
                }
            }
        }

        #endregion

        #region INPC

        /// <summary>
        /// Raised once per effective change, carrying the property name; Presets is the one
        /// property that raises it on every assignment.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the call does nothing; handlers run synchronously on the thread
            // executing the setter.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion
    }
}
