/*
 * Records the outcome of downloading one weather item. It holds the requested and retrieved
 * forecast dates, the expected and retrieved run reference dates, the source, the result, an
 * optional HTTP status and a free-text reason. The retrieved dates, the result and the status have
 * public setters, so they can be filled in after construction; the other properties are fixed.
 * ToString renders all of it on one line.
 */
using BradeZo.AtomicTypes.Data;
using System.Net;

// ReSharper disable CheckNamespace
namespace BradeZo.Model.Weather
// ReSharper restore CheckNamespace
{
    public class WeatherItemDownloadReport
    {
        public WeatherParameter WeatherParameter { get; private set; }
        public Date RequestedForecastDate { get; private set; }
        public Date RetrievedForecastDate { get; set; }
        public Date ExpectedRunReferenceDate { get; private set; }
        public Date RetrievedRunReferenceDate { get; set; }
        public Date ForecastDate { get; private set; }
        public WeatherDataSource WeatherDataSource { get; private set; }
        public WeatherDownloadResult WeatherDownloadResult { get; set; }
        public string AdditionalReason { get; private set; }
        public HttpStatusCode? HttpStatusCode { get; set; }

        public WeatherItemDownloadReport(
            Date requestedForecastDate, Date retrievedForecastDate,
            Date expectedRunReferenceDate, Date retrievedRunReferenceDate,
            WeatherDataSource weatherDataSource, WeatherParameter weatherParameter, WeatherDownloadResult weatherDownloadResult,
            HttpStatusCode? httpStatusCode, string additionalReason)
        {
            this.WeatherParameter = weatherParameter;
            this.RequestedForecastDate = requestedForecastDate;
            this.RetrievedForecastDate = retrievedForecastDate;
            // ForecastDate takes the requested date when there is one and otherwise the retrieved
            // date. When both are empty it is left unassigned.
            if (!this.RequestedForecastDate.IsEmpty)
            {
                this.ForecastDate = this.RequestedForecastDate;
            }
            else if (!this.RetrievedForecastDate.IsEmpty)
            {
                this.ForecastDate = this.RetrievedForecastDate;
            }

            this.ExpectedRunReferenceDate = expectedRunReferenceDate;
            this.RetrievedRunReferenceDate = retrievedRunReferenceDate;
            this.WeatherDataSource = weatherDataSource;
            this.HttpStatusCode = httpStatusCode;
            this.WeatherDownloadResult = weatherDownloadResult;
            this.AdditionalReason = additionalReason;
        }

        public override string ToString()
        {
            string forecastDateStr;
            if (!this.ForecastDate.IsEmpty)
            {
                forecastDateStr = this.ForecastDate.ToDateTime().ToString("MM/dd/yyyy HH:mmZ");
            }
            else
            {
                forecastDateStr = "UnknownDate";
            }

            // An empty retrieved run date prints as an empty string, but the expected run date
            // below is formatted without an IsEmpty check. The quoted separators keep these
            // timestamps the same in every culture, and a null HttpStatusCode prints as nothing.
            string actualRunDate = string.Empty;
            if (!this.RetrievedRunReferenceDate.IsEmpty)
            {
                actualRunDate = this.RetrievedRunReferenceDate.ToDateTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'");
            }

            return string.Format("{0} : {1}({2}), Download Result : {3}, HTTP Status Code : {4}, Additional Reason {5} Expected Run Date : {6}, Actual Run Date : {7}",
                this.WeatherParameter, forecastDateStr, this.WeatherDataSource, this.WeatherDownloadResult, this.HttpStatusCode, this.AdditionalReason,
                this.ExpectedRunReferenceDate.ToDateTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'"), actualRunDate);
        }
    }
}
