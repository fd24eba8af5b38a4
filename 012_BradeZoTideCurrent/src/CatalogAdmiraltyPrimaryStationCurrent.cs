namespace BradeZo.TideCurrent
{
    using System.Reflection;

    /// <summary>
    /// Class to define primary station from database for UKHO current
    /// </summary>
    [Obfuscation]
    internal sealed class CatalogAdmiraltyPrimaryStationCurrent : ICurrentCatalogFid
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogAdmiraltyPrimaryStationCurrent"/> class.
        /// </summary>
        public CatalogAdmiraltyPrimaryStationCurrent()
        {
            // Admiralty primary current stations are fixed at construction; the setters are
            // private so the flags cannot be changed later.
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
        public double FloodInDegrees
        {
            get; set;
        }

        /// <inheritdoc />
        public double EbbInDegrees
        {
            get; set;
        }

        /// <inheritdoc />
        public int ReferenceStation
        {
            get; set;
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
