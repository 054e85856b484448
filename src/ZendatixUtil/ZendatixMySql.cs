using System;
using System.Data;
using System.Threading.Tasks;
using ScriptaUtil;

namespace ZendatixUtil
{
    /// <summary>
    /// De MySQL-hulpmiddelen onder de Zendatix-naam; ze gebruiken de verbinding van ScriptaMySql.
    /// </summary>
    public static class ZendatixMySql
    {
        public static string MaakMySqlDatum(DateTime datum, bool p2 = false)
        {
            return ScriptaMySql.MaakMySqlDatum(datum);
        }

        public static string MaakMySqlDatumTijd(DateTime datum, bool p2)
        {
            return ScriptaMySql.MaakMySqlDatumTijd(datum);
        }

        public static async Task RunSQLAsync(string sql, string p2, bool p3 = false, bool p4 = false)
        {
            await ScriptaMySql.RunSQLAsync(sql);
        }

        public static DataTable dtAlgemeen(string sql)
        {
            return ScriptaMySql.dtAlgemeen(sql);
        }
    }
}
