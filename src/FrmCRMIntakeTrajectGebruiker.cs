/*
 * Lets a user pick an employee and set, per trajectory type, whether that employee is shown
 * intakes of that type. Load reads the link table joined with type descriptions, inserts a hidden
 * link row for every active user and active type that lacks one, then reloads that table. The
 * in-memory table dtIntakeGebruikerTrajectSoort is the shared state: picking a user filters it
 * into the grid, and each toggle sends an UPDATE to the database and copies the new value into
 * that table, so picking the same user again shows it without a reload. The combo box must be
 * created in Load before VulDGVAsync can show rows.
 */
using BeterSysUtil;
using ZendatixUtil;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;

namespace GalsaVio
{
    public partial class FrmCRMIntakeTrajectGebruiker : FrmCRMBasisSelect
    {
        /// <summary>
        /// Placeholder only; Load replaces it with the control that McbClass adds to Controls under
        /// the name "mcbGebruikers".
        /// </summary>
        MultiColumnComboBox mcbGebruikers = new MultiColumnComboBox();
        /// <summary>
        /// Link rows of all users with their TrajectOmschrijving; VulDGVAsync filters it per user
        /// and BewaarRegel and CellClick keep it in step with the database.
        /// </summary>
        DataTable dtIntakeGebruikerTrajectSoort= new DataTable();
        public FrmCRMIntakeTrajectGebruiker()
        {
            InitializeComponent();
        }

        private async void FrmCRMIntakeTrajectGebruiker_Load(object sender, EventArgs e)
        {
            // gebruiker kiezen, trajectsoort vinkjes zetten bij de soorten die deze gebruiker wil zien
            // trajectsoorten die het niet zijn niet in tabel zetten
            string sqlIntakeGebruikerTrajectSoort = "Select GebruikerTrajectSoort.*, CRMTrajectSoortTabel.TrajectOmschrijving from BS" +
                Program.VestigingString + "CRMIntakeGebruikerTrajectSoort as GebruikerTrajectSoort inner join BS" +
                Program.VestigingString + "CRMTrajectSoort as CRMTrajectSoortTabel" +
                " on GebruikerTrajectSoort.CRMTrajectSoort = CRMTrajectSoortTabel.CRMTrajectSoort " +
                " order by TrajectOmschrijving;";
            // This first read is only used to find missing user/type combinations; it is read
            // again after the inserts.
            dtIntakeGebruikerTrajectSoort = DataTabellen.dtAlgemeen(sqlIntakeGebruikerTrajectSoort);
            // Link rows are created automatically below, so the Nieuw button is hidden.
            knZendatixNieuw.Visible = false;
            string sqlGebruikers = "Select * from BSccGebruikers where Actief = true and Vestiging = " + Program.Vestiging + " order by Gebruikersnaam;";
            DataTable dtGebruikers = DataTabellen.dtAlgemeen(sqlGebruikers);
            string sqlTrajectSoort = "Select * from BS" + Program.VestigingString + "CRMTrajectSoort where CRMTrajectActief = true;";
            DataTable dtTrajectSoort = DataTabellen.dtAlgemeen(sqlTrajectSoort);
            // With no active trajectory types there is nothing to link, so the form closes after
            // the message.
            if (dtTrajectSoort.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Vul eerst de trajectsoorten in voordat aan medewerkers wordt gekoppeld", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
                Sluiten();
                return;
            }
            // Checks every user against every active type; for example 3 users and 4 types give 12
            // lookups, and each lookup that returns an empty array (upper bound -1) gets an
            // insert. Single quotes in the name are doubled so the filter expression still parses.
            for (int i = 0; i < dtGebruikers.Rows.Count; i++)
            {
                for (int ii = 0; ii < dtTrajectSoort.Rows.Count; ii++)
                {
                    if(dtIntakeGebruikerTrajectSoort.Select("Gebruiker = '" + dtGebruikers.Rows[i]["Gebruikersnaam"].ToString().Replace("'", "''") +"'" +
                        " and CRMTrajectSoort = " + dtTrajectSoort.Rows[ii]["CRMTrajectSoort"].ToString()).GetUpperBound(0) == -1)
                    {
                        // A number for the new row is fetched from the system table by name before
                        // each insert.
                        int GebruikerTrajectSoortNummer = await DataTabellen.HaalSysteemTabelIntOpNaam("GebruikerTrajectSoortNummer");
                        // New rows start with ToonTrajectSoortGebruiker 0, so a new combination
                        // stays hidden until it is switched on; user, machine and time of entry
                        // are stored with it.
                        await BeterSysUtil.Formulieren.RunSQLAsync("Insert into BS" + Program.VestigingString + "CRMIntakeGebruikerTrajectSoort (GebruikerTrajectSoortNummer, Gebruiker, CRMTrajectSoort," +
                            " ToonTrajectSoortGebruiker, InvoerGebruiker, InvoerComputer, InvoerDatum) values (" + GebruikerTrajectSoortNummer.ToString() +", '" +
                            dtGebruikers.Rows[i]["Gebruikersnaam"].ToString().Replace("'", "''") +"', " + dtTrajectSoort.Rows[ii]["CRMTrajectSoort"].ToString() +
                            ", 0, '" + Program.Gebruiker.Replace("'", "''") + "', '" + Environment.MachineName.Replace("'", "''") + "', " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true)+");", true);
                    }
                }
            }
            // Read again so the rows inserted above are in the cache that the grid is filled from.
            dtIntakeGebruikerTrajectSoort = DataTabellen.dtAlgemeen(sqlIntakeGebruikerTrajectSoort);
            McbClass.mcbGebruikerCreate(this, tbFormulierNaam, dtGebruikers, ttZendatix, "mcbGebruikers");
            mcbGebruikers = (MultiColumnComboBox)Controls["mcbGebruikers"];
            // The handler is attached only after the index is set to -1, so this reset does not
            // fill the grid.
            mcbGebruikers.SelectedIndex = -1;
            mcbGebruikers.SelectedIndexChanged += mcbGebruikers_SelectedIndexChanged;
        }

