namespace NorreZo
{
    /// <summary>
    /// Base de dados EuroUpdates (onde fica o registo de acessos LogAcesso que BGW_SendLog envia).
    /// </summary>
    public static partial class ModWEuroLic
    {
        public static int m_gate;

        /// <summary>
        /// Cadeia de ligação à base de dados EuroUpdates: a definição NORREZO_EUROUPDATES_CONN.
        /// </summary>
        public static string get_connEuroUpdates()
        {
            return ServiceSettings.Get("NORREZO_EUROUPDATES_CONN", "");
        }
    }
}
