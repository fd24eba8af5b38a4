/*
 * Gives each product model a fixed integer code, with Unknown as 0 for a product whose type is not
 * known. The codes are explicit and run without gaps from 0 to 61. Because each member states its
 * own value, reordering members does not change any code. A new model would take the next free
 * number, 62.
 */
using System;
using System.Reflection;

namespace BradeZo.Poco
{
    /// <summary>
    /// Type de produit
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = false)]
    public enum DeviceProductType
    {
        /// <summary>
        /// Le type de produit n'est pas connu
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Historique sonde SC30
        /// </summary>
        SC30 = 1,
        /// <summary>
        /// The members from here to WS200 have no summary, and their codes continue from SC30 at 2
        /// through 6.
        /// </summary>
        PG700 = 2,
        GP33 = 3,
        GP330B = 4,
        GP320B = 5,
        WS200 = 6,
        /// <summary>
        /// Sonde multibeam
        /// </summary>
        FA50 = 7,
        FA30 = 8,
        FA150 = 9,
        FA170 = 10,
        DST800 = 11,
        DFF1 = 12,
        DFF1_UHD = 13,
        BBDS1 = 14,
        DFF3 = 15,
        DFF3D = 16,
        FCV1150 = 17,
        FI501 = 18,
        FI502 = 19,
        IFN2K2 = 20,
        IFN2K1 = 21,
        IFNMEAFI = 22,
        MXT0 = 23,
        TZTBB = 24,
        TZT14 = 25,
        TZT9 = 26,
        NN3_MFDBB = 27,
        NN3_MFD12 = 28,
        NN3_MFD8 = 29,
        TZTL12F = 30,
        TZTL15F = 31,
        TZT2BB = 32,
        TZT2BBF = 33,
        TZT_9F = 34,
        TZT_12F = 35,
        TZT_16F = 36,
        TZT_19F = 37,
        /// <summary>
        /// NavPilot
        /// </summary>
        NAVpilot700 = 38,
        NAVpilot300Processor = 39,
        NAVpilot300Display = 40,
        DRS = 41,
        DRS_RADOME = 42,
        DRS4DL = 43,
        DRS4D_NXT = 44,
        DRS6A_NXT = 45,
        DRS12A_NXT = 46,
        DRS25A_NXT = 47,
        DRS6A_X_CLASS = 48,
        DRS12A_X_CLASS = 49,
        DRS25A_X_CLASS = 50,
        FAR_2xx7 = 51,
        FAR_2008 = 52,
        FAR_14x7 = 53,
        FAR_3000_SPU = 54,
        FAR_1503 = 55,
        FAR_1508 = 56,
        BBWX1 = 57,
        BBWX3 = 58,
        BBWX4 = 59,
        FM4800 = 60,
        /// <summary>
        /// FM4850 holds the highest code, 61. Casting a larger integer to this enum does not fail;
        /// it just yields a value with no named member.
        /// </summary>
        FM4850 = 61,
    }
}
