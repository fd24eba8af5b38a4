using System;
using System.Collections.Generic;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Represents a comparer, which uses culture insensitive case to compare and check equality of two strings.
    /// </summary>
    public sealed class CaseInsensitiveStringComparer : IEqualityComparer<string>, IComparer<string>
    {
        #region Static Members

        /// <summary>
        /// A single shared instance; the constructor is private, so no other instances exist.
        /// </summary>
        private static CaseInsensitiveStringComparer _Instance = new CaseInsensitiveStringComparer();

        /// <summary>
        /// Gets the unique instance of this class.
        /// </summary>
        public static CaseInsensitiveStringComparer Instance { get { return _Instance; } }

        #endregion

        #region Constructor

        private CaseInsensitiveStringComparer()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Indicates whether the specified string objects are equal.
        /// </summary>
        /// <param name="x">First string to compare.</param>
        /// <param name="y">Second string to compare.</param>
        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(string x, string y)
        {
            return Compare(x, y) == 0;
        }

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="obj">A System.String for which a hash code is to be returned.</param>
        /// <returns>A hash code for the specified object..</returns>
        public int GetHashCode(string obj)
        {
            // A null string hashes like an empty string.
            return (obj ?? string.Empty).ToUpperInvariant().GetHashCode();
        }

        /// <summary>
        /// Compares two strings and returns an integer that indicates their relative comparison order.
        /// </summary>
        /// <param name="x">First string to compare.</param>
        /// <param name="y">Second string to compare.</param>
        /// <returns>An integer that indicates the lexical relationship between the two comparands.</returns>
        public int Compare(string x, string y)
        {
            // Ordinal comparison ignoring case means culture has no effect. Null sorts before any
            // string.
            return string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
    }
}
