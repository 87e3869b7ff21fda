// Stand-in for the Gmail API client (Google.Apis.Gmail.v1), which is not served here, and for
// the Gmail server, which can't be had. Only the members that 001_EGoogleSend's CGMail calls.
// Users.Messages.Send(...).Execute() decodes the base64url Raw message and delivers it as an
// .eml file into the outbox folder named by the EGOOGLESEND_OUTBOX environment variable
// (default: <temp>/gmail-outbox). Like the service, it refuses a call without an access token
// or without a user id.
using System;
using System.IO;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;

namespace Google.Apis.Gmail.v1
{
    public class GmailService
    {
        public static class Scope
        {
            public const string GmailSend = "https://www.googleapis.com/auth/gmail.send";
        }

        private readonly BaseClientService.Initializer mInitializer;

        public GmailService(BaseClientService.Initializer initializer)
        {
            mInitializer = initializer ?? throw new ArgumentNullException(nameof(initializer));
            Users = new UsersResource(this);
        }

        public UsersResource Users { get; }

        internal string AccessToken => (mInitializer.HttpClientInitializer as UserCredential)?.Token?.AccessToken;

        public static string OutboxFolder =>
            Environment.GetEnvironmentVariable("EGOOGLESEND_OUTBOX") is string dir && dir.Length > 0
                ? dir : Path.Combine(Path.GetTempPath(), "gmail-outbox");

        public class UsersResource
        {
            internal UsersResource(GmailService service) { Messages = new MessagesResource(service); }

            public MessagesResource Messages { get; }

            public class MessagesResource
            {
                private readonly GmailService mService;
                internal MessagesResource(GmailService service) { mService = service; }

                public SendRequest Send(Data.Message body, string userId) => new SendRequest(mService, body, userId);

                public class SendRequest
                {
                    private readonly GmailService mService;
                    private readonly Data.Message mBody;
                    private readonly string mUserId;

                    internal SendRequest(GmailService service, Data.Message body, string userId)
                    {
                        mService = service; mBody = body; mUserId = userId;
                    }

                    public Data.Message Execute()
                    {
                        if (string.IsNullOrEmpty(mService.AccessToken))
                            throw new InvalidOperationException("401 Unauthorized: the request has no valid access token.");
                        if (string.IsNullOrEmpty(mUserId))
                            throw new ArgumentException("400 Bad Request: userId is required.");
                        if (mBody == null || string.IsNullOrEmpty(mBody.Raw))
                            throw new ArgumentException("400 Bad Request: 'raw' RFC822 payload message string is required.");

                        string b64 = mBody.Raw.Replace('-', '+').Replace('_', '/');
                        b64 = b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '=');
                        byte[] mime = Convert.FromBase64String(b64);

                        string id = Guid.NewGuid().ToString("N").Substring(0, 16);
                        string dir = Path.Combine(OutboxFolder, mUserId);
                        Directory.CreateDirectory(dir);
                        File.WriteAllBytes(Path.Combine(dir, id + ".eml"), mime);
                        return new Data.Message { Id = id, Raw = mBody.Raw, LabelIds = new[] { "SENT" } };
                    }
                }
            }
        }
    }
}

namespace Google.Apis.Gmail.v1.Data
{
    public class Message
    {
        public string Id { get; set; }
        public string Raw { get; set; }
        public System.Collections.Generic.IList<string> LabelIds { get; set; }
    }

    public class Draft
    {
        public string Id { get; set; }
        public Message Message { get; set; }
    }
}
