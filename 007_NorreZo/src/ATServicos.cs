using System;

namespace Norrezo
{
    /// <summary>
    /// Endereços dos serviços da AT e do relógio. Os escritos no código são os de omissão; a
    /// variável de ambiente NORREZO_AT_URL (esquema://host:porta) substitui o
    /// https://servicos.portaldasfinancas.gov.pt:&lt;porta&gt; de todos eles, mantendo o caminho, e
    /// NORREZO_NTP_HOST (host ou host:porta) substitui o servidor SNTP.
    /// </summary>
    internal static class ATServicos
    {
        const string Portal = "https://servicos.portaldasfinancas.gov.pt";

        public static string Url(string url)
        {
            string baseUrl = Environment.GetEnvironmentVariable("NORREZO_AT_URL");
            if (string.IsNullOrEmpty(baseUrl) || url == null || !url.StartsWith(Portal)) return url;
            int path = url.IndexOf('/', Portal.Length);
            return baseUrl.TrimEnd('/') + (path < 0 ? "" : url.Substring(path));
        }

        public static string NtpHost(string host)
        {
            string h = Environment.GetEnvironmentVariable("NORREZO_NTP_HOST");
            return string.IsNullOrEmpty(h) ? host : h;
        }
    }
}
