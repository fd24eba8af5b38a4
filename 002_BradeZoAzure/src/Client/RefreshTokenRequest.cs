/*
 * Request body for a token refresh call; the DataMember names map the properties to the short keys
 * ver, aud and rzt.
 */
using System.Runtime.Serialization;
using System.Reflection;

namespace BradeZo.Azure.Client
{
    [DataContract]
    [Obfuscation]
    internal sealed class RefreshTokenRequest
    {
        #region Public Properties

        [DataMember( Name = "ver" )]
        public string ApiVersion { get; set; }

        [DataMember( Name = "aud" )]
        public string Audience { get; set; }

        [DataMember( Name = "rzt" )]
        public string RefreshToken { get; set; }

        #endregion       
    }
}
