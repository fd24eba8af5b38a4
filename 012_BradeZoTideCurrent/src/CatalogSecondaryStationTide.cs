namespace BradeZo.TideCurrent
{
    using System.Reflection;

    /// <summary>
    /// Class to define secondary station from database for NonUKHO tide
    /// </summary>
    [Obfuscation]
    internal sealed class CatalogSecondaryStationTide : ITideCatalogFid
    {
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
            // Fixed flags: secondary and non-Admiralty for every instance.
            get { return false; }
        }

        /// <inheritdoc />
        public bool IsAdmiralty
        {
            get { return false; }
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
