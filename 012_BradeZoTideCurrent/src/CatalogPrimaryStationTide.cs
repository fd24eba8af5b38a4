namespace BradeZo.TideCurrent
{
    using System.Reflection;

    /// <summary>
    /// Class to define primary station from database for NonUKHO tide
    /// </summary>
    [Obfuscation]
    internal sealed class CatalogPrimaryStationTide : ITideCatalogFid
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
            // Constant values mark this as a primary non-Admiralty station; nothing can assign
            // them.
            get { return true; }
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
