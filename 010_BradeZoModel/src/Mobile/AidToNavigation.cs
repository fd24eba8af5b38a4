namespace BradeZo.Model.Mobile
{
	/// <summary>
	/// Values are contiguous from 0 to 29; fixed marks take 3..17 and floating marks 18..29.
	/// </summary>
	public enum AidToNavigation
	{
		// Minimum Aid to Navigation types, as Voyager Master
		ReferencePoint = 0,                    // VOY_Refe
		Racon = 1,                             // VOY_Racon(14)
		FixedOffshoreStructure = 2,            // VOY_struct

		// FIXED Aid to Navigations
		FixedLightWithoutSectors = 3,          // VOY_Light1
		FixedLightWithSectors = 4,             // VOY_Light2
		/// <summary>
		/// Front and Rear leading lights are separate types, one symbol each.
		/// </summary>
		FixedLeadingLightFront = 5,            // VOY_Ldg1(VOY_Ldg2 unused : what this type can also be designated as LeadingLightRear)
		FixedLeadingLightRear = 6,             // VOY_Ldg3(VOY_Ldg4 unused : what this type can also be designated as LeadingLightRear)
		FixedBeaconCardinalNorth = 7,          // VOY_BCarN
		FixedBeaconCardinalEast = 8,           // VOY_BCarE
		FixedBeaconCardinalSouth = 9,          // VOY_BCarS
		FixedBeaconCardinalWest = 10,           // VOY_BCarW
		FixedBeaconStarboardHand = 11,          // VOY_BStbd(pointed top awning)
		FixedBeaconPortHand = 12,          // VOY_BPort(VOY_BPort1 works but forced up at 50%)
		FixedBeaconPreferredChannelPortHand = 13,          // VOY_BChPT
		FixedBeaconPreferredChannelStarboardHand = 14,          // VOY_BChSD
		FixedBeaconIsolatedDanger = 15,          // VOY_BDang
		FixedBeaconSafeWater = 16,          // VOY_BSafe
		FixedBeaconSpecialMark = 17,          // VOY_BSpMk

		// FLOATING Aid to Navigations
		FloatingCardinalMarkNorth = 18,         // VOY_BuoyN
		FloatingCardinalMarkEast = 19,         // VOY_BuoyE
		FloatingCardinalMarkSouth = 20,         // VOY_BuoyS
		FloatingCardinalMarkWest = 21,          // VOY_BuoyW
		FloatingPortHandMark = 22,          // VOY_Buoy1
		FloatingStarboardHandMark = 23,          // VOY_Buoy2
		FloatingPreferredChannelPortHand = 24,          // VOY_BuoyPT
		FloatingPreferredChannelStarboardHand = 25,          // VOY_BuoySD
		FloatingIsolatedDanger = 26,          // VOY_BuoyDG
		FloatingSafeWater = 27,          // VOY_BuoySafe
		FloatingSpecialMark = 28,         // VOY_BuoySpM
		FloatingLightVesselLanbyOrRig = 29          // VOY_lanby
	}
}
