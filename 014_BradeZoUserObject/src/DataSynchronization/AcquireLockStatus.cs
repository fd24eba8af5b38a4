/*
 * Possible outcomes of trying to acquire a lock during data synchronization.
 */
namespace BradeZo.UserObject.DataSynchronization
{
    internal enum AcquireLockStatus
    {
        Accepted,
        Rejected,
        Timeout,
        Error
    }
}
