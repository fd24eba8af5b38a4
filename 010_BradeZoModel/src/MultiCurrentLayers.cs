using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model
{
    /// <summary>
    /// One current reading at a given depth. Within MultiCurrentLayers the Id is its key.
    /// </summary>
    public struct CurrentLayer : IEquatable<CurrentLayer>
    {
        private readonly int _Id;
        private readonly AtomicTypes.CompositeData.Heading _Direction;
        private readonly AtomicTypes.Data.Speed _Speed;
        private readonly AtomicTypes.Data.Distance _Depth;

        /// <summary>
        /// Empty instance of current layer.
        /// </summary>
        public static readonly CurrentLayer Empty = new CurrentLayer(Int32.MinValue, AtomicTypes.Data.Distance.Empty, AtomicTypes.CompositeData.Heading.Empty, AtomicTypes.Data.Speed.Empty);

        /// <summary>
        /// Initialize CurrentLayer with specified values.
        /// </summary>
        /// <param name="id">Layer Id.</param>
        /// <param name="depth">Layer Depth.</param>
        /// <param name="direction">Layer Direction.</param>
        /// <param name="speed">Layer Speed.</param>
        public CurrentLayer(int id, AtomicTypes.Data.Distance depth, AtomicTypes.CompositeData.Heading direction, AtomicTypes.Data.Speed speed)
        {
            _Id = id;
            _Depth = depth;
            _Direction = direction;
            _Speed = speed;
        }

        #region Properties ................................................................................

        /// <summary>
        /// Get Direction of current.
        /// </summary>
        public AtomicTypes.CompositeData.Heading Direction
        {
            get { return _Direction; }
        }

        /// <summary>
        /// Get Speed of current.
        /// </summary>
        public AtomicTypes.Data.Speed Speed
        {
            get { return _Speed; }
        }

        /// <summary>
        /// Get depth of current.
        /// </summary>
        public AtomicTypes.Data.Distance Depth
        {
            get { return _Depth; }
        }

        /// <summary>
        /// Get id of current layer.
        /// </summary>
        public int Id
        {
            get { return _Id; }
        }

        #endregion Properties

        #region IEquatable implementation .................................................................

        /// <summary>
        /// Determine if current instance of CurrentLayer is empty.
        /// </summary>
        public bool IsEmpty
        {
            get { return Equals(Empty); }
        }

        /// <summary>
        /// Determine whether the specified System.Object is equal to this instance.
        /// </summary>
        /// <param name="other">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to this instance; otherwise, false.</returns>
        public bool Equals(CurrentLayer other)
        {
            // All four fields must match, including Id. Two layers with the same current but
            // different ids are not equal.
            return (Direction.Equals(other.Direction) && Speed.Equals(other.Speed) && Depth.Equals(other.Depth) && Id == other.Id);
        }

        public override bool Equals(object obj)
        {
            return obj is CurrentLayer && Equals((CurrentLayer)obj);
        }

        public override int GetHashCode()
        {
            return Direction.GetHashCode() + Speed.GetHashCode() + Depth.GetHashCode() + Id;
        }

        public override string ToString()
        {
            // The invariant culture keeps the output the same on every device locale.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} / {1} : {2} - {3}", Id, Depth, Direction, Speed);
        }

        public static bool operator ==(CurrentLayer first, CurrentLayer second)
        {
            return first.Equals(second);
        }

        public static bool operator !=(CurrentLayer first, CurrentLayer second)
        {
            return !first.Equals(second);
        }

        #endregion IEquatable implementation
    }

    /// <summary>
    /// Current layers measured at one position and time, keyed by layer Id, so each Id appears at
    /// most once.
    /// </summary>
    public class MultiCurrentLayers : IEnumerable<CurrentLayer>
    {
        private readonly Dictionary<int, CurrentLayer> _CurrentLayers;

        /// <summary>
        /// Initialize MultiCurrentLayer with default values.
        /// </summary>
        /// <param name="position">Position of the sounder.</param>
        /// <param name="utcDateTime">Date of the sounder.</param>
        public MultiCurrentLayers(AtomicTypes.Data.Position position, AtomicTypes.Data.Date utcDateTime)
        {
            Position = position;
            UtcDateTime = utcDateTime;

            _CurrentLayers = new Dictionary<int, CurrentLayer>();
        }

        /// <summary>
        /// Position of the sounder.
        /// </summary>
        public AtomicTypes.Data.Position Position { get; set; }

        /// <summary>
        /// Date of the sounder.
        /// </summary>
        public AtomicTypes.Data.Date UtcDateTime { get; set; }


        /// <summary>
        /// Accessor by layer id.
        /// </summary>
        /// <param name="index">Id of the layer.</param>
        /// <returns>Current layer corresponding to id.</returns>
        public CurrentLayer this[int index]
        {
            // Throws KeyNotFoundException for an unknown id. Use GetCurrent to get Empty instead.
            get { return _CurrentLayers[index]; }
        }

        /// <summary>
        /// Get number of currents layers.
        /// </summary>
        public int Count
        {
            get { return _CurrentLayers.Count; }
        }

        /// <summary>
        /// Add a current layer by its id. If the current layer already exist replace it.
        /// </summary>
        /// <param name="currentLayer">Current layer to add.</param>
        public void Add(CurrentLayer currentLayer)
        {
            // The empty layer is rejected so that GetCurrent can use Empty to mean "not found".
            if (currentLayer.IsEmpty)
            {
                throw new ArgumentOutOfRangeException("currentLayer");
            }

            // The indexer assignment overwrites an existing layer with the same Id rather than
            // throwing, as Dictionary.Add would.
            _CurrentLayers[currentLayer.Id] = currentLayer;
        }

        /// <summary>
        /// Get current layer with specified Id
        /// </summary>
        /// <param name="layerId">Id of the current layer to get.</param>
        /// <returns>Current layer with Id specified. CurrentLayer.Empty if the current layer doesn't exist.</returns>
        public CurrentLayer GetCurrent(int layerId)
        {
            CurrentLayer result;
            bool success = _CurrentLayers.TryGetValue(layerId, out result);
            if (!success)
            {
                result = CurrentLayer.Empty;
            }

            return result;
        }

        /// <summary>
        /// Get a list representing the current layers ordered by id.
        /// </summary>
        /// <returns>List of current layers.</returns>
        public IList<CurrentLayer> GetOrderedLayers()
        {
            // This returns a new list sorted by Id, so changing it does not affect the collection.
            var conts = _CurrentLayers.Values.OrderBy(layer => layer.Id).ToList();
            return conts;
        }

        public IEnumerator<CurrentLayer> GetEnumerator()
        {
            // Dictionary order is not guaranteed here. Callers that need depth order should use
            // GetOrderedLayers.
            return _CurrentLayers.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
