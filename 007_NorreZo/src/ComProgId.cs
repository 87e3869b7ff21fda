using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// Type.GetTypeFromProgID for the COM servers the code creates by ProgId (Outlook.Application).
    /// Where the runtime has no COM registry (Mono: "Unmanaged activation is not supported") the
    /// class is the one carrying that [ProgId] in the library the ProgId names ("Outlook.dll"),
    /// beside NorreZo.dll; null when there is none, as for a server that is not registered.
    /// </summary>
    internal static class ComProgId
    {
        internal static Type GetTypeFromProgID(string progId)
        {
            try
            {
                return Type.GetTypeFromProgID(progId);
            }
            catch (NotImplementedException)
            {
            }
            string file = Path.Combine(Path.GetDirectoryName(typeof(ComProgId).Assembly.Location), progId.Split('.')[0] + ".dll");
            if (!File.Exists(file))
            {
                return null;
            }
            foreach (Type t in Assembly.LoadFrom(file).GetExportedTypes())
            {
                ProgIdAttribute p = t.GetCustomAttribute<ProgIdAttribute>();
                if (p != null && string.Equals(p.Value, progId, StringComparison.OrdinalIgnoreCase))
                {
                    return t;
                }
            }
            return null;
        }
    }
}
