namespace NorreZo
{
    /// <summary>
    /// Ligação SQL Server manual (CAt.Update_Certificado). O resto de ModWEuroLic (licença,
    /// EuroUpdates, gate) junta-se noutra parte desta classe (#9).
    /// </summary>
    public static partial class ModWEuroLic
    {
        public static string get_connManual(string dbname, string server, string uid, string pwd, bool winauth, int timeout)
        {
            if (winauth) return MainMod.ConnStrManualWinAuth(server, dbname);
            return MainMod.ConnStrManual(server, dbname, uid, pwd, timeout);
        }
    }
}
