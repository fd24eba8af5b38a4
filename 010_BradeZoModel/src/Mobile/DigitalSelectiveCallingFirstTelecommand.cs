/*
 * Lists the first telecommand codes a DSC message can carry, numbered 0 to 19 without gaps, so any
 * int in that range cast to this enum lands on a named member; the format specifier enum describes
 * the call these commands accompany.
 */
namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// First telecommand of the DSC message.
    /// See <see cref="DigitalSelectiveCallingFormatSpecifier"/>
    /// </summary>
    public enum DigitalSelectiveCallingFirstTelecommand {
        F3EOrG3ESimplexTP = 0,
        F3EOrG3EDuplexTP = 1,
        Polling = 2,
        UnableToComply = 3,
        EndOfCall = 4,
        Data = 5,
        J3ETP = 6,
        DistressAcknowledgement = 7,
        H3ETP = 8,
        DistressRelay = 9,
        F1BOrJ2BTtyRalsabex = 10,
        F1BOrJ2BTtyAutomaticRepeatRequest = 11,
        F1BOrJ2BTtyReceive = 12,
        Test = 13,
        F1BOrJ2BTty = 14,
        A1AMorseTR = 15,
        ShipPositionOrLocationRegistrationUpdating = 16,
        A1AMorse = 17,
        F1COrF2COrF3CFax = 18,
        NoInformation = 19,
    }
}
