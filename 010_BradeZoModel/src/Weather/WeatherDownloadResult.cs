/*
 * OK is 0 and the default; each other member names a kind of failure.
 */
namespace BradeZo.Model.Weather
{
    public enum WeatherDownloadResult
    {
        OK, SaveOnDiskFailed, DataDownloadFailed, ConnectionLost, BandwidthLimitExceeded, UnhandledIssue
    }
}
