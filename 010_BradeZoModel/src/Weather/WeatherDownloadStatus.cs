/*
 * Values are pinned from 0 to 9. The three error states sit between Canceling and Succeeded, so a
 * numeric test such as >= 6 also matches Succeeded.
 */
namespace BradeZo.Model.Weather
{
    public enum WeatherDownloadStatus
    {
        None = 0,
        ReadyToStart = 1,
        SendingRequestToServer = 2,
        InProgress = 3,
        Suspended = 4,
        Canceling = 5,

        ClientError = 6,
        ServerError = 7,
        NetworkError = 8,
        Succeeded = 9,
    }
}
