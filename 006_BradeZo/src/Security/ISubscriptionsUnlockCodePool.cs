/*
 * Collects subscription unlock codes with Add, and writes them out through a separate Save call.
 */
namespace BradeZo.Security
{
    public interface ISubscriptionsUnlockCodePool
    {
        void Add(string unlockCode);
        void Save();
    }
}
