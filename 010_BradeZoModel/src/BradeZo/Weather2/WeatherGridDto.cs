/*
 * Data-contract shape of one weather grid, using lowercase member names, plus its conversion into
 * the domain WeatherGrid. ToWeatherGrid copies the source, parameter and dates, and turns the
 * millisecond lead time into a Duration. It wraps the flat Matrix together with its min, max and
 * dimensions into MatrixData. Finally, it sets the projection from the north-west corner, the
 * per-cell precisions and the grid size.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Model.Weather;
using System;
using System.Runtime.Serialization;
using System.Reflection;

namespace BradeZo.Weather2
{
	[Obfuscation]
	[DataContract]
    public class WeatherGridDto
    {
        [DataMember(Name = "dataSource")]
        public WeatherDataSource DataSource { get; set; }
        [DataMember(Name = "parameter")]
        public WeatherParameter Parameter { get; set; }
        [DataMember(Name = "referenceDate")]
        public DateTime ReferenceDate { get; set; }
        [DataMember(Name = "forecastDate")]
        public DateTime ForecastDate { get; set; }
        /// <summary>
        /// Forecast lead time in milliseconds; ToWeatherGrid converts it with
        /// DurationUnit.Millisecond.
        /// </summary>
        [DataMember(Name = "forecast")]
        public double Forecast { get; set; }
        [DataMember(Name = "west")]
        public double West { get; set; }
        [DataMember(Name = "east")]
        public double East { get; set; }
        [DataMember(Name = "north")]
        public double North { get; set; }
        [DataMember(Name = "south")]
        public double South { get; set; }
        [DataMember(Name = "latPrecision")]
        public double LatPrecision { get; set; }
        [DataMember(Name = "lonPrecision")]
        public double LonPrecision { get; set; }
        [DataMember(Name = "xSize")]
        public int XSize { get; set; }
        [DataMember(Name = "ySize")]
        public int YSize { get; set; }

        [DataMember(Name = "matrix")]
        public float[] Matrix { get; set; }
        [DataMember(Name = "minvalue")]
        public float MinValue { get; set; }
        [DataMember(Name = "maxvalue")]
        public float MaxValue { get; set; }

        public static WeatherGrid ToWeatherGrid (WeatherGridDto dto)
        {
            WeatherGrid grid = new WeatherGrid
            {
                DataSource = dto.DataSource,
                Parameter = dto.Parameter,
                Forecast = Duration.FromSpecifiedUnit(dto.Forecast, DurationUnit.Millisecond),
                ReferenceDate = Date.FromDateTime(dto.ReferenceDate),
                ForecastDate = Date.FromDateTime(dto.ForecastDate)
            };
            
            MatrixData matrix = new MatrixData(dto.Matrix, dto.MinValue, dto.MaxValue, dto.XSize, dto.YSize);
            grid.SetMatrix(matrix);
            // Longitude precision is passed before latitude precision. The short casts wrap in an
            // unchecked context, so a size above 32767 would not be preserved.
            grid.SetProjection(dto.North, dto.West, dto.LonPrecision, dto.LatPrecision, (short)dto.XSize, (short)dto.YSize);
            return grid;
        }
    }
}
