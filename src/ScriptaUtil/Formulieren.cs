using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;

namespace ScriptaUtil
{
    public static class Formulieren
    {
        /// <summary>Breedte in beeldpunten van één eenheid kolombreedte.</summary>
        private const int PuntenPerBreedte = 7;

        #region Kolommen DataGridView

        /// <summary>
        /// Voegt een tekstkolom toe die aan dataPropertyName gebonden is. Breedte 0 verbergt de kolom;
        /// formaat -1 toont een datum, een formaat boven 0 een getal met zoveel decimalen.
        /// </summary>
        public static void AddTekstKolom(ScriptaDataGridView dgv, string kolomNaam, string kolomKop, string dataPropertyName, int breedte,
            int formaat = 0, string toolTip = "", string uitlijning = "L", bool p9 = false, bool p10 = true, bool p11 = false, bool p12 = false, string p13 = "")
        {
            VoegTekstKolomToe(dgv, kolomNaam, kolomKop, dataPropertyName, breedte, formaat, toolTip, uitlijning);
        }

        internal static void VoegTekstKolomToe(DataGridView dgv, string kolomNaam, string kolomKop, string dataPropertyName, int breedte, int formaat, string toolTip, string uitlijning)
        {
            DataGridViewTextBoxColumn kolom = new ScriptaDataGridViewColumn();
            kolom.Name = kolomNaam;
            kolom.HeaderText = kolomKop;
            kolom.DataPropertyName = dataPropertyName;
            kolom.ToolTipText = toolTip;
            kolom.ReadOnly = true;
            if (formaat == -1) kolom.DefaultCellStyle.Format = "d";
            if (formaat > 0) kolom.DefaultCellStyle.Format = "N" + formaat.ToString();
            if (uitlijning == "R") kolom.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (uitlijning == "C") kolom.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ZetBreedte(kolom, breedte);
            dgv.Columns.Add(kolom);
        }

        private static void ZetBreedte(DataGridViewColumn kolom, int breedte)
        {
            kolom.Visible = breedte > 0;
            if (breedte > 0) kolom.Width = breedte * PuntenPerBreedte + 20;
        }

        public static void AddButtonKolom(ScriptaDataGridView dgv, string kolomNaam, string kolomKop, int breedte, string toolTip)
        {
            VoegButtonKolomToe(dgv, kolomNaam, kolomKop, breedte, toolTip);
        }

        internal static void VoegButtonKolomToe(DataGridView dgv, string kolomNaam, string kolomKop, int breedte, string toolTip)
        {
            DataGridViewButtonColumn kolom = new DataGridViewButtonColumn();
            kolom.Name = kolomNaam;
            kolom.HeaderText = kolomKop;
            kolom.Text = kolomKop;
            kolom.UseColumnTextForButtonValue = true;
            kolom.ToolTipText = toolTip;
            ZetBreedte(kolom, breedte);
            dgv.Columns.Add(kolom);
        }

        public static void AddCheckBoxKolom(ScriptaDataGridView dgv, string kolomNaam, string kolomKop, string dataPropertyName, int breedte, string toolTip, bool wijzigbaar = false)
        {
            VoegCheckBoxKolomToe(dgv, kolomNaam, kolomKop, dataPropertyName, breedte, toolTip, wijzigbaar);
        }

        /// <summary>
        /// Een vinkjeskolom; alleen met wijzigbaar = true kan de gebruiker het vinkje zetten.
        /// De database geeft een vlag als getal of als boolean; beide worden als vinkje getoond.
        /// </summary>
        internal static void VoegCheckBoxKolomToe(DataGridView dgv, string kolomNaam, string kolomKop, string dataPropertyName, int breedte, string toolTip, bool wijzigbaar)
        {
            DataGridViewCheckBoxColumn kolom = new DataGridViewCheckBoxColumn();
            kolom.Name = kolomNaam;
            kolom.HeaderText = kolomKop;
            kolom.DataPropertyName = dataPropertyName;
            kolom.ToolTipText = toolTip;
            kolom.ReadOnly = !wijzigbaar;
            // Mono tekent alleen een boolean als vinkje (en slaat CellFormatting over): een vlag als getal (tinyint(4))
            // krijgt in de getoonde tabel een berekende booleaanse kolom.
            DataTable dt = dgv.DataSource as DataTable;
            if (!wijzigbaar && dt != null && dt.Columns.Contains(dataPropertyName) && dt.Columns[dataPropertyName].DataType != typeof(bool))
            {
                kolom.DataPropertyName = dataPropertyName + "Vinkje";
                if (!dt.Columns.Contains(kolom.DataPropertyName))
                    dt.Columns.Add(kolom.DataPropertyName, typeof(bool), "IsNull([" + dataPropertyName + "], 0) <> 0");
            }
            ZetBreedte(kolom, breedte);
            dgv.Columns.Add(kolom);
            dgv.CellFormatting -= VlagAlsVinkje;
            dgv.CellFormatting += VlagAlsVinkje;
        }

