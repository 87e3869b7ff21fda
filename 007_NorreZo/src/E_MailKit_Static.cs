/*
 * Sets the process-wide ServicePointManager options that the mail sending code applies before
 * every send.
 */
using MimeKit;
using System.Net;
using System.Net.Mime;
using System.Xml.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Services;
using System.ServiceModel;
using Norrezo;
using System.Net.Security;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography.X509Certificates;


namespace Norrezo
    {
    public static class E_MailKit_Static
        {
        public const string UserAgent = "Jalridor SMTP Client";
        
        public static void SetServicePointManager()
            {
            // This replaces any global callback set earlier and accepts only certificates with no
            // policy errors, for every ServicePointManager-based connection in the process.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback((a, b, c, d) => { return d == SslPolicyErrors.None; });
            try
                {
                // OR-ing adds TLS 1.2 and keeps the protocols already enabled. Any exception from
                // setting it is ignored.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                }
            catch 
                {
                }
            }
        }
    }
