using System.Collections.Generic;

namespace BradeZo.Model.Tablet
{
    /// <summary>
    /// Defines all satellites information 
    /// </summary>
    public class SkyInformations
    {
        /// <summary>
        /// Defines <see cref="SkyInformations"/> class.
        /// </summary>
        /// <param name="satellites">All <see cref="SatelliteInfo"/> available.
        /// Be carefull, information include in <see cref="SatelliteInfo"/> can be null.</param>
        /// <param name="numberOfSatellitesInUse">Number of satellites used by receiver. Ignore it if it can't be gathered.</param>
        public SkyInformations(IList<SatelliteInfo> satellites, int? numberOfSatellitesInUse)
        {
            // The list is stored as given, not copied, so a caller that later changes it also
            // changes what Satellites returns.
            this.Satellites = satellites;
            this.NumberOfSatellitesInUse = numberOfSatellitesInUse;
        }

        /// <summary>
        /// Gets a list of all satellites that the receiver tracks.
        /// </summary>
        /// <value>One <see cref="SatelliteInfo"/> for each satellites tracked. The count can be zero, in this
        /// case list is empty.</value>
        public IList<SatelliteInfo> Satellites { get; private set; }

        /// <summary>
        /// Gets the number of satellites used by receiver to establish a position fix.
        /// </summary>
        /// <value>May be null if it can't be gathered, in this case just ingore this value.</value>
        public int? NumberOfSatellitesInUse { get; private set; }
    }
}
