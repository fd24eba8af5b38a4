/*
 * Holds a signed-in user's profile and the tokens used to authenticate requests; Newtonsoft.Json
 * rebuilds it through the internal userId constructor.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BradeZo.Azure.Client
{
    public class BradeZoUser
    {
        #region Public Properties

        public DateTime? LogOnDate { get; internal set; }
        public string Name { get; internal set; }
        public string Email { get; internal set; }
        public string UsedAuthenticationProvider { get; internal set; }
        public IEnumerable<string> AuthenticationProviders { get; internal set; }

        #endregion

        [JsonConstructor]
        internal BradeZoUser(string userId) { UserId = userId; }

        public string UserId { get; private set; }

        internal string BradeZoAuthenticationToken { get; set; }
        internal DateTime BradeZoAuthenticationTokenExpirationDate { get; set; }
        internal string BradeZoRefreshToken { get; set; }

        /// <summary>
        /// An expiration that was never set (DateTime.MinValue) counts as expired. Example: with
        /// expiry 12:00:00 and now 11:59:30, only 30 seconds remain, which is under the margin, so
        /// the result is true. DateTime comparison ignores Kind, so the expiration must be in UTC.
        /// </summary>
        internal bool IsTokenExpired() 
        {
            var now = DateTime.UtcNow;

            // NOTE: We take 1min of margin to allow for the request to be sent with a valid token
            return now > BradeZoAuthenticationTokenExpirationDate || BradeZoAuthenticationTokenExpirationDate-now < TimeSpan.FromMinutes(1);
        }
    }
}
