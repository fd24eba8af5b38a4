/*
 * An immutable record of one weather item that was not obtained, identified by parameter, forecast
 * date and source, with the HTTP status that was returned. ToString gives a one-line summary and
 * writes UnknownDate when the forecast date is empty.
 */
using BradeZo.AtomicTypes.Data;
using System.Net;

// ReSharper disable CheckNamespace
namespace BradeZo.Model.Weather
// ReSharper restore CheckNamespace
{
    public class WeatherDownloadMissingItem
    {
        public WeatherParameter WeatherParameter { get; private set; }
        public HttpStatusCode HttpStatusCode { get; private set; }
        public Date ForecastDate { get; private set; }
        public WeatherDataSource WeatherDataSource { get; private set; }

        public WeatherDownloadMissingItem(Date forecastDate, WeatherDataSource weatherDataSource, WeatherParameter weatherParameter, HttpStatusCode httpStatusCode)
        {
            this.WeatherParameter = weatherParameter;
            this.HttpStatusCode = httpStatusCode;
            this.ForecastDate = forecastDate;
            this.WeatherDataSource = weatherDataSource;
        }

        public override string ToString()
        {
            string forecastDateStr;
            if (!this.ForecastDate.IsEmpty)
            {
                // The / and : in the format are replaced by the current culture's separators. Z is
                // not a format specifier, so it is written as a literal.
                forecastDateStr = this.ForecastDate.ToDateTime().ToString("MM/dd/yyyy HH:mmZ");
            }
            else
            {
                forecastDateStr = "UnknownDate";
            }

            return string.Format("{0} : {1}({2}) {3}", this.WeatherParameter, forecastDateStr, this.WeatherDataSource, this.HttpStatusCode);
        }
    }
}
