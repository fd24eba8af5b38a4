/*
 * Maps model name strings to a device type string by exact, case-sensitive comparison against
 * fixed constants. The constants are both the recognised model names and the possible results.
 * Some names therefore map to themselves, while the two hardware families collapse to TZT2 or
 * TZT3.
 */
namespace BradeZo.Core
{
    public static class ModelName
    {
        public const string TZCompanion = "TZ First Mate";
        public const string TZProfessional = "TZ Professional";
        public const string TZNavigator = "TZ Navigator";
        public const string TZVts = "TZ CMS";
        public const string TZiBoat = "TZ iBoat";
        public const string TZTL12F = "TZTL12F";
        public const string TZTL15F = "TZTL15F";
        public const string TZT2BB = "TZT2BB";
        public const string TZT2BBF = "TZT2BBF";
        public const string TZT9F = "TZT9F";
        public const string TZT12F = "TZT12F";
        public const string TZT16F = "TZT16F";
        public const string TZT19F = "TZT19F";
        public const string TZT2 = "TZT2";
        public const string TZT3 = "TZT3";
        public const string TabletPC = "TabletPC";
        public const string UserObjectLauncher = "UserObject Launcher";

        /// <summary>
        /// Device type appear also in option window. Be carefull changind these string
        /// </summary>
        public const string EvbeNex = "EvbeNex";
        public const string MFD = "MFD";
        public const string Unknown = "Unknown";

        /// <summary>
        /// Order matters: the EvbeNex software names are checked before the hardware families, and
        /// any name not listed gives Unknown, as does null.
        /// </summary>
        public static string GetDeviceTypeFromModelName(string modelName)
        {
            if (modelName == TZCompanion) return TZCompanion;
            if (modelName == TZProfessional ||
                modelName == TZNavigator ||
                modelName == TZVts
               ) return EvbeNex;// EvbeNex means TZn or TZP or TZ VTS
            if (modelName == TZiBoat) return TZiBoat;
            // Example: "TZT2BBF" returns TZT2 and "TZT12F" returns TZT3. Both also satisfy
            // IsMFDDeviceType, but these checks run first.
            if (IsTZT2(modelName))
            {
                return TZT2;
            }
            if (IsTZT3(modelName))
                return TZT3;

            if (IsMFDDeviceType(modelName))
                return MFD;

            // These two names map to themselves. Any other string, including one that differs in
            // case or has extra spaces, falls through to Unknown.
            if (modelName == TabletPC) return TabletPC;
            if (modelName == UserObjectLauncher) return UserObjectLauncher;
            return Unknown;
        }

        /// <summary>
        /// Membership tests over fixed lists; a null name matches none of them.
        /// </summary>
        static bool IsTZT2(string modelName)
        { 
            return modelName == ModelName.TZTL12F ||
             modelName == ModelName.TZTL15F ||
             modelName == ModelName.TZT2BB ||
             modelName == ModelName.TZT2BBF;
        }

        static bool IsTZT3(string modelName)
        {
            return modelName == ModelName.TZT9F ||
                   modelName == ModelName.TZT12F ||
                   modelName == ModelName.TZT16F ||
                   modelName == ModelName.TZT19F;
        }

        /// <summary>
        /// Accepts exactly the eight names that IsTZT2 and IsTZT3 accept between them. Callers can
        /// ask whether a name belongs to either hardware family without knowing which one.
        /// </summary>
        public static bool IsMFDDeviceType(string modelName)
        {
            return modelName == TZTL12F ||
                   modelName == TZTL15F ||
                   modelName == TZT2BB ||
                   modelName == TZT9F ||
                   modelName == TZT12F ||
                   modelName == TZT16F ||
                   modelName == TZT19F ||
                   modelName == TZT2BBF;
        }
    }
}
