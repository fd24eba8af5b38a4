using System.Reflection;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Add a new Type if needed at index + 1.
    /// </summary>
    [Obfuscation]
    public enum MobileType : byte
    {
        /// <summary>
        /// Values are explicit in places, leaving gaps at 4, 5 and 7 to 11; MobTarget is 7, Plot is
        /// 13 and Friend is 14.
        /// </summary>
        OwnShip = 0,
        Ais,
        Arpa,
        Dsc,
        /// <summary>
        /// Jumps to 6; adding a member just before this line would not change its value.
        /// </summary>
        PtfMobile = 6,
        MobTarget,
        Ibs = 12,
        Plot,
        Friend,
    }
}
