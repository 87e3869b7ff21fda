using System;
using System.Globalization;

namespace RallaTro
{
    /// <summary>
    /// Datas guardadas como texto nas definições.
    /// </summary>
    public static class cSQLite
    {
        private const string DBDateFormat = "yyyy-MM-dd HH:mm:ss";

        public static string DateTimeToDBValue(DateTime value)
        {
            return value.ToString(DBDateFormat, CultureInfo.InvariantCulture);
        }

        public static DateTime DateTimeFromDBValue(string value)
        {
            DateTime d;
            DateTime.TryParseExact(value, DBDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            return d;
        }
    }
}
