namespace BradeZo.TideCurrent
{
    using System.Reflection;

    /// <summary>
    /// Class to define secondary station from database for UKHO tide
    /// </summary>
    [Obfuscation]
    internal sealed class CatalogAdmiraltySecondaryStationTide : ITideCatalogFid
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogAdmiraltySecondaryStationTide"/> class.
        /// </summary>
        public CatalogAdmiraltySecondaryStationTide()
        {
            // Admiralty secondary tide station: primary is false and Admiralty is true, and
            // neither can be changed after construction.
            this.IsPrimary = false;
            this.IsAdmiralty = true;
        }

        /// <inheritdoc />
        public int Fid
        {
            get; set;
        }

        /// <inheritdoc />
        public string Name
        {
            get; set;
        }

        /// <inheritdoc />
        public float Latitude
        {
            get; set;
        }

        /// <inheritdoc />
        public float Longitude
        {
            get; set;
        }

        /// <inheritdoc />
        public bool IsPrimary
        {
            get; private set;
        }

        /// <inheritdoc />
        public bool IsAdmiralty
        {
            get; private set;
        }

        /// <inheritdoc />
        public string Number
        {
            get; set;
        }

        /// <inheritdoc />
        public string Country
        {
            get; set;
        }
    }
}
