/*
 * Holds one current-station catalog record that always reports itself as primary and not
 * Admiralty; every other property, including the flood and ebb directions and the reference
 * station number, is set freely by the caller.
 */
namespace BradeZo.TideCurrent
{
    using System.Reflection;

    /// <summary>
    /// Class to define primary station from database for NonUKHO tide
    /// </summary>
    [Obfuscation]
    internal sealed class CatalogPrimaryStationCurrent : ICurrentCatalogFid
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
            // Computed constant with no setter, so no caller or object initializer can mark this
            // record as secondary.
            get { return true; }
        }

        /// <inheritdoc />
        public bool IsAdmiralty
        {
            get { return false; }
        }

        /// <inheritdoc />
        public double FloodInDegrees
        {
            // Stored as given in degrees; nothing here checks the range or wraps the value.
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