        /// <summary>
        /// Each change of user fills the grid again from the cache.
        /// </summary>
        private async void mcbGebruikers_SelectedIndexChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        protected async override Task VulDGVAsync()
        {
            // zet regels op dgv klaar
            await Task.Delay(1);
            // No user chosen: columns are removed and the grid stays empty.
            if (mcbGebruikers.SelectedIndex == -1)
            {
                dgvSelect.Columns.Clear();
                return;
            }
            // Filters the cache on the chosen user, sorted by description; ToTable makes a
            // separate table, so grid edits do not reach the cache by themselves, which is why
            // BewaarRegel and CellClick write the value back.
            DataTable dtRegels = new DataView(dtIntakeGebruikerTrajectSoort,
                "Gebruiker = '" + mcbGebruikers.SelectedValue.ToString().Replace("'", "''") + "'", "TrajectOmschrijving", DataViewRowState.CurrentRows).ToTable();
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtRegels;
            // Holds a note instead of a query, since these rows come from the cache.
            dgvSelect.pubSQLDGV = "dtRegels wordt elders gemaakt";
            
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "TrajectOmschrijving", "Omschrijving",
                "TrajectOmschrijving", 15, 0, "De omschrijving van deze trajectsoort", "L", false, true, false, false, "");
            ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "ToonTrajectSoortGebruiker", "Toon",
                "ToontrajectSoortGebruiker", 5, "Laat intakes van deze trajectsoort aan deze gebruiker zien", false);
            // Clicks on this button column are handled in dgvSelect_CellClick.
            ZendatixUtil.Formulieren.AddButtonKolom(dgvSelect, "KnToon", "Toon", 5, "Wissel tonen deze behandelsoort");
            // hieronder van dat is echt gevuld
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "GebruikerTrajectSoortNummer", "GebruikerTrajectSoort", "GebruikerTrajectSoortNummer",
                Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "CRMTrajectSoort", "TrajectSoort", "CRMTrajectSoort",
                Program.ZendatixBreedte, 0, "CRMTrajectSoort van tabel CRMTrajectSoort", "L", false, true, false, false, "");
            // The grid height follows the form height, 100 pixels less.
            dgvSelect.Height = Height - 100;
        }

        /// <summary>
        /// Checks every row and saves each one; zero rows means no user has been chosen yet.
        /// </summary>
        private void knAlles_Click(object sender, EventArgs e)
        {
            if (dgvSelect.Rows.Count == 0)
            { 
                ZendatixMessageBoxNew.Show("Kies eerst een gebruiker, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
                return;
            }
            for (int i = 0; i < dgvSelect.Rows.Count; i++)
            {
                ((DataGridViewCheckBoxCell)dgvSelect.Rows[i].Cells["ToonTrajectSoortGebruiker"]).Value = true;
                // BewaarRegel is async void, so the loop goes on to the next row without waiting
                // for the update.
                BewaarRegel(i);
            }
        }

        /// <summary>
        /// Saves one grid row: the cell's boolean as text goes into an UPDATE keyed on
        /// GebruikerTrajectSoortNummer, then the same value is put into the cache.
        /// </summary>
        private async void BewaarRegel(int RegelNummer)
        {
            // nieuwe waarde in de tabel zetten
            await BeterSysUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMIntakeGebruikerTrajectSoort set ToonTrajectSoortGebruiker = " +
                dgvSelect.Rows[RegelNummer].Cells["ToonTrajectSoortGebruiker"].Value.ToString() +
                " where GebruikerTrajectSoortNummer = " + dgvSelect.Rows[RegelNummer].Cells["GebruikerTrajectSoortNummer"].Value.ToString(), true);
            // hieronder ook de tabel bijwerken, zodat het goed word getoond in het DGV
            DataRow[] foundRows = dtIntakeGebruikerTrajectSoort.Select("GebruikerTrajectSoortNummer = " + dgvSelect.Rows[RegelNummer].Cells["GebruikerTrajectSoortNummer"].Value.ToString());
            // Only the first match is set; the number is used as the row key.
            if(foundRows.GetUpperBound(0) > -1)
                foundRows[0]["ToonTrajectSoortGebruiker"] = dgvSelect.Rows[RegelNummer].Cells["ToonTrajectSoortGebruiker"].Value.ToString();
        }

        protected override void dgvSelect_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            string kolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            if(kolomNaam == "ToonTrajectSoortGebruiker")
            {
                // FormattedValue is the displayed check state; copying it into Value makes the
                // saved value match what the user sees.
                dgvSelect.Rows[e.RowIndex].Cells["ToonTrajectSoortGebruiker"].Value = dgvSelect.Rows[e.RowIndex].Cells["ToonTrajectSoortGebruiker"].FormattedValue;
                BewaarRegel(e.RowIndex);
            }
        }

        /// <summary>
        /// Overridden with an empty body so the base handler does nothing here.
        /// </summary>
        protected override void dgvSelect_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // niets
        }

        /// <summary>
        /// Any click marks the clicked row, unmarks the one marked before and remembers the scroll
        /// position; a click on KnToon also flips the show flag.
        /// </summary>
        protected async override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            string kolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            int rij = -1;
            rij = e.RowIndex;
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            if (RegelNummerGemarkeerd > -1)
                ZendatixUtil.Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            RegelNummerGemarkeerd = rij;
            ZendatixUtil.Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);
            if (kolomNaam == "KnToon")
            {
                // wissel trajectsoort wel of niet toont
                bool bToonTrajectSoortGebruiker = !Convert.ToBoolean(dgvSelect.Rows[rij].Cells["ToonTrajectSoortGebruiker"].Value);
                // Convert.ToBoolean turns an empty (null) cell into false, so such a row flips to
                // true.
                dgvSelect.Rows[rij].Cells["ToonTrajectSoortGebruiker"].Value = bToonTrajectSoortGebruiker;
                // Database first, then every cache row with this number, so picking this user
                // again shows the new state.
                await BeterSysUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMIntakeGebruikerTrajectSoort set ToonTrajectSoortGebruiker = " +
                bToonTrajectSoortGebruiker.ToString() +
                " where GebruikerTrajectSoortNummer = " + dgvSelect.Rows[rij].Cells["GebruikerTrajectSoortNummer"].Value.ToString(), true);
                // ook de tabel bijwerken, zodat dezelfde gebruiker later weer goed wordt getoond
                foreach (DataRow regel in dtIntakeGebruikerTrajectSoort.Select("GebruikerTrajectSoortNummer = " + dgvSelect.Rows[rij].Cells["GebruikerTrajectSoortNummer"].Value.ToString()))
                    regel["ToonTrajectSoortGebruiker"] = bToonTrajectSoortGebruiker;
            }
        }

        /// <summary>
        /// Like knAlles, but only for the selected rows; it stops with a message when no user or no
        /// row is chosen.
        /// </summary>
        private void knSelected_Click(object sender, EventArgs e)
        {
            if (dgvSelect.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Kies eerst een gebruiker, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
                return;
            }
            if (dgvSelect.SelectedRows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Selecteer één of meer regels die aangezet moeten worden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
                return;
            }
            for (int i = 0; i < dgvSelect.SelectedRows.Count; i++)
            {
                // SelectedRows[i].Index gives the row's position in the grid, which BewaarRegel
                // needs.
                dgvSelect.Rows[dgvSelect.SelectedRows[i].Index].Cells["ToonTrajectSoortGebruiker"].Value = true;
                BewaarRegel(dgvSelect.SelectedRows[i].Index);
            }
        }
    }
}
