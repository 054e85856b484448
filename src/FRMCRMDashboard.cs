/*
 * Drives a two-tab CRM dashboard. The Leads tab counts trajects started in a date range and the
 * Intakes tab counts intakes in a date range, each pivoted into a grid by
 * ScriptaMySql.dtTranspose. Date text boxes, quick-range buttons, calendar dialogs, view radio
 * buttons and an optional user combo box lead to a refill: VulDGVTrajectStartNew for leads and
 * VulDGVIntakeResults for intakes, each of which rebuilds its grid's columns from scratch.
 * VulDGVTrajectStartNew leaves the column headings in dtKolomkoppen, and DgvTrajectStart_CellClick
 * reads them back to turn a clicked column into a query for the trajects behind it. Those trajects
 * appear in a grid laid over the leads grid, from which DgvTrajecten_CellClick either opens a
 * customer's CRM form or returns to the leads grid. FrmCRMDashboard_Load fills neither grid
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace GalsaVio
{
    public partial class FrmCRMDashboard : FrmCRMBasis
    {
        /// <summary>
        /// Active intake statuses as last loaded by VulDGVIntakeResults; dgvIntakes_Click looks up
        /// the clicked column name in this table.
        /// </summary>
        private DataTable dtIntakeStatussen = new DataTable();
        /// <summary>
        /// Both user combo boxes are replaced in FrmCRMDashboard_Load by the ones
        /// mcbGebruikerCreate puts on the tab pages. A SelectedIndex of -1 means no user is
        /// selected, and only then do the queries leave out the owner or intake-user condition.
        /// </summary>
        private Edneeis.Controls.MultiColumnComboBox mcbGebruikerIntake = new Edneeis.Controls.MultiColumnComboBox();
        private Edneeis.Controls.MultiColumnComboBox mcbGebruikerLeads = new Edneeis.Controls.MultiColumnComboBox();
        /// <summary>
        /// Row currently marked, where -1 means none: in the leads grid and in the intakes grid.
        /// </summary>
        private int RegelNummerGemarkeerd = -1;
        private int RegelNummerGemarkeerdIntake = -1;
        /// <summary>
        /// Column headings of the leads grid from its last fill. In the result view these are the
        /// active result types (ResultTypeNumber, ResultTypeDescription); in the month view they
        /// are generated months (MaandText, MaandZoek, MaandStart). DgvTrajectStart_CellClick
        /// filters on the column that matches the current view, so this table and the Uitvoer radio
        /// buttons must stay in step.
        /// </summary>
        private DataTable dtKolomkoppen = new DataTable();
        /// <summary>
        /// Flips on every CheckedChanged of the three view radio buttons; rbBron_CheckedChanged
        /// refills the grid only when the flag flips back to false.
        /// </summary>
        private bool VulDGVReedsUitgevoerd;


        /// <summary>
        /// The designer wires only rbBron to rbBron_CheckedChanged, so rbBehandeling and
        /// rbCategorie are attached to the same handler here. Both grids get their CellClick
        /// handlers only after InitializeComponent has created them.
        /// </summary>
        public FrmCRMDashboard()
        {
            InitializeComponent();
            rbBehandeling.CheckedChanged += new EventHandler(rbBron_CheckedChanged);
            rbCategorie.CheckedChanged += new EventHandler(rbBron_CheckedChanged);
            dgvTrajectStart.CellClick += new DataGridViewCellEventHandler(DgvTrajectStart_CellClick);
            dgvIntakes.CellClick += new DataGridViewCellEventHandler(DgvIntakes_CellClick);

            
        }

        /// <summary>
        /// Marks the clicked row of the intakes grid and unmarks the row marked before, both
        /// through Formulieren.DGVMarkeerRegel. RegelNummerGemarkeerdIntake remembers the marked
        /// row between clicks.
        /// </summary>
        private void DgvIntakes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header reports row -1 and a click on a row header reports column
            // -1; neither one marks a row.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            string ColumnName = dgvIntakes.Columns[e.ColumnIndex].Name;
            int aktRegel = -1;
            aktRegel = e.RowIndex;
            // The previous row of this grid is unmarked before the clicked one is marked.
            if (RegelNummerGemarkeerdIntake > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvIntakes, RegelNummerGemarkeerdIntake, false);
            }
            RegelNummerGemarkeerdIntake = aktRegel;
            Formulieren.DGVMarkeerRegel(dgvIntakes, RegelNummerGemarkeerdIntake, true);
            string datapropertyName;
            ScriptaDataGridViewColumn kolom = (ScriptaDataGridViewColumn)dgvIntakes.Columns[e.ColumnIndex]; datapropertyName = kolom.DataPropertyName;
            string trajectSoort = dgvIntakes.Rows[aktRegel].Cells[0].Value.ToString();
        }

        /// <summary>
        /// Marks the clicked row. If the clicked column stands for a result type or a month, it
        /// queries the trajects behind that cell and shows them in a new grid laid over the hidden
        /// leads grid. The query repeats the filters of the grid's fill: the date range from the
        /// text boxes, the optional owner, and the group taken from the row's Key cell, read
        /// according to the selected view.
        /// </summary>
        private void DgvTrajectStart_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            string ColumnName = dgvTrajectStart.Columns[e.ColumnIndex].Name;
            int aktRegel = -1;
            aktRegel = e.RowIndex;
            // Only one row is marked at a time, so the old row is unmarked first, using the index
            // kept from the previous click.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvTrajectStart, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = aktRegel;
            Formulieren.DGVMarkeerRegel(dgvTrajectStart, RegelNummerGemarkeerd, true);
            // Only a click in a column named after a result type (month view: a month) finds a row here. Key, Aantal and
            // the P_ percentage columns match nothing, so clicking them only marks the row. The
            // tab counts as plain whitespace in the filter expression. Doubling single quotes
            // keeps a description that contains a quote inside the literal.
            DataRow[] dtres = dtKolomkoppen.Select((rbUitvoerMaand.Checked ? "MaandText" : "ResultTypeDescription") + "\t= '" + ColumnName.Replace("'", "''") + "'");
            // GetUpperBound(0) is -1 for an empty array, so the query runs only when the column
            // name matched a heading row.
            if (dtres.GetUpperBound(0) > -1)
            {
                // Key is bound to CampaignNumber, CRMTrajectSoort or BehandelCategorieNummer
                // depending on the view, so its value fits the condition that the same view adds
                // below.
                string trajectSoort = dgvTrajectStart.Rows[aktRegel].Cells["Key"].Value.ToString();
                string sqltraject = "Select * from BS" + Program.VestigingString + "CRMTraject as CRMTraject inner join BS" + Program.VestigingString + "CRMCustomers as Customers ";
                sqltraject += " on CRMTraject.RelatieNummer = Customers.CustomerNumber ";
                // The CRMTrajectSoort alias is joined only in the category view, because only that
                // view filters on CRMTrajectSoort.BehandelCategorieNummer.
                if (rbCategorie.Checked)
                    sqltraject += " inner join BS" + Program.VestigingString + "CRMTrajectSoort as CRMTrajectSoort on CRMTraject.CRMTrajectSoort = CRMTrajectSoort.CRMTrajectSoort ";

                // The subquery picks the highest ContactNumber of each traject, so only that
                // contact is joined. The left outer join keeps trajects that have no contact, with
                // the contact columns null.
                sqltraject += " Left outer join BS" + Program.VestigingString + "CRMContacts as CRMContacts ";
                sqltraject += " on CRMContacts.ContactNumber = (Select MAX(ContactNumber) from BS" + Program.VestigingString + "CRMContacts where CRMTrajectNummer = CRMTraject.CRMTraject) ";

                // Both bounds are inclusive, using >= and <= on TrajectStartDatum.
                sqltraject += " where TrajectStartDatum >= " + ScriptaMySql.MaakMySqlDatum(tbStartdatumTrajectVan.Text);
                sqltraject += " and TrajectStartDatum <= " + ScriptaMySql.MaakMySqlDatum(tbStartdatumTrajectTM.Text);
                // In the month view, the traject's start month formatted by Date_Format as year
                // plus two-digit month must equal @maand, which holds the MaandZoek of the clicked
                // month; for month 3 both end in 03. In the result view, the clicked column's
                // ResultTypeNumber is placed directly into the condition.
                sqltraject += rbUitvoerMaand.Checked ? " and Date_Format(TrajectStartDatum, '%Y%m') = @maand" : " and CRMTrajectResult = " + dtres[0]["ResultTypeNumber"];
                // The owner condition is added only when a user is selected, matching the andwhere
                // that VulDGVTrajectStartNew uses for the grid.
                if (mcbGebruikerLeads.SelectedIndex != -1) sqltraject += " and TrajectGebruikerEigenaar = @eigenaar";
                // An empty Key adds no group condition, so the list then covers every group in the
                // range.
                if (trajectSoort != "")
                {
                    if (rbBron.Checked) sqltraject += " and TrajectCampagne = " + trajectSoort;
                    else if (rbBehandeling.Checked) sqltraject += " and CRMTrajectSoort = " + trajectSoort;
                    else if (rbCategorie.Checked) sqltraject += " and CRMTrajectSoort.BehandelCategorieNummer = " + trajectSoort;
                }
                // Both parameters are always supplied. When the SQL has no @maand or @eigenaar,
                // the value is passed but never referenced.
                DataTable dt = ScriptaMySql.dtParameters(sqltraject, new Dictionary<string, object> { { "@maand", rbUitvoerMaand.Checked ? dtres[0]["MaandZoek"] : "" }, { "@eigenaar", Convert.ToString(mcbGebruikerLeads.SelectedValue) } });
                // The overlay grid copies the size and position of the leads grid. It is named
                // dgvTrajecten, the name DgvTrajecten_CellClick uses to find and remove it.
                ScriptaDataGridView pubDGVTrajecten = new ScriptaDataGridView();
                pubDGVTrajecten.Size = dgvTrajectStart.Size;
                pubDGVTrajecten.Left = dgvTrajectStart.Left;
                pubDGVTrajecten.Top = dgvTrajectStart.Top;
                pubDGVTrajecten.AllowUserToAddRows = false;
                pubDGVTrajecten.Name = "dgvTrajecten";
                Formulieren.AddTekstKolom(pubDGVTrajecten, "RelatieNummer", "Klant", "RelatieNummer", 10, 0, "Klik op klantnummer om terug naar resultaten te gaan", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(pubDGVTrajecten, "CustomerLastName", "Naam", "CustomerLastName", 10, 0, "", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(pubDGVTrajecten, "TrajectAantekening", "Laatste Aantekening", "TrajectAantekening", 50, 0, "", "L", false, true, false, false, "");
                Formulieren.AddButtonKolom(pubDGVTrajecten, "knDossier", "Dossier", 5, "Ga naar het CRM Dossier van deze klant");
                tpTraject.Controls.Add(pubDGVTrajecten);
                // The columns added above carry the query's field names RelatieNummer,
                // CustomerLastName and TrajectAantekening as their data properties, so they pick
                // up the result set by name.
                pubDGVTrajecten.DataSource = dt;
                pubDGVTrajecten.CellClick += DgvTrajecten_CellClick;
                // The leads grid is only hidden, so it keeps its data and marked row for when the
                // overlay is closed.
                dgvTrajectStart.Visible = false;
            }
        }

        /// <summary>
        /// Works on the leads grid and its marked-row index. It matches the clicked column name
        /// against dtIntakeStatussen and, on a match, builds the same kind of traject overlay as
        /// DgvTrajectStart_CellClick.
        /// </summary>
        private void dgvIntakes_Click(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            string ColumnName = dgvTrajectStart.Columns[e.ColumnIndex].Name;
            int aktRegel = -1;
            aktRegel = e.RowIndex;
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvTrajectStart, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = aktRegel;
            Formulieren.DGVMarkeerRegel(dgvTrajectStart, RegelNummerGemarkeerd, true);
            DataRow[] dtres = dtIntakeStatussen.Select("xxxx\t= '" + ColumnName.Replace("'", "''") + "'");
            if (dtres.GetUpperBound(0) > -1)
            {
                string trajectSoort = dgvTrajectStart.Rows[aktRegel].Cells["Key"].Value.ToString();
                string sqltraject = "Select * from BS" + Program.VestigingString + "CRMTraject as CRMTraject inner join BS" + Program.VestigingString + "CRMCustomers as Customers ";
                sqltraject += " on CRMTraject.RelatieNummer = Customers.CustomerNumber ";
                if (rbCategorie.Checked)
                    sqltraject += " inner join BS" + Program.VestigingString + "CRMTrajectSoort as CRMTrajectSoort on CRMTraject.CRMTrajectSoort = CRMTrajectSoort.CRMTrajectSoort ";

                sqltraject += " Left outer join BS" + Program.VestigingString + "CRMContacts as CRMContacts ";
                sqltraject += " on CRMContacts.ContactNumber = (Select MAX(ContactNumber) from BS" + Program.VestigingString + "CRMContacts where CRMTrajectNummer = CRMTraject.CRMTraject) ";

                sqltraject += " where TrajectStartDatum >= " + ScriptaMySql.MaakMySqlDatum(tbStartdatumTrajectVan.Text);
                sqltraject += " and TrajectStartDatum <= " + ScriptaMySql.MaakMySqlDatum(tbStartdatumTrajectTM.Text);
                // Only the result number, the date range and the group filter the trajects here.
                // No month or owner condition is added, and the query runs through
                // DataTabellen.dtAlgemeen without parameters.
                sqltraject += " and CRMTrajectResult = " + dtres[0]["ResultTypeNumber"];
                if (trajectSoort != "")
                {
                    if (rbBron.Checked) sqltraject += " and TrajectCampagne = " + trajectSoort;
                    else if (rbBehandeling.Checked) sqltraject += " and CRMTrajectSoort = " + trajectSoort;
                    else if (rbCategorie.Checked) sqltraject += " and CRMTrajectSoort.BehandelCategorieNummer = " + trajectSoort;
                }
                DataTable dt = BeterSysUtil.DataTabellen.dtAlgemeen(sqltraject);
                ScriptaDataGridView pubDGVTrajecten = new ScriptaDataGridView();
                pubDGVTrajecten.Size = dgvTrajectStart.Size;
                pubDGVTrajecten.Left = dgvTrajectStart.Left;
                pubDGVTrajecten.Top = dgvTrajectStart.Top;
                pubDGVTrajecten.AllowUserToAddRows = false;
                pubDGVTrajecten.Name = "dgvTrajecten";
                Formulieren.AddTekstKolom(pubDGVTrajecten, "RelatieNummer", "Klant", "RelatieNummer", 10, 0, "Klik op klantnummer om terug naar resultaten te gaan", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(pubDGVTrajecten, "CustomerLastName", "Naam", "CustomerLastName", 10, 0, "", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(pubDGVTrajecten, "TrajectAantekening", "Laatste Aantekening", "TrajectAantekening", 50, 0, "", "L", false, true, false, false, "");
                Formulieren.AddButtonKolom(pubDGVTrajecten, "knDossier", "Dossier", 5, "Ga naar het CRM Dossier van deze klant");
                tpTraject.Controls.Add(pubDGVTrajecten);
                pubDGVTrajecten.DataSource = dt;
                pubDGVTrajecten.CellClick += DgvTrajecten_CellClick;
                dgvTrajectStart.Visible = false;
            }
        }

        /// <summary>
        /// Handles clicks on the overlay grid, which arrives as sender. A click in the Dossier
        /// button column opens the customer's CRM contact form on its own tab and leaves the
        /// overlay in place. A click in any other cell closes the overlay and shows the leads grid
        /// again.
        /// </summary>
        private void DgvTrajecten_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            ScriptaDataGridView pubDGVTrajecten = (ScriptaDataGridView)sender;
            string ColumnName = pubDGVTrajecten.Columns[e.ColumnIndex].Name;
            int aktRegel = -1;
            aktRegel = e.RowIndex;
            if (ColumnName == "knDossier")
            {
                // RelatieNummer must convert to an int. The tab caption puts "CRM" and the
                // customer number on two lines.
                int relatieCRM = Convert.ToInt32(pubDGVTrajecten.Rows[aktRegel].Cells["RelatieNummer"].Value);
                BeterSysUtil.Formulieren.FormulierOpTabblad(new FrmCRMCustomerContact() { frmCustomer = relatieCRM }, "CRM\r\n" + relatieCRM.ToString(), "msCRMCustomer");
                return;
            }
            // The overlay is found by its name dgvTrajecten, and the leads grid by its designer
            // name dgvTrajectStart.
            tpTraject.Controls.Remove(tpTraject.Controls["dgvTrajecten"]);
            BeginInvoke(new Action(pubDGVTrajecten.Dispose));   // after this click, which still runs in the list
            tpTraject.Controls["dgvTrajectStart"].Visible = true;
        }

        /// <summary>
        /// Intakes are recalculated on request here, since the intake date text boxes have no Leave
        /// handler, unlike the leads ones.
        /// </summary>
        private async void knBereken_Click(object sender, EventArgs e)
        {
            await VulDGVIntakeResults();
        }

        /// <summary>
        /// Reloads the active intake statuses, pivots the intakes in the chosen date range over
        /// them with dtTranspose, and rebuilds dgvIntakes with a count column and a percentage
        /// column for each status. The date field is CRMIntakeDatumAfspraak by default and
        /// CRMIntakeDatumUitvoering when rbIntakeDatum is checked. Rows are grouped by traject type
        /// or by treatment category, depending on the Gezichtspunt radio buttons.
        /// </summary>
        private async Task VulDGVIntakeResults()
        {
            // The statuses are ordered by description, so the status columns appear in
            // alphabetical order.
            string sqlIntakeStatussen = "Select * from BS" + Program.VestigingString + "CRMIntakeStatussen where CRMIntakeStatusActief = true order by CRMIntakeStatusOmschrijving ";
            dtIntakeStatussen = await ScriptaMySql.dtAlgemeenAsync(sqlIntakeStatussen);
            string keyfield = "CRMIntakeStatus";
            string resultfield = "CRMIntakeStatusNummer";
            string resultText = "CRMIntakeStatusOmschrijving";
            string pivotOnField = "Intakes";
            List<string> velden = new List<string>();
            // velden holds the grouping fields for the chosen view, qualified with the aliases
            // TrajectSoort and Categorie that sqlIntake defines.
            if (rbStatusIntake.Checked)
            {
                velden.Add("TrajectSoort.CRMTrajectSoort");
                velden.Add("TrajectOmschrijving");
            }
            else if (rbCategorieIntake.Checked)
            {
                velden.Add("Categorie.BehandelCategorieNummer");
                velden.Add("Categorie.BehandelCategorieCode");
            }
            // sqlIntake is only the table part of a query: intakes joined to traject type and then
            // to category. dtTranspose receives it as it is, and it is also stored in pubSQLDGV.
            string sqlIntake = "BS" + Program.VestigingString + "CRMIntakes as Intakes " +
                " inner join " +
                " BS" + Program.VestigingString + "CRMTrajectSoort as TrajectSoort " +
                " on Intakes.CRMtrajectSoort = TrajectSoort.CRMTrajectSoort " +
                " inner join BS" + Program.VestigingString + "CRMBehandelCategorie as Categorie " +
                "  on Categorie.BehandelCategorieNummer = TrajectSoort.BehandelCategorieNummer ";

            string sqlDatum = "CRMIntakeDatumAfspraak";
            if (rbIntakeDatum.Checked)
                sqlDatum = "CRMIntakeDatumUitvoering";

            DateTime dtVan = DateTime.Today;
            DateTime dtTM = DateTime.Today;
            // Convert.ToDateTime throws on empty or unparseable text. The catch turns that into a
            // message and an early return, leaving the grid as it was, although dtIntakeStatussen
            // has already been reloaded by then.
            try
            {
                dtVan = Convert.ToDateTime(tbDatumIntakeVan.Text);
            }
            catch
            {
                ScriptaMessageBoxNew.Show("Geen geldige datum vanaf, bewerking afgebroken");
                return;
            }
            try
            {
                dtTM = Convert.ToDateTime(tbDatumIntakeTM.Text);
            }
            catch
            {
                ScriptaMessageBoxNew.Show("Geen geldige datum tot en met, bewerking afgebroken");
                return;
            }
            string andwhere = "";
            // Quotes in the user value are doubled so that it stays a single string literal.
            if (mcbGebruikerIntake.SelectedIndex != -1)
            {
                andwhere = " CRMIntakeGebruiker = '" + Convert.ToString(mcbGebruikerIntake.SelectedValue).Replace("'", "''") + "'";
            }
            DataTable dtRet = new DataTable();
            // Both branches make the same call; the two views differ only through velden.
            if (rbStatusIntake.Checked)
            {
                 dtRet = ScriptaMySql.dtTranspose(dtIntakeStatussen, sqlIntake, sqlDatum, velden, keyfield, resultfield, resultText, dtVan, dtTM, true, andwhere, pivotOnField);
            }
            else
            {
                dtRet = ScriptaMySql.dtTranspose(dtIntakeStatussen, sqlIntake, sqlDatum, velden, keyfield, resultfield, resultText, dtVan, dtTM, true, andwhere, pivotOnField);
            }
            // The old columns are cleared and AutoGenerateColumns is turned off, so only the
            // columns added below appear, bound to dtRet by data property name.
            dgvIntakes.Columns.Clear();
            dgvIntakes.AutoGenerateColumns = false;
            dgvIntakes.pubSQLDGV = sqlIntake;
            dgvIntakes.DataSource = dtRet;
            dgvIntakes.ReadOnly = true;

            // The intake statuses go into a table of their own: dtKolomkoppen holds the result
            // columns of the Leads tab, where DgvTrajectStart_CellClick reads it.
            DataTable dtKolomkoppen = BeterSysUtil.DataTabellen.dtAlgemeen(sqlIntakeStatussen);
            // For each status, a count column named after CRMIntakeStatusOmschrijving is followed
            // by a P_ column with two decimals. With two statuses A and B, the columns after the
            // grouping ones are Aantal, A, P_A, B, P_B. Binding relies on dtRet having columns
            // with exactly these names.
            if (rbStatusIntake.Checked)
            {
                Formulieren.AddTekstKolom(dgvIntakes, "TrajectOmschrijving", "Traject", "TrajectOmschrijving", 20, 0, "", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(dgvIntakes, "CRMTrajectSoort", "Soort", "CRMTrajectSoort", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");

                Formulieren.AddTekstKolom(dgvIntakes, "Aantal", "Aantal", "Aantal", 5, 0, "Totaal aantal intakes", "R", false, true, false, false, "");
                for (int x = 0; x < dtKolomkoppen.Rows.Count; x++)
                {
                    string kolomKop = dtKolomkoppen.Rows[x]["CRMIntakeStatusOmschrijving"].ToString();
                    Formulieren.AddTekstKolom(dgvIntakes, kolomKop, kolomKop, kolomKop, 5, 0, "Huidig resultaat CRM Traject", "R", false, true, false, false, "");
                    kolomKop = "P_" + kolomKop;
                    Formulieren.AddTekstKolom(dgvIntakes, kolomKop, "%", kolomKop, 5, 2, "Percentage van totaal", "R", false, true, false, false, "");
                }
            }
            else if (rbCategorieIntake.Checked)
            {
                Formulieren.AddTekstKolom(dgvIntakes, "BehandelCategorieCode", "Code", "BehandelCategorieCode", 10, 0, "Behandel categorie code", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(dgvIntakes, "BehandelCategorieNummer", "Nummer", "BehandelCategorieNummer", Program.ScriptaBreedte, 0, "BehandelCategorieNummer", "L", false, true, false, false, "");

                Formulieren.AddTekstKolom(dgvIntakes, "Aantal", "Aantal", "Aantal", 5, 0, "Totaal aantal intakes", "R", false, true, false, false, "");
                for (int x = 0; x < dtKolomkoppen.Rows.Count; x++)
                {
                    string kolomKop = dtKolomkoppen.Rows[x]["CRMIntakeStatusOmschrijving"].ToString();
                    Formulieren.AddTekstKolom(dgvIntakes, kolomKop, kolomKop, kolomKop, 5, 0, "Huidig resultaat CRM Traject", "R", false, true, false, false, "");
                    kolomKop = "P_" + kolomKop;
                    Formulieren.AddTekstKolom(dgvIntakes, kolomKop, "%", kolomKop, 5, 2, "Percentage van totaal", "R", false, true, false, false, "");
                }
            }
            // Runs last, once the columns and the data source are in place.
            await Formulieren.VulKleurtjesAlgemeen(dgvIntakes);
        }

        /// <summary>
        /// Rebuilds the leads grid. It parses the range, loads the column headings into
        /// dtKolomkoppen, builds the table part and grouping fields for the chosen view, pivots the
        /// data with dtTranspose, adds the columns and then writes the total. Because the method is
        /// async void, callers cannot await it, and every handler that calls it starts a full
        /// reload.
        /// </summary>
        private async void VulDGVTrajectStartNew()
        {
            string sqlDatum = "TrajectStartDatum";
            DateTime dtVan = DateTime.Today;
            DateTime dtTM = DateTime.Today;
            // An unparseable Van or TM stops the method with a message before dtKolomkoppen or the
            // grid change.
            try
            {
                dtVan = Convert.ToDateTime(tbStartdatumTrajectVan.Text);
            }
            catch
            {
                ScriptaMessageBoxNew.Show("Geen geldige datum vanaf, bewerking afgebroken");
                return;
            }
            try
            {
                dtTM = Convert.ToDateTime(tbStartdatumTrajectTM.Text);
            }
            catch
            {
                ScriptaMessageBoxNew.Show("Geen geldige datum tot en met, bewerking afgebroken");
                return;
            }
            // The active result types, ordered by number, are loaded even in the month view, where
            // they are replaced just below.
            string sqlkoppen = "Select * from BS" + Program.VestigingString + "CRMResultTypes where ResultTypeActief = true order by ResultTypeNumber";
            dtKolomkoppen = ScriptaMySql.dtAlgemeen(sqlkoppen, Program.ConnectString);

            dgvTrajectStart.ReadOnly = true;

            if (rbUitvoerMaand.Checked)
            {
                // In the month view there is one heading row for each month the range touches,
                // starting at the first of Van's month and continuing while that first day is
                // before TM. A range from mid-month M to the 10th of M+2 gives M, M+1 and M+2; a
                // TM that falls on the first of a month adds no row for that month, because the
                // comparison is strict. MaandText is the current culture's abbreviated month name
                // passed through EersteHoofdletter, followed directly by the year. MaandZoek is
                // the year followed by the two-digit month.
                dtKolomkoppen = new DataTable();
                dtKolomkoppen.Columns.Add(new DataColumn("MaandText", typeof(string)));
                dtKolomkoppen.Columns.Add(new DataColumn("MaandZoek", typeof(string)));
                dtKolomkoppen.Columns.Add(new DataColumn("MaandStart", typeof(DateTime)));
                DateTime dtvanMaand = Convert.ToDateTime(tbStartdatumTrajectVan.Text);
                dtvanMaand = new DateTime(dtvanMaand.Year, dtvanMaand.Month, 1);
                while (dtvanMaand < Convert.ToDateTime(tbStartdatumTrajectTM.Text))
                {
                    dtKolomkoppen.Rows.Add(BeterSysUtil.Formulieren.EersteHoofdletter(dtvanMaand.ToString("MMM"), true) + dtvanMaand.Year.ToString(),
                        dtvanMaand.Year.ToString() + dtvanMaand.Month.ToString().PadLeft(2, '0'), dtvanMaand);

                    dtvanMaand = dtvanMaand.AddMonths(1);
                }
            }
            // Kolomkoppen klaar
            List<string> velden = new List<string>();
            string sqlTrajectStart = "";
            // Each view supplies its grouping fields and a table part. The traject table is
            // wrapped in a derived table that adds MaandZoek, the year and month of
            // TrajectStartDatum in the same form as the generated headings, and the month view
            // pivots on that field.
            if (rbBron.Checked)
            {
                // Both branches add the same two fields.
                if (rbUitvoerMaand.Checked)
                {
                    velden.Add("CampaignNumber");
                    velden.Add("CampaignDescription");
                }
                else
                {
                    velden.Add("CampaignNumber");
                    velden.Add("CampaignDescription");
                }
                sqlTrajectStart += "(Select *, Date_Format(TrajectStartDatum, '%Y%m') as MaandZoek from BS" + Program.VestigingString + "CRMTraject) as Traject ";
                sqlTrajectStart = sqlTrajectStart + "  inner join BS" + Program.VestigingString + "CRMCampaigns as Campaigns ";
                sqlTrajectStart += " on Traject.TrajectCampagne = Campaigns.CampaignNumber ";
            }
            else if (rbBehandeling.Checked)
            {
                velden.Add("Behandelingen.CRMTrajectSoort");
                velden.Add("TrajectOmschrijving");
                sqlTrajectStart += "(Select *, Date_Format(TrajectStartDatum, '%Y%m') as MaandZoek from BS" + Program.VestigingString + "CRMTraject) as Traject ";
                sqlTrajectStart = sqlTrajectStart + "  inner join BS" + Program.VestigingString + "CRMTrajectSoort as Behandelingen ";
                sqlTrajectStart += " on Traject.CRMTrajectSoort = Behandelingen.CRMTrajectSoort ";
            }
            else if (rbCategorie.Checked)
            {
                // The category view groups on the category number, with its code and description,
                // joining traject type and then category.
                velden.Add("Behandelingen.BehandelCategorieNummer");
                velden.Add("BehandelCategorieCode");
                velden.Add("BehandelCategorieOmschrijving");
                sqlTrajectStart += "(Select *, Date_Format(TrajectStartDatum, '%Y%m') as MaandZoek from BS" + Program.VestigingString + "CRMTraject) as Traject ";
                sqlTrajectStart = sqlTrajectStart + "  inner join BS" + Program.VestigingString + "CRMTrajectSoort as Behandelingen ";
                sqlTrajectStart += " on Traject.CRMTrajectSoort = Behandelingen.CRMTrajectSoort ";
                sqlTrajectStart = sqlTrajectStart + " inner join BS" + Program.VestigingString + "CRMBehandelCategorie as Categorie ";
                sqlTrajectStart += "  on Categorie.BehandelCategorieNummer = Behandelingen.BehandelCategorieNummer ";
            }
            string keyfield = "ResultTypeNumber";
            string resultfield = "ResultTypeDescription";
            string pivotfield = "CRMTrajectResult";
            // The result view pivots CRMTrajectResult against ResultTypeNumber, with
            // ResultTypeDescription as the heading. The month view pivots the derived MaandZoek
            // against the generated MaandZoek, with MaandText as the heading, so each traject
            // falls into the column of its start month.
            if (rbUitvoerMaand.Checked)
            {
                keyfield = "MaandZoek";
                resultfield = "MaandText";
                pivotfield = "MaandZoek";
            }
            string andwhere = "";
            if (mcbGebruikerLeads.SelectedIndex != -1)
            {
                // Quotes are doubled so that the owner stays a single string literal.
                andwhere = "TrajectGebruikerEigenaar = '" + Convert.ToString(mcbGebruikerLeads.SelectedValue).Replace("'", "''") + "'";
            }
            DataTable dtRet = ScriptaMySql.dtTranspose(dtKolomkoppen, sqlTrajectStart, sqlDatum, velden, pivotfield, keyfield, resultfield, dtVan, dtTM, true, andwhere);
            dgvTrajectStart.Columns.Clear();
            // DataSource is set before the columns are added. The Key column is bound to the
            // view's group number and always named Key, so DgvTrajectStart_CellClick can read it
            // under one name in every view.
            dgvTrajectStart.DataSource = dtRet;
            dgvTrajectStart.AllowUserToAddRows = false;
            if (rbBron.Checked)
            {
                Formulieren.AddTekstKolom(dgvTrajectStart, "CampaignDescription", "Bron", "CampaignDescription", 30, 0, "", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(dgvTrajectStart, "Key", "Campaign", "CampaignNumber", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");
            }
            else if (rbBehandeling.Checked)
            {
                Formulieren.AddTekstKolom(dgvTrajectStart, "TrajectOmschrijving", "Behandeling", "TrajectOmschrijving", 30, 0, "", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(dgvTrajectStart, "Key", "Soort", "CRMTrajectSoort", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");
            }
            else if (rbCategorie.Checked)
            {
                Formulieren.AddTekstKolom(dgvTrajectStart, "BehandelCategorieOmschrijving", "Categorie", "BehandelCategorieOmschrijving", 30, 0, "", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(dgvTrajectStart, "Key", "Nummer", "BehandelCategorieNummer", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");
            }
            Formulieren.AddTekstKolom(dgvTrajectStart, "Aantal", "Aantal", "Aantal", 10, 0, "Totaal aantal", "R", false, true, false, false, "");
            // Month percentage columns show their name, including the P_ prefix, as the header;
            // result percentage columns show "%" instead.
            if (rbUitvoerMaand.Checked)
            {
                for (int x = 0; x < dtKolomkoppen.Rows.Count; x++)
                {
                    string kolomKop = dtKolomkoppen.Rows[x]["MaandText"].ToString();
                    Formulieren.AddTekstKolom(dgvTrajectStart, kolomKop, kolomKop, kolomKop, 5, 0, "Aantal per maand", "R", false, true, false, false, "");
                    kolomKop = "P_" + kolomKop;
                    Formulieren.AddTekstKolom(dgvTrajectStart, kolomKop, kolomKop, kolomKop, 5, 2, "Percentage per maand", "R", false, true, false, false, "");
                }
            }
            else
            {
                for (int x = 0; x < dtKolomkoppen.Rows.Count; x++)
                {
                    string kolomKop = dtKolomkoppen.Rows[x]["ResultTypeDescription"].ToString();
                    Formulieren.AddTekstKolom(dgvTrajectStart, kolomKop, kolomKop, kolomKop, 5, 0, "Huidig resultaat CRM Traject", "R", false, true, false, false, "");
                    kolomKop = "P_" + kolomKop;
                    Formulieren.AddTekstKolom(dgvTrajectStart, kolomKop, "%", kolomKop, 5, 2, "Percentage van totaal", "R", false, true, false, false, "");
                }
            }
            // The sum stops one row short of the end of dtRet, so its last row is not counted;
            // with zero or one row the total is 0.
            int total = 0;
            for (int x = 0; x < dtRet.Rows.Count - 1; x++)
            {
                total += Convert.ToInt32(dtRet.Rows[x]["Aantal"]);
            }
            tbTotaalTrajecten.Text = total.ToString();
            await Formulieren.VulKleurtjesAlgemeen(dgvTrajectStart);
        }

        /// <summary>
        /// Builds the leads grid with SQL written here instead of dtTranspose. Each group gets a
        /// Count(*) plus one conditional Count per active result type, aliased with the result
        /// description, and rows are grouped by campaign, traject type or category. There is no
        /// month view and no owner filter, and the result types go into dtKolomkoppen just as in
        /// the result view.
        /// </summary>
        private void VulDGVTrajectStart()
        {
            string sqlTrajectStart = "";
            string sqlkoppen = "Select * from BS" + Program.VestigingString + "CRMResultTypes where ResultTypeActief = true order by ResultTypeNumber";
            dtKolomkoppen = BeterSysUtil.DataTabellen.dtAlgemeen(sqlkoppen);

            DataTable dtInhoud = BeterSysUtil.DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMTrajectSoort where CRMTrajectActief = true order by TrajectOmschrijving");

            string sqlWhere = " where TrajectStartDatum >= " + ScriptaMySql.MaakMySqlDatum(tbStartdatumTrajectVan.Text);
            sqlWhere += " and TrajectStartDatum <= " + ScriptaMySql.MaakMySqlDatum(tbStartdatumTrajectTM.Text);
            if (rbBron.Checked)
            {
                sqlTrajectStart = "Select CampaignDescription, CampaignNumber, Count(*) as Aantal, ";
                // For result types 1 and 2, the loop adds Count(Case when CRMTrajectResult = '1'
                // Then 1 Else Null END) as the first description, then the same for 2, each ending
                // in a comma. The grouping column appended after the loop absorbs the last comma.
                for (int x = 0; x < dtKolomkoppen.Rows.Count; x++)
                {
                    sqlTrajectStart = sqlTrajectStart + "Count(Case when CRMTrajectResult = '" + dtKolomkoppen.Rows[x]["ResultTypeNumber"] + "' Then 1 Else Null END) as '" + dtKolomkoppen.Rows[x]["ResultTypeDescription"] + "', ";
                }
                sqlTrajectStart += "CampaignNumber ";
                sqlTrajectStart = sqlTrajectStart + " from BS" + Program.VestigingString + "CRMTraject as Traject ";
                sqlTrajectStart = sqlTrajectStart + "  inner join BS" + Program.VestigingString + "CRMCampaigns as Campaigns ";
                sqlTrajectStart += " on Traject.TrajectCampagne = Campaigns.CampaignNumber ";
                sqlTrajectStart += sqlWhere;
                sqlTrajectStart += " group by Campaigns.CampaignNumber";
            }
            else if (rbBehandeling.Checked)
            {
                sqlTrajectStart = "Select TrajectOmschrijving, Behandelingen.CRMTrajectSoort,  Count(*) as Aantal, ";
                for (int x = 0; x < dtKolomkoppen.Rows.Count; x++)
                {
                    sqlTrajectStart = sqlTrajectStart + "Count(Case when CRMTrajectResult = '" + dtKolomkoppen.Rows[x]["ResultTypeNumber"] + "' Then 1 Else Null END) as '" + dtKolomkoppen.Rows[x]["ResultTypeDescription"] + "', ";
                }
                sqlTrajectStart += "Traject.CRMTrajectSoort ";
                sqlTrajectStart = sqlTrajectStart + " from BS" + Program.VestigingString + "CRMTraject as Traject ";
                sqlTrajectStart = sqlTrajectStart + "  inner join BS" + Program.VestigingString + "CRMTrajectSoort as Behandelingen ";
                sqlTrajectStart += " on Traject.CRMTrajectSoort = Behandelingen.CRMTrajectSoort ";
                sqlTrajectStart += sqlWhere;
                sqlTrajectStart += " group by Behandelingen.CRMTrajectSoort";

            }
            else if (rbCategorie.Checked)
            {
                // The category branch selects no number under a Key binding, and its grid gets no
                // Key column, so only the Bron and Behandeling rows have a Key cell.
                sqlTrajectStart = "Select BehandelCategorieOmschrijving, Count(*) as Aantal, ";
                for (int x = 0; x < dtKolomkoppen.Rows.Count; x++)
                {
                    sqlTrajectStart = sqlTrajectStart + "Count(Case when CRMTrajectResult = '" + dtKolomkoppen.Rows[x]["ResultTypeNumber"] + "' Then 1 Else Null END) as '" + dtKolomkoppen.Rows[x]["ResultTypeDescription"] + "', ";
                }
                sqlTrajectStart += "Categorie.BehandelCategorieNummer ";
                sqlTrajectStart = sqlTrajectStart + " from BS" + Program.VestigingString + "CRMTraject as Traject ";
                sqlTrajectStart = sqlTrajectStart + "  inner join BS" + Program.VestigingString + "CRMTrajectSoort as Behandelingen ";
                sqlTrajectStart += " on Traject.CRMTrajectSoort = Behandelingen.CRMTrajectSoort ";
                sqlTrajectStart = sqlTrajectStart + " inner join BS" + Program.VestigingString + "CRMBehandelCategorie as Categorie ";
                sqlTrajectStart += "  on Categorie.BehandelCategorieNummer = Behandelingen.BehandelCategorieNummer ";
                sqlTrajectStart += sqlWhere;
                sqlTrajectStart += " group by Categorie.BehandelCategorieNummer";

            }
            DataTable dt = BeterSysUtil.DataTabellen.dtAlgemeen(sqlTrajectStart);

            dgvTrajectStart.Columns.Clear();
            dgvTrajectStart.DataSource = dt;
            dgvTrajectStart.AllowUserToAddRows = false;
            if (rbBron.Checked)
            {
                Formulieren.AddTekstKolom(dgvTrajectStart, "CampaignDescription", "Bron", "CampaignDescription", 30, 0, "", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(dgvTrajectStart, "Key", "Campaign", "CampaignNumber", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");
            }
            else if (rbBehandeling.Checked)
            {
                Formulieren.AddTekstKolom(dgvTrajectStart, "TrajectOmschrijving", "Behandeling", "TrajectOmschrijving", 30, 0, "", "L", false, true, false, false, "");
                Formulieren.AddTekstKolom(dgvTrajectStart, "Key", "Soort", "CRMTrajectSoort", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");
            }
            else if (rbCategorie.Checked)
            {
                Formulieren.AddTekstKolom(dgvTrajectStart, "BehandelCategorieOmschrijving", "Categorie", "BehandelCategorieOmschrijving", 30, 0, "", "L", false, true, false, false, "");
            }
            Formulieren.AddTekstKolom(dgvTrajectStart, "Aantal", "Aantal", "Aantal", 10, 0, "", "L", false, true, false, false, "");
            for (int x = 0; x < dtKolomkoppen.Rows.Count; x++)
            {
                string kolomKop = dtKolomkoppen.Rows[x]["ResultTypeDescription"].ToString();
                Formulieren.AddTekstKolom(dgvTrajectStart, kolomKop, kolomKop, kolomKop, 5, 0, "Huidig resultaat CRM Traject", "L", false, true, false, false, "");
            }
            int total = 0;
            // Here every row is summed, including the last one.
            for (int x = 0; x < dt.Rows.Count; x++)
            {
                total += Convert.ToInt32(dt.Rows[x]["Aantal"]);
            }
            tbTotaalTrajecten.Text = total.ToString();

        }



        /// <summary>
        /// Sets both tabs to the whole previous month, hides the base form's key, date, user and
        /// computer fields and the save button, and creates the two user combo boxes. On any day of
        /// month M, the range runs from the first of M-1 to the day before the first of M.
        /// </summary>
        private async void FrmCRMDashboard_Load(object sender, EventArgs e)
        {
            
            // The tab control is set 100 pixels narrower than the form. It is anchored top, bottom
            // and left but not right, so its width does not follow later resizes.
            tabControl1.Width = this.Width - 100;
            DateTime dtVan = DateTime.Today.AddMonths(-1); 
            dtVan = new DateTime(dtVan.Year,dtVan.Month,1);
            tbStartdatumTrajectVan.Text = dtVan.ToShortDateString();
            tbDatumIntakeVan.Text = dtVan.ToShortDateString();
            tbStartdatumTrajectTM.Text = dtVan.AddMonths(1).AddDays(-1).ToShortDateString();
            tbDatumIntakeTM.Text = tbStartdatumTrajectTM.Text;
            tbKeyValue.Visible = false;            
            lblKeyValue.Visible = false;
            lblGebruiker.Visible = false;
            lblDatum.Visible = false;
            lblComputer.Visible = false;
            tbGebruiker.Visible = false;
            tbComputer.Visible = false;
            tbDatum.Visible = false;
            knBewaar.Visible = false;

            // mcbGebruikerCreate is awaited before the lookup, which finds the combo box by the
            // name passed to it. The TabPages key lookup ignores case, so "tpintakes" finds
            // tpIntakes.
            await BeterSysUtil.McbClass.mcbGebruikerCreate(this, tbIntakeGebruiker, ScriptaTip1, "mcbGebruikerIntake");
            mcbGebruikerIntake = (Edneeis.Controls.MultiColumnComboBox)tabControl1.TabPages["tpintakes"].Controls["mcbGebruikerIntake"];
            // SelectedIndex is cleared before the handler is attached, so this reset does not
            // start a fill.
            mcbGebruikerIntake.SelectedIndex = -1;
            mcbGebruikerIntake.SelectedIndexChanged += McbGebruikerIntake_SelectedIndexChanged;

            await BeterSysUtil.McbClass.mcbGebruikerCreate(this, tbLeadsGebruiker, ScriptaTip1, "mcbGebruikerLeads");
            mcbGebruikerLeads = (Edneeis.Controls.MultiColumnComboBox)tabControl1.TabPages["tpTraject"].Controls["mcbGebruikerLeads"];
            mcbGebruikerLeads.SelectedIndex = -1;
            mcbGebruikerLeads.SelectedIndexChanged += McbGebruikerLeads_SelectedIndexChanged;


        }

        /// <summary>
        /// Every change of intake user recalculates the intakes grid, including a reset to no user.
        /// </summary>
        private async void McbGebruikerIntake_SelectedIndexChanged(object sender, EventArgs e)
        {
            await VulDGVIntakeResults();
        }

        private int VorigeSelected = -1;
        private DateTime VorigeSelectedWijziging = DateTime.Now;
        /// <summary>
        /// A change within two seconds of the last handled one is undone while the last handled
        /// selection was none. VorigeSelectedWijziging starts at construction time, so changes soon
        /// after opening fall inside that window. Trace: the user picks row 3 more than two seconds
        /// after load; VorigeSelected is -1 but the window has passed, so the grid refills and
        /// VorigeSelected becomes 3. A reset to -1 then refills without the owner and sets
        /// VorigeSelected back to -1, so a pick within the next two seconds is reverted.
        /// </summary>
        private void McbGebruikerLeads_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Event wordt 3 keer geraised, bij openen, bij openen van dropdown, bij selectie, dit is uiteraard niet de bedoeling
            if (DateTime.Now - VorigeSelectedWijziging < new TimeSpan(hours: 0, minutes: 0, seconds: 2) && VorigeSelected == -1)
            {
                // If this changes the index, the event fires again, meets the same test and
                // returns.
                mcbGebruikerLeads.SelectedIndex = -1;
                return;
            }

            VulDGVTrajectStartNew();
            VorigeSelected = mcbGebruikerLeads.SelectedIndex;
            VorigeSelectedWijziging = DateTime.Now;
        }
        /// <summary>
        /// DayOfWeek counts Sunday as 0, so subtracting its number gives the Sunday on or before
        /// today. A Wednesday (3) steps back three days, and a Sunday returns today. Weeks here run
        /// from Sunday to Saturday.
        /// </summary>
        private DateTime DezeZondag()
        {
            int vandaagNr = (int)DateTime.Today.DayOfWeek;
            return DateTime.Today.AddDays(vandaagNr * -1);

        }
        /// <summary>
        /// The current week runs from Sunday through Saturday, both days included, followed by a
        /// leads refill.
        /// </summary>
        private void knStartdatumTrajectDezeWeek_Click(object sender, EventArgs e)
        {
            tbStartdatumTrajectVan.Text = DezeZondag().ToShortDateString();
            tbStartdatumTrajectTM.Text = DezeZondag().AddDays(6).ToShortDateString();
            VulDGVTrajectStartNew();
        }

        /// <summary>
        /// The previous week runs from the Sunday seven days back through the Saturday just before
        /// this week's Sunday.
        /// </summary>
        private void knStartdatumTrajectVorigeWeek_Click(object sender, EventArgs e)
        {
            tbStartdatumTrajectVan.Text = DezeZondag().AddDays(-7).ToShortDateString();
            tbStartdatumTrajectTM.Text = DezeZondag().AddDays(-1).ToShortDateString();
            VulDGVTrajectStartNew();
        }

        /// <summary>
        /// The range runs from the first of the current month to the day before the first of next
        /// month, so DateTime supplies the month length and leap years.
        /// </summary>
        private void knStartdatumTrajectDezeMaand_Click(object sender, EventArgs e)
        {
            tbStartdatumTrajectVan.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToShortDateString();
            tbStartdatumTrajectTM.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1).ToShortDateString();
            VulDGVTrajectStartNew();
        }

        /// <summary>
        /// The range runs from the first of the previous month to the day before the first of the
        /// current month; in January, AddMonths(-1) yields December of the previous year.
        /// </summary>
        private void knStartdatumTrajectVorigeMaand_Click(object sender, EventArgs e)
        {
            tbStartdatumTrajectVan.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month,1).AddMonths(-1).ToShortDateString();
            tbStartdatumTrajectTM.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1).ToShortDateString();
            VulDGVTrajectStartNew();
        }

        /// <summary>
        /// Every leave refills the grid, whether or not the text changed.
        /// </summary>
        private void tbStartdatumTrajectVan_Leave(object sender, EventArgs e)
        {
            VulDGVTrajectStartNew();
        }

        private void tbStartdatumTrajectTM_Leave(object sender, EventArgs e)
        {
            VulDGVTrajectStartNew();
        }

        /// <summary>
        /// Opens the calendar modally at the date in the text box, or at today if the text does not
        /// parse, and passes the text box through pubTextboxReferentie. The refill runs after the
        /// dialog closes, whatever was chosen.
        /// </summary>
        private void knStartdatumTrajectVan_Click(object sender, EventArgs e)
        {
            clKalender f = new clKalender();
            DateTime dttemp = DateTime.Today;
            try
            {
                dttemp = Convert.ToDateTime(tbStartdatumTrajectVan.Text);
            }
            catch { }
            f.pubDatumInitieel = dttemp;
            f.pubTextboxReferentie = tbStartdatumTrajectVan;
            f.ShowDialog();
            VulDGVTrajectStartNew();
        }

        private void knStartdatumTrajectTM_Click(object sender, EventArgs e)
        {
            clKalender f = new clKalender();
            DateTime dttemp = DateTime.Today;
            try
            {
                dttemp = Convert.ToDateTime(tbStartdatumTrajectTM.Text);
            }
            catch { }
            f.pubDatumInitieel = dttemp;
            f.pubTextboxReferentie = tbStartdatumTrajectTM;
            f.ShowDialog();
            VulDGVTrajectStartNew();
        }

        /// <summary>
        /// Shared by the three view radio buttons. Switching views raises CheckedChanged twice:
        /// once on the button losing the check and once on the button gaining it. The flag goes
        /// true on the first event, which returns, and false on the second, which refills, so one
        /// switch gives one refill as long as the events arrive in pairs.
        /// </summary>
        private void rbBron_CheckedChanged(object sender, EventArgs e)
        {
            VulDGVReedsUitgevoerd = !VulDGVReedsUitgevoerd;
            if (VulDGVReedsUitgevoerd) return;
            VulDGVTrajectStartNew();

        }

        /// <summary>
        /// Handler of the hidden Transpose button; it runs the same leads refill.
        /// </summary>
        private void knTestTranspose_Click(object sender, EventArgs e)
        {
            VulDGVTrajectStartNew();
        }

        /// <summary>
        /// Opens the calendar modeless for the intake Van box, without a refill; the intakes are
        /// recalculated by Bereken or by a quick-range button.
        /// </summary>
        private void knKalenderDatumVanaf_Click(object sender, EventArgs e)
        {
            clKalender f = new clKalender();
            f.pubTextboxReferentie = tbDatumIntakeVan;
            f.Show();
        }

        private void knKalenderTM_Click(object sender, EventArgs e)
        {
            clKalender f = new clKalender();
            f.pubTextboxReferentie = tbDatumIntakeTM;
            f.Show();
        }

        /// <summary>
        /// Only rbUitvoerMaand has a handler in its group, and it fires on both check and uncheck,
        /// so switching between Resultaat and Maand gives one refill either way.
        /// </summary>
        private void rbUitvoerMaand_CheckedChanged(object sender, EventArgs e)
        {
            VulDGVTrajectStartNew();
        }

        /// <summary>
        /// Opens the calendar modeless for the intake Van box; no initial date is passed and no
        /// recalculation follows.
        /// </summary>
        private void knIntakeDatumVan_Click(object sender, EventArgs e)
        {
            clKalender f = new clKalender();
            f.pubTextboxReferentie = tbDatumIntakeVan;
            f.Show();
        }

        private void knDatumIntakeTM_Click(object sender, EventArgs e)
        {
            // Here the text box is passed through the constructor rather than through
            // pubTextboxReferentie, and no initial date is set.
            clKalender f = new clKalender(tbDatumIntakeTM);
            f.Show();
        }

        private void gbIntakesDatum_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The intake quick-range buttons use the same week and month ranges as the leads buttons,
        /// and each one awaits an intake recalculation.
        /// </summary>
        private async void knIntakeWeekHuidig_Click(object sender, EventArgs e)
        {
            tbDatumIntakeVan.Text = DezeZondag().ToShortDateString();
            tbDatumIntakeTM.Text = DezeZondag().AddDays(6).ToShortDateString();
            await VulDGVIntakeResults();
        }

        private async void knIntakesVorigeWeek_Click(object sender, EventArgs e)
        {
            tbDatumIntakeVan.Text = DezeZondag().AddDays(-7).ToShortDateString();
            tbDatumIntakeTM.Text = DezeZondag().AddDays(-1).ToShortDateString();
            await VulDGVIntakeResults();
        }

        private async void knIntakesDezeMaand_Click(object sender, EventArgs e)
        {
            tbDatumIntakeVan.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToShortDateString();
            tbDatumIntakeTM.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1).ToShortDateString();
            await VulDGVIntakeResults();
        }

        private async void knIntakesVorigeMaand_Click(object sender, EventArgs e)
        {
            tbDatumIntakeVan.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1).ToShortDateString();
            tbDatumIntakeTM.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1).ToShortDateString();
            await VulDGVIntakeResults();
        }

        /// <summary>
        /// Only rbAanmaakDatum is subscribed in its group, so switching between Aanmaak and Intake
        /// raises one event and one recalculation.
        /// </summary>
        private async void rbAanmaakDatum_CheckedChanged(object sender, EventArgs e)
        {
            await VulDGVIntakeResults();
        }

        /// <summary>
        /// Clearing the index raises SelectedIndexChanged when a user was selected.
        /// McbGebruikerLeads_SelectedIndexChanged then refills without the owner condition, subject
        /// to its two-second test.
        /// </summary>
        private void knResetGebruikerLeads_Click(object sender, EventArgs e)
        {
            mcbGebruikerLeads.SelectedIndex = -1;
        }

        /// <summary>
        /// Only rbStatusIntake is subscribed in its group, so switching between Status and
        /// Categorie gives one recalculation.
        /// </summary>
        private async void rbStatusIntake_CheckedChanged(object sender, EventArgs e)
        {
            await VulDGVIntakeResults();
        }
    }
}
