using BradeZo.AtomicTypes.Data;

namespace BradeZo.UserObject.SearchAndRescue
{
    /// <summary>
    /// Type of search object used to determine the visual sweep width.
    /// </summary>
    public enum SearchAndRescueVisualSweepWidthMobileType
    {
        /// <summary>
        /// Person in water (PIW)
        /// </summary>
        PIW = 0,
        /// <summary>
        /// Liferaft 1 person
        /// </summary>
        LifeRafts1Person = 1,
        /// <summary>
        /// Liferaft 4 persons
        /// </summary>
        LifeRafts4Person = 2,
        /// <summary>
        /// Liferaft 6 persons
        /// </summary>
        LifeRafts6Person = 3,
        /// <summary>
        /// Liferaft 8 persons
        /// </summary>
        LifeRafts8Person = 4,
        /// <summary>
        /// Liferaft 10 persons
        /// </summary>
        LifeRafts10Person = 5,
        /// <summary>
        /// Liferaft 15 persons
        /// </summary>
        LifeRafts15Person = 6,
        /// <summary>
        /// Liferaft 20 persons
        /// </summary>
        LifeRafts20Person = 7,
        /// <summary>
        /// Liferaft 25 persons
        /// </summary>
        LifeRafts25Person = 8,
        /// <summary>
        /// Power boat/MFV - 0 to 15 feet
        /// </summary>
        PowerBoatAndMFV0To15Feet = 9,
        /// <summary>
        /// Power boat/MFV - 16 to 25 feet
        /// </summary>
        PowerBoatAndMFV16To25Feet = 10,
        /// <summary>
        /// Power boat/MFV 26 to 40 feet
        /// </summary>
        PowerBoatAndMFV26To40Feet = 11,
        /// <summary>
        /// Power boat/MFV 41 to 65 feet
        /// </summary>
        PowerBoatAndMFV41To65Feet = 12,
        /// <summary>
        /// Power boat/MFV 66 to 90 feet
        /// </summary>
        PowerBoatAndMFV66To90Feet = 13,
        /// <summary>
        /// Sailing vessel 0 to 15 feet
        /// </summary>
        SailingVessel0To15Feet = 14,
        /// <summary>
        /// Sailing vessel 16 to 20 feet
        /// </summary>
        SailingVessel16To20Feet = 15,
        /// <summary>
        /// Sailing vessel 21 to 25 feet
        /// </summary>
        SailingVessel21To25Feet = 16,
        /// <summary>
        /// Sailing vessel 26 to 30 feet
        /// </summary>
        SailingVessel26To30Feet = 17,
        /// <summary>
        /// Sailing vessel 31 to 40 feet
        /// </summary>
        SailingVessel31To40Feet = 18,
        /// <summary>
        /// Sailing vessel 41 to 50 feet
        /// </summary>
        SailingVessel41To50Feet = 19,
        /// <summary>
        /// Sailing vessel 51 to 75 feet
        /// </summary>
        SailingVessel51To75Feet = 20,
        /// <summary>
        /// Sailing vessel 76 to 90 feet
        /// </summary>
        SailingVessel76To90Feet = 21,
        /// <summary>
        /// Ship 90 to 150 feet
        /// </summary>
        Ship90To150Feet = 22,
        /// <summary>
        /// Ship 151 to 300 feet
        /// </summary>
        Ship151To300Feet = 23,
    }
}
