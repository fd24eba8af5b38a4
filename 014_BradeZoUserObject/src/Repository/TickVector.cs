using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;





namespace BradeZo.UserObject.Repository
{
    /// <summary>
    /// Store a time tick versor (a guid and last time tick associated).
    /// </summary>
    public class TickVector : System.Collections.Generic.Dictionary<string, long>
    {
        /// <summary>
        /// Serialie to string
        /// </summary>
        /// <returns></returns>
        public string Serialize ()
        {
            // Sorting by key makes the output deterministic, so equal vectors serialize to equal
            // strings.
            var sortedVector = this.OrderBy (kv => kv.Key);
            // Format "key:tick,key:tick" with invariant digits; keys must not contain ',' or ':'
            // or they will not parse back.
            var result = String.Join (",", sortedVector.Select (kv => string.Format (CultureInfo.InvariantCulture, "{0}:{1}", kv.Key, kv.Value)));
            return result;
        }

        /// <summary>
        /// Deserialize from string.
        /// </summary>
        /// <param name="lastSyncTicksString">Serialized string</param>
        /// <returns></returns>
        public static TickVector Deserialize (string lastSyncTicksString)
        {
            var result = new TickVector ();
            if (!String.IsNullOrEmpty (lastSyncTicksString))
            {
                // An empty or null input yields an empty vector.
                var lastSyncTicksPairs = lastSyncTicksString.Split (',');
                foreach (var lstString in lastSyncTicksPairs)
                {
                    var pair = lstString.Split (':');
                    long tick;
                    // An unparsable tick becomes 0; a pair without ':' throws
                    // IndexOutOfRangeException.
                    long.TryParse (pair [1], NumberStyles.Integer, CultureInfo.InvariantCulture, out tick);
                    // Indexer assignment, so a repeated key keeps the last value.
                    result [pair [0]] = tick;
                }
            }
            return result;
        }

        /// <summary>
        /// Merge from another vector, keep entries from both.
        /// </summary>
        /// <param name="otherVector">Other vector to merge</param>
        public void MergeFrom (TickVector otherVector)
        {
            foreach (var kv in otherVector)
            {
                long currentValue = 0;
                if (TryGetValue (kv.Key, out currentValue))
                {
                    // Ticks only move forward: the larger of the two values wins.
                    currentValue = Math.Max (kv.Value, currentValue);
                }
                else
                {
                    currentValue = kv.Value;
                }
                this [kv.Key] = currentValue;
            }

            //Housekeeping: prevent ticks to grow BIG!
            int vectorEntryMaxCount = 20;
            // Keeps the 20 entries with the highest ticks. Example: 23 entries leaves 20, dropping
            // the three oldest; ties at the cut-off are resolved by enumeration order.
            if (Count > vectorEntryMaxCount)
            {
                var itemsToDelete = this.OrderByDescending (kvp => kvp.Value)
                    .Skip (vectorEntryMaxCount).ToList ();
                foreach (var itemToDelete in itemsToDelete)
                {
                    Remove (itemToDelete.Key);
                }
            }
        }
    }
}
