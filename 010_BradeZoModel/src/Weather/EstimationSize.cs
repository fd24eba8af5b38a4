// ReSharper disable CheckNamespace
namespace BradeZo.Model.Weather
// ReSharper restore CheckNamespace
{
    public class EstimationSize
    {


        /// <summary>
        /// Not stored separately: it returns the median-ratio estimate, so setting
        /// UsingMedianCompressionRatio changes it too.
        /// </summary>
        public double EstimatedDownloadSizeInBytes
        {
            get
            {
                return this.UsingMedianCompressionRatio;
            }
        }

        public double EstimatedSizeOnDiskInBytes { get; set; }
        public double UsingAverageCompressionRatio { get; set; }
        public double UsingMedianCompressionRatio { get; set; }
    }
}
