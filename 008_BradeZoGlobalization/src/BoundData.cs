using System;
using System.ComponentModel;
using System.Reflection;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Link a UI element and a setting.
    /// </summary>
    public abstract class BoundData : IDisposable
    {
        private EventHandler _DataSourceChangedEventHandler;
        private EventInfo _DataSourceEvent;
        private readonly string _PropertyName;
        private readonly object _DataSource;

        /// <summary>
        /// Occurs when a bound data has changed its value.
        /// </summary>
        public event EventHandler PropertyChanged;

        /// <summary>
        /// Gets the bound property.
        /// </summary>
        protected PropertyInfo PropertyInfo { get; private set; }

        /// <summary>
        /// Initializes a new instance of BoundData.
        /// </summary>
        /// <param name="dataSource">Data source object.</param>
        /// <param name="propertyName">Property name.</param>
        protected BoundData(INotifyPropertyChanged dataSource, string propertyName)
        {
            // Both values are checked before any reflection work, so a bad argument fails before
            // the handler is attached.
            if (dataSource == null)
            {
                throw new ArgumentNullException(nameof(dataSource));
            }

            if (propertyName == null)
            {
                throw new ArgumentNullException(nameof(propertyName));
            }

            if (propertyName.Length == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(propertyName));
            }

            _DataSource = dataSource;
            _PropertyName = propertyName;
            PropertyInfo = BoundDataHelper.GetBoundProperty(dataSource, propertyName);
            PropertyInfo = _DataSource.GetType().GetRuntimeProperty(propertyName);

            // A property that cannot be found on the runtime type is reported as an out-of-range
            // name, not as a null reference later on.
            if (PropertyInfo == null)
            {
                throw new ArgumentOutOfRangeException(nameof(propertyName));
            }

            // The handler is attached only after every check has passed, so a failed constructor
            // leaves no subscription on the source.
            dataSource.PropertyChanged += DataSourcePropertyChanged;
        }

        /// <summary>
        /// Initializes a new instance of BoundData.
        /// </summary>
        /// <param name="dataSource">Object that acts as the data source.</param>
        /// <param name="eventName">Name of the data source event which notifies all the modifications made to the data source (level: property, row, collection...).</param>
        /// <param name="dataMember">Name of the data member exposed by the data source (property path from the DataSource).</param>
        protected BoundData(object dataSource, string eventName, string dataMember)
        {
            if (dataSource == null)
            {
                throw new ArgumentNullException(nameof(dataSource));
            }

            if (eventName == null)
            {
                throw new ArgumentNullException(nameof(eventName));
            }

            if (eventName.Length == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(eventName));
            }

            _DataSource = dataSource;
            // Events with static add or remove methods come back as null and are rejected just
            // below, like unknown names.
            _DataSourceEvent = BoundDataHelper.GetEventInfo(dataSource, eventName);

            if (_DataSourceEvent == null)
            {
                throw new ArgumentOutOfRangeException(nameof(eventName));
            }

            // dataMember is not checked here; GetBoundProperty throws for a null or empty value.
            PropertyInfo = BoundDataHelper.GetBoundProperty(dataSource, dataMember);

            if (PropertyInfo == null)
            {
                throw new ArgumentOutOfRangeException(nameof(dataMember));
            }

            // The lambda is kept in a field so that Dispose can remove exactly the same delegate
            // instance.
            _DataSourceChangedEventHandler = (s, e) => OnPropertyChanged();
            _DataSourceEvent.AddEventHandler(_DataSource, _DataSourceChangedEventHandler);
        }

        /// <summary>
        /// Finalizes an instance of the BoundData class.
        /// </summary>
        ~BoundData()
        {
            // Nothing is released when called from the finalizer, because event handlers are only
            // detached while disposing.
            Dispose(false);
        }

        /// <summary>
        /// Releases the unmanaged resources used internally.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the BoundData and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">Whether it should free or not managed resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Either subscription may be active, depending on which constructor ran. Each is
            // removed only when present.
            INotifyPropertyChanged notifyPropertyChanged = _DataSource as INotifyPropertyChanged;

            if (disposing)
            {
                if (notifyPropertyChanged != null)
                {
                    notifyPropertyChanged.PropertyChanged -= DataSourcePropertyChanged;
                }

                if (_DataSourceEvent != null)
                {
                    _DataSourceEvent.RemoveEventHandler(_DataSource, _DataSourceChangedEventHandler);
                    // Clearing the event makes a second Dispose skip the removal.
                    _DataSourceEvent = null;
                }

                PropertyInfo = null;
            }
        }

        /// <summary>
        /// Gets the bound value.
        /// </summary>
        /// <returns>Raw value.</returns>
        protected object GetInternalValue()
        {
            // Every failure is surfaced as InvalidOperationException, with the original exception
            // kept as the inner exception.
            try
            {
                return PropertyInfo.GetValue(_DataSource, null);
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets the bound value.
        /// </summary>
        /// <param name="value">Value to be set.</param>
        protected void SetInternalValue(object value)
        {
            try
            {
                PropertyInfo.SetValue(_DataSource, value, null);
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Notifications for other properties of the source are ignored. A null or empty
        /// PropertyName does not match a non-empty bound name.
        /// </summary>
        private void DataSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == _PropertyName)
            {
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        protected void OnPropertyChanged()
        {
            // A listener removed on another thread between the check and the call could still
            // cause a null call.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, EventArgs.Empty);
            }
        }
    }
}
