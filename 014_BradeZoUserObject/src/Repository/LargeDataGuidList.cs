using System;
using System.Collections.Generic;
using System.Linq;




namespace BradeZo.UserObject.Repository
{
    /// <summary>
    /// List of guid ready for large data set (carries a hash value)
    /// </summary>
    internal class LargeDataGuidList : IEnumerable<Guid>
    {
        public LargeDataGuidList ()
        {
            // A set, so adding a guid already present leaves the count unchanged.
            _Guids = new HashSet<Guid> ();
        }

        /// <summary>
        /// Clear everything
        /// </summary>
        public void Clear ()
        {
            _Guids.Clear ();
            // Zero matches the sum over an empty set.
            Hash = 0;
        }

        /// <summary>
        /// Check all loaded guids
        /// </summary>
        /// <param name="guid">Guid to check</param>
        /// <returns></returns>
        public bool Contains (Guid guid)
        {
            return _Guids.Contains (guid);
        }

        /// <summary>
        /// Add a new guid to the set
        /// </summary>
        /// <param name="guid">Guid to add</param>
        public void Add (Guid guid)
        {
            _Guids.Add (guid);
            // Recomputed over the whole set on every call, so adding n guids one by one costs
            // O(n²); use AddRange for bulk loads.
            Hash = ComputeHash ();
        }

        /// <summary>
        ///  Add a guid set to the current loaded guids
        /// </summary>
        /// <param name="guids">Guids to add</param>
        public void AddRange (IEnumerable<Guid> guids)
        {
            foreach (var guid in guids)
            {
                _Guids.Add (guid);
            }
            // One recomputation after the whole batch; an empty sequence still resets the hash to
            // match the current set.
            Hash = ComputeHash ();
        }

        /// <summary>
        /// Compute guids hash
        /// </summary>
        /// <returns>Computed hash</returns>
        private long ComputeHash ()
        {
            // A sum is independent of enumeration order, so two sets with the same guids always
            // give the same hash. Each term is an int widened to long, so the sum cannot overflow
            // for any realistic count.
            return _Guids.Sum (g => ComputeGuidHash (g));
        }

        /// <summary>
        /// Compute guid hash.
        /// 
        /// Simple function that gives xored Guid components. Must be computed repeatedly for each loading operation, be fast.
        /// </summary>
        /// <param name="guid">Guid to hash</param>
        /// <returns>guid hash</returns>
        private static long ComputeGuidHash (Guid guid)
        {
            var bytes = guid.ToByteArray ();
            // Bytes 0-3 in little-endian order, the first Guid field as laid out by ToByteArray.
            Int32 int1 = (bytes [3] << 24) | (bytes [2] << 16) | (bytes [1] << 8) | bytes [0];
            short short1 = (short)((bytes [5] << 8) | (bytes [4]));
            short short2 = (short)((bytes [7] << 8) | (bytes [6]));
            byte byte1 = bytes [10];
            byte byte2 = bytes [15];

            // Mixes the first four fields and bytes 10 and 15; the other bytes are ignored, so
            // guids differing only there hash alike. The result fits in an int and may be
            // negative.
            return int1 ^ (int)((((uint)short1) << 16) | ((ushort)short2)) ^ ((byte1 << 24) | (byte2));
        }

        /// <summary>
        /// Get guid enumerator
        /// </summary>
        /// <returns>Guid enumerator</returns>
        public IEnumerator<Guid> GetEnumerator ()
        {
            return _Guids.GetEnumerator ();
        }

        /// <summary>
        /// Get loaded guid count
        /// </summary>
        public int Count
        {
            get
            {
                return _Guids.Count;
            }
        }

        /// <summary>
        /// Get list hash.
        /// 
        /// Used to check list membership.
        /// </summary>
        public long Hash
        {
            get;
            private set;
        }

        
        /// <summary>Loaded guids.</summary>
        private HashSet<Guid> _Guids;

        /// <summary>
        /// Get enumerator.
        /// </summary>
        /// <returns></returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator ()
        {
            return _Guids.GetEnumerator ();
        }
    }
}
