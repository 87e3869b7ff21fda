// Shared part of the SOAP stand-ins (stubs/VIES, stubs/AndroidImport, stubs/JalridorService,
// stubs/MVO, stubs/FCT), a library each of them references: an HTTP listener on loopback only that reads
// a SOAP 1.1 envelope, hands the first element of its body to the stand-in and writes the answer
// back in an envelope, or a SOAP fault (HTTP 500) when the stand-in refuses the request.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace SoapStandIns
{
    /// <summary>A refused request: answered as a SOAP fault with an optional detail.</summary>
    public class SoapFault : Exception
    {
        public readonly string Code;
        public readonly string DetailXml;
        public SoapFault(string code, string message, string detailXml = null) : base(message)
        {
            Code = code;
            DetailXml = detailXml;
        }
    }

    public static class SoapHost
    {
        public const string Env = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>A free loopback port (for port 0).</summary>
        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Serves http://127.0.0.1:port/ on a background thread. handler gets the request and the
        /// body's first element (null for a GET) and gives the body's content; a GET's answer is
        /// sent as plain text.
        /// </summary>
        public static HttpListener Start(string name, int port, Func<HttpListenerRequest, XmlElement, string> handler)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (Exception) { break; }
                    try { Answer(name, ctx, handler); } catch (Exception ex) { Console.Error.WriteLine("{0}: {1}", name, ex.Message); }
                }
            });
            t.IsBackground = true;
            t.Start();
            return listener;
        }

        static void Answer(string name, HttpListenerContext ctx, Func<HttpListenerRequest, XmlElement, string> handler)
        {
            string reply;
            int status = 200;
            string contentType = "text/xml; charset=utf-8";
            string op = ctx.Request.HttpMethod;
            try
            {
                if (ctx.Request.HttpMethod == "GET")
                {
                    reply = handler(ctx.Request, null);
                    contentType = "text/plain; charset=utf-8";
                }
                else
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(ctx.Request.InputStream);
                    XmlNode body = doc.DocumentElement.SelectSingleNode("*[local-name()='Body']");
                    XmlElement request = body == null ? null : body.SelectSingleNode("*") as XmlElement;
                    if (request == null) throw new SoapFault("Client", "SOAP body missing");
                    op = request.LocalName;
                    reply = Envelope(handler(ctx.Request, request));
                }
            }
            catch (SoapFault f)
            {
                status = 500;
                reply = Envelope(string.Format("<S:Fault><faultcode>S:{0}</faultcode><faultstring>{1}</faultstring>{2}</S:Fault>",
                    f.Code, Escape(f.Message), f.DetailXml == null ? "" : "<detail>" + f.DetailXml + "</detail>"));
            }
            catch (Exception ex)
            {
                status = 500;
                reply = Envelope(string.Format("<S:Fault><faultcode>S:Server</faultcode><faultstring>{0}</faultstring></S:Fault>", Escape(ex.Message)));
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
            Console.WriteLine("{0}: {1} -> {2}", name, op, status);
        }

        public static string Envelope(string body)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><S:Envelope xmlns:S=\"" + Env + "\"><S:Body>" + body + "</S:Body></S:Envelope>";
        }

        public static string Escape(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }

        /// <summary>Text of the request's child element of that local name ("" when absent).</summary>
        public static string Arg(XmlElement request, string name)
        {
            XmlNode n = request.SelectSingleNode("*[local-name()='" + name + "']");
            return n == null ? "" : n.InnerText;
        }

        /// <summary>A wrapped answer: &lt;opResponse xmlns=ns&gt;&lt;opResult&gt;value&lt;/opResult&gt;&lt;/opResponse&gt;.</summary>
        public static string Result(XmlElement request, string value)
        {
            return string.Format("<{0}Response xmlns=\"{1}\"><{0}Result>{2}</{0}Result></{0}Response>", request.LocalName, request.NamespaceURI, Escape(value));
        }

        /// <summary>
        /// A stand-in's Main: args are [port] [data folder] (defaults: defaultPort and
        /// &lt;temp&gt;/&lt;name in lower case&gt;); serves until the process is stopped.
        /// </summary>
        public static void Main(string name, string[] args, int defaultPort, Func<int, string, HttpListener> start)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : defaultPort;
            string data = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), name.ToLowerInvariant());
            start(port, data);
            Console.WriteLine("{0} stand-in on http://127.0.0.1:{1}/, data in {2}", name, port, data);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
