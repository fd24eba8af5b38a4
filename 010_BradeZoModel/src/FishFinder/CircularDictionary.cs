/*
 * Keeps a fixed-capacity ring of the most recent items, each tagged with a key, so an item can be
 * found by key and read in arrival order from oldest to newest. Add moves the head slot forward.
 * Once the ring is full, each Add overwrites the oldest slot, drops that slot's key from the key
 * map and can raise ItemRemoved. Two sets of records store slot index, item and key: one per slot,
 * and one per key in the key map. The trail and list methods use the key map to find a slot, then
 * copy neighbouring slots out in time order. Logical indexes count from the oldest item, while
 * IndexOf by key returns a physical slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BradeZo.Model.FishFinder
{
public class CircularDictionary<K, T> : IEnumerable<T> {
		
		/// <summary>
		/// Physical storage; the meaning of each slot depends on _HeadIndex and _TailIndex, not on
		/// its position in the array.
		/// </summary>
		private readonly T[] _Buffer; //for optimum performances
        /// <summary>
        /// One record per slot, created once in the constructor and then rewritten in place by Add;
        /// it remembers which key occupies each slot, so that key can be dropped from _KeyContainer
        /// when the slot is overwritten.
        /// </summary>
        private readonly BufferElementData[] _BufferAdapter;
		/// <summary>
		/// Returned by GetElement for unknown keys, and written back into slots by Clear when
		/// ItemRemoved has handlers.
		/// </summary>
		private readonly T _DefaultValue;
		
		/// <summary>
		/// Slot of the most recently added item; it starts at Capacity-1 so that the first Add
		/// wraps it to 0.
		/// </summary>
		private int _HeadIndex;
		/// <summary>
		/// Slot of the oldest item; in Add it moves only once the ring is full, one step per
		/// overwrite.
		/// </summary>
		private int _TailIndex;
		
		/// <summary>
		/// Cached by Add and reset by Clear; the indexer setter does not update either of them.
		/// </summary>
		private T _OldestItem;
		private T _MostRecentItem;

        /// <summary>
        /// Maps each live key to its own record, separate from the slot records, holding the slot
        /// index and the item as it was when added.
        /// </summary>
        private readonly Dictionary<K, BufferElementData> _KeyContainer;
        /// <summary>
        /// Optional; when set, Add requires each key to compare strictly greater than the current
        /// head key.
        /// </summary>
        private readonly IComparer<K> _KeyComparer;

        #region TypeDef : BufferElementData
        //!!for debug visualisation
	    private class BufferElementData
        {
            //Index that the item has in the underlying buffer
	        private int _IndexInBuffer;
            public int IndexInBuffer { get { return _IndexInBuffer; } }

            //Copy of the underlying buffer element data
            private T _ElementInBuffer;
            public T ElementInBuffer { get { return _ElementInBuffer; } }

            //Index in the identification dictionnary
            private K _ElementKey;
	        public K ElementKey { get { return _ElementKey; } }

	        /// <summary>
	        /// Records are mutable so that _BufferAdapter can keep one object per slot for the
	        /// whole life of the ring.
	        /// </summary>
	        public BufferElementData(int indexInBuffer, T elementInBuffer, K key)
	        {
                SetElementData(indexInBuffer, elementInBuffer, key);
	        }

            internal void SetElementData(int indexInBuffer, T elementInBuffer, K key) {
                _IndexInBuffer = indexInBuffer;
                _ElementInBuffer = elementInBuffer;
                _ElementKey = key;
            }
        }
        #endregion


        //to recompute the location in the dictionnary when an item
        //is removed because of dictionnary full condition
	    public event EventHandler<ItemRemovedEventArgs<K, T>> ItemRemoved;

        /// <summary>
        /// A negative capacity throws; every slot record starts with the default value and
        /// default(K), and a null comparer accepts keys in any order.
        /// </summary>
        public CircularDictionary(int capacity, T defaultValue, IComparer<K> keyComparer=null) {
			
			if (capacity < 0) throw new ArgumentOutOfRangeException("capacity", "must be positive");
			
			this._Buffer = new T[capacity];
		    this._HeadIndex = capacity-1;//first item added will be at 0
            this._KeyContainer = new Dictionary<K, BufferElementData>();

            //optimum performances
			this._BufferAdapter = new BufferElementData[capacity];
			for(int i=0; i < capacity; i++)
				this._BufferAdapter[i] = new BufferElementData(i, defaultValue, default(K));
			
			this._DefaultValue = defaultValue;

		    this._KeyComparer = keyComparer;
		}

        /// <summary>
        /// Number of live items, from 0 up to Capacity; once the ring is full, Add stops increasing
        /// it.
        /// </summary>
        public int Count { get; private set; }
		
		public int Capacity { get { return this._Buffer.Length; } }

        /// <summary>
        /// Example with capacity 3: adding keys 1, 2 and 3 fills slots 0, 1 and 2 with the tail at
        /// 0. Adding key 4 moves the head to slot 0, removes key 1 from the key map, raises
        /// ItemRemoved for its item and moves the tail to 1, so OldestItem becomes the item of key
        /// 2.
        /// </summary>
        public void Add(K key, T item) {
			
			//identification keys must be monotonously increasing in time
			//this property ensure a known order in the collection.
			
			if (this._KeyComparer != null && this.Count>0)
			{
				BufferElementData mostRecentItem = this._BufferAdapter[this._HeadIndex];
				// Comparing against the head record enforces strictly increasing keys; an equal
				// key is rejected too.
				if (_KeyComparer.Compare(mostRecentItem.ElementKey, key) >= 0)
					throw new ArgumentOutOfRangeException("key is not valid : smaller that previous key");
			}

			
			this._HeadIndex = (_HeadIndex+1)%Capacity;//wrap

            //optimum performances
			T oldItemInBuffer = this._Buffer[this._HeadIndex];
			// The overwritten value was captured just above so it can still be reported in
			// ItemRemoved.
			this._Buffer[this._HeadIndex] = item;
			
            
			// Full ring: the slot just taken held the oldest item, so its key leaves the key map
			// and the tail steps forward instead of Count growing.
			if (Count == Capacity)
			{
                BufferElementData itemToRemoveInfo = this._BufferAdapter[this._HeadIndex];
			    if (itemToRemoveInfo != null)
			    {
			        // The event fires only when the overwritten item is non-null and a handler is
			        // attached; the key is removed from the map either way.
			        var keyToRemove = itemToRemoveInfo.ElementKey;
			        this._KeyContainer.Remove(keyToRemove);
			        //raise the event
                    if (oldItemInBuffer != null && ItemRemoved != null)
                        ItemRemoved(this, new ItemRemovedEventArgs<K, T>(keyToRemove, oldItemInBuffer));
			    }
                
                this._TailIndex = (_TailIndex+1)%Capacity;	
            }
			else ++Count;
			
            // The slot record is refreshed only after the full-ring branch above, which still
            // needs the outgoing key.
            this._BufferAdapter[this._HeadIndex].SetElementData(this._HeadIndex, item, key);
			// Indexer assignment, so without a comparer a repeated key replaces the earlier
			// key-map entry instead of throwing.
			this._KeyContainer[key] = new BufferElementData(this._HeadIndex, item, key);
			
			// After a wrap the tail has moved, so the oldest item is read again from its new slot.
			this._OldestItem = this._Buffer[_TailIndex];
			this._MostRecentItem = item;

		}
		
		public void Clear()
		{
            // Only when ItemRemoved has handlers does Clear walk the live items from oldest to
            // newest, reset each slot to the default value and raise one event per item. Otherwise
            // the slots keep their values, but Count becomes 0, so the indexer can no longer reach
            // them.
            bool raiseItemRemovedEvent = ItemRemoved != null;
			if (raiseItemRemovedEvent) {

                int bufferItems = this.Count;
                if (bufferItems > 0) {
                    for (int i=0; i < bufferItems; i++) {
                        // The record is read before the tail moves; the event reports the item
                        // stored in the slot record at Add time, not any later indexer write.
                        BufferElementData itemToRemoveInfo = _BufferAdapter[_TailIndex];

                        _Buffer[_TailIndex] = _DefaultValue;
                        _TailIndex = (_TailIndex+1)%Capacity;	
                        _OldestItem = _Buffer[_TailIndex];
                        --Count;
                        
                        _KeyContainer.Remove(itemToRemoveInfo.ElementKey);
                        this.ItemRemoved(this, new ItemRemovedEventArgs<K, T>(itemToRemoveInfo.ElementKey, itemToRemoveInfo.ElementInBuffer));
                    }
                }
                
            }

            // Restores the constructor's start state so the next Add lands in slot 0; slot records
            // are left as they are and are rewritten by later Adds.
            this._HeadIndex = this.Capacity-1;
            this._TailIndex = 0;
            
            this._OldestItem = _DefaultValue;
            this._MostRecentItem = _DefaultValue;
            this.Count = 0;

            this._KeyContainer.Clear();
		}
		
		public T OldestItem { get { return this._OldestItem; } }
		public T MostRecentItem { get { return this._MostRecentItem; } }

        /// <summary>
        /// Reads the key from the slot record at the tail; an empty ring throws instead of
        /// returning default(K).
        /// </summary>
        public K GetOldestItemKey() {
            if (Count > 0)
            {
                return this._BufferAdapter[this._TailIndex].ElementKey;
            }

            throw new InvalidOperationException();
        }

        public K GetMostRecentItemKey() {
            if (Count > 0)
            {
                return this._BufferAdapter[this._HeadIndex].ElementKey;
            }

            throw new InvalidOperationException();
        }

	    /// <summary>
	    /// Looks up the key-map record, so the value returned is the one given to Add for that key;
	    /// an unknown or evicted key yields the constructor's default value instead of throwing.
	    /// </summary>
	    public T GetElement(K key)
		{
	        BufferElementData indexInfo;

            if (_KeyContainer.TryGetValue(key, out indexInfo))
                return indexInfo.ElementInBuffer;

		    return _DefaultValue;
		}

        /// <summary>
        /// Returns the physical slot in the ring, not the logical position used by the indexer; -1
        /// means the key is unknown or was evicted.
        /// </summary>
        public int IndexOf(K key) {
            BufferElementData position;
            if (_KeyContainer.TryGetValue(key, out position))
                return position.IndexInBuffer;

            return -1;
        }

        /// <summary>
        /// Unlike the key overload, this returns a logical position, 0 being the oldest, found by a
        /// linear scan with object.Equals; it returns -1 when the item is absent.
        /// </summary>
        public int IndexOf(T item) {
	        for(int i = 0; i < Count; i++) {
	            if (object.Equals(item, this[i])) return i;
	        }

	        return -1;
	    }

        /// <summary>
        /// Logical index 0 is the oldest item and Count-1 the newest; the slot is (tail + index)
        /// mod Capacity, so with capacity 3 and tail 1, index 2 reads slot 0.
        /// </summary>
        public T this[int index]
        {
            //accessor syntax 
            get {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");

                int bufferIndex = (_TailIndex + index) % Capacity;
                return _Buffer[bufferIndex];
            }
            set
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");

                int bufferIndex = (_TailIndex + index) % Capacity;
                _Buffer[bufferIndex] = value;
            }
        }

        /// <summary>
        /// Returns all the elements in chronological ordereded.
        /// </summary>
        /// <returns>The number of elements stored in the IList.</returns>
        public int GetAllElements (IList<T> destination) {
			//the items are correctly sorted in time
			
            int destinationIndex = 0;
			
			// The destination is written by index, so it must already hold at least Count
			// elements, such as an array. In this branch the ring has not wrapped, or it is full
			// with the tail at slot 0, so the live items sit in slots tail through Count-1 in
			// order.
			if (_HeadIndex>=_TailIndex)
			{
                int maxBufferIndex = Count - 1;
                int bufferIndex=_TailIndex;
				while(bufferIndex <= maxBufferIndex)
                    destination[destinationIndex++] = _Buffer[bufferIndex++];
			}
			else 	{ 				
				
				//read the buffer from the TailIndex position to the end
                int maxBufferIndex = Count - 1;
			    // Wrapped, which only happens when full: slots tail to Capacity-1 hold the older
			    // items and slots 0 to head the newer ones. With capacity 3, tail 1 and head 0,
			    // the copy order is slots 1, 2, 0.
			    int bufferIndex = _TailIndex;
			    while (bufferIndex <= maxBufferIndex)
                    destination[destinationIndex++] = _Buffer[bufferIndex++];
				
				//read from the start to headindex
                bufferIndex = 0;
				while(bufferIndex<=_HeadIndex)					
					destination[destinationIndex++] = _Buffer[bufferIndex++];
			}


		    int itemsRead = destinationIndex;
		    return itemsRead;
		}
		
		/// <summary>
		/// A zero or negative count throws; an empty ring returns 0, and otherwise the trail ends
		/// at the newest item.
		/// </summary>
		public int GetTrail(IList<T> destination, int count)
		{
            if (count <= 0) throw new ArgumentOutOfRangeException("count");

		    int itemsRead = 0;
			if (this.Count > 0)
			{
				var indexKey = this._BufferAdapter[this._HeadIndex];
				itemsRead = GetTrailFromKey(destination, indexKey.ElementKey, count);
			}

		    return itemsRead;
		}
		
		/// <summary>
		/// Copies up to count items ending with the item of key, oldest first, into a destination
		/// that must already be large enough; it returns how many were written, or 0 for an unknown
		/// key.
		/// </summary>
		public int GetTrailFromKey(IList<T> destination, K key, int count)
		{
			if(count <= 0) throw new ArgumentOutOfRangeException("count");
		    
		    int itemsRead;
		    
			int start = this.IndexOf(key);
            if (start != -1)
            {
                int destinationIndex = 0;

                // When the ring has not wrapped, or the key lies in the older run from the tail to
                // the array end, the trail is one contiguous block that ends at start and is cut
                // off at the tail.
                bool headGreaterOrEqualThanTail = _HeadIndex >= _TailIndex;
                bool startGreaterOrEqualThanTail = start >= _TailIndex;

				//case 1 start and head are before tail
                if (headGreaterOrEqualThanTail || startGreaterOrEqualThanTail)
                {
                    int maxStart = start;
                    int startIndex = Math.Max(start - count + 1, _TailIndex);
                    for (int currentStart = startIndex; currentStart <= maxStart; currentStart++)
                    {
                        destination[destinationIndex++] = _Buffer[currentStart];
                    }
                }
				//case 2 start is behind tail
				else {
                    // The key lies in the newer run at the start of the array; a negative
                    // startIndex means part of the trail comes from the end of the array first.
                    // Example: capacity 5, full, tail 3, head 2, key in slot 1 and count 4 give
                    // startIndex -2, so slots 3 and 4 are copied, then slots 0 and 1.
                    int startIndex = start - count + 1;

				    if (startIndex < 0) {
                        //skip the remaining elements at the end
                        int endIndex = Math.Max(Count - Math.Abs(startIndex), _TailIndex);
                        // Math.Max against the tail keeps this copy from running past the oldest
                        // item into the newer slots.
                        for (int index = endIndex; index <= Count - 1; index++)
                        {
                            destination[destinationIndex++] = _Buffer[index];
                        }
				    }

                    int maxStart = start;

                    for (int currentStart = Math.Max(startIndex, 0); currentStart <= maxStart; currentStart++)
                    {
                        destination[destinationIndex++] = _Buffer[currentStart];
                    }
				}

                itemsRead = destinationIndex;
            } else {
                itemsRead = 0;
            }

            return itemsRead;
		}


        /// <summary>
        /// Computes the indexes to get trail from key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="count">The count.</param>
        /// <returns><see cref="Tuple{Int32, Int32}"/> : start index, end item</returns>
        public Tuple<int,int> ComputeIndexesToGetTrailFromKey(K key,  int count) {
            // Gives the same trail as GetTrailFromKey, but as logical positions: Item1 is the
            // oldest position of the trail, floored at 0, and Item2 is the key's own position; the
            // result is null for an unknown key. Example: capacity 5, full, tail 3, head 2, key in
            // slot 1 and count 4 give Item2 = 4 - (2 - 1) = 3 and Item1 = 0.
            if(count <= 0) throw new ArgumentOutOfRangeException("count");

            Tuple<int,int> indexes = null;
            int startItemIndex = IndexOf(key);
            if (startItemIndex != -1)
            {
                int startItemBaseZero;
                //case 1 start and head are before tail
                if (startItemIndex <= _HeadIndex ) {
                    // Slots 0 to head map to logical positions counted back from the newest item,
                    // which is at Count-1.
                    startItemBaseZero = (Count-1) - (this._HeadIndex - startItemIndex);
                }
                //case 2 start is behind tail
                else {
                    // Slots after the head belong to the older run, so their position is the
                    // distance from the tail.
                    startItemBaseZero = startItemIndex - this._TailIndex;
                }

                int trailEndItem = Math.Max(startItemBaseZero - (count-1), 0);
                indexes = new Tuple<int, int>(trailEndItem, startItemBaseZero);
            }

            return indexes;
        }


        /// <summary>
        /// Gets the list from key : bottom->top, old to new
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <param name="key">The reference key.</param>
        /// <param name="count">The count.</param>
        /// <returns>the number of elements found</returns>
		public int GetListFromKey(IList<T> destination, K key, int count)
		{
			if(count <= 0) throw new ArgumentOutOfRangeException("count");
		    
		    int itemsRead;
		    
			int start = IndexOf(key) ;// start here to get this element and always one more.
            
            // Nothing is newer than the head item, so the newest item's key, like an unknown key,
            // returns 0; the copy begins at the slot after the key.
            if (start!=-1 && start != this._HeadIndex)
            {
                int destinationIndex = 0;
                start = (start + 1) % this.Capacity;

                // If the head is above the tail, or the next slot is at or below the head, the
                // newer items form one block from start up to the head, capped at count items.
                bool headGreaterThanTail = _HeadIndex > _TailIndex;
                bool startLessEqualThanHead = start <= _HeadIndex;

                // case 1: head and start are before tail: start+count
                if (headGreaterThanTail || startLessEqualThanHead)
                {
                    int startIndex = start;
                    for (int currentStart = startIndex,
                                maxStart = Math.Min(_HeadIndex, currentStart + count - 1);
                         currentStart <= maxStart; currentStart++)
                    {
                        destination[destinationIndex++] = _Buffer[currentStart];
                    }
                }
                //case 2 start is after tail but head is after tail
                else {
                    //start goes to the end
					int endIndex = start + Count;

                    // Wrapped, with start in the older run: copies to the end of the array, then
                    // tops up from slot 0 up to the head with whatever count remains. Example:
                    // capacity 5, full, tail 3, head 2, key in slot 3 and count 4 copy slot 4,
                    // then slots 0, 1 and 2.
                    int startIndex = start;
                    for (int currentStart = startIndex, 
                                maxStart = Math.Min(Count - 1, startIndex + count - 1); 
                         currentStart <= maxStart; currentStart++)
                    {
                        destination[destinationIndex++] = _Buffer[currentStart];
                    }

					if (endIndex >= Count)
					{
                        //goes to the start
						int remainingElements = destinationIndex;
						int remainingInDictionnary = count - remainingElements;
						
						if (remainingInDictionnary > 0)
						{
                            int readIndex = 0;
							for (int currentWrite = readIndex, 
                                     maxToRead = Math.Min(_HeadIndex, readIndex + remainingInDictionnary - 1);
                                 currentWrite <= maxToRead;
                                 currentWrite++)
							{
								destination[destinationIndex++] = _Buffer[currentWrite];
							}
							
						}
						
					}
                }

                itemsRead = destinationIndex;
            }else{

                itemsRead = 0;//no history is available
            }			
			
			return itemsRead;
			
		}

        /// <summary>
        /// Returns the indexes in the buffer
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public Tuple<int, int> ComputeIndexesToGetListFromKey(K key) {
            // Logical range of the items newer than key: Item1 is the position right after the key
            // and Item2 is always Count-1; the result is null when the key is unknown or is the
            // newest. With capacity 5, full, tail 3, head 2 and the key in slot 3, the result is
            // (1, 4).
            Tuple<int, int> indexes = ComputeIndexesToGetListFromKey(key, false);

            return indexes;
        }


        /// <summary>
        /// The flag chooses whether the range starts at the key itself or at the slot after it; the
        /// head check runs before that shift, so the newest key gives null in both modes.
        /// </summary>
        private Tuple<int, int> ComputeIndexesToGetListFromKey(K key, bool includeElementIdentifiedByKey) {
            Tuple<int, int> indexes = null;
            int startItemIndex = IndexOf(key);//the Index identifies the 'start item'
            if (startItemIndex != -1 && startItemIndex != this._HeadIndex ) {
                
                if (includeElementIdentifiedByKey) {
                    startItemIndex = startItemIndex%this.Capacity;
                } else {
                    startItemIndex = (startItemIndex + 1)%this.Capacity;
                }

                int startItemBaseZero;
                //case 1 start and head are before tail
                if (startItemIndex <= _HeadIndex) {
                    startItemBaseZero = (Count-1) - (this._HeadIndex - startItemIndex);
                }
                //case 2 start is behind tail
                else {
                    startItemBaseZero = startItemIndex - this._TailIndex;
                }

                int trailEndItem = Count-1;
                indexes = new Tuple<int, int>(startItemBaseZero, trailEndItem);
            }

            return indexes;
        }

        /// <summary>
        /// Yields items oldest to newest through the indexer, reading the ring live rather than
        /// from a snapshot; an empty ring yields nothing.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            if (this.Count == 0 || this.Capacity == 0)
                yield break;

            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }

    }
}
