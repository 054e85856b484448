/*
 * Lists CRM trajectory types in a grid and opens a maintenance form to edit or create one.
 * VulDGVAsync builds a query that joins each type to its specialism, default status and treatment
 * category. It filters on active types only when rbActief is checked, binds the result and adds
 * the grid columns one by one. The edit-button click and Nieuw both load the active specialisms
 * into dtSpecialismen once and hand that table to the maintenance form. An edit also sets
 * HerrekenFormulier, so the next Paint calls Ververs once; Activated calls Ververs every time.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZendatixUtil;

namespace GalsaVio
{
    public partial class FrmCRMTrajectSoortSelect : FrmCRMBasisSelect
    {
        /// <summary>
        /// Set by the edit click and cleared in Paint, so opening a maintenance form leads to
        /// exactly one Ververs on this form's next repaint.
        /// </summary>
        bool HerrekenFormulier = false;
        /// <summary>
        /// Starts with no columns; VuldtSpecialismen treats zero columns as "not loaded yet".
        /// </summary>
        private DataTable dtSpecialismen = new DataTable();
        public FrmCRMTrajectSoortSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row-header and column-header clicks arrive with index -1 and are ignored. Only the
        /// knBewerk button column added in VulDGVAsync opens the maintenance form.
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            if(dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                VuldtSpecialismen();
                FrmCRMTrajectSoortMaint frmMaint = new FrmCRMTrajectSoortMaint();
                // The key comes from the CRMTrajectSoort grid column added at the end of
                // VulDGVAsync, so that column name must stay in step with this lookup.
                string[] Parms = { dgvSelect.Rows[e.RowIndex].Cells["CRMTrajectSoort"].Value.ToString() };
                // The maintenance form gets a reference to this form's table, so every form opened
                // from here shares one loaded list.
                frmMaint.frmDTSpecialismen = dtSpecialismen;
                CyraRaUtil.Formulieren.FormulierOpTabblad(frmMaint, "CRMBehandeling", "msAlgemeen", Parms);
                // Set after the maintenance form is opened, so the grid is reloaded on the next
                // Paint of this form.
                HerrekenFormulier = true;
            }
        }

        private void VuldtSpecialismen()
        {
            // The query runs only while the cached table has no columns; later calls reuse the
            // first result.
            if (dtSpecialismen.Columns.Count == 0)
            {
                // The table name is "BS" + VestigingString + base name; if VestigingString were
                // "2", this reads BS2Specialismen. Only active specialisms are loaded, sorted by
                // description.
                string sqlSpecialismen = "Select * from BS" + Program.VestigingString
                           + "Specialismen where SpecialismeActief = true order by SpecialismeOmschrijving;";
                dtSpecialismen = CyraRaUtil.DataTabellen.dtAlgemeen(sqlSpecialismen);
            }
        }

        protected async override Task VulDGVAsync()
        {

            // Left outer joins keep every trajectory type even without a matching specialism,
            // status or category; the joined description columns are then empty for that row.
            string sqlTrajectSoort = "Select TrajectSoort.*, TrajectStatus.StatusOmschrijving, Specialismen.SpecialismeOmschrijving, BehandelCategorieCode "
                + " from BS" + Program.VestigingString + "CRMTrajectSoort as TrajectSoort "
                + " left outer join BS" + Program.VestigingString + "Specialismen as Specialismen "
                + " on TrajectSoort.SpecialismeCode = Specialismen.SpecialismeCode "
                + " left outer join BS" + Program.VestigingString + "CRMTrajectStatus as TrajectStatus "
                + " on TrajectSoort.CRMTrajectStatus = TrajectStatus.CRMTrajectStatus "
                + " left outer join BS" + Program.VestigingString + "CRMBehandelCategorie as BehandelCategorie "
                + " on TrajectSoort.BehandelCategorieNummer = BehandelCategorie.BehandelCategorieNummer "
                ;
            // With rbActief checked only active types are listed; otherwise all types are listed
            // and the Actief column below is added.
            if (rbActief.Checked)
            {
                sqlTrajectSoort += " where CRMTrajectActief = true";
            }
            sqlTrajectSoort += " order by TrajectSoortCode ";
            DataTable dtTrajectSoort = await CyraRaUtil.DataTabellen.dtAlgemeenAsync(sqlTrajectSoort);
            // pubSQLDGV holds the final query text, including the optional filter and the sort
            // order.
            dgvSelect.pubSQLDGV = sqlTrajectSoort;
            // Columns are cleared before each refresh because they are added again below;
            // AutoGenerateColumns off keeps the DataTable's other fields out of the grid.
            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dtTrajectSoort;

            Formulieren.AddTekstKolom(dgvSelect, "TrajectSoortCode", "Code", "TrajectSoortCode", 10, 0,
                "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "BehandelCategorieCode", "Categorie", "BehandelCategorieCode", 10, 0,
                "Categorie waarin behandeling is ondergebracht", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TrajectOmschrijving", "Omschrijving", "TrajectOmschrijving", 50, 0,
                "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "StatusOmschrijving", "Default status", "StatusOmschrijving", 30, 0,
                "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "CRMKliniek", "Kliniek", "CRMKliniek", 10, 0,
                "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "Specialisme", "Specialisme", "SpecialismeOmschrijving", 20, 0,
                "", "L", false, true, false, false, "");

            Formulieren.AddCheckBoxKolom(dgvSelect, "CreateIntake", "Intake", "CreateIntake", 5,
                "Maak een intake aan bij afsluiting traject met deze behandelsoort");

            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "cbTrajectActief", "Actief", "CRMTrajectActief", 5,
                    "Normaal worden alleen actieve behandelsoorten getoond");
            }
            Formulieren.AddTekstKolom(dgvSelect, "TrajectOpbrengst", "Opbrengst", "TrajectOpbrengst", 10, 0,
                "Standaard opbrengst voor deze behandeling", "L", false, true, false, false, "");
            // The name knBewerk is what dgvSelect_CellClick compares against.
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze trajectsoort");

            Formulieren.AddTekstKolom(dgvSelect, "CRMTrajectSoort", "Soort", "CRMTrajectSoort", ZendatixUtil.Program.ZendatixBreedte, 0, "",
                "L", false, true, false, false, "");

            // Runs after all columns exist.
            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
        }

        /// <summary>
        /// Unlike the edit path, no key array is passed to the maintenance form.
        /// </summary>
        protected override void Nieuw()
        {
            FrmCRMTrajectSoortMaint frmMaint = new FrmCRMTrajectSoortMaint();
            VuldtSpecialismen();
            frmMaint.frmDTSpecialismen = dtSpecialismen;
            CyraRaUtil.Formulieren.FormulierOpTabblad(frmMaint, "CRMTrajectSoort", "msAlgemeen");
        }

        /// <summary>
        /// Runs each time the form gains focus, so returning to it always reloads the grid.
        /// </summary>
        private void FrmCRMTrajectSoortSelect_Activated(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "CRM Trajectsoorten";
            Ververs();
        }

        private void FrmCRMTrajectSoortSelect_Paint(object sender, PaintEventArgs e)
        {
            if (HerrekenFormulier == true)
            {
                Ververs();
                HerrekenFormulier = false;
            }
        }

        /// <summary>
        /// Load comes before the first Activated, which sets tbFormulierNaam again.
        /// </summary>
        private void FrmCRMTrajectSoortSelect_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "CRM Behandelingen";
        }
    }
}
