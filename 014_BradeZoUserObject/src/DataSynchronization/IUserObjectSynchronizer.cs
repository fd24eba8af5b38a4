/*
 * Contract for a user-object synchronizer that can start and reset cloud sync.
 */
namespace BradeZo.UserObject.DataSynchronization
{
    public interface IUserObjectSynchronizer
    {
        void Start();
        void ResetCloudSync();
    }
}