        private static void VlagAlsVinkje(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.ColumnIndex < 0 || !(dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return;
            if (e.Value == null || e.Value is bool) return;
            e.Value = e.Value != DBNull.Value && Convert.ToBoolean(e.Value);
            e.FormattingApplied = true;
        }

        /// <summary>
        /// Toont de verborgen kolommen van het overzicht (knop Toon van de selectieformulieren).
        /// </summary>
        internal static void ToonVerborgenKolommen(DataGridView dgv)
        {
            foreach (DataGridViewColumn kolom in dgv.Columns)
            {
                if (kolom.Visible) continue;
                kolom.Visible = true;
                kolom.Width = 60;
            }
        }

        /// <summary>
        /// Markeert een regel (of haalt de markering weg) door de achtergrondkleur.
        /// </summary>
        public static void DGVMarkeerRegel(ScriptaDataGridView dgv, int regelNummer, bool markeer)
        {
            MarkeerRegel(dgv, regelNummer, markeer);
        }

        internal static void MarkeerRegel(DataGridView dgv, int regelNummer, bool markeer)
        {
            if (regelNummer < 0 || regelNummer >= dgv.Rows.Count) return;
            dgv.Rows[regelNummer].DefaultCellStyle.BackColor = markeer ? Color.LightSkyBlue : Color.Empty;
        }

        /// <summary>
        /// Geeft de knoppen in het overzicht hun eigen kleur.
        /// </summary>
        public static async Task VulKleurtjesAlgemeen(ScriptaDataGridView dgv)
        {
            await KleurKnoppen(dgv);
        }

        internal static Task KleurKnoppen(DataGridView dgv)
        {
            foreach (DataGridViewColumn kolom in dgv.Columns)
                if (kolom is DataGridViewButtonColumn)
                    kolom.DefaultCellStyle.BackColor = Color.LightSteelBlue;
            return Task.CompletedTask;
        }

        #endregion

        #region Teksten en datums

        /// <summary>
        /// Test of het veld een geldige datum bevat; met normaliseer wordt de datum als dd-MM-yyyy teruggezet.
        /// Een leeg veld geldt niet als datum, behalve met normaliseer = true (zo testen FrmCRMImportCSV en de Leave-handlers: leeg mag daar).
        /// </summary>
        public static bool TestDatum(ScriptaTextBox datumVeld, bool normaliseer)
        {
            return TestDatumVeld(datumVeld, normaliseer);
        }

        internal static bool TestDatumVeld(TextBox datumVeld, bool normaliseer)
        {
            DateTime datum;
            if (normaliseer && datumVeld.Text.Trim() == "") return true;
            if (!DateTime.TryParse(datumVeld.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out datum))
                return false;
            if (normaliseer) datumVeld.Text = datum.ToString("dd-MM-yyyy");
            return true;
        }

        /// <summary>
        /// Verdubbelt backslashes en enkele aanhalingstekens, zodat de tekst binnen een MySQL-tekst tussen quotes kan.
        /// </summary>
        public static string EscapeQuotes(string tekst)
        {
            if (tekst == null) return "";
            return tekst.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Haalt de opgegeven tekens (zoals spaties en quotes) overal uit de tekst.
        /// </summary>
        public static string StripSpaces(string tekst, char[] teVerwijderen)
        {
            return string.Concat(tekst.Split(teVerwijderen));
        }

        #endregion

        #region Formulieren

        /// <summary>
        /// Maakt een MultiColumnComboBox met de naam naamMcb op de plaats van het voorbeeld-tekstvak (in dezelfde container),
        /// gevuld uit dt. Kolommen: {kolom, kop, breedte}; breedte "0" verbergt de kolom. Het voorbeeld-tekstvak blijft het
        /// gegevensveld en wordt verborgen; een eerdere combobox met dezelfde naam wordt vervangen.
        /// </summary>
        public static void MaakMcb(Form formulier, ScriptaTextBox voorbeeld, DataTable dt, string naamMcb, string[,] kolommen,
            string valueMember, string displayMember, ToolTip ttHelpTekst)
        {
            MaakMcbBijTekstvak(formulier, voorbeeld, dt, naamMcb, kolommen, valueMember, displayMember, ttHelpTekst);
        }

        internal static void MaakMcbBijTekstvak(Form formulier, TextBox voorbeeld, DataTable dt, string naamMcb, string[,] kolommen,
            string valueMember, string displayMember, ToolTip ttHelpTekst)
        {
            Control container = voorbeeld.Parent ?? formulier;
            Control oud = container.Controls[naamMcb];
            if (oud != null) { container.Controls.Remove(oud); oud.Dispose(); }

            MultiColumnComboBox mcb = new MultiColumnComboBox();
            mcb.Name = naamMcb;
            mcb.Location = voorbeeld.Location;
            mcb.Width = Math.Max(voorbeeld.Width, 100);
            mcb.Anchor = voorbeeld.Anchor;
            mcb.TabIndex = voorbeeld.TabIndex;
            mcb.Kolommen = kolommen;
            mcb.BindingContext = container.BindingContext;   // ook op een verborgen tabblad, waar de box anders leeg blijft
            mcb.DataSource = dt;
            mcb.ValueMember = valueMember;
            mcb.DisplayMember = displayMember;
            mcb.SelectedIndex = -1;
            if (ttHelpTekst != null) ttHelpTekst.SetToolTip(mcb, ttHelpTekst.GetToolTip(voorbeeld));
            voorbeeld.Visible = false;
            container.Controls.Add(mcb);
            mcb.BringToFront();
        }

        /// <summary>
        /// Geeft de velden die alleen voor Scripta-medewerkers zijn (ScriptaVeld) de opgegeven kleur.
        /// </summary>
        public static void ScriptaVelden(Control formulier, Color kleur)
        {
            foreach (Control c in formulier.Controls)
            {
                if (c is ScriptaTextBox && ((ScriptaTextBox)c).ScriptaVeld) c.BackColor = kleur;
                ScriptaVelden(c, kleur);
            }
        }

        /// <summary>
        /// Legt een foutmelding vast in het foutenlogboek van de vestiging (Foutmeldingen) met tijdstip, gebruiker en computer.
        /// Een fout bij het vastleggen zelf wordt genegeerd: de melding komt uit een foutpad dat gewoon verder moet kunnen.
        /// </summary>
        public static void ScriptaFoutmelding(string melding, string bron, string details)
        {
            try
            {
                int nummer = ScriptaMySql.HaalSysteemTabelIntOpNaam(ScriptaMySql.Vestiging, "FoutmeldingNummer");
                ScriptaMySql.RunSQL("Insert into BS" + ScriptaMySql.VestigingString + "Foutmeldingen (FoutmeldingNummer, FoutmeldingDatum, FoutmeldingGebruiker, " +
                    "FoutmeldingComputer, FoutmeldingBron, FoutmeldingTekst, FoutmeldingDetails) values (@nummer, @datum, @gebruiker, @computer, @bron, @melding, @details)",
                    new System.Collections.Generic.Dictionary<string, object> { { "@nummer", nummer }, { "@datum", DateTime.Now }, { "@gebruiker", ScriptaMySql.Gebruiker },
                        { "@computer", Environment.MachineName }, { "@bron", bron }, { "@melding", melding }, { "@details", details } });
            }
            catch (Exception) { }
        }

        public static Task ScriptaFoutmeldingAsync(string melding, string bron, string details)
        {
            return Task.Run(() => ScriptaFoutmelding(melding, bron, details));
        }

        #endregion
    }
}
