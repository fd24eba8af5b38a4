namespace BradeZo.TideCurrent
{
    using System.Reflection;

    /// <summary>
    /// Class to define primary station from database for UKHO tide
    /// </summary>
    [Obfuscation]
    internal sealed class CatalogAdmiraltyPrimaryStationTide : ITideCatalogFid
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogAdmiraltyPrimaryStationTide"/> class.
        /// </summary>
        public CatalogAdmiraltyPrimaryStationTide()
        {
            // Both flags are set once in the constructor and cannot be changed afterwards through
            // the private setters.
            this.IsPrimary = true;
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
