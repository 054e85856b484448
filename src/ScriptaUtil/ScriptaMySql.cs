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

        #region Draaitabel

        /// <summary>
        /// Telt de regels van sql (het tabel-deel van de query: tabellen en joins, zonder select en where) met sqlDatum van
        /// datumVan tot en met datumTM, gegroepeerd op velden, en zet de waarden van pivotVeld om in kolommen.
        /// Per regel van dtKolomkoppen komt er een kolom met als naam de waarde van kolomTekst: het aantal regels waarvan
        /// pivotVeld gelijk is aan de waarde van kolomSleutel, en een kolom "P_" + naam met het percentage daarvan van
        /// Aantal. Aantal telt alle regels van de groep, ook die zonder passende kolom. De kolommen van velden houden hun
        /// veldnaam (zonder tabelnaam ervoor). Met totaalRegel komt er als laatste regel het totaal, met "Totaal" in de
        /// tekstvelden en een leeg sleutelveld. andWhere is een extra voorwaarde zonder "and"; pivotOnField is de
        /// tabelnaam (alias) van pivotVeld als die naam in meer tabellen voorkomt.
        /// </summary>
        public static DataTable dtTranspose(DataTable dtKolomkoppen, string sql, string sqlDatum, List<string> velden, string pivotVeld, string kolomSleutel,
            string kolomTekst, DateTime datumVan, DateTime datumTM, bool totaalRegel, string andWhere, string pivotOnField = "")
        {
            string pivot = (pivotOnField != "" ? pivotOnField + "." : "") + pivotVeld;
            string groep = string.Join(", ", velden);
            string sqlTelling = "Select " + groep + ", " + pivot + " as PivotWaarde, Count(*) as PivotAantal from " + sql +
                                " where " + sqlDatum + " >= @datumVan and " + sqlDatum + " <= @datumTM";
            if (andWhere != null && andWhere.Trim() != "") sqlTelling += " and " + andWhere;
            sqlTelling += " group by " + groep + ", " + pivot + " order by " + groep;
            DataTable dtTelling = dtParameters(sqlTelling, new Dictionary<string, object> { { "@datumVan", datumVan.Date }, { "@datumTM", datumTM.Date } });

            DataTable dtRet = new DataTable("Transpose");
            for (int i = 0; i < velden.Count; i++)
                dtRet.Columns.Add(dtTelling.Columns[i].ColumnName, dtTelling.Columns[i].DataType);
            dtRet.Columns.Add(new DataColumn("Aantal", typeof(int)) { DefaultValue = 0 });
            // Sleutelwaarde (als tekst) -> naam van de kolom
            Dictionary<string, string> kolommen = new Dictionary<string, string>();
            foreach (DataRow kop in dtKolomkoppen.Rows)
            {
                string naam = kop[kolomTekst].ToString();
                kolommen[kop[kolomSleutel].ToString()] = naam;
                if (dtRet.Columns.Contains(naam)) continue;
                dtRet.Columns.Add(new DataColumn(naam, typeof(int)) { DefaultValue = 0 });
                dtRet.Columns.Add(new DataColumn("P_" + naam, typeof(double)) { DefaultValue = 0.0 });
            }

            Dictionary<string, DataRow> regels = new Dictionary<string, DataRow>();
            foreach (DataRow telling in dtTelling.Rows)
            {
                string groepSleutel = "";
                for (int i = 0; i < velden.Count; i++) groepSleutel += telling[i].ToString() + "\u0001";
                DataRow regel;
                if (!regels.TryGetValue(groepSleutel, out regel))
                {
                    regel = dtRet.NewRow();
                    for (int i = 0; i < velden.Count; i++) regel[i] = telling[i];
                    dtRet.Rows.Add(regel);
                    regels.Add(groepSleutel, regel);
                }
                int aantal = Convert.ToInt32(telling["PivotAantal"]);
                regel["Aantal"] = (int)regel["Aantal"] + aantal;
                string naam;
                if (kolommen.TryGetValue(telling["PivotWaarde"].ToString(), out naam))
                    regel[naam] = (int)regel[naam] + aantal;
            }

            if (totaalRegel)
            {
                DataRow totaal = dtRet.NewRow();
                for (int i = 0; i < velden.Count; i++)
                    if (dtRet.Columns[i].DataType == typeof(string)) totaal[i] = "Totaal";
                foreach (DataRow regel in dtRet.Rows)
                    foreach (DataColumn kolom in dtRet.Columns)
                        if (kolom.Ordinal >= velden.Count && kolom.DataType == typeof(int))
                            totaal[kolom] = (int)totaal[kolom] + (int)regel[kolom];
                dtRet.Rows.Add(totaal);
            }

            foreach (DataRow regel in dtRet.Rows)
            {
                int aantal = (int)regel["Aantal"];
                foreach (string naam in kolommen.Values.Distinct())
                    regel["P_" + naam] = aantal == 0 ? 0.0 : Math.Round(100.0 * (int)regel[naam] / aantal, 2);
            }
            return dtRet;
        }

        #endregion
    }
}
