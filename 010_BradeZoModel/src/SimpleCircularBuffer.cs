using System;
using System.Collections;
using System.Collections.Generic;

namespace BradeZo.Model
{
    /// <summary>
    /// Read-only view of a <see cref="SimpleCircularBuffer{T}"/>. Enumeration goes from the oldest
    /// item (Front) to the newest one (Back).
    /// </summary>
    public interface IReadOnlyCircularBuffer<T> : IReadOnlyCollection<T>
    {
        int Capacity { get; }
        bool IsEmpty { get; }
        T Front { get; }
        T Back { get; }
    }

    /// <summary>
    /// A fixed-capacity buffer. Pushing into a full buffer drops its oldest item.
    /// </summary>
    public class SimpleCircularBuffer<T> : IReadOnlyCircularBuffer<T>
    {
        #region Private Fields

        private readonly T[] _Items;
        private int _Start;
        private int _Count;

        #endregion Private Fields

        #region Constructor

        public SimpleCircularBuffer(int capacity)
        {
            if (capacity < 1)
                throw new ArgumentOutOfRangeException(nameof(capacity));
            _Items = new T[capacity];
        }

        #endregion Constructor

        #region Public members

        public int Capacity
        {
            get { return _Items.Length; }
        }

        public int Count
        {
            get { return _Count; }
        }

        public bool IsEmpty
        {
            get { return _Count == 0; }
        }

        /// <summary>
        /// The oldest item. Throws when the buffer is empty.
        /// </summary>
        public T Front
        {
            get
            {
                CheckNotEmpty();
                return _Items[_Start];
            }
        }

        /// <summary>
        /// The newest item. Throws when the buffer is empty.
        /// </summary>
        public T Back
        {
            get
            {
                CheckNotEmpty();
                return _Items[IndexOf(_Count - 1)];
            }
        }

        #endregion Public members

        #region Public methods

        public void PushBack(T item)
        {
            if (_Count == _Items.Length)
            {
                _Items[_Start] = item;
                _Start = (_Start + 1) % _Items.Length;
            }
            else
            {
                _Items[IndexOf(_Count)] = item;
                _Count++;
            }
        }

        /// <summary>
        /// Removes and returns the newest item. Throws when the buffer is empty.
        /// </summary>
        public T PopBack()
        {
            T item = Back;
            _Items[IndexOf(_Count - 1)] = default(T);
            _Count--;
            return item;
        }

        public void Clear()
        {
            Array.Clear(_Items, 0, _Items.Length);
            _Start = 0;
            _Count = 0;
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < _Count; i++)
                yield return _Items[IndexOf(i)];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion Public methods

        #region Private methods

        private int IndexOf(int offsetFromFront)
        {
            return (_Start + offsetFromFront) % _Items.Length;
        }

        private void CheckNotEmpty()
        {
            if (_Count == 0)
                throw new InvalidOperationException("The buffer is empty.");
        }

        #endregion Private methods
    }
}
