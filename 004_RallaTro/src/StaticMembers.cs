/*
 * Static fields shared across the process: a service configuration and three string values.
 */
using System;
using System.Security.AccessControl;

namespace RallaTro
{
    public static class StaticMembers
    {
        public static ServiceConfig ServerConfig;
        public static string SQLDbName = "JalridorSupremaCfg";
        public static string EventLogKey = "JalridorSupremaService"; 

        /// <summary>
        /// Entries are number:label pairs ending in semicolons; the numbers 1 to 5 match
        /// FpSecurityLevel.
        /// </summary>
        public static readonly String lista_FPSecurityLevel = "1:Muito Baixo;2:Baixo;3:Normal;4:Alto;5:Muito Alto;";
    }


}
