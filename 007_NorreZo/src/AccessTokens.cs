using System;
using Newtonsoft.Json;

namespace Norrezo
{
    /// <summary>
    /// Token reply of the OAuth2 token endpoints (access_token, refresh_token, expires_in) and the
    /// time the access token was obtained, from which its expiry is worked out.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class AccessTokens
    {
        private string mAccessToken = "";
        private string mRefreshToken = "";
        private DateTime mAccessTokenDate = DateTime.MinValue;

        [JsonProperty("access_token")]
        public string AccessToken { get { return mAccessToken; } set { mAccessToken = value ?? ""; } }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get { return mRefreshToken; } set { mRefreshToken = value ?? ""; } }

        /// <summary>
        /// Seconds the access token is valid from AccessTokenDate.
        /// </summary>
        [JsonProperty("expires_in")]
        public int Expiration { get; set; }

        public DateTime AccessTokenDate { get { return mAccessTokenDate; } }

        public void SetTokenDate()
        {
            SetTokenDate(DateTime.Now);
        }

        public void SetTokenDate(DateTime tokenDate)
        {
            mAccessTokenDate = tokenDate;
        }

        /// <summary>
        /// True without an access token, or once it expires (one minute early, so a send does not
        /// start with a token about to run out).
        /// </summary>
        public bool TokenNeedsRefresh()
        {
            return mAccessToken.Trim().Length == 0 || DateTime.Now >= mAccessTokenDate.AddSeconds(Expiration - 60);
        }
    }
}
