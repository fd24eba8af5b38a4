/*
 * Holds one current-station catalog record that always reports itself as secondary and not
 * Admiralty; every other property, including the flood and ebb directions and the reference
 * station number, is set freely by the caller.
 */
namespace BradeZo.TideCurrent
{
    using System.Reflection;

    /// <summary>
    /// Class to define secondary station from database for NonUKHO current
    /// </summary>
    [Obfuscation]
    internal sealed class CatalogSecondaryStationCurrent : ICurrentCatalogFid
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
            // Constant false from a getter with no setter, so this type can never be flagged as
            // primary.
            get { return false; }
        }

        /// <inheritdoc />
        public bool IsAdmiralty
        {
            get { return false; }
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
            // Plain integer with no check here that it names an existing station; it stays zero
            // when never set.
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
