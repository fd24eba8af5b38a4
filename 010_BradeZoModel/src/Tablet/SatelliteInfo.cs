using System.Diagnostics;
using System.Linq;
using System.Text;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Tablet
{
    /// <summary>
    /// Defines satellite information.
    /// </summary>
    [DebuggerDisplay("{BradeZo.Model.Tablet.SatelliteInfo.GetDebugString(this)}")]
    public sealed class SatelliteInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SatelliteInfo"/> class.
        /// </summary>
        /// <param name="prn">PRN Number (GPS satellite number or SBAS satellite number). 
        /// See <see cref="IsSbas"/> property to know from which kind of satellite your data come from.</param>
        /// <param name="elevation">Elevation of the satellite in degree.</param>
        /// <param name="azimuth">Azimuth of the satellite in degree.</param>
        /// <param name="snr">Signal to Noise Ratio from 0 to 99. If no SNR just ignore it (null).</param>
        /// <param name="inUse">Does this satellite is used or not. If no information null</param>
        public SatelliteInfo(ushort? prn, Angle elevation, Angle azimuth, 
                             double? snr, bool? inUse)
        {
            this.Prn = prn;
            this.Elevation = elevation;
            this.Azimuth = azimuth;
            this.SignalToNoiseRatio = snr;
            this.InUse = inUse;
        }

        /// <summary>
        /// Gets the PRN Number (GPS satellite number or SBAS satellite number). 
        /// </summary>
        /// <remarks>See <see cref="IsSbas"/> property to know from which kind of satellite your data come from.</remarks>
        public ushort? Prn { get; private set; }

        /// <summary>
        /// Gets Elevation of the satellite.
        /// </summary>
        public Angle Elevation { get; private set; }

        /// <summary>
        /// Gets Azimuth of the satellite.
        /// </summary>
        public Angle Azimuth { get; private set; }

        /// <summary>
        /// Gets Signal to Noise Ratio from 0 to 99.
        /// </summary>
        public double? SignalToNoiseRatio { get; private set; }

        /// <summary>
        /// Gets the information if this satellite is used or not.
        /// </summary>
        public bool? InUse { get; private set; }

        /// <summary>
        /// Gets a value that indicates if this SatelliteInfo is SBAS or not.
        /// </summary>
        /// <value>True, if the satellite come from SBAS, false if it is a Gps satellite.</value>
        public bool IsSbas
        {
            get
            {
                // Only a PRN from 120 to 158 inclusive counts as SBAS; a null or any other PRN
                // gives false, so an unknown PRN is reported the same as a GPS one.
                if (Prn.HasValue && Prn.Value >= _MinSbasPrn && Prn.Value <= _MaxSbasPrn)
                    return true;
                return false;
            }
        }

        #region Debug Part
        private static string GetDebugString(SatelliteInfo value)
        {
            StringBuilder builder = new StringBuilder();
            string noneValue = "None";

            builder.Append("Satellite Prn ");
            // A null PRN prints as "Unknown" and a null SNR as "None". A null InUse prints as an
            // empty string, because a null Nullable<bool> converts to "".
            builder.Append(value.Prn.HasValue ? value.Prn.ToString() : "Unknown");
            builder.Append(", Elevation : ");
            builder.Append(value.Elevation.ToString());
            builder.Append(", Azimuth : ");
            builder.Append(value.Azimuth.ToString());
            builder.Append(", SNR : ");
            builder.Append(value.SignalToNoiseRatio.HasValue ? value.SignalToNoiseRatio.ToString() : noneValue);
            builder.Append(", InUse : ");
            // A null InUse appends an empty string, so the text ends right after "InUse : ".
            builder.Append(value.InUse.ToString());
            return builder.ToString();
        }

        #endregion

        private readonly ushort _MinSbasPrn = 120;
        private readonly ushort _MaxSbasPrn = 158;
    }
}
