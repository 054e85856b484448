using System;
using System.Globalization;

namespace ScriptaUtil
{
    public static class ScriptaUtils
    {
        private static readonly string[] DatumFormaten = { "d-M-yyyy", "d-M-yy", "d/M/yyyy", "d/M/yy", "d.M.yyyy", "d.M.yy", "ddMMyyyy" };

        /// <summary>
        /// Herkent een ingetypte datum (13-12-1990, 13/12/90, 13.12.1990 of 13121990) en geeft die terug als dd-MM-yyyy;
        /// een tekst die geen datum is komt ongewijzigd terug.
        /// </summary>
        public static string ScriptaIsDatum(string tekst, bool p2)
        {
            DateTime datum;
            if (DateTime.TryParseExact(tekst.Trim(), DatumFormaten, CultureInfo.InvariantCulture, DateTimeStyles.None, out datum))
                return datum.ToString("dd-MM-yyyy");
            return tekst;
        }
    }
}
