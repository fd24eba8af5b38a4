namespace BradeZo.Framework
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// Items are unique by the key that KeyComputer returns; Count and Contains always use the
    /// dictionary, and the list is filled only when sequenced.
    /// </summary>
    public class MasterDictionary<TKey, T> : IDisposable, IMasterCollection<T>
        where T : class
    {
        public event EventHandler<MasterCollectionEventArgs<T>> Changed;
        private bool _EventsPaused;

        /// <summary>
        /// Must return the same key for an item for as long as it is stored, or Remove and Contains
        /// will not find it.
        /// </summary>
        public delegate TKey GetKeyFromItem(T item);

        /// <summary>
        /// Definition of master internal container
        /// - it's a standard List where we can access item based on their indexes
        /// - it's a dictionairy (hashcode key) with values; no retrieve order is kept
        /// </summary>
        /// <remarks>
        /// The master sequenced internal presence access
        /// </remarks>
        protected List<T> Master { get; private set; }

        /// <summary>
        /// Master Internal container
        /// This container will be used for contains operation (Public functions)
        /// </summary>
        protected Dictionary<TKey, T> MasterForContains { get; private set; }

        /// <summary>
        /// Flag set at the constructor at true or false depending on the wish of sequencing
        /// with undeleted item (so withut select sort)
        /// </summary>
        private bool KeepSequence { get; set; }

        /// <summary>
        /// Storage of the method to compute the item key
        /// </summary>
        private GetKeyFromItem KeyComputer { get; set; }

        /// <summary>
        /// Constructor
        /// The sequence protocol is kept through a dedicated member
        /// </summary>
        /// <param name="sequenced">Do we keep the item sequenced as inserted (O(1)) (No operation to optimize the container)</param>
        /// <param name="keyComputer">The method retrieving the unique key for each item</param>
        public MasterDictionary(bool sequenced, GetKeyFromItem keyComputer)
        {
            if (keyComputer == null)
            {
                throw new ArgumentNullException("keyComputer");
            }

            this.KeyComputer = keyComputer;
            this.KeepSequence = sequenced;
            this.MasterForContains = new Dictionary<TKey, T>();
            this.Master = new List<T>();
        }

        public T GetItemByIndex(int index)
        {
            T result = null;
            // An index at or past Count gives null instead of throwing; a negative index still
            // throws.
            if (index < this.Count)
            {
                if (this.KeepSequence)
                {
                    result = this.Master[index];
                }
                else
                {
                    // Unsequenced mode walks the dictionary values in whatever order the
                    // dictionary keeps, which is O(index) and not insertion order.
                    result = this.MasterForContains.Values.ElementAt(index);
                }
            }

            return result;
        }

        /// <summary>
        /// Dispose pattern management
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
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
                // Read from the dictionary because the list stays empty when the collection is not
                // sequenced.
                return this.MasterForContains.Count;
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

            // An item whose key is already present is ignored silently, and no event is raised.
            if (this.TryAdd(item))
            {
                this.OnChanged(item, ListChangedType.ItemAdded, string.Empty);
            }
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

            if (collection.Count() > 0)
            {
                var somethingAdded = false;
                foreach (var item in collection)
                {
                    // Null items inside the range are passed to KeyComputer unchecked.
                    somethingAdded |= this.TryAdd(item);
                }

                // At most one Reset per call, and none if every item was a duplicate.
                if (somethingAdded)
                {
                    this.OnChanged(null, ListChangedType.Reset, string.Empty);
                }
            }
        }

        private bool TryAdd(T item)
        {
            bool result = false;

            var hashCodeKey = this.KeyComputer(item);
            // The first item wins on a duplicate key; later ones are neither stored nor
            // subscribed.
            if (this.MasterForContains.ContainsKey(hashCodeKey) == false)
            {
                this.MasterForContains.Add(hashCodeKey, item);

                if (this.KeepSequence)
                {
                    this.Master.Add(item);
                }

                var notifies = item as INotifyPropertyChanged;
                if (notifies != null)
                {
                    notifies.PropertyChanged += this.NotifyPropertyChanged_PropertyChanged;
                }

                result = true;
            }

            return result;
        }

        /// <summary>
        /// Test if the item already exists
        /// </summary>
        /// <param name="item">Item to seek</param>
        /// <returns>True if found</returns>
        public bool Contains(T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            var key = this.KeyComputer(item);
            return this.MasterForContains.ContainsKey(key);
        }

        public T GetItem(TKey key)
        {
            T result;
            // A missing key leaves result at its default, so null is returned.
            this.MasterForContains.TryGetValue(key, out result);
            return result;
        }

        /// <summary>
        /// Remove the item
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Remove(T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            var result = this.TryRemove(item);
            if (result)
            {
                this.OnChanged(item, ListChangedType.ItemDeleted, string.Empty);
            }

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
                foreach (var item in collection)
                {
                    // Each removed item raises its own ItemDeleted; items not present are skipped
                    // without events.
                    this.Remove(item);
                }
            }
        }

        private bool TryRemove(T item)
        {
            // The item is unsubscribed even when its key is not found.
            this.UnsubscribeToItem(item);
            var hashCodeKey = this.KeyComputer(item);
            T stored;
            this.MasterForContains.TryGetValue(hashCodeKey, out stored);
            var result = this.MasterForContains.Remove(hashCodeKey);
            if (result)
            {
                this.UnsubscribeToItem(stored);
                if (this.KeepSequence)
                {
                    // The list entry removed is the stored instance that the dictionary held under
                    // the key.
                    this.Master.Remove(stored);
                }
            }

            return result;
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
            // Always raises Reset so listeners resynchronise after a paused batch.
            this.OnChanged(null, ListChangedType.Reset, string.Empty);
        }

        private void OnChanged(T item, ListChangedType changeType, string propertyName)
        {
            if (this._EventsPaused == false)
            {
                if (this.Changed != null)
                {
                    var eventArgs = new MasterCollectionEventArgs<T>(item, changeType, propertyName);
                    this.Changed(this, eventArgs);
                }
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            if (this.KeepSequence)
            {
                return this.Master.GetEnumerator();
            }
            else
            {
                return this.MasterForContains.Values.GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private void ClearMaster()
        {
            foreach (var item in this.MasterForContains.Values)
            {
                this.UnsubscribeToItem(item);
            }

            this.MasterForContains.Clear();
            if (this.KeepSequence)
            {
                // The list is only touched in sequenced mode, matching TryAdd.
                this.Master.Clear();
            }
        }

        private void NotifyPropertyChanged_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var item = sender as T;
            this.OnChanged(item, ListChangedType.ItemChanged, e.PropertyName);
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
            if (this.Count > 0)
            {
                this.ClearMaster();
                this.OnChanged(null, ListChangedType.Reset, string.Empty);
            }
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            if (this.KeepSequence)
            {
                this.Master.CopyTo(array, arrayIndex);
            }
            else
            {
                // Unsequenced copies follow dictionary value order.
                this.MasterForContains.Values.CopyTo(array, arrayIndex);
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Sort items
        /// </summary>
        /// <param name="comparison"></param>
        public void Sort(Comparison<T> comparison)
        {
            // Unsequenced collections have no order to sort, so the call does nothing.
            if (this.KeepSequence)
            {
                this.Master.Sort(comparison);
            }
        }
    }

    /// <summary>
    /// In this version, the key of each item is its hash code
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class MasterDictionary<T> : MasterDictionary<int, T> where T : class 
    {
        /// <summary>
        /// The key is the item's hash code, so two different items with the same hash code cannot
        /// both be stored; the second is ignored.
        /// </summary>
        public MasterDictionary(bool sequenced)
            : base(sequenced, MasterDictionary<T>.GetHashCode)
        {
        }

        /// <summary>
        /// Static and hidden with new so it can be passed as the key delegate; it calls the item's
        /// own instance GetHashCode.
        /// </summary>
        private static new int GetHashCode(T item)
        {
            return item.GetHashCode();
        }
    }

    /// <summary>
    /// Item is null for Reset events; PropertyName is empty except for ItemChanged.
    /// </summary>
    public class MasterCollectionEventArgs<T> : EventArgs
    {
        public T Item { get; private set; }

        public ListChangedType ChangedType { get; private set; }

        public string PropertyName { get; private set; }

        public MasterCollectionEventArgs(T item, ListChangedType changedType, string propertyName)
        {
            this.Item = item;
            this.ChangedType = changedType;
            this.PropertyName = propertyName;
        }
    }
}
