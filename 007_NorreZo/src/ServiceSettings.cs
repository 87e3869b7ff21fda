using System;
using System.Configuration;

namespace NorreZo
{
    /// <summary>
    /// Endereços dos serviços externos que o código escreve: uma definição com o mesmo nome
    /// (variável de ambiente, ou appSettings do .config do programa anfitrião) substitui o
    /// endereço escrito.
    /// </summary>
    public static class ServiceSettings
    {
        public static string Get(string name, string written)
        {
            string value = Environment.GetEnvironmentVariable(name);
            if (string.IsNullOrEmpty(value))
            {
                value = ConfigurationManager.AppSettings[name];
            }
            return string.IsNullOrEmpty(value) ? written : value;
        }

        /// <summary>
        /// O endereço escrito com o esquema, servidor e porta da definição name
        /// (esquema://servidor:porta), mantendo o caminho.
        /// </summary>
        public static string Base(string name, string written)
        {
            string baseUrl = Get(name, "");
            if (baseUrl.Length == 0) return written;
            Uri uri = new Uri(written.Trim());
            return baseUrl.TrimEnd('/') + uri.PathAndQuery;
        }
    }
}
