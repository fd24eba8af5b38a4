/*
 * Describes one vector chart: its edition and update metadata, its load state, its features
 * grouped by object type, and its coverage geometry and envelope. Apart from the two defaults set
 * in the constructor and the quilting test derived from Level, every member is a plain settable
 * property, so whatever fills in and reads a chart decides when each value becomes valid.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Geometries;
using BradeZo.Security;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace BradeZo.Model.NativeS57
{
    [DebuggerDisplay("S57Chart {FileName} {Scale} {State}")]
    public class S57Chart
    {
        public enum LoadState
        {
            NotPresentOnDisk,
            PresentOnDisk,
            Loaded
        }

        /// <summary>
        /// Values are distinct powers of two, so types can be combined with bitwise OR; for example
        /// S57 | DNC gives 5, and a test such as (DataType &amp; DXF) != 0 picks out one type.
        /// </summary>
        [Flags]
        public enum VectorChartDataType
        {
            S57 = 1,
            AML = 2,
            DNC = 4,
            DXF = 8,
            DWG = 16,
            SHP = 32
        }

        /// <summary>
        /// Sentinel that HasToBeQuilted compares against Level; a chart whose Level equals it is
        /// left out of quilting.
        /// </summary>
        public const int LEVEL_UNKNOWN = 1001;

        #region Properties

        public List<S57Annexe> Annexes { get; set; }

        #region Display Category-related

        public MxAttributes DNCAdditionalMetaData { get; set; }
        public Date InstallationDate { get; set; }

        #endregion

        #region Quilt

        public LoadState State { get; set; }
        public bool IsIHOCertified { get; set; }
        public string Path { get; set; }

        public string FileName { get; set; }
        public VectorChartDataType DataType { get; set; }
        public Dictionary<S57ObjectType, List<S57Feature>> Features { get; set; }

        public int Scale { get; set; }

        public double Level { get; set; }
        public Date IssueDate { get; set; }
        public Date ExpirationDate { get; set; }
        public int EditionNumber { get; set; }
        public Date UpdateApplicationDate { get; set; }
        public int UpdateNumber { get; set; }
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
        public int LayerCount { get; set; }

        public bool Encrypted { get; set; }
        public MxMultiPolygon CoverGeometry { get; set; }

        public MxEnvelope Envelope { get; set; }

        /// <summary>
        /// Lazy defers building the BlowFisher until Value is first read, then returns that same
        /// instance on later reads.
        /// </summary>
        public Lazy<BlowFisher> CloudBlowFisher { get; set; }

        /// <summary>
        /// Features starts empty rather than null, so callers can add to it or enumerate it
        /// straight away; InstallationDate starts as Date.Empty.
        /// </summary>
        public S57Chart()
        {
            Features = new Dictionary<S57ObjectType, List<S57Feature>>();
            InstallationDate = Date.Empty;
        }

        public string MD5 { get; set; }
        public long SencSize { get; set; }
        public long SencZippedSize { get; set; }

        #endregion

        #endregion

        /// <summary>
        /// Exact comparison against the double Level: 1001.0 gives false, while 1000.5 or any other
        /// value, including the default 0, gives true.
        /// </summary>
        public bool HasToBeQuilted
        {
            get { return Level != LEVEL_UNKNOWN; }
        }

        public bool CanBeDownloaded { get; set; }

    }
}
