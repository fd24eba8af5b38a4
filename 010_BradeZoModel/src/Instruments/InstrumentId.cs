/*
 * Identifies an instrument by a data-source part and an instance part. It can be converted to and
 * from a single global id joined by an underscore, and equality and hashing both use the two
 * parts.
 */
using System;
using BradeZo.Framework;

namespace BradeZo.Model.Instruments
{
    public struct InstrumentId : IEquatable<InstrumentId>
    {
        private const char _SEPARATOR = '_';
        
        /// <summary>
        /// physical instance Id(could be a node Id)
        /// </summary>
        public string InstanceId { get; set; }
        /// <summary>
        /// the way to recover the instance values
        /// </summary>
        public string DataSourceId { get; set; }

        
        public static readonly InstrumentId Empty = new InstrumentId(null, null);
        /// <summary>
        /// Splits on the underscore and accepts exactly two parts, the first being the data source
        /// and the second the instance. So "src_12" gives DataSourceId "src" and InstanceId "12",
        /// while "a_b_c" or "ab" gives Empty.
        /// </summary>
        public static InstrumentId CreateFromGlobalId(string globalId)
        {
            InstrumentId id;

            string[] parts = globalId.Split(_SEPARATOR);
           
            if (parts != null && parts.Length == 2) {

                string driverId = parts[0];
                string phyInstId = parts[1];

                id = new InstrumentId(phyInstId, driverId);

            } else {
                id = Empty;
            }
            return id;
        }
       
        public InstrumentId(string instanceId, string dataSourceId)
            : this()
        {
            this.InstanceId = instanceId;
            this.DataSourceId = dataSourceId;
        }

        /// <summary>
        /// Null and empty parts both count as empty here, but equality compares them exactly, so an
        /// id built from two empty strings is empty yet differs from Empty. Passing Empty's
        /// GlobalId, which is just the separator, to CreateFromGlobalId produces such an id.
        /// </summary>
        public bool IsEmpty { get {
                return string.IsNullOrEmpty(InstanceId) && string.IsNullOrEmpty(DataSourceId); } }
        
        public string GlobalId {
            get {
                string globalId = string.Format("{0}{1}{2}", DataSourceId, _SEPARATOR, InstanceId);
                return globalId;
            }
        }
  
        public bool Equals(InstrumentId other)
        {
            return (InstanceId==other.InstanceId) && (DataSourceId == other.DataSourceId);
        }

        public override bool Equals(object obj)
        {
            return obj is InstrumentId? Equals((InstrumentId)obj): false;
        }
        public override int GetHashCode() {
            // Null parts hash as 0, and the data-source hash is weighted by 17, so swapping the
            // two parts usually changes the hash.
            return (InstanceId?.GetHashCode() ?? 0) + (DataSourceId?.GetHashCode() ?? 0)*17 ;
        }

          public static bool operator ==(InstrumentId c1, InstrumentId c2)
        {
            return c1.Equals(c2);
        }

        public static bool operator !=(InstrumentId c1, InstrumentId c2)
        {
            return !c1.Equals(c2);
        }
    }
}
