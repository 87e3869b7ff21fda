// Stand-in for JalridorCEFAuthorizeClient.exe, the larger product's sign-in browser (a host these
// machines lack), as 007's E_MailKitOauth.ShowAuthorize starts it: the file given holds the
// authorize address on line one; the stand-in appends the redirect line a browser reaches once
// the user has signed in and consented: <redirect_uri>?code=<fresh code>&login_hint=<account>.
// The account signed in is the address's login_hint, or $AUTHORIZE_ACCOUNT when set (the user
// signed in as another account). Each code is issued as the empty file <temp>/oauth-codes/<code>,
// which the token stand-in (stubs/Graph) redeems once.
//   mono JalridorCEFAuthorizeClient.exe <file>
using System;
using System.IO;
using System.Text;
using System.Web;

namespace JalridorCEFAuthorizeClient
{
    public static class AuthorizeClient
    {
        public static void Main(string[] args)
        {
            string address = File.ReadAllLines(args[0], Encoding.UTF8)[0];
            var query = HttpUtility.ParseQueryString(new Uri(address).Query);
            string account = Environment.GetEnvironmentVariable("AUTHORIZE_ACCOUNT");
            if (string.IsNullOrEmpty(account)) account = query["login_hint"] ?? "";
            string code = Guid.NewGuid().ToString("N");
            string codes = Path.Combine(Path.GetTempPath(), "oauth-codes");
            Directory.CreateDirectory(codes);
            File.Create(Path.Combine(codes, code)).Dispose();
            File.AppendAllText(args[0], string.Format("\r\n{0}?code={1}&login_hint={2}\r\n", query["redirect_uri"], code, HttpUtility.UrlEncode(account)), Encoding.UTF8);
        }
    }
}
