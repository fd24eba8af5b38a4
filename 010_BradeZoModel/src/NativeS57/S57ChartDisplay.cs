/*
 * Holds a flat set of chart details for display, mostly with the same names and types as
 * S57Chart's metadata plus ChartName and ChartCode, and has no logic of its own; nothing here
 * copies values from a chart, and reference members such as Annexes stay null until assigned.
 */
using BradeZo.AtomicTypes.Data;
using System.Collections.Generic;

namespace BradeZo.Model.NativeS57
{
    public class S57ChartDisplay
    {
        #region Properties

        public string ChartName { get; set; }
        public string FileName { get; set; }
        public Date IssueDate { get; set; }
        public int EditionNumber { get; set; }
        public Date UpdateApplicationDate { get; set; }
        public int UpdateNumber { get; set; }

        public string ChartCode { get; set; }
        /// <summary>
        /// Declared as int, whereas S57Chart.Level is a double, so a fractional chart level can
        /// only be stored here through a cast, which in C# truncates toward zero.
        /// </summary>
        public int Level { get; set; }

        public int ChartScale { get; set; }
        public int ChartManufacturer { get; set; }
        public int ChartIntentedUsage { get; set; }
        public string S57StandardEdition { get; set; }
        public int ProductSpecification { get; set; }
        public string ProductSpecificationDescription { get; set; }
        public string ProductSpecificationEditionNumber { get; set; }
        public string Comment { get; set; }
        public string HorizontalGeodeticDatum { get; set; }
        public string VerticalDatum { get; set; }
        public string SoundingDatum { get; set; }
        public string CompilationScaleOfData { get; set; }

        public S57Chart.VectorChartDataType DataType { get; set; }
        public Date InstallationDate { get; set; }
        public MxAttributes DNCAdditionalMetaData { get; set; }
        public List<S57Annexe> Annexes { get; set; }

        #endregion
    }
}
