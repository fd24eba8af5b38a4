/*
 * Products are numbered 0 to 4 implicitly, then explicitly from 6 to 17, so 5 has no name.
 */
namespace BradeZo.Security
{
    public enum Product
    {
        None,
        EvbeNexRecreational,
        EvbeNexPro,
        VTS,
        IPad,
        BillFishTabletPC = 6,
        TZCompanion = 7,
        EvbeNex = 8,
        FISHING = 9,
        TIDES_PRO = 10,
        ANALYSIS = 11,
        Mfd = 12,
        NavImpact = 13,
        NavDock = 14,
        NavPacker = 15,
        StationKeepingBridge = 16,
        StationKeepingMasterDisplay = 17
    }
}
