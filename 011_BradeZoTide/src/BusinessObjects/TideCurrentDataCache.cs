using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.BusinessObjects
{
    interface IDated
    {
        Date Date { get; }
    }
    internal class TideCurrentDataCache<T> where T : class, IDated
    {
        /// <summary>
        /// The limit is checked before inserting, so the dictionary can hold one entry more than
        /// this value.
        /// </summary>
        private const int MaxCacheSize = 20;

        private Dictionary<int, T> Cache { get; set; }

        public TideCurrentDataCache()
        {
            this.Cache = new Dictionary<int, T>();
        }

        /// <summary>
        /// Returns null when the id is absent or the cached entry belongs to another day.
        /// </summary>
        public T Get(int id, Date utcDate)
        {
            lock (this)
            {
                T data;

                // Both Year and DayOfYear are compared, so only an entry from the same day counts
                // as a hit.
                if (this.Cache.TryGetValue(id, out data) && utcDate.Year == data.Date.Year && utcDate.DayOfYear == data.Date.DayOfYear)
                {
                    return data;
                }

                return null;
            }
        }

        public void Add(int id, T data)
        {
            lock (this)
            {
                // Get rid of the first item in cache to limit the cache size
                if (this.Cache.Count > MaxCacheSize)
                {
                    // Dictionary key order is not a documented insertion order, so the evicted
                    // entry is not guaranteed to be the oldest.
                    this.Cache.Remove(this.Cache.Keys.First());
                }

                this.Cache[id] = data;
            }
        }

        public void Remove(int id)
        {
            lock (this)
            {
                this.Cache.Remove(id);
            }
        }
    }
}
