/*
 * Int-backed color identifiers in two blocks. The five-letter codes take implicit values from 0
 * through 66, and the descriptive names that follow are set explicitly from 67 through 163.
 * Together the two blocks give one unbroken range, 0 to 163, with no gaps and no shared values.
 * Because the split depends on counting the implicit members, any edit to the upper block has to
 * keep it aligned with the explicit numbers.
 */
using System.Reflection;

namespace BradeZo.Framework
{
    [Obfuscation(ApplyToMembers = false, Exclude = false, Feature = "-rename -encrypt -controlFlow -virtualization")]
    public enum NN3Color
    {
        /// <summary>
        /// Numbering starts here at 0 and rises by one per member, so CHGRF is 4, RES01 is 58 and
        /// BKAJ2 is 62.
        /// </summary>
        NODTA,
        CURSR,
        CHBLK,
        CHGRD,
        /// <summary>
        /// Unemphased black
        /// <para>Chart 1 - Land</para>
        /// </summary>
        CHGRF,
        CHRED,
        CHGRN,
        CHYLW,
        CHMGD,
        CHMGF,
        CHBRN,
        CHWHT,
        SCLBR,
        CHCOR,
        LITRD,
        LITGN,
        LITYW,
        ISDNG,
        DNGHL,
        TRFCD,
        TRFCF,
        LANDA,
        LANDF,
        CSTLN,
        SNDG1,
        SNDG2,
        DEPSC,
        DEPCN,
        DEPDW,
        DEPMD,
        DEPMS,
        DEPVS,
        DEPIT,
        RADHI,
        RADLO,
        ARPAT,
        NINFO,
        RESBL,
        ADINF,
        RESGR,
        SHIPS,
        PSTRK,
        SYTRK,
        PLRTE,
        APLRT,
        UINFD,
        UINFF,
        UIBCK,
        UIAFD,
        UINFR,
        UINFG,
        UINFO,
        UINFB,
        UINFM,
        UIBDR,
        UIAFF,
        OUTLW,
        OUTLL,
        /// <summary>
        /// RES_BLK
        /// <para>Terres</para>
        /// </summary>
        RES01,
        RES02,
        RES03,
        /// <summary>
        /// BACKGROUND-1
        /// </summary>
        BKAJ1,
        /// <summary>
        /// BACKGROUND-2
        /// </summary>
        BKAJ2,
        SNDP1,
        SNDPO,
        SNDGO,
        /// <summary>
        /// DUMMY ends the implicit block at 66, just below Red at 67. Adding any member above this
        /// line pushes DUMMY to 67, the same value as Red, and C# accepts duplicate enum values
        /// without an error.
        /// </summary>
        DUMMY,

        /// <summary>
        /// From here on, each value is set explicitly, rising by one from 67 up to LightOrange at
        /// 163.
        /// </summary>
        Red = 67,
        LightBlue = 68,
        RalsabexBlue = 69,
        Cyan = 70,
        FFBlack = 71,
        FFWhite = 72,
        FFDarkBlue = 73,
        FFLightBlue = 74,
        DarkBlue = 75,
        RalsabexYellow = 76,
        Green = 77,
        Gold = 78,
        RadarEchoGreen = 79,
        ArpaGreen = 80,
        ArpaRadar = 81,
        AisRadar = 82,
        Black = 83,
        Gray = 84,
        LightGray = 85,
        White = 86,
        Pink = 87,
        Purple = 88,
        RadarEchoMulti = 89,
        MenuItemBackground = 90,
        MenuItemHot = 91,
        MenuItemSelected = 92,
        MenuControlsBackground = 93,
        MenuControlsDisabledBackground = 94,
        ObjectInfoBackground = 95,
        ListFocusedItem = 96,
        ListSelectedItem = 97,
        ListTitle = 98,
        TextColor = 99,
        MenuTitleColor = 100,
        BoatIconicSize = 101,
        BoatRealSize = 102,
        BoatRadar = 103,
        BoatHeadingLine = 104,
        Route = 105,
        PlanningRoute = 106,
        GroupedWaypoint = 107,
        ActiveRoute = 108,
        ActveRoutePassed = 109,
        XTELeft = 110,
        XTERight = 111,
        XTECircle = 112,
        GotoWaypointLeg = 113,
        GotoWaypoint = 114,
        DisabledTextColor = 115,
        NavDataBackground = 116,
        PanelBorderDisactivated = 117,
        PanelBorderActivated = 118,
        StatusBarBackground = 119,
        StatusBarText = 120,
        StatusBarTooledText = 121,
        StatusBarTooledBackground = 122,
        StatusBarAlarmedBackground = 123,
        StatusBarAlarmedText = 124,
        InfoBoxRollover = 125,
        InfoBoxSelection = 126,
        BlindSector = 127,
        Rings = 128,
        OverlayRadarRings = 129,
        GuardZone = 130,
        InfoboxProgressbarValid = 131,
        InfoboxProgressbarInvalid = 132,
        EblVrm = 133,
        PlotterBackground = 134,
        InstrumentsWhiteText = 135,
        InstrumentsBlackText = 136,
        RadarEchoYellow = 137,
        WinfLowForce = 138,
        WindForce5_9 = 139,
        WindForce9_14 = 140,
        WindForce14_19 = 141,
        WindHighForce = 142,
        Yellow = 143,
        LightGreen = 144,
        DarkGreen = 145,
        Orange = 146,
        LightRed = 147,
        DarkRed = 148,
        LightPink = 149,
        DeepPink = 150,
        WeatherGreen = 151,
        WeatherLightBlue = 152,
        Storm = 153,
        Blue = 154,
        WeatherDarkBlue = 155,
        DarkViolet = 156,
        DarkGray = 157,
        DarkLightGray = 158,
        /// <summary>
        /// Names shared with BasicColors carry other numbers here, e.g. BlackOrWhite is 159 here
        /// but 6 there, so casting one enum to the other by value does not keep the name.
        /// </summary>
        BlackOrWhite = 159,
        Magenta = 160,      // For Man Overboard
        DarkMaroon = 161,   // For Man Overboard
        /// <summary>
        /// LightMaron here and LightMaroon in BasicColors are spelled differently, so converting
        /// between the two enums by name does not pair them.
        /// </summary>
        LightMaron = 162,   // For Man Overboard
        LightOrange = 163   // For Man Overboard
    }
}
