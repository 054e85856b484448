/*
 * Lists the per-branch CRM inbox mail rows that are still marked for display in a grid, shows a
 * mail's text, and hides rows or passes their text on to a new customer form. The load handler
 * relabels the inherited save button and hides the inherited key, date, user and computer fields.
 * Row actions go through the grid's cell click, which uses the clicked row index and the button
 * column's name. The two VerwerkMailtje overloads split a mail body into lines and read labelled
 * values with Zoekstring.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using CyraRaUtil;
using ScriptaUtil;

namespace GalsaVio
{
    public partial class FrmCRMInfoBak : FrmCRMBasis
    {

        /// <summary>
        /// Index of the last clicked grid row, or -1 after a click on a header cell; the cell-click
        /// handler sets it before reading any cell.
        /// </summary>
        int RegelNummer = -1;

        public FrmCRMInfoBak()
        {
            InitializeComponent();
        }

        private void FrmCRMInfoBak_Load(object sender, EventArgs e)
        {
            // The inherited save button is repurposed as the mail-reading action, and the base
            // form's record fields are hidden because this form edits no single record.
            knBewaar.Text = "Inlezen";
            ScriptaTip1.SetToolTip(knBewaar, "Ophalen nieuwe mail");
            tbComputer.Visible = false;
            tbDatum.Visible = false;
            tbGebruiker.Visible = false;
            tbKeyValue.Visible = false;
            lblComputer.Visible = false;
            lblDatum.Visible = false;
            lblGebruiker.Visible = false;
            lblKeyValue.Visible = false;
            return;
        }

        private void VerwerkMailtje(int InfoBakNummer)
        {
            // The table name carries the branch string from Program.VestigingString; Rows[0]
            // assumes the number matches a row, and an empty result throws there.
            DataTable dtBak = DataTabellen.dtAlgemeen($@"Select * from BS{Program.VestigingString}CRMInfoBak where InfoBakNummer = {InfoBakNummer}");
            string InfoBakInhoud = dtBak.Rows[0]["InfoBakInhoud"].ToString();
            // The "\r\n" alternative comes first, so a Windows line break counts as one split and
            // does not leave an empty line between.
            string[] Regels = Regex.Split(InfoBakInhoud, "\r\n|\r|\n");
            Infomailtje Mailtje = new Infomailtje() { };
            // Each row pairs a lowercase label with a field-like name.
            string[,] Vervanglijst = {{"geslacht", "InfobakGeslacht"},
                            {"naam", "InfobakAchternaam"},
                            {"voornaam", "Infobakvoornaam"},
            };
            for (int i=0; i< Regels.GetUpperBound(0);i++)
            {
                int Dubbelepunt = Regels[i].IndexOf(":");
                // A value greater than zero means a name of at least one character comes before
                // the colon, so a line that starts with ":" is skipped.
                if (Dubbelepunt>0)
                {
                    string strVeldnaam = Regels[i].Substring(0, Dubbelepunt);
                    string strVelddata = Regels[i].Substring(Dubbelepunt + 1);
                    Type type = typeof(Infomailtje);
                    var info = (from f in GetAllFieldsAndProperties(type) select f).Count();
                }
            }
        }

        /// <summary>
        /// Walks up the type chain through BaseType until it is null, for example Infomailtje, then
        /// ValueType, then Object. DeclaredOnly makes each level report just its own members, and
        /// Union drops repeated names.
        /// </summary>
        static IEnumerable<string> GetAllFieldsAndProperties(Type t)
        {
            if (t == null)
                return Enumerable.Empty<string>();

            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic |
                                 BindingFlags.Static | BindingFlags.Instance |
                                 BindingFlags.DeclaredOnly;

            return t.GetFields(flags).Select(x => x.Name)
                           .Union(GetAllFieldsAndProperties(t.BaseType))
                           .Union(t.GetProperties(flags).Select(x => x.Name));
        }
        /// <summary>
        /// Same walk as above but returns FieldInfo objects, and Concat keeps duplicates instead of
        /// merging them.
        /// </summary>
        public static IEnumerable<FieldInfo> GetAllFields(Type t)
        {
            if (t == null)
                return Enumerable.Empty<FieldInfo>();

            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic |
                                 BindingFlags.Static | BindingFlags.Instance |
                                 BindingFlags.DeclaredOnly;

            return t.GetFields(flags).Concat(GetAllFields(t.BaseType));
        }
        private void VerwerkMailtje(int InfoBakNummer, bool Overbodig)
        {
            DataTable dtBak = DataTabellen.dtAlgemeen($@"Select * from BS{Program.VestigingString}CRMInfoBak where InfoBakNummer = {InfoBakNummer}");
            string InfoBakInhoud = dtBak.Rows[0]["InfoBakInhoud"].ToString();
            string[] Regels = Regex.Split(InfoBakInhoud, "\r\n|\r|\n");
            // Dictionary.Add throws on a key that already exists, so a mail with two lines for the
            // same label (for example two "Voornaam: " lines) fails at the second Add.
            Dictionary<string, string> Mailtje = new Dictionary<string, string>();
            // Collects the informational lines, each ending in "\r\n", and shows them together
            // after the loop.
            string strExtraRegels = "";
            for (int i = 0; i <= Regels.GetUpperBound(0); i++)
            {
                string Regel = Regels[i];
                string strNaam;

                // Each label is tested on every line independently, so one line may match several
                // labels.
                if (Zoekstring(Regels[i], "Geslacht: ", out strNaam))
                {
                    // Only the first character is kept, so "Man" becomes "M"; an empty value stays empty.
                    Mailtje.Add("Geslacht", strNaam.Substring(0, Math.Min(1, strNaam.Length)));
                }
                if (Zoekstring(Regels[i], "Voornaam: ", out strNaam))
                {
                    Mailtje.Add("InfoBakVoornaam", strNaam);
                }
                if (Zoekstring(Regels[i], "Achternaam: ", out strNaam))
                {
                    Mailtje.Add("InfoBakAchternaam", strNaam);
                }
                // Text from the first "<" at a position above zero is cut off, so "Jan Jansen
                // <jan@mail>" keeps "Jan Jansen ", including the trailing space.
                if (Zoekstring(Regels[i], "Naam: ", out strNaam))
                {
                    int LTpos;
                    LTpos = strNaam.IndexOf("<");
                    if (LTpos > 0)
                    {
                        strNaam = strNaam.Substring(0, LTpos);
                    }
                    Mailtje.Add("InfoBakNaam", strNaam);
                }
                if (Zoekstring(Regels[i], "Adres: ", out strNaam))
                {
                    Mailtje.Add("InfoBakStraat", strNaam);
                }

                // The longer postcode label is tested first; when it matches, the else skips the
                // plain "Postcode: " test for that line.
                if (Zoekstring(Regels[i], "Postcode en huisnummer: ", out strNaam))
                {
                    ScriptaMessageBoxNew.Show(strNaam, "", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else if (Zoekstring(Regels[i], "Postcode: ", out strNaam))
                {
                    ScriptaMessageBoxNew.Show(strNaam, "", MessageBoxButtons.OK, MessageBoxIcon.None);
                }

                if (Zoekstring(Regels[i], "Woonplaats: ", out strNaam))
                {
                    ScriptaMessageBoxNew.Show(strNaam);
                }
                if (Zoekstring(Regels[i], "Telefoonnummer: ", out strNaam))
                {
                    ScriptaMessageBoxNew.Show(strNaam);
                }
                Zoekstring(Regels[i], "Telefoon: ", out strNaam);
                Zoekstring(Regels[i], "Email: ", out strNaam);
                if (Zoekstring(Regels[i], "Geboortedatum: ", out strNaam))
                {
                    ScriptaMessageBoxNew.Show(strNaam);
                }
                if (Zoekstring(Regels[i], "Leeftijd: ", out strNaam))
                {
                    ScriptaMessageBoxNew.Show(strNaam);
                    // Convert.ToInt32 throws a FormatException on text such as "42 jaar" or an
                    // empty value, and the empty catch keeps the loop going.
                    try
                    {
                        int Howold = Convert.ToInt32(strNaam);
                    }
                    catch
                    {

                    }
                }
                if (Zoekstring(Regels[i], "Afspraak: ", out strNaam))
                {
                    strExtraRegels += $"Afspraak: {strNaam}" + "\r\n";
                }
                if (Zoekstring(Regels[i], "TevensInteresse: ", out strNaam))
                {
                    strExtraRegels += $"Tevens interesse: {strNaam}" + "\r\n";
                }
                // This label has no colon, so Inhoud gets whatever follows it on the line; only
                // the fact that it matched is used.
                if (Zoekstring(Regels[i], $"Afspraak maken", out strNaam))
                {
                    strExtraRegels += "Mailtype: Afspraak maken" + "\r\n";
                }

                if (Zoekstring(Regels[i], $"Informatie aanvraag", out strNaam))
                {
                    strExtraRegels += "Mailtype: Informatie aanvraag" + "\r\n";
                }

                // For these labels the whole original line is kept, not only the text after the
                // label.
                if (Zoekstring(Regel, "Informatie over: ", out strNaam))
                {
                    strExtraRegels += Regel + "\r\n";
                }
                if (Zoekstring(Regel, "Persoonlijk advies:", out strNaam))
                {
                    strExtraRegels += "Mailtype: Persoonlijk advies:" + "\r\n";
                }

                if (Zoekstring(Regel, "TestenOp: ", out strNaam))
                {
                    strExtraRegels += Regel + "\r\n";
                }

                if (Zoekstring(Regel, "Betreft: ", out strNaam))
                {
                    ScriptaMessageBoxNew.Show(strNaam);
                    strExtraRegels += Regel + "\r\n";
                }
            }
            ScriptaMessageBoxNew.Show(strExtraRegels);
            DateTime dt = new DateTime(1900, 1, 1);
            string strDatum = dt.ToShortDateString();
        }

        /// <summary>
        /// Reached from the refresh button, from Bewaar, after hiding a row and when the form is
        /// first shown.
        /// </summary>
        private void InlezenMailtjes()
        {
            ScriptaMessageBoxNew.Show("Menuoptie werkt nu niet");
        }


        /// <summary>
        /// AutoGenerateColumns is off, so only the columns added below appear. Columns.Clear comes
        /// first so that a repeated call does not stack columns. The click handler reads cells by
        /// the column names "InfoBakNummer" and "InfoBakInhoud" given here.
        /// </summary>
        private void VulDGV()
        {
            DataTable dtBak = DataTabellen.dtAlgemeen($@"Select * from BS{Program.VestigingString}CRMInfoBak where InfoBakTonen = true; ");

            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.AllowUserToAddRows = false;
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtBak;
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "InfoBakNummer", "Nummer", "InfoBakNummer", 0, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "InfoBakVan", "Van", "InfoBakVan", 20, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "InfoBakSubject", "Onderwerp", "InfoBakSubject", 40, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "InfoBakInhoud", "Inhoud", "InfoBakInhoud", 0, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "InfoBakDatum", "Datum", "InfoBakDatum", 10, -1, "Datum waarop mailtje is ingelezen", "L");
            ScriptaUtil.Formulieren.AddButtonKolom(dgvSelect, "knToon", "Toon", 5, "Laat de inhoud van dit mailtje zien");
            ScriptaUtil.Formulieren.AddButtonKolom(dgvSelect, "knVerwijder", "Verwijder", 5, "Verwijder dit mailtje");
            ScriptaUtil.Formulieren.AddButtonKolom(dgvSelect, "knInlezen", "Inlezen", 5, "Lees dit mailtje in");
        }

        private void knVervers_Click(object sender, EventArgs e)
        {
            InlezenMailtjes();
        }

        /// <summary>
        /// The awaited delay gives the async override an await; it returns true once
        /// InlezenMailtjes has run.
        /// </summary>
        protected override async Task<bool> Bewaar()
        {
            await Task.Delay(1);
            InlezenMailtjes();
            return true;
        }

        private async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell reports -1 as its row or column index, and Columns[-1] or Rows[-1]
            // would throw, so the selection is cleared instead.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                RegelNummer = -1;
                return;
            }
            RegelNummer = e.RowIndex;
            string sColName = dgvSelect.Columns[e.ColumnIndex].Name;

            if (sColName == "knToon")
            {
                // Show only fills the text box and returns early, so the clearing at the end of
                // this handler is skipped.
                tbMailInhoud.Text = dgvSelect.Rows[RegelNummer].Cells["InfoBakInhoud"].Value.ToString();
                return;
            }

            if (sColName == "knVerwijder")
            {
                // The row is hidden by setting InfoBakTonen to false rather than deleted, so the
                // grid query, which filters on InfoBakTonen = true, no longer returns it.
                await CyraRaUtil.Formulieren.RunSQLAsync($@"Update BS{Program.VestigingString}CRMInfoBak  set InfoBakTonen = false " +
                    $" where InfoBakNummer = {dgvSelect.Rows[RegelNummer].Cells["InfoBakNummer"].Value.ToString()}", true);
                InlezenMailtjes();
            }

            if (sColName == "knInlezen")
            {
                // The mail text goes to the customer form through pubInfoBak before that form is
                // placed on a tab; the row is hidden only after the form has been opened.
                FrmCRMCustomerStam stamCust = new FrmCRMCustomerStam
                {
                    pubInfoBak = dgvSelect.Rows[RegelNummer].Cells["InfoBakInhoud"].Value.ToString()
                };
                CyraRaUtil.Formulieren.FormulierOpTabblad(stamCust, "CRM Nieuw", "msAlgemeen");
                await CyraRaUtil.Formulieren.RunSQLAsync($@"Update BS{Program.VestigingString}CRMInfoBak  set InfoBakTonen = false " +
                    $" where InfoBakNummer = {dgvSelect.Rows[RegelNummer].Cells["InfoBakNummer"].Value.ToString()}", true);
            }
            // Reached after the delete and read actions and after clicks on plain data columns, so
            // each of these empties the text box.
            tbMailInhoud.Text = "";
        }


        /// <summary>
        /// Its field names are what GetAllFieldsAndProperties lists when the first VerwerkMailtje
        /// overload reflects over this type.
        /// </summary>
        protected struct Infomailtje
        {
            public string InfoBakVoornaam;
            public string InfoBakAchternaam;
            public string InfoBakEmail;
            public string InfoBakTelefoon;
            public string InfoBakBetreft;
        }

        private bool Zoekstring(string Regel, string GezochteString, out string Inhoud)
        {
            if (Regel.IndexOf(GezochteString.Trim()) > -1)
            {
                // The match uses the trimmed search text but skips its untrimmed length, so the
                // space after the colon is consumed: "Naam: Jan" searched with "Naam: " gives
                // "Jan". A label at the end of the line without that space gives "".
                Inhoud = Regel.Substring(Math.Min(Regel.Length, Regel.IndexOf(GezochteString.Trim()) + GezochteString.Length));
            }
            else
            {
                Inhoud = "";
                return false;
            }
            // Cutting happens only when "<" sits after position zero, so "Jan <jan@mail>" becomes
            // "Jan ", while a value that starts with "<" is kept whole.
            if (Inhoud.IndexOf("<") > 0)
            {
                Inhoud = Inhoud.Substring(0, Inhoud.IndexOf("<"));
            }
            return true;
        }

        /// <summary>
        /// Runs after the form is first displayed, so any message box from InlezenMailtjes appears
        /// over a visible form.
        /// </summary>
        private void FrmCRMInfoBak_Shown(object sender, EventArgs e)
        {
            InlezenMailtjes();
       }

        private void knBewaar_Click(object sender, EventArgs e)
        {

        }
    }

}
