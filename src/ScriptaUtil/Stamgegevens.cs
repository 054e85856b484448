/*
 * Maps the text boxes and check boxes of a WinForms form to the columns of one MySQL table and
 * reads or writes a single row through them. Laad and Bewaar take the same path. ZoekDefinitie
 * picks the definition, and the table name is the prefix plus the definition's suffix.
 * LeesKolommen fetches the column names, types and primary key from information_schema, with a
 * cache, and Koppel pairs each field with a column through ZoekKolom. Laad then puts the row's
 * values into the fields with ZetWaarde. Bewaar converts each field with Waarde and sends one
 * insert that updates the row when the key already exists. Database, lookup and conversion
 * failures are shown in a message box and returned as false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;

namespace ScriptaUtil
{
    /// <summary>
    /// Laden en bewaren van de velden van een formulier (stamgegevens); alle Laad-/SaveStamgegevens van de bibliotheken
    /// en de datalaag komen hier uit.
    /// Een definitie (de naam van het formulier of een eigen naam) geeft het achtervoegsel van de tabel
    /// (tabel = "BS" + vestiging(2) + achtervoegsel), de voorvoegsels van de velden en de paar uitzonderingen.
    /// De sleutelkolom is de primaire sleutel van de tabel; tbKeyValue is de sleutel. Een veld (tekstvak of vinkje, ook in
    /// containers en tabbladen) hoort bij de kolom met de naam na het voorvoegsel, anders bij de enige kolom die op die naam
    /// eindigt; de uitzonderingen gaan voor. Velden zonder kolom doen niet mee.
    /// </summary>
    internal static class Stamgegevens
    {
        /// <summary>
        /// Per definition: the table suffix, the control-name prefixes that are stripped to find a
        /// column, and the control-name-to-column exceptions, compared case-insensitively.
        /// </summary>
        private class Definitie
        {
            public string Tabel;
            public string[] Voorvoegsels;
            public Dictionary<string, string> Uitzonderingen = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            /// <summary>
            /// Each exception has the form control=column. A later entry with the same control name
            /// replaces an earlier one.
            /// </summary>
            public Definitie(string tabel, string[] voorvoegsels, string[] uitzonderingen)
            {
                Tabel = tabel;
                Voorvoegsels = voorvoegsels;
                foreach (string u in uitzonderingen)
                    Uitzonderingen[u.Split('=')[0]] = u.Split('=')[1];
            }
        }

        /// <summary>
        /// Column data of one table. Sleutel is the first column marked PRI in ordinal order. Types
        /// maps each column name, case-insensitively, to its lowercased DATA_TYPE, such as
        /// "datetime" or "int".
        /// </summary>
        private class Kolommen
        {
            public string Sleutel;
            public Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Shorthand for the usual case with the prefixes tb and cb, so tbNaam and cbNaam both look
        /// for column Naam.
        /// </summary>
        private static Definitie Def(string tabel, params string[] uitzonderingen)
        {
            return new Definitie(tabel, new[] { "tb", "cb" }, uitzonderingen);
        }

        // Audit van CRMTraject: geen kolommen op Gebruiker/Datum/Computer.
        private static readonly string[] TrajectAanmaak = { "tbGebruiker=TrajectGebruikerAanmaak", "tbComputer=TrajectComputerAanmaak", "tbDatum=TrajectTijdstipAanmaak" };

        /// <summary>
        /// Keys are form names, or own names passed as definitie, compared case-insensitively.
        /// Several keys can share a table. Both traject forms use CRMTraject, and the two merge
        /// forms read CRMCustomers through the prefixes tb1 and tb2, so tb1Naam and tb2Naam show
        /// the same column for two customers. Those merge definitions lack "tb", so tbKeyValue is
        /// not linked for them.
        /// </summary>
        private static readonly Dictionary<string, Definitie> Definities = new Dictionary<string, Definitie>(StringComparer.OrdinalIgnoreCase)
        {
            ["FrmBSCRMBehandelCategorieMaint"] = Def("CRMBehandelCategorie"),
            ["FrmCRMCampagnesMaint"] = Def("CRMCampaigns", "tbCampaignStartDate=CampaignDate", "cbBronIntakes=CampaignIntake"),
            ["FrmCRMContactTypesMaint"] = Def("CRMContactTypes"),
            ["FrmCRMTelefoonTypeMaint"] = Def("CRMTelefoonTypes"),
            ["FrmCRMTrajectStatusMaint"] = Def("CRMTrajectStatus"),
            ["FrmCRMTrajectSoortMaint"] = Def("CRMTrajectSoort"),
            ["FrmCRMResultTypeMaint"] = Def("CRMResultTypes"),
            ["FrmCRMEMailAfzenderMaint"] = Def("CRMEMailAfzenders"),
            ["FrmCRMEMailDefaultMaint"] = Def("CRMEMailDefault", "cbActief=EMailDefaultActive"),
            ["CRMDefaultNotes"] = Def("CRMDefaultNotes"),
            // Zoals FrmCRMImportCSV de actie schrijft: datum uitvoeren = ContactFollowUp, aangemaakt = ContactDate,
            // de gekozen gebruiker = GebruikerFollowUp ("Mijn acties").
            ["FrmCRMCreateActie"] = Def("CRMContacts", "tbCustomer=CustomerNumber", "tbTraject=CRMTrajectNummer", "tbCampaign=CampaignNumber",
                "cbOpgevolgd=ContactFollowedUp", "tbContactDate=ContactFollowUp", "tbDatum=ContactDate", "tbGebruikerActie=GebruikerFollowUp"),
            ["FrmCRMCreateBehandeling"] = Def("CRMTraject", TrajectAanmaak),
            ["FrmCRMCustomerTraject"] = Def("CRMTraject", TrajectAanmaak),
            ["FrmCRMCustomerMailCreate"] = Def("CRMEMailCustomer"),
            ["FrmCRMIntakeMaint"] = Def("CRMIntakes", "tbIntakeType=CRMTrajectSoort"),   // het veld van de keuze Behandeling
            ["FrmCRMCustomerStam"] = Def("CRMCustomers"),
            ["FrmCRMCustomerMerge1"] = new Definitie("CRMCustomers", new[] { "tb1" }, new string[0]),
            ["FrmCRMCustomerMerge2"] = new Definitie("CRMCustomers", new[] { "tb2" }, new string[0]),
            ["FrmCRMCustomer"] = Def("CRMContacts"),
        };

        /// <summary>
        /// Cache for LeesKolommen, keyed by connection string + "|" + table name, so the same table
        /// in another database is read again. Entries live for the rest of the process and are not
        /// refreshed.
        /// </summary>
        private static readonly Dictionary<string, Kolommen> KolommenPerTabel = new Dictionary<string, Kolommen>();

        /// <summary>
        /// Koppel places these fields after all others, so if an ordinary field shares their
        /// column, Bewaar keeps the ordinary field's value.
        /// </summary>
        private static readonly string[] AuditVelden = { "tbDatum", "tbGebruiker", "tbComputer" };

        /// <summary>Het voorvoegsel van de tabellen van een vestiging; een negatieve vestiging is die van het programma.</summary>
        internal static string TabelVoorvoegsel(int vestiging)
        {
            // Example: vestiging 7 gives "BS07" and 123 gives "BS123", because PadLeft only pads.
            // A value of -1 uses ScriptaMySql.VestigingString as it stands.
            return "BS" + (vestiging < 0 ? ScriptaMySql.VestigingString : vestiging.ToString().PadLeft(2, '0'));
        }

        /// <summary>
        /// Vult de velden van het formulier met de regel met deze sleutel; false als de regel er niet is of het laden mislukt.
        /// </summary>
        internal static bool Laad(Form formulier, int sleutel, string definitie, string tabelVoorvoegsel = null)
        {
            try
            {
                // An unknown definition throws InvalidOperationException, which the catch below
                // turns into a message and false.
                Definitie def = ZoekDefinitie(formulier, definitie);
                // Without a prefix the program's own branch is used, e.g. "BS07" + "CRMContacts"
                // gives BS07CRMContacts. A prefix given by the caller must already contain the
                // branch.
                string tabel = (tabelVoorvoegsel ?? TabelVoorvoegsel(-1)) + def.Tabel;
                Kolommen kolommen = LeesKolommen(tabel);
                // The key value is passed as a parameter. The table and key-column names come from
                // the definition and information_schema.
                DataTable dt = ScriptaMySql.dtParameters("Select * from " + tabel + " where `" + kolommen.Sleutel + "` = @sleutel",
                    new Dictionary<string, object> { ["@sleutel"] = sleutel });
                // With no row the fields keep what they held; nothing is cleared.
                if (dt.Rows.Count == 0) return false;
                // Only the first row is read; because the key column is the primary key there is
                // at most one. Several fields on one column all get the same value.
                foreach (KeyValuePair<Control, string> veld in Koppel(formulier, def, kolommen))
                    ZetWaarde(veld.Key, dt.Rows[0][veld.Value]);
                return true;
            }
            catch (Exception ex) when (ex is MySqlException || ex is InvalidOperationException)
            {
                // Only MySQL errors and InvalidOperationException are caught here. Other
                // exceptions, e.g. from Convert.ToDecimal in ZetWaarde, reach the caller.
                ScriptaMessageBoxNew.Show("Laden gegevens " + formulier.Name + " mislukt: " + ex.Message, "");
                return false;
            }
        }

        /// <summary>
        /// Bewaart de velden van het formulier: een nieuwe regel of een bestaande bijwerken (op de sleutel). False als er geen
        /// sleutel is, een waarde ongeldig is of het bewaren mislukt.
        /// </summary>
        internal static bool Bewaar(Form formulier, string definitie, string tabelVoorvoegsel = null)
        {
            try
            {
                Definitie def = ZoekDefinitie(formulier, definitie);
                string tabel = (tabelVoorvoegsel ?? TabelVoorvoegsel(-1)) + def.Tabel;
                Kolommen kolommen = LeesKolommen(tabel);
                Dictionary<string, object> waarden = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                // Koppel returns tbKeyValue first and the audit fields last. Only the first field
                // for each column is converted, so a later field on the same column never
                // overrides it.
                foreach (KeyValuePair<Control, string> veld in Koppel(formulier, def, kolommen))
                    if (!waarden.ContainsKey(veld.Value))
                        waarden[veld.Value] = Waarde(veld.Key, kolommen.Types[veld.Value]);
                // A row is only written with a key. An empty key field becomes DBNull in Waarde,
                // and a form without a key field has no entry, so both stop here with a message.
                if (!waarden.ContainsKey(kolommen.Sleutel) || waarden[kolommen.Sleutel] == DBNull.Value)
                    throw new InvalidOperationException("geen sleutel (" + kolommen.Sleutel + ")");

                // Parameter @w0 belongs to namen[0], @w1 to namen[1], and so on, and the column
                // list follows Koppel's field order.
                List<string> namen = waarden.Keys.ToList();
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                for (int i = 0; i < namen.Count; i++)
                    parameters["@w" + i] = waarden[namen[i]];
                // Example with columns Id and Naam: Insert into BS07X (`Id`, `Naam`) values (@w0,
                // @w1) on duplicate key update `Id` = values(`Id`), `Naam` = values(`Naam`). A new
                // key inserts a row. An existing key overwrites only the columns that have a field
                // on the form, and the other columns keep their values.
                string sql = "Insert into " + tabel + " (" + string.Join(", ", namen.Select(n => "`" + n + "`")) + ") values (" +
                             string.Join(", ", parameters.Keys) + ") on duplicate key update " +
                             string.Join(", ", namen.Select(n => "`" + n + "` = values(`" + n + "`)"));
                ScriptaMySql.RunSQL(sql, parameters);
                return true;
            }
            catch (Exception ex) when (ex is MySqlException || ex is InvalidOperationException || ex is FormatException)
            {
                // FormatException from Waarde is also caught, so an invalid date or number writes
                // nothing and the message names the field.
                ScriptaMessageBoxNew.Show("Bewaren gegevens " + formulier.Name + " mislukt: " + ex.Message, "");
                return false;
            }
        }

        /// <summary>
        /// An empty or null definitie falls back to the form's Name.
        /// </summary>
        private static Definitie ZoekDefinitie(Form formulier, string definitie)
        {
            string naam = string.IsNullOrEmpty(definitie) ? formulier.Name : definitie;
            Definitie def;
            if (!Definities.TryGetValue(naam, out def))
                throw new InvalidOperationException("geen definitie voor " + naam);
            return def;
        }

        private static Kolommen LeesKolommen(string tabel)
        {
            string sleutel = ScriptaMySql.ConnectString + "|" + tabel;
            Kolommen kolommen;
            if (KolommenPerTabel.TryGetValue(sleutel, out kolommen)) return kolommen;

            // Columns arrive in ORDINAL_POSITION order from the current database, so with a
            // composite primary key Sleutel is only its first column.
            DataTable dt = ScriptaMySql.dtParameters("Select COLUMN_NAME, DATA_TYPE, COLUMN_KEY from information_schema.COLUMNS " +
                "where TABLE_SCHEMA = database() and TABLE_NAME = @tabel order by ORDINAL_POSITION", new Dictionary<string, object> { ["@tabel"] = tabel });
            kolommen = new Kolommen();
            foreach (DataRow dr in dt.Rows)
            {
                // Types are lowercased so that Waarde can compare them with "date", "int" and the
                // like.
                kolommen.Types[dr["COLUMN_NAME"].ToString()] = dr["DATA_TYPE"].ToString().ToLowerInvariant();
                if (dr["COLUMN_KEY"].ToString() == "PRI" && kolommen.Sleutel == null) kolommen.Sleutel = dr["COLUMN_NAME"].ToString();
            }
            // A table that does not exist returns no rows and also ends here. A failed lookup is
            // not cached, so the next call queries again.
            if (kolommen.Sleutel == null)
                throw new InvalidOperationException("tabel " + tabel + " niet gevonden of zonder primaire sleutel");
            KolommenPerTabel[sleutel] = kolommen;
            return kolommen;
        }

        /// <summary>
        /// De velden van het formulier met hun kolom: eerst tbKeyValue, dan de gewone velden, als laatste de audit-velden
        /// (bij bewaren wint het eerste veld van een kolom).
        /// </summary>
        private static List<KeyValuePair<Control, string>> Koppel(Form formulier, Definitie def, Kolommen kolommen)
        {
            // tbKeyValue goes to the front of velden, and audit fields go to a separate list
            // appended at the end. Other fields keep the order of AlleControls, where a container
            // comes before its children.
            List<KeyValuePair<Control, string>> velden = new List<KeyValuePair<Control, string>>();
            List<KeyValuePair<Control, string>> audit = new List<KeyValuePair<Control, string>>();
            foreach (Control c in AlleControls(formulier))
            {
                // Only TextBoxBase controls (so also RichTextBox and MaskedTextBox) and check
                // boxes take part. Combo boxes, labels and grids are skipped.
                if (!(c is TextBoxBase) && !(c is CheckBox)) continue;
                string kolom = ZoekKolom(c.Name, def, kolommen);
                if (kolom == null) continue;
                KeyValuePair<Control, string> veld = new KeyValuePair<Control, string>(c, kolom);
                if (c.Name == "tbKeyValue") velden.Insert(0, veld);
                else if (AuditVelden.Contains(c.Name)) audit.Add(veld);
                else velden.Add(veld);
            }
            velden.AddRange(audit);
            return velden;
        }

        /// <summary>
        /// Depth-first walk that yields each control and then everything inside it, so fields on
        /// panels, group boxes and tab pages are found.
        /// </summary>
        private static IEnumerable<Control> AlleControls(Control ouder)
        {
            foreach (Control c in ouder.Controls)
            {
                yield return c;
                foreach (Control kind in AlleControls(c))
                    yield return kind;
            }
        }

        /// <summary>
        /// Checks in order: exception, tbKeyValue, prefix plus exact column name, then the single
        /// column that ends with the rest. Example with columns CustomerNumber and CustomerName:
        /// tbNumber has no exact match and only CustomerNumber ends with Number, so it maps there.
        /// If two columns ended with the rest, the result would be null and the field would be left
        /// out.
        /// </summary>
        private static string ZoekKolom(string naam, Definitie def, Kolommen kolommen)
        {
            string kolom;
            // If the table lacks an exception's column, the result is null and the field is
            // skipped; there is no fallback to the prefix rule.
            if (def.Uitzonderingen.TryGetValue(naam, out kolom))
                return kolommen.Types.Keys.FirstOrDefault(k => string.Equals(k, kolom, StringComparison.OrdinalIgnoreCase));
            if (naam == "tbKeyValue")
                return def.Voorvoegsels.Contains("tb") ? kolommen.Sleutel : null;

            // At least one character must follow the prefix, so a control named just "tb" is
            // ignored. The prefix match is case-sensitive, so "TbNaam" has no prefix.
            string voorvoegsel = def.Voorvoegsels.FirstOrDefault(v => naam.StartsWith(v, StringComparison.Ordinal) && naam.Length > v.Length);
            if (voorvoegsel == null) return null;
            string rest = naam.Substring(voorvoegsel.Length);
            kolom = kolommen.Types.Keys.FirstOrDefault(k => string.Equals(k, rest, StringComparison.OrdinalIgnoreCase));
            if (kolom != null) return kolom;
            List<string> eindigend = kolommen.Types.Keys.Where(k => k.EndsWith(rest, StringComparison.OrdinalIgnoreCase)).ToList();
            return eindigend.Count == 1 ? eindigend[0] : null;
        }

        #region Waarden

        /// <summary>
        /// Text fields get "" for NULL and "1"/"0" for a bool. Other non-date values use the
        /// current culture, e.g. decimal 12.5 shows as "12,5" in a Dutch culture.
        /// </summary>
        private static void ZetWaarde(Control veld, object waarde)
        {
            if (veld is CheckBox)
            {
                ((CheckBox)veld).Checked = waarde != DBNull.Value && Convert.ToDecimal(waarde) != 0;
                return;
            }
            if (waarde == DBNull.Value) veld.Text = "";
            else if (waarde is bool) veld.Text = (bool)waarde ? "1" : "0";
            else if (waarde is DateTime)
            {
                DateTime datum = (DateTime)waarde;
                // DateTime.MinValue shows as empty. 13-12-1990 00:00 gives "13-12-1990", while
                // 13-12-1990 14:05 gives "13-12-1990 14:05:00".
                veld.Text = datum == DateTime.MinValue ? "" : datum.ToString(datum.TimeOfDay == TimeSpan.Zero ? "dd-MM-yyyy" : "dd-MM-yyyy HH:mm:ss");
            }
            else veld.Text = Convert.ToString(waarde, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Column types whose text is read as a decimal.
        /// </summary>
        private static readonly string[] Getaltypes = { "tinyint", "smallint", "mediumint", "int", "bigint", "decimal", "float", "double", "bit" };
        /// <summary>
        /// These day-first and ISO forms are tried first with the invariant culture, before the
        /// current culture is tried as a fallback.
        /// </summary>
        private static readonly string[] Datumformaten = { "dd-MM-yyyy", "d-M-yyyy", "dd-MM-yyyy HH:mm:ss", "d-M-yyyy H:mm:ss", "d-M-yyyy H:mm",
                                                           "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss" };

        /// <summary>
        /// De waarde voor de database: een vinkje 1/0, lege tekst NULL, een datum(tijd) en een getal omgezet naar het kolomtype.
        /// </summary>
        private static object Waarde(Control veld, string type)
        {
            // A check box is written as 1 or 0, whatever the column type.
            if (veld is CheckBox) return ((CheckBox)veld).Checked ? 1 : 0;
            string tekst = veld.Text.Trim();
            // Empty text, or text with only spaces, becomes NULL. Bewaar uses this to detect a
            // missing key.
            if (tekst == "") return DBNull.Value;

            if (type == "date" || type == "datetime" || type == "timestamp")
            {
                // Single quotes around the value are removed first, so '13-12-1990' reads as
                // 13-12-1990.
                tekst = tekst.Trim('\'');
                DateTime datum;
                if (!DateTime.TryParseExact(tekst, Datumformaten, CultureInfo.InvariantCulture, DateTimeStyles.None, out datum) &&
                    !DateTime.TryParse(tekst, CultureInfo.CurrentCulture, DateTimeStyles.None, out datum))
                    throw new FormatException("ongeldige datum in " + veld.Name + ": " + tekst);
                // A date column drops the time part; datetime and timestamp keep it.
                return type == "date" ? datum.Date : datum;
            }
            if (Getaltypes.Contains(type))
            {
                // A sign, a decimal point and surrounding spaces are allowed, but thousands
                // separators are not. In a Dutch culture "12,5" reads as 12.5 at once. "12.5"
                // fails there and is then read as 12.5 by the invariant culture.
                NumberStyles stijl = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite;
                decimal getal;
                if (!decimal.TryParse(tekst, stijl, CultureInfo.CurrentCulture, out getal) &&
                    !decimal.TryParse(tekst, stijl, CultureInfo.InvariantCulture, out getal))
                    throw new FormatException("ongeldig getal in " + veld.Name + ": " + tekst);
                return getal;
            }
            // Other types get the untrimmed text; the trimmed text is only used for the emptiness
            // check.
            return veld.Text;
        }

        #endregion
    }
}
