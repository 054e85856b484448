using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class ScriptaMySql
    {
        public static string MaakMySqlDatum(DateTime datum) { throw new NotImplementedException(); }
        public static string MaakMySqlDatum(string datum) { throw new NotImplementedException(); }
        public static string MaakMySqlDatumTijd(DateTime datum, bool p2 = false) { throw new NotImplementedException(); }
        public static Task RunSQLAsync(string sql, string p2 = "", bool p3 = false) { throw new NotImplementedException(); }
        public static DataTable dtAlgemeen(string sql, string connectString = "") { throw new NotImplementedException(); }
        public static Task<DataTable> dtAlgemeenAsync(string sql, string p2 = "", string naamRetourTabel = "", bool p4 = false) { throw new NotImplementedException(); }
        public static DataTable dtTranspose(DataTable dtKolomkoppen, string sql, string sqlDatum, List<string> velden, string p5, string p6, string p7,
            DateTime datumVan, DateTime datumTM, bool p10, string andWhere, string pivotOnField = "") { throw new NotImplementedException(); }
    }
}
