/*
 * Distinguishes local synchronization from cloud synchronization.
 */
namespace BradeZo.UserObject.DataSynchronization
{
    public enum SynchronizationType
    {
        Local,
        Cloud
    }
}
