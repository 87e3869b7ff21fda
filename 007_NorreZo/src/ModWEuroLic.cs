namespace NorreZo
{
    /// <summary>
    /// Base de dados EuroUpdates (onde fica o registo de acessos LogAcesso que BGW_SendLog envia)
    /// e a senha de acesso ao serviço do fornecedor.
    /// </summary>
    public static partial class ModWEuroLic
    {
        /// <summary>
        /// Senha que acompanha as chamadas ao serviço do fornecedor (HistoricoAcesso).
        /// </summary>
        public static int m_gate = 0;

        /// <summary>
        /// Cadeia de ligação à base de dados EuroUpdates: a definição NORREZO_EUROUPDATES_CONN.
        /// </summary>
        public static string get_connEuroUpdates()
        {
            return ServiceSettings.Get("NORREZO_EUROUPDATES_CONN", "");
        }
    }
}
