using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    public static class ZendatixMySql
    {
        public static string MaakMySqlDatum(DateTime datum, bool p2 = false) { throw new NotImplementedException(); }
        public static string MaakMySqlDatumTijd(DateTime datum, bool p2) { throw new NotImplementedException(); }
        public static Task RunSQLAsync(string sql, string p2, bool p3 = false, bool p4 = false) { throw new NotImplementedException(); }
        public static DataTable dtAlgemeen(string sql) { throw new NotImplementedException(); }
    }
}
