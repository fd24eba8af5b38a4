namespace BradeZo.Framework
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// The simple collection handling an item master list
    /// Readonly access to internal presence is featured with <see cref="BradeZo.Framework.IMasterCollection{T}"/>; <see cref="IReadOnlyList{T}"/>
    /// </summary>
    /// <typeparam name="T">The type of the item</typeparam>
	public class MasterCollection<T> : IDisposable, IMasterCollection<T>, IReadOnlyList<T> where T : class
	{
        /// <summary>
        /// Raised for every add, remove, reset and item property change unless PauseEvents has been
        /// called.
        /// </summary>
        public event EventHandler<MasterCollectionEventArgs<T>> Changed;
        /// <summary>
        /// When true, OnChanged drops notifications; nothing is queued, so ResumeEvents sends a
        /// single Reset instead.
        /// </summary>
        private bool _EventsPaused;

        /// <summary>
        /// The master sequenced internal presence access
        /// </summary>
        /// <remarks>
        /// Definition of master internal container
        /// - it's a standard list
        /// </remarks>
        protected List<T> Master { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
		public MasterCollection()
		{
            this.Master = new List<T>();
		}

        /// <summary>
        /// Dispose pattern management
        /// </summary>
        public void Dispose()
        {
            // Releases item subscriptions so the collection no longer listens to items it held.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the managed path unsubscribes; with no finalizer there is nothing to do
                // when disposing is false.
                this.ClearMaster();
            }
        }

        /// <summary>
        /// Count of elements
        /// </summary>
		public int Count
        {
            get
            {
                return this.Master.Count;
            }
        }

        /// <summary>
        /// Add a new item
        /// </summary>
        /// <param name="item"></param>
        public void Add(T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // The item is stored before listeners hear of it, so a Changed handler already sees it
            // in the list and in Count.
            this.Master.Add(item);
            this.SubscribeToItem(item);
            this.OnChanged(item, ListChangedType.ItemAdded, string.Empty);
        }

        /// <summary>
        /// Add a collection of items
        /// </summary>
        /// <param name="collection"></param>
        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            // The source is copied once so Count(), AddRange and the subscribe loop all see the
            // same items.
            collection = collection.ToList();
            if (collection.Count() > 0)
            {
                // Null entries inside the range are not checked here, unlike Add.
                this.Master.AddRange(collection);
                foreach (var item in collection)
                {
                    this.SubscribeToItem(item);
                }
                // One Reset replaces per-item ItemAdded events, so listeners must rebuild from the
                // whole list.
                this.OnChanged(null, ListChangedType.Reset, string.Empty);
            }
        }

        /// <summary>
        /// Test if the item already exists
        /// </summary>
        /// <param name="item">Item to seek</param>
        /// <returns>True if found</returns>
        public bool Contains(T item)
        {
            return this.Master.Contains(item);
        }

        /// <summary>
        /// Get the item at the index position
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public T this[int index]
        {
            get
            {
                // Throws ArgumentOutOfRangeException for an index outside 0..Count-1.
                return this.Master[index];
            }
        }

        public T GetItemByIndex(int index)
        {
            return this[index];
        }

        /// <summary>
        /// Remove the item
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Remove(T item)
        {
            bool result = false;

            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // Unsubscribing first means a property change raised during removal is not reported as
            // ItemChanged.
            this.UnsubscribeToItem(item);
            // List removal takes only the first equal entry; a duplicate added twice stays once.
            result = this.Master.Remove(item);
            this.OnChanged(item, ListChangedType.ItemDeleted, string.Empty);

            return result;
        }

        /// <summary>
        /// Remove a range of item
        /// </summary>
        /// <param name="collection"></param>
        public void RemoveRange(IEnumerable<T> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            collection = collection.ToList();
            if (collection.Count() > 0)
            {
                // Unlike AddRange, each item raises its own ItemDeleted event rather than one
                // Reset.
                foreach (var item in collection)
                {
                    this.UnsubscribeToItem(item);
                    this.Master.Remove(item);
                    this.OnChanged(item, ListChangedType.ItemDeleted, string.Empty);
                }
            }
        }

        /// <summary>
        /// Pause the raising of all notification, to avoid UI flickering
        /// </summary>
        public void PauseEvents()
        {
            this._EventsPaused = true;
        }

        /// <summary>
        /// Resume the raising of all notification, and reset
        /// </summary>
        public void ResumeEvents()
        {
            this._EventsPaused = false;
            // Always raises Reset, even if nothing changed while paused, so listeners
            // resynchronise after a paused batch.
            this.OnChanged(null, ListChangedType.Reset, string.Empty);
        }

        private void OnChanged(T item, ListChangedType changeType, string propertyName)
        {
            if (this._EventsPaused == false)
            {
                // With no subscribers no event args are built.
                if (this.Changed != null)
                {
                    var eventArgs = new MasterCollectionEventArgs<T>(item, changeType, propertyName);
                    this.Changed(this, eventArgs);
                }
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.Master.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Unsubscribes every item before emptying the list; clearing first would leave the
        /// handlers attached.
        /// </summary>
        private void ClearMaster()
        {
            foreach (var item in this.Master)
            {
                this.UnsubscribeToItem(item);
            }

            this.Master.Clear();
        }

        private void NotifyPropertyChanged_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Sender is passed on as the item; if it is not a T, the event carries a null item.
            var item = sender as T;
            this.OnChanged(item, ListChangedType.ItemChanged, e.PropertyName);
        }

        private void SubscribeToItem(T item)
        {
            var notifies = item as INotifyPropertyChanged;
            if (notifies != null)
            {
                notifies.PropertyChanged += this.NotifyPropertyChanged_PropertyChanged;
            }
        }

        private void UnsubscribeToItem(T item)
        {
            var notifies = item as INotifyPropertyChanged;
            if (notifies != null)
            {
                notifies.PropertyChanged -= this.NotifyPropertyChanged_PropertyChanged;
            }
        }

        public void Clear()
        {
            // An empty collection raises no Reset.
            if (this.Count > 0)
            {
                this.ClearMaster();
                this.OnChanged(null, ListChangedType.Reset, string.Empty);
            }
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            this.Master.CopyTo(array, arrayIndex);
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// To get the index of the item
        /// </summary>
        /// <param name="item">Index of the item</param>
        /// <returns>-1 if not found</returns>
        public int IndexOf(T item)
        {
            return this.Master.IndexOf(item);
        }

        /// <summary>
        /// Insert the item at the specify position in the items collection
        /// Note that this does not work in a Dictionairy based collection
        /// </summary>
        /// <param name="item">The value to add</param>
        /// <param name="index">The position where to addthe item in the collection (0 based)</param>
        public void Insert(T item, int index)
        {
            // Index must be 0..Count; a larger value throws before anything is subscribed or
            // raised.
            this.Master.Insert(index, item);

            INotifyPropertyChanged notifyPropertyChanged = item as INotifyPropertyChanged;
            if (notifyPropertyChanged != null)
            {
                notifyPropertyChanged.PropertyChanged += this.NotifyPropertyChanged_PropertyChanged;
            }

            this.OnChanged(item, ListChangedType.ItemAdded, string.Empty);
        }

        /// <summary>
        /// Remove the item at the specified index position
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Throws for an out-of-range index; the null check only guards list entries that are
            // null.
            var item = this.GetItemByIndex(index);
            if (item != null)
            {
                this.Remove(item);
            }
        }
	}
}
