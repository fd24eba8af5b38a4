/*
 * Lists the outcomes returned by IIridiumGoApi.ConnectionTestResult; OK is 0 and is the default.
 */
namespace BradeZo.Model.Weather
{
    public enum ConnectionTestResult
    {
        OK,
        CredentialsNotValid,
        IridiumNotConnected
    }
}
