/*
 * Plain pair of strings reporting a software version and a system identifier.
 */
using Newtonsoft.Json;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;

namespace BradeZo.Model.Network
{
    public class SoftwareInfo
    {
        public string SoftwareVersion { get; set; }

        public string SystemId { get; set; }
    }
}
