using Android.Net.Http;
using System;
using System.Collections.Generic;

namespace BradeZo.Azure.Client
{
    /// <summary>
    /// Represents the method that allows us to determine if two SSL certificates are equal to each other.
    /// </summary>
    internal class SslCertificateEqualityComparer : IEqualityComparer<SslCertificate>
    {
        /// <summary>
        /// Determines if two SSL certificates are equal to each other.
        /// </summary>
        /// <param name="x">The first SSL certificate.</param>
        /// <param name="y">The second SSL certificate.</param>
        /// <returns><c>true</c> if the SSL certificates are equal; otherwise, <c>false</c>.</returns>
        public bool Equals(SslCertificate x, SslCertificate y)
        {
            // Certificates count as equal when subject, issuer and both validity dates match;
            // neither argument may be null.
            return this.Equals(x.IssuedTo, y.IssuedTo) && this.Equals(x.IssuedBy, y.IssuedBy)
                   && x.ValidNotBeforeDate.Equals(y.ValidNotBeforeDate) && x.ValidNotAfterDate.Equals(y.ValidNotAfterDate);
        }

        public int GetHashCode(SslCertificate obj)
        {
            unchecked
            {
                // The prime 397 mixes the four fields, and unchecked lets the multiplication wrap
                // instead of throwing on overflow.
                var hashCode = this.GetHashCode(obj.IssuedTo);
                hashCode = (hashCode * 397) ^ this.GetHashCode(obj.IssuedBy);
                hashCode = (hashCode * 397) ^ obj.ValidNotBeforeDate.GetHashCode();
                hashCode = (hashCode * 397) ^ obj.ValidNotAfterDate.GetHashCode();
                return hashCode;
            }
        }

        private bool Equals(SslCertificate.DName x, SslCertificate.DName y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
            {
                return false;
            }

            // Names are compared by their distinguished name text, so two separate objects with
            // the same text are equal.
            return x.GetDName().Equals(y.GetDName());
        }

        private int GetHashCode(SslCertificate.DName dname)
        {
            // Must hash the same text that Equals compares so equal certificates get equal hashes;
            // a null name is not handled here.
            return dname.GetDName().GetHashCode();
        }
    }
}
