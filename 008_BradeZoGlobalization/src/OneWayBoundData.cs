/*
 * Exposes one property of a data source, or a property of that property's value, as cached display
 * text. Create resolves the property by reflection and picks a constructor depending on whether
 * the source has a "<member>Changed" event or implements INotifyPropertyChanged. Both constructors
 * route source changes, and any PropertyChanged from the unit and TD settings, to SetDirty.
 * SetDirty only flags the full text and text parts as stale, calls BecameDirty and raises
 * BoundDataChanged. Text and Texts recompute lazily on the next read through GetBoundPropertyValue
 * and the type converter, and Dispose raises Disposing, then detaches every handler.
 */
namespace BradeZo.Globalization {
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;

    #endregion

    /// <summary>
    /// Bound data information.
    /// </summary>
    public class OneWayBoundData : IBoundValueGetter, IDisposable, IDisposing {
        #region Private members

        /// <summary>
        /// _DataSource is read through _BoundProperty. When _NestedBoundProperty is set, it is read
        /// on the bound property's value, not on the source.
        /// </summary>
        readonly object _DataSource;
        readonly PropertyInfo _BoundProperty;
        readonly PropertyInfo _NestedBoundProperty;
        /// <summary>
        /// Set only by the INotifyPropertyChanged constructor; compared with PropertyName to filter
        /// notifications.
        /// </summary>
        readonly string _DataMember;
        /// <summary>
        /// Set only by the event constructor. The handler delegate is kept so Dispose can remove
        /// the same instance it added.
        /// </summary>
        readonly EventInfo _DataSourceEvent;
        readonly EventHandler _DataSourceChangedEventHandler;

        readonly ITypeConverter _TypeConverter;
        readonly UnitSettings _UnitSettings;
        readonly TDsSettings _TDsSettings;

        /// <summary>
        /// Each cache has its own dirty flag because Text and Texts are recomputed independently.
        /// Both flags start true, so the first read of either one fetches the value.
        /// </summary>
        string _FullText;
        bool _IsFullTextDirty;
        string[] _Texts;
        bool _AreTextPartsDirty;

        #endregion

