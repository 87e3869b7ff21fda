using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Services;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace EGoogleSend
{
    [ComVisible(true)]
    [Guid("DA92CC12-9441-4903-AA33-1157EE308898")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICGMail
    {
        /// <summary>
        /// DispId 0 makes Send the default member for late-bound IDispatch callers.
        /// </summary>
        [DispId(0)]
        bool Send(string mimeMessage);

        [DispId(1)]
        void SetTokenPars(string accessToken, string refreshToken, int tokenExpiration);

        [DispId(2)]
        void InitCGMail(string clientID,
                   string ClientSecret,
                   string fromAddress,
            string accessToken,
            string refreshToken,
            int tokenExpiration);
    }

    [Guid("F963C0D5-BC89-43CC-9806-D93447CC5CBC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ICGMailEvents))]
    [ComVisible(true)]
    public class CGMail : ICGMail
    {

        private TokenResponse mTokenResponse;
        private GmailService mService;
        private string mClientID = "";
        private string mClientSecret = "";
        private string mFromAddress = "";




        public CGMail()
        {
        }

        private static void InstantiateMyTypeFail(AppDomain domain)
        {
            try
            {
                domain.CreateInstance("System.Runtime, 2.6.10.0, neutral, b03f5f7f11d50a3a",
                                      "System.Runtime");

                domain.CreateInstance("System.Threading.Tasks, 2.6.10.0, neutral, b03f5f7f11d50a3a",
                                      "System.Threading.Tasks");

                domain.CreateInstance("System.Net.Http, 2.2.29.0, neutral, b03f5f7f11d50a3a",
                                      "System.Net.Http");
                domain.CreateInstance("System.Net.Http.Primitives, 2.2.29.0, neutral, b03f5f7f11d50a3a",
                                      "System.Net.Http");
            }
            catch (Exception)
            {
            }
        }
        private static void InstantiateMyTypeSucceed(AppDomain domain)
        {
            try
            {
                string assemblyName = System.Reflection.Assembly.GetCallingAssembly().FullName;
                domain.CreateInstance(assemblyName, "MyType");
            }
            catch (Exception)
            {
            }
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender,
                                           ResolveEventArgs args)
        {
            return typeof(CGMail).Assembly;
        }

        public void InitCGMail(string clientID,
                       string ClientSecret,
                       string fromAddress,
                string accessToken,
                string refreshToken,
                int tokenExpiration)
        {
            mClientID = clientID;
            mClientSecret = ClientSecret;
            mFromAddress = fromAddress;
            // Must run after the three fields above are set, because SetTokenPars builds the
            // credential from mClientID and mClientSecret; calling it first would create a flow
            // with empty client secrets.
            SetTokenPars(accessToken, refreshToken, tokenExpiration);
        }


        public void SetTokenPars(string accessToken,
            string refreshToken,
            int tokenExpiration)
        {
            // Each call replaces both the token and the service, so new tokens take effect on the
            // next Send. If the constructor throws, mTokenResponse is already replaced while
            // mService is left as it was.
            mTokenResponse = new TokenResponse();
            mTokenResponse.AccessToken = accessToken;
            mTokenResponse.RefreshToken = refreshToken;
            mTokenResponse.ExpiresInSeconds = tokenExpiration;

            try
            {
                mService = new GmailService(new BaseClientService.Initializer()
                {
                    HttpClientInitializer = new UserCredential(new Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow(
                                            new Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow.Initializer
                                            {
                                                ClientSecrets = new ClientSecrets
                                                {
                                                    ClientId = mClientID,
                                                    ClientSecret = mClientSecret
                                                },
                                                Scopes = new[] { GmailService.Scope.GmailSend }
                                            }), "user", mTokenResponse)
                });


            }
            catch (Exception rTE)
            {
                throw rTE;
            }

            return;
        }

        public bool Send(string mimeMessage)
        {
            bool ret = false;
            Google.Apis.Gmail.v1.Data.Draft draft = new Google.Apis.Gmail.v1.Data.Draft();
            draft.Message = new Google.Apis.Gmail.v1.Data.Message();
            // Gmail's Raw field takes the whole RFC 2822 message as base64url text.
            draft.Message.Raw = Base64UrlEncode_ISO8859(mimeMessage);
            try
            {
                // Requires InitCGMail or SetTokenPars to have run first, otherwise mService is
                // null. mFromAddress is passed as the Gmail userId, so it must be the authorised
                // account's address or "me".
                mService.Users.Messages.Send(draft.Message, mFromAddress).Execute();
                ret = true;
            }
            catch (Exception e)
            {
                throw e;
            }
            // Returns true only after Execute succeeds; any failure reaches the caller as an
            // exception, never as false.
            return ret;
        }

        public static string Base64UrlEncode_ISO8859(string input)
        {
            // ISO-8859-1 maps each char 0–255 to one byte; characters above that cannot be encoded
            // and are replaced, so non-Latin-1 text must already be MIME-encoded by the caller.
            var inputBytes = System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(input);
            // Base64url with padding removed, for example "a" gives "YQ==" and then "YQ"; "+" and
            // "/" become "-" and "_".
            return Convert.ToBase64String(inputBytes)
              .Replace('+', '-')
              .Replace('/', '_')
              .Replace("=", "");
        }
        public static string Base64Encode_ISO8859(string input)
        {
            var inputBytes = System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(input);
            return Convert.ToBase64String(inputBytes);
        }
    }
}
