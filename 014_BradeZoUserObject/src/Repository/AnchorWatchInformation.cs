/*
 * Pairs an AnchorWatch with the date and tick of its last change. The AnchorWatch property cannot
 * be reassigned from outside, so CopyFrom copies into the holder's own AnchorWatch. Clone creates
 * a new holder, which builds a fresh AnchorWatch in its constructor, and fills it through
 * CopyFrom.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.UserObject;

namespace BradeZo.UserObject.Repository
{
    class AnchorWatchInformation
    {
        public AnchorWatch AnchorWatch { get; private set; }
        public Date LastModificationDate { get; set; }
        public long ChangeTick { get; set; }

        public AnchorWatchInformation()
        {
            AnchorWatch = new AnchorWatch();
        }

        public void CopyFrom(AnchorWatchInformation newInfo)
        {
            AnchorWatch.CopyFrom(newInfo.AnchorWatch);
            LastModificationDate = newInfo.LastModificationDate;
            ChangeTick = newInfo.ChangeTick;
        }

        public AnchorWatchInformation Clone()
        {
            AnchorWatchInformation info = new AnchorWatchInformation();
            info.CopyFrom(this);
            return info;
        }
    }
}
