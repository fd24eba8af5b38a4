/*
 * Holds synchronization metadata serialized through DataContract under the lowercase names
 * version, uniqueID, tick and uploadedLargeDataCount, which any stored or exchanged data must
 * match.
 */
using System.Reflection;
using System.Runtime.Serialization;

namespace BradeZo.UserObject.DataSynchronization
{
    [Obfuscation]
    [DataContract]
    public class SynchronizationInfo
    {
        [DataMember(Name = "version")]
        public int Version { get; set; }

        [DataMember(Name = "uniqueID")]
        public string UniqueID { get; set; }

        [DataMember(Name = "tick")]
        public long Tick { get; set; }

        [DataMember(Name = "uploadedLargeDataCount")]
        public int UploadedLargeDataCount { get; set; }
    }
}
