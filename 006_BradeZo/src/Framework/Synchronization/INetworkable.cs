/*
 * Two read-write flags for whether an object can be, and is, synchronized.
 */
namespace BradeZo.Framework.Synchronization
{
    public interface INetworkable
    {
        bool CanBeSynchronize { get; set; }
        bool IsSynchrosized { get; set; }
    }
}
