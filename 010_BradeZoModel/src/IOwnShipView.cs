using System.Reflection;
using System.Resources;
using BradeZo.Model.Mobile;
using BradeZo.Model.Tablet;

namespace BradeZo.Model
{
	[Obfuscation]
	public interface IOwnShipView
	{
		/// <summary>
		/// Several ship views coexist: dead-reckoned, real, smoothed and replayed.
		/// </summary>
		OwnShipMobile DeadShip { get; }
		SkyInformations SkyInformations { get; set; }
		OwnShipMobile RealOwnShip { get; }
		OwnShipMobile SmoothOwnShip { get; }
		ReplayShip ReplayShip { get; }

		/// <summary>
		/// Every information labelled as computed by CnxOS (i.e. bool? returned by the interfaces) aren't valid anynore in case of Replay.
		/// In case of replay these information become ... hand simulated.
		/// When replay will be closed, it is mandatory to reconsider every
		/// computed-information as being EmptyAndNotComputed.
		/// </summary>
		void ResetDescriptions();
	}
}
