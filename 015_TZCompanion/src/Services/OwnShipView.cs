/*
 * Holds the own-ship models that the app shares. The constructor builds one own-ship description
 * and gives that same object to the real, smoothed and replay ships, while DeadShip and
 * SkyInformations stay null until something sets them.
 */
using BradeZo.Model;
using BradeZo.Model.Mobile;
using BradeZo.Model.Tablet;

namespace TZCompanion.Services
{
    public class OwnShipView : IOwnShipView
    {
        public OwnShipView()
        {
            var ownShipDescription = MobileDescription.Create("ownShipMobile", MobileType.OwnShip);

            RealOwnShip = new OwnShipMobile(ownShipDescription);
            SmoothOwnShip = new OwnShipMobile(ownShipDescription);
            ReplayShip = new ReplayShip(ownShipDescription);
        }

        public OwnShipMobile DeadShip { get; set; }
        public SkyInformations SkyInformations { get; set; }
        public OwnShipMobile RealOwnShip { get; set; }
        public OwnShipMobile SmoothOwnShip { get; set; }
        public ReplayShip ReplayShip { get; set; }
        public void ResetDescriptions()
        {
            throw new System.NotSupportedException();
        }
    }
}
