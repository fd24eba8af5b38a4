/*
 * Result of a token refresh: the new access token and its expiration, a new refresh token,
 * refreshed profile fields and a Repealed flag.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;

namespace BradeZo.Azure.Client
{
    [DataContract]
    [Obfuscation]
    internal sealed class RefreshTokenResponse
    {
        #region Public Properties

        [DataMember(Name = "tzt")]
        public string AccessToken { get; set; }

        [DataMember(Name = "exp")]
        public DateTime AccessTokenExpirationDate { get; set; }

        /// <summary>
        /// IsRequired makes a DataContract-aware deserializer reject a payload without rzt.
        /// </summary>
        [DataMember(Name = "rzt", IsRequired = true)]
        public string RefreshToken { get; set; }

        [DataMember(Name = "ema")]
        public string FreshUserEmail { get; set; }

        [DataMember(Name = "nam")]
        public string FreshUserName { get; set; }

        [DataMember(Name = "rep")]
        public bool Repealed { get; set; }

        #endregion
    }
}
