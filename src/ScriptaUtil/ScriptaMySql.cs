using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using MySqlConnector;

namespace ScriptaUtil
{
    /// <summary>
    /// Toegang tot de MySQL-database van BeterSys en de CRM. De verbinding, de vestiging en de gebruiker
    /// worden bij de start van het programma gezet.
    /// </summary>
    public static class ScriptaMySql
    {
        public static string ConnectString = "";
        public static int Vestiging;
        public static string Gebruiker = "";

        public static string VestigingString { get { return Vestiging.ToString().PadLeft(2, '0'); } }

        #region Datums

        public static string MaakMySqlDatum(DateTime datum)
        {
            return "'" + datum.ToString("yyyy-MM-dd") + "'";
        }

        public static string MaakMySqlDatum(string datum)
        {
            return MaakMySqlDatum(Convert.ToDateTime(datum));
        }

        public static string MaakMySqlDatumTijd(DateTime datum, bool p2 = false)
        {
            return "'" + datum.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }

        #endregion

        #region Uitvoeren

        private static MySqlConnection Verbinding(string connectString = "")
        {
            // Een lege of een niet-verbindingstekst (zoals een servernaam) gebruikt de verbinding van het programma.
            string verbinding = connectString != null && connectString.Contains("=") ? connectString : ConnectString;
            MySqlConnection conn = new MySqlConnection(verbinding);
            conn.Open();
            return conn;
        }

        private static MySqlCommand MaakCommand(MySqlConnection conn, string sql, IDictionary<string, object> parameters)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            if (parameters != null)
                foreach (KeyValuePair<string, object> p in parameters)
                    cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
            return cmd;
        }

        public static DataTable dtAlgemeen(string sql, string connectString = "")
        {
            return dtParameters(sql, null, connectString);
        }

        /// <summary>
        /// Voert een select uit met de waarden als parameters (@naam) en geeft de regels terug.
        /// </summary>
        internal static DataTable dtParameters(string sql, IDictionary<string, object> parameters, string connectString = "")
        {
            DataTable dt = new DataTable("RetourTabel");
            using (MySqlConnection conn = Verbinding(connectString))
            using (MySqlCommand cmd = MaakCommand(conn, sql, parameters))
            using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }

        public static async Task<DataTable> dtAlgemeenAsync(string sql, string p2 = "", string naamRetourTabel = "", bool p4 = false)
        {
            DataTable dt = await Task.Run(() => dtAlgemeen(sql));
            if (naamRetourTabel != "") dt.TableName = naamRetourTabel;
            return dt;
        }

        public static async Task RunSQLAsync(string sql, string p2 = "", bool p3 = false)
        {
            await Task.Run(() => RunSQL(sql, null));
        }

        /// <summary>
        /// Voert een insert, update of delete uit met de waarden als parameters (@naam); geeft het aantal regels terug.
        /// </summary>
        internal static int RunSQL(string sql, IDictionary<string, object> parameters)
        {
            using (MySqlConnection conn = Verbinding())
            using (MySqlCommand cmd = MaakCommand(conn, sql, parameters))
                return cmd.ExecuteNonQuery();
        }

        #endregion

        #region Systeemtabel

        /// <summary>
        /// Geeft het volgende nummer van de teller met deze naam in de systeemtabel van de vestiging;
        /// een teller die er nog niet is begint bij 1.
        /// </summary>
        internal static int HaalSysteemTabelIntOpNaam(int vestiging, string naam, int ophoging = 1)
        {
            string tabel = "BS" + vestiging.ToString().PadLeft(2, '0') + "SysteemTabel";
            using (MySqlConnection conn = Verbinding())
            using (MySqlTransaction trans = conn.BeginTransaction())
            {
                MySqlCommand cmd = new MySqlCommand("Insert into " + tabel + " (SysteemTabelNaam, SysteemTabelWaarde) values (@naam, @ophoging) " +
                                                    "on duplicate key update SysteemTabelWaarde = SysteemTabelWaarde + @ophoging", conn, trans);
                cmd.Parameters.AddWithValue("@naam", naam);
                cmd.Parameters.AddWithValue("@ophoging", ophoging);
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Select SysteemTabelWaarde from " + tabel + " where SysteemTabelNaam = @naam";
                int waarde = Convert.ToInt32(cmd.ExecuteScalar());
                trans.Commit();
                return waarde;
            }
        }

        #endregion

        public static DataTable dtTranspose(DataTable dtKolomkoppen, string sql, string sqlDatum, List<string> velden, string p5, string p6, string p7,
            DateTime datumVan, DateTime datumTM, bool p10, string andWhere, string pivotOnField = "") { throw new NotImplementedException(); }
    }
}
