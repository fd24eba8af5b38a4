/*
 * CircularBuffer fixes a CircularDictionary to long keys, passing null as its second constructor
 * argument, and SweepBuffer adds the EncodingDescription of the sweeps it stores. The extension
 * methods let a reader fetch items from a given id: -1 asks for the trail, and any other id is
 * looked up as a key. Both return the count reported by the underlying call, or 0.
 */
namespace BradeZo.Model.FishFinder
{
    public class CircularBuffer<T>: CircularDictionary<long, T>
        where T: class
    {
        public CircularBuffer(int maxElementNumber, System.Collections.Generic.IComparer<long> keyComparer = null )
            : base(maxElementNumber, null, keyComparer)
        { }
    }

    public class SweepBuffer<T> : CircularBuffer<T>
        where T : class
    {
        public EncodingDescription EncodingDescription { get; private set; }

        public SweepBuffer(EncodingDescription encodingDescription, int maxElementNumber, System.Collections.Generic.IComparer<long> keyComparer = null)
            : base(maxElementNumber,  keyComparer)
        {
            this.EncodingDescription = encodingDescription; 
        }
    }

    public static class CircularBufferExtension
    {
        /// <summary>
        /// Returns 0 for an empty buffer. If the key lookup yields nothing and the id is below the
        /// oldest stored key, it falls back to the trail; an id at or above that key that yields
        /// nothing still returns 0.
        /// </summary>
        public static int GetListFrom<T>(this CircularBuffer<T> buffer, System.Collections.Generic.IList<T> destination, int maxCount, long id)
            where T: class
        {
            int result = 0;
            if(buffer.Count > 0)
            {
                if(id == -1)
                {
                    result = buffer.GetTrail(destination, maxCount);
                }
                else
                {
                    result = buffer.GetListFromKey(destination, id, maxCount);
                    if(result == 0)
                    {
                        long oldestId = buffer.GetOldestItemKey();
                        if(id < oldestId)
                        {
                            result = buffer.GetTrail(destination, maxCount);
                        }
                    }
                }
            }

            return result; 
        }

        /// <summary>
        /// Works like GetListFrom but uses GetTrailFromKey and never falls back to GetTrail.
        /// </summary>
        public static int GetTrailFrom<T>(this CircularBuffer<T> buffer, System.Collections.Generic.IList<T> destination, int maxCount, long id)
            where T : class
        {
            int result = 0;
            if (buffer.Count > 0)
            {
                if (id == -1)
                {
                    result = buffer.GetTrail(destination, maxCount);
                }
                else
                {
                    result = buffer.GetTrailFromKey(destination, id, maxCount);
                }
            }

            return result;
        }
    }
}