        /// <summary>
        /// Raised on every SetDirty, even when the caches were already stale, and carries no value;
        /// listeners must read Text or Texts.
        /// </summary>
        public event EventHandler BoundDataChanged;
        public event EventHandler Disposing;

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="OneWayBoundData"/> class.
        /// </summary>
        protected OneWayBoundData(INotifyPropertyChanged dataSource,
                                  string dataMember,
                                  PropertyInfo boundProperty,
                                  PropertyInfo nestedBoundProperty,
                                  ITypeConverter typeConverter,
                                  UnitSettings unitSettings,
                                  TDsSettings tdsSettings) {
            // nestedBoundProperty may be null; every other argument is required, and an empty
            // dataMember is rejected as out of range.
            if (dataSource == null) {
                throw new ArgumentNullException("dataSource");
            }
            if (dataMember == null) {
                throw new ArgumentNullException("dataMember");
            }
            if (boundProperty == null) {
                throw new ArgumentNullException("boundProperty");
            }
            if (typeConverter == null) {
                throw new ArgumentNullException("typeConverter");
            }
            if (unitSettings == null) {
                throw new ArgumentNullException("unitSettings");
            }
            if (tdsSettings == null) {
                throw new ArgumentNullException("tdsSettings");
            }
            if (dataMember.Length == 0) {
                throw new ArgumentOutOfRangeException("dataMember");
            }

            _DataSource = dataSource;
            _NestedBoundProperty = nestedBoundProperty;
            _DataMember = dataMember;
            _BoundProperty = boundProperty;
            _TypeConverter = typeConverter;
            _IsFullTextDirty = true;
            _AreTextPartsDirty = true;
            // From here until Dispose, the source holds a delegate to this instance.
            dataSource.PropertyChanged += DataSourcePropertyChanged;

            //Catch Units && TDs changements
            _UnitSettings = unitSettings;
            _UnitSettings.PropertyChanged += UnitSettingsPropertyChanged;

            _TDsSettings = tdsSettings;
            _TDsSettings.PropertyChanged += TDsSettingsPropertyChanged;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OneWayBoundData"/> class.
        /// </summary>
        protected OneWayBoundData(object dataSource,
                                  PropertyInfo boundProperty,
                                  PropertyInfo nestedBoundProperty,
                                  EventInfo eventInfo,
                                  ITypeConverter typeConverter,
                                  UnitSettings unitSettings,
                                  TDsSettings tdsSettings) {
            // This constructor takes no dataMember and does not subscribe to the source's
            // PropertyChanged, so source changes are seen only through the reflected event.
            if (dataSource == null) {
                throw new ArgumentNullException("dataSource");
            }
            if (eventInfo == null) {
                throw new ArgumentNullException("eventInfo");
            }
            if (typeConverter == null) {
                throw new ArgumentNullException("typeConverter");
            }
            if (boundProperty == null) {
                throw new ArgumentNullException("boundProperty");
            }
            if (unitSettings == null) {
                throw new ArgumentNullException("unitSettings");
            }
            if (tdsSettings == null) {
                throw new ArgumentNullException("tdsSettings");
            }

            _DataSource = dataSource;
            _DataSourceEvent = eventInfo;
            _TypeConverter = typeConverter;
            _IsFullTextDirty = true;
            _AreTextPartsDirty = true;
            _BoundProperty = boundProperty;
            _NestedBoundProperty = nestedBoundProperty;

            //Catch Units && TDs changements
            _UnitSettings = unitSettings;
            _UnitSettings.PropertyChanged += UnitSettingsPropertyChanged;

            _TDsSettings = tdsSettings;
            _TDsSettings.PropertyChanged += TDsSettingsPropertyChanged;

            // Any raising of the event marks both caches dirty, whatever its arguments.
            _DataSourceChangedEventHandler =
                delegate(object s, EventArgs e) {
                    SetDirty();
                };

            _DataSourceEvent.AddEventHandler(_DataSource, _DataSourceChangedEventHandler);
        }

        /// <summary>
        /// Creates the specified data source.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        /// <param name="dataMember">The data member.</param>
        /// <param name="typeConverter">The type converter.</param>
        /// <param name="nestedProperty"></param>
        /// <returns></returns>
        public static OneWayBoundData Create(object dataSource, string dataMember, ITypeConverter typeConverter, string nestedProperty = "") {
            if (dataSource == null) {
                throw new ArgumentNullException("dataSource");
            }
            if (dataMember == null) {
                throw new ArgumentNullException("dataMember");
            }
            if (dataMember.Length == 0) {
                throw new ArgumentOutOfRangeException("dataMember");
            }

            // A name that does not resolve to a property is reported as
            // ArgumentOutOfRangeException on dataMember.
            PropertyInfo boundProperty = BoundDataHelper.GetBoundProperty(dataSource, dataMember);

            if (boundProperty == null) {
                throw new ArgumentOutOfRangeException("dataMember");
            }

            PropertyInfo nestedBoundProperty = null;
            if (!string.IsNullOrEmpty(nestedProperty)) {
                // A non-empty nestedProperty that does not resolve throws, rather than silently
                // binding to the outer value.
                nestedBoundProperty = BoundDataHelper.GetBoundProperty(dataSource, dataMember, nestedProperty);

                if (nestedBoundProperty == null) {
                    throw new ArgumentOutOfRangeException("nestedProperty");
                }
            }

            OneWayBoundData boundData = null;
            // A matching event takes priority: dataMember "Speed" looks for "SpeedChanged", and
            // INotifyPropertyChanged is required only when no such event exists.
            EventInfo eventInfo = BoundDataHelper.GetEventInfo(dataSource, dataMember + "Changed");

            if (eventInfo != null) {
                // Unit and TD settings come from ServicesContainer; the constructors throw if
                // either is null there.
                boundData = new OneWayBoundData(dataSource,
                                                boundProperty,
                                                nestedBoundProperty,
                                                eventInfo,
                                                typeConverter,
                                                ServicesContainer.UnitSettings,
                                                ServicesContainer.TDsSettings);
            }
            else {
                INotifyPropertyChanged observableDataSource = dataSource as INotifyPropertyChanged;

                // A source with neither the event nor INotifyPropertyChanged cannot signal
                // changes, so it is rejected.
                if (observableDataSource == null) {
                    throw new ArgumentOutOfRangeException("dataSource");
                }

                boundData = new OneWayBoundData(observableDataSource,
                                                dataMember,
                                                boundProperty,
                                                nestedBoundProperty,
                                                typeConverter,
                                                ServicesContainer.UnitSettings,
                                                ServicesContainer.TDsSettings);
            }

            return boundData;
        }

        #endregion

        #region Dispose
        public void Dispose() {
            // Disposing is raised while the handlers are still attached, before any are removed.
            if (Disposing != null) {
                Disposing(this, EventArgs.Empty);
            }
            // Dispose(bool) does not look at its flag, so this call detaches every handler.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing) {
            // remove the event subscription
            INotifyPropertyChanged observableDataSource = _DataSource as INotifyPropertyChanged;

            // Removal is attempted whenever the source implements INotifyPropertyChanged,
            // including for instances built by the event constructor.
            if (observableDataSource != null) {
                observableDataSource.PropertyChanged -= DataSourcePropertyChanged;
            }

            // _DataSourceEvent is null for instances built by the INotifyPropertyChanged
            // constructor, so only event-bound instances remove the reflected handler.
            if (_DataSourceEvent != null) {
                _DataSourceEvent.RemoveEventHandler(_DataSource, _DataSourceChangedEventHandler);
            }

            // remove the event subscription
            if (_UnitSettings != null) {
                _UnitSettings.PropertyChanged -= UnitSettingsPropertyChanged;
            }
            if (_TDsSettings != null) {
                _TDsSettings.PropertyChanged -= TDsSettingsPropertyChanged;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text {
            get {
                // May call the source getter and the converter; after that the cached string is
                // returned until the next SetDirty. The value returned is never null.
                UpdateFullTextIfNeeded();
                return _FullText;
            }
        }

        /// <summary>
        /// Gets the parts of text.
        /// </summary>
        public IList<string> Texts {
            get {
                // The list always has at least two entries, because missing parts are padded with
                // empty strings.
                UpdateTextPartsIfNeeded();
                return _Texts;
            }
        }

        /// <summary>
        /// Gets the bound property value.
        /// </summary>
        /// <returns></returns>
        object IBoundValueGetter.GetBoundPropertyValue() {
            return GetBoundPropertyValue();
        }

        #endregion

        #region Protected

        /// <summary>
        /// Gets the type converter.
        /// </summary>
        protected ITypeConverter TypeConverter {
            get {
                return _TypeConverter;
            }
        }

        /// <summary>
        /// Gets the unit settings.
        /// </summary>
        protected UnitSettings UnitSettings {
            get {
                return _UnitSettings;
            }
        }

        /// <summary>
        /// Gets the bound property value.
        /// </summary>
        /// <returns></returns>
        protected object GetBoundPropertyValue() {
            try {
                // With a nested property, the bound value becomes the target of the nested read. A
                // null bound value therefore makes that read fail, and the failure is wrapped
                // below.
                if (_NestedBoundProperty == null) {
                    return _BoundProperty.GetValue(_DataSource, null);
                }
                object newDataValue = _BoundProperty.GetValue(_DataSource, null);
                return _NestedBoundProperty.GetValue(newDataValue, null);
            }
            catch (System.InvalidOperationException) {
                // InvalidOperationException passes through unchanged and any other failure is
                // wrapped in one, so callers only need to catch that type.
                throw;
            }
            catch (Exception pe) {
                throw new InvalidOperationException(pe.Message, pe);
            }
        }

        /// <summary>
        /// Gets the full text.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected virtual string GetFullText(object value) {
            // Returns null when the converter cannot produce a string; UpdateFullTextIfNeeded
            // turns that into an empty string.
            if (_TypeConverter.CanConvertTo(typeof(string))) {
                return _TypeConverter.ConvertToString(value);
            }
            return null;
        }

        /// <summary>
        /// Gets the text parts.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected virtual string[] GetTextParts(object value) {
            // A null value skips conversion and yields null, which UpdateTextPartsIfNeeded turns
            // into two empty parts.
            if ((_TypeConverter.CanConvertTo(typeof(string[]))) && (value != null)) {
                return (string[])_TypeConverter.ConvertTo(value, typeof(string[]));
            }
            return null;
        }

        /// <summary>
        /// Called when the data was set to dirty
        /// </summary>
        /// <remarks>
        /// Allows derived classes to update the converter, if possible.
        /// </remarks>
        protected virtual void BecameDirty() {
        }

        #endregion

        #region Small Hack : NO RIGHT WITH PARENT !

        bool IsFullTextDirty {
            get {
                return _IsFullTextDirty;
            }
            set {
                _IsFullTextDirty = value;
            }
        }

        bool AreTextPartsDirty {
            get {
                return _AreTextPartsDirty;
            }
            set {
                _AreTextPartsDirty = value;
            }
        }

        #endregion

        /// <summary>
        /// Recomputes nothing; the next read of Text or Texts does. BecameDirty runs before
        /// BoundDataChanged, so derived work is done before listeners are told.
        /// </summary>
        private void SetDirty() {
            IsFullTextDirty = true;
            AreTextPartsDirty = true;

            BecameDirty();

            if (BoundDataChanged != null) {
                BoundDataChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Getter failures (wrapped as InvalidOperationException) and NotSupportedException from
        /// the converter leave an empty text. The flag is cleared in every case, so a failing value
        /// is not retried until the next change.
        /// </summary>
        private void UpdateFullTextIfNeeded() {
            if (IsFullTextDirty) {
                try {
                    object val = GetBoundPropertyValue();
                    string txt = GetFullText(val);
                    _FullText = String.IsNullOrEmpty(txt) ? string.Empty : txt;
                }
                catch (System.InvalidOperationException) {
                    _FullText = string.Empty;
                }
                catch (System.NotSupportedException) {
                    _FullText = string.Empty;
                }
                IsFullTextDirty = false;
            }
        }

        /// <summary>
        /// A converter result of { "12" } becomes { "12", "" }. Null, an empty array or a failure
        /// gives two empty strings, and two or more parts are kept as returned.
        /// </summary>
        private void UpdateTextPartsIfNeeded() {
            if (AreTextPartsDirty) {
                try {
                    object val = GetBoundPropertyValue();
                    string[] txts = GetTextParts(val);
                    if (txts == null || txts.Length == 0) {
                        _Texts = new[] { string.Empty, string.Empty };
                    }
                    else if (txts.Length == 1) {
                        _Texts = new[] { txts[0], string.Empty };
                    }
                    else {
                        _Texts = txts;
                    }
                }
                catch (System.InvalidOperationException) {
                    _Texts = new[] { string.Empty, string.Empty };
                }
                catch (System.NotSupportedException) {
                    _Texts = new[] { string.Empty, string.Empty };
                }
                AreTextPartsDirty = false;
            }
        }

        /// <summary>
        /// Fires on a change to any settings property, not only ones the converter reads.
        /// </summary>
        private void UnitSettingsPropertyChanged(object sender, PropertyChangedEventArgs e) {
            SetDirty();
        }

        private void TDsSettingsPropertyChanged(object sender, PropertyChangedEventArgs e) {
            SetDirty();
        }

        private void DataSourcePropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Only notifications naming the bound member mark the caches dirty. A change to the
            // nested property is missed unless the source reports the member itself, and a null or
            // empty PropertyName does not match.
            if (e.PropertyName == _DataMember) {
                SetDirty();
            }
        }
    }
}
