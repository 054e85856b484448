/*
 * Shows intakes in two grids: the inherited dgvSelect holds intakes still on their default status,
 * and dgvSelect2 above it holds intakes already worked on. VulDGVAsync builds one MySQL query from
 * the filter checkboxes, the Mijn/Alle radio buttons, the user and the location combo boxes, runs
 * it once per grid, and keeps each result in a field. The search box then filters those two cached
 * tables in memory without a new query, except when the search has to widen the query first. Row
 * buttons and context menus use the grid name and row index saved by the last cell click. The
 * split between the two grids can be resized and saved per user and computer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using ScriptaUtil;
using BeterSysUtil;
using Edneeis.Controls;


namespace GalsaVio
{
    public partial class FrmCRMIntakeSelect : FrmCRMBasisSelect
    {
        /// <summary>
        /// Row index of the last clicked cell, kept for the context-menu actions that run after the
        /// click; it is -1 until a cell is clicked.
        /// </summary>
        int RegelNummer = -1;
        /// <summary>
        /// Saved grid-height row for this user and computer; knLock_Click uses its row count to
        /// choose between UPDATE and INSERT.
        /// </summary>
        DataTable dtBestaandeInstelling = new DataTable();
        /// <summary>
        /// Query that loads the saved height, kept so knLock_Click can re-read the row after
        /// inserting it.
        /// </summary>
        string sqlBestaandeInstelling = "";
        /// <summary>
        /// Last loaded rows for the processed grid; the search box filters this table instead of
        /// querying again.
        /// </summary>
        DataTable dtIntakesVerwerkt = new DataTable();
        /// <summary>
        /// Last loaded rows for the unprocessed grid, filtered by the search box in the same way.
        /// </summary>
        DataTable dtintakesNogNietVerwerkt = new DataTable();
        /// <summary>
        /// True while a search runs with "Alle intakes" chosen; the query then drops the user,
        /// afgerond and vervolgdatum filters so the search covers every intake.
        /// </summary>
        bool AlleIntakesInDGV;
        /// <summary>
        /// Set when a search starts so the vervolgdatum filter is skipped on that reload;
        /// VulDGVAsync(true) clears it again.
        /// </summary>
        bool ZoekFunctieAangeroepen;

        /// <summary>
        /// Builds the form and hides the inherited knHeight button, because this form uses its own
        /// Up, Down and Lock buttons to size the grids.
        /// </summary>
        public FrmCRMIntakeSelect()
        {
            InitializeComponent();
            knHeight.Visible = false;
            knHeight.Left = 0;
            pubGebruikDGVAsync = true;

        }


        /// <summary>
        /// Opens an empty FrmCRMIntakeMaint in a tab under the "msAlgemeen" menu so a new intake
        /// can be entered.
        /// </summary>
        protected override void Nieuw()
        {
            FrmCRMIntakeMaint fCRM = new FrmCRMIntakeMaint();
            BeterSysUtil.Formulieren.FormulierOpTabblad(fCRM, "CRM Intake\r\nNieuw", "msAlgemeen");
        }


        /// <summary>
        /// Refills both grids, first the unprocessed one and then the processed one. The processed
        /// fill clears ZoekFunctieAangeroepen at its end, so this order matters.
        /// </summary>
        protected override async Task VulDGVAsync()
        {
            // With all three status boxes unchecked the query would have no status filter, so the
            // refill stops and both grids keep their old content.
            if (cbIntakeAfgerond.Checked == false && cbLastMinute.Checked == false && cbHuidigeIntakes.Checked == false)
            {
                ScriptaMessageBoxNew.Show("Verplicht minimaal 1 status aangevinkt te hebben", "");
                return;
            }

            // Each fill has its own try block, so a failure in one grid does not stop the other.
            // Only staff, the development version or debug mode see the error.
            try { await VulDGVAsync(false); }
            catch (Exception vulException)
            {
                if (Program.ScriptaMedewerker || Computer.VersieNummer() == "Ontwikkel" || Program.ShowDebugMessages)
                {
                    BeterSysUtil.Formulieren.MessageBoxScripta("Vullen van de nieuwe intakes (VulDGV-false) is niet gelukt, waarschuw Voorbeeld Software. Foutmelding:\r\n" +
                        vulException.Message, "FrmIntakeSelect, VulDGV nieuwe intakes");
                }
            }
            try { await VulDGVAsync(true); }
            catch (Exception vulException)
            {
                if (Program.ScriptaMedewerker || Computer.VersieNummer() == "Ontwikkel" || Program.ShowDebugMessages)
                {
                    BeterSysUtil.Formulieren.MessageBoxScripta("Vullen van de nieuwe intakes (VulDGV-true) is niet gelukt, waarschuw Voorbeeld Software. Foutmelding:\r\n" +
                        vulException.Message, "FrmIntakeSelect, VulDGV bewerkte intakes");
                }
            }



            // Removing the handler before adding it keeps exactly one subscription, however many
            // times the grids are refilled.
            dgvSelect2.CellFormatting -= dgvSelect2_CellFormatting;
            dgvSelect2.CellFormatting += dgvSelect2_CellFormatting;
        }

        /// <summary>
        /// When Program.Kleur4eRegel is set, every fourth row of dgvSelect2 gets a light blue
        /// background, starting at index 0: rows 0, 4 and 8 do, rows 1 to 3 do not.
        /// </summary>
        private void dgvSelect2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (Program.Kleur4eRegel == true)
            {
                if (e.RowIndex % 4 == 0)
                {
                    dgvSelect2.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
                }
            }
        }

        /// <summary>
        /// Builds and runs the query for one grid: true loads the processed intakes for dgvSelect2,
        /// false the unprocessed ones for dgvSelect. It adds the computed columns and hands the
        /// table to VulDGV.
        /// </summary>
        async Task VulDGVAsync(bool BewerkteIntakes)
        {
            // The base query joins each intake to its customer, traject type and status. Locations
            // use a left join, so an intake without a location still appears, with an empty
            // LocatieCode that is replaced by "GEEN" below.
            string sqlCRMIntakes = "Select Intakes.*, Locaties.LocatieCode, Customers.CustomerLastName, Customers.CustomerBirthDate, Customers.CustomerInitials, " +
                "CRMTrajectSoort.TrajectOmschrijving, IntakeStatussen.CRMIntakeStatusOmschrijving " +
                "from BS" + Program.VestigingString + "CRMIntakes as Intakes " +
                " inner join BS" + Program.VestigingString + "CRMCustomers as Customers " +
                " on Intakes.CRMIntakeCustomer = Customers.CustomerNumber " +
                " inner join BS" + Program.VestigingString + "CRMTrajectSoort as CRMTrajectSoort" +
                " on Intakes.CRMTrajectSoort = CRMTrajectSoort.CRMTrajectSoort " +
                " inner join BS" + Program.VestigingString + "CRMIntakeStatussen as IntakeStatussen " +
                " on Intakes.CRMIntakeStatus = IntakeStatussen.CRMIntakeStatusNummer " +
                " left outer join BS" + Program.VestigingString + "Locaties as Locaties " +
                " on Intakes.CRMIntakeLocatie = Locaties.LocatieNummer";

            // The join to the per-user traject table is added only when the matching Gebruiker
            // filter below is also added. Both are skipped in the last-minute-only case and while
            // AlleIntakesInDGV is set.
            if (rbMijnIntakes.Checked == true && AlleIntakesInDGV == false)
            {
                //Als last minute, dan niet de gebruiker uit de tabel besluiten. Omdat elke gebruiker last minutes kan toekennen en te zien moeten kunnen krijgen
                if (cbLastMinute.Checked == false || cbHuidigeIntakes.Checked == true || cbIntakeAfgerond.Checked == true)
                {
                    sqlCRMIntakes = sqlCRMIntakes + " inner join BS" + Program.VestigingString + "CRMIntakeGebruikerTrajectSoort as IntakeSoorten" +
                        " on Intakes.CRMtrajectSoort = IntakeSoorten.CRMTrajectSoort ";
                }
            }

            // bool.ToString gives "True" or "False", so the false grid gets rows whose status is
            // the default status and the true grid gets all others.
            sqlCRMIntakes = sqlCRMIntakes +  " where CRMIntakeStatusDefault = " + (!BewerkteIntakes).ToString();

            // Only Last Minute checked: the query returns every last-minute intake of any user and
            // skips the location, afgerond and vervolgdatum filters.
            if (cbLastMinute.Checked == true && cbHuidigeIntakes.Checked == false && cbIntakeAfgerond.Checked == false)
            {
                sqlCRMIntakes = sqlCRMIntakes + " and CRMIntakeLastMinute = true ";
            }

            else
            {
                if (cbIntakeAfgerond.Checked == true && AlleIntakesInDGV == false)
                {
                    sqlCRMIntakes = sqlCRMIntakes + " and CRMIntakeAfgerond = false";
                }

                // With Last Minute unchecked, last-minute intakes are left out of both grids.
                if (cbLastMinute.Checked == false)
                {
                    sqlCRMIntakes = sqlCRMIntakes + " and CRMIntakeLastMinute = false";
                }

                // An empty vervolgdatum counts as 2000-01-01, so it is always at or before now and
                // the intake stays visible. An intake with a future vervolgdatum is hidden until
                // that date is reached.
                if (cbHuidigeIntakes.Checked == true && AlleIntakesInDGV == false && ZoekFunctieAangeroepen == false)
                {
                    sqlCRMIntakes = sqlCRMIntakes + " and  if (isnull(CRMIntakeDatumVervolg), '2000-01-01', CRMIntakeDatumVervolg) <= " +
                        ScriptaMySql.MaakMySqlDatumTijd(DateTime.Now, true);
                }

                // The user name is taken from tbGebruiker, which the user combo box can change,
                // with quotes doubled. It keeps traject types that this user has set to show.
                if (rbMijnIntakes.Checked == true && AlleIntakesInDGV == false)
                {
                    sqlCRMIntakes = sqlCRMIntakes + " and IntakeSoorten.Gebruiker = '" + tbGebruiker.Text.Replace("'", "''") +
                        "' and IntakeSoorten.ToonTrajectSoortGebruiker = true";
                }

                // A location value of "0" means no location filter is applied.
                if (mcbLocatie.SelectedIndex != -1)
                {
                    string Locatie = mcbLocatie.SelectedValue.ToString();
                    if (Locatie != "0")
                    {
                        sqlCRMIntakes = sqlCRMIntakes + " and CRMIntakeLocatie = " + Locatie;
                    }
                }
            }

                sqlCRMIntakes = sqlCRMIntakes + " order by CustomerLastName;";
            // In debug mode the full SQL is copied to the clipboard and shown, so it can be run by
            // hand.
            if (Program.ShowDebugMessages == true)
            {
                Clipboard.SetText(sqlCRMIntakes);
                ScriptaMessageBoxNew.Show("SQL ook op clipboard:\r\n" + sqlCRMIntakes, "");
            }
            

            DataTable dtCRMIntakes = new DataTable();

            if (BewerkteIntakes == true)
            {
                // The result is stored in its field before use, so the search box later filters
                // exactly what this query returned.
                dtIntakesVerwerkt = BeterSysUtil.DataTabellen.dtAlgemeen(sqlCRMIntakes);
                try { dtCRMIntakes = dtIntakesVerwerkt; }
                catch
                {
                    System.Threading.Thread.Sleep(1000);
                    dtCRMIntakes = dtIntakesVerwerkt;
                }
            }
            else
            {
                dtintakesNogNietVerwerkt = BeterSysUtil.DataTabellen.dtAlgemeen(sqlCRMIntakes);
                dtCRMIntakes = dtintakesNogNietVerwerkt;
            }
            // OpbrengstTonen holds one revenue value per row: realized, or else quoted when
            // realized is 0, or else estimated. For example realized 0, quoted 1200 and estimated
            // 800 gives 1200.
            dtCRMIntakes.Columns.Add(new DataColumn("OpbrengstTonen", typeof(double)));
            // If a conversion throws, the loop stops at that row, and later rows keep an empty
            // Omzet and their raw LocatieCode. Only staff are told.
            try
            {
                for (int i = 0; i < dtCRMIntakes.Rows.Count; i++)
                {
                    double OpbrengstTonen = Convert.ToDouble(dtCRMIntakes.Rows[i]["CRMIntakeOpbrengstGerealiseerd"]);
                    if (OpbrengstTonen == 0)
                    {
                        OpbrengstTonen = Convert.ToDouble(dtCRMIntakes.Rows[i]["CRMIntakeOpbrengstGeoffreerd"]);
                    }
                    if (OpbrengstTonen == 0)
                    {
                        OpbrengstTonen = Convert.ToDouble(dtCRMIntakes.Rows[i]["CRMIntakeOpbrengstGeschat"]);
                    }
                    dtCRMIntakes.Rows[i]["OpbrengstTonen"] = OpbrengstTonen;

                    if (dtCRMIntakes.Rows[i]["LocatieCode"].ToString() == "")
                    {
                        dtCRMIntakes.Rows[i]["LocatieCode"] = "GEEN";
                    }
                }
            }
            catch
            {
                if (Program.ScriptaMedewerker == true)
                {
                    ScriptaMessageBoxNew.Show("Zoeken van gerealiseerde opbrengst is niet gelukt", "");
                }
            }

            // A failed grid build is tried once more after one second. A second failure goes to
            // the caller.
            try { await VulDGV(BewerkteIntakes, dtCRMIntakes, sqlCRMIntakes); }
            catch
            {
                System.Threading.Thread.Sleep(1000);
                await VulDGV(BewerkteIntakes, dtCRMIntakes, sqlCRMIntakes);
            }

            // The processed grid is always filled after the unprocessed one, so the search flag is
            // cleared only when both grids are done.
            if (BewerkteIntakes == true)
            {
                ZoekFunctieAangeroepen = false;
            }

        }


        /// <summary>
        /// Binds a table to one grid and rebuilds its columns: false uses the inherited dgvSelect,
        /// true uses dgvSelect2. The search also calls this with filtered copies. It writes the row
        /// count into the matching counter box.
        /// </summary>
        async Task VulDGV(bool BewerkteIntakes, DataTable dtCRMIntakes, string sqlDataSource = "")
        {
            ScriptaDataGridView dgvActief = dgvSelect;
            if (BewerkteIntakes == true)
            {
                // dgvSelect2 is looked up by its control name. Turning off AutoGenerateColumns
                // keeps only the columns added below.
                dgvActief = (ScriptaDataGridView)this.Controls["dgvSelect2"];
                dgvActief.AutoGenerateColumns = false;

            }
            // Old columns are cleared before binding, so repeated refills do not stack duplicate
            // columns.
            dgvActief.Columns.Clear();
            dgvActief.DataSource = dtCRMIntakes;
            dgvActief.pubSQLDGV = sqlDataSource;
            int ScriptaBreedte = 0;
            // Staff and debug mode get width 5 instead of 0 for the processed grid's date column
            // and for the intake number column. The number column is always added because the
            // click handlers read it.
            if (Program.ScriptaMedewerker == true || Program.ShowDebugMessages == true)
            {
                ScriptaBreedte = 5; //Tbv aanpassing breedte boven intake nummer
            }
           
            

            bool Bevoegd = false;
            if (Program.dtGebruiker.Rows[0]["CRMBeheer"].ToString() == "1") { Bevoegd = true; }
            if (Bevoegd == false)
            {
                Bevoegd = await clBevoegdheden.BevoegdheidGebruiker("CRMBEHEER", Program.Gebruiker);
            }
                

            if (BewerkteIntakes == true)
            {
                ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CRMIntakeDatumAfspraak", "Datum", "CRMIntakeDatumAfspraak", ScriptaBreedte,
                    -1, "Datum waarop de afspraak voor een intake gemaakt is", "L");
                tbAantalIntakeBewerkt.Text = dtCRMIntakes.Rows.Count.ToString();

            }
            else
            {
                ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CRMIntakeDatumAfspraak", "Datum", "CRMIntakeDatumAfspraak", 10,
                    -1, "Datum waarop de afspraak voor een intake gemaakt is", "L");
                tbAantalIntakeNieuw.Text = dtCRMIntakes.Rows.Count.ToString();
            }



            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CRMIntakeGebruiker", "Gebruiker", "CRMIntakeGebruiker", 10,
                0, "Laatste gebruiker voor deze intake", "L");

            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "LocatieCode", "Locatie", "LocatieCode", 5, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CRMIntakeCustomer", "Klant", "CRMIntakeCustomer", 5, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CustomerBirthDate", "Geboorte", "CustomerBirthDate", 10,
                -1, "Geboortedatum klant (1-1-1900 indien niet bekend)", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CustomerInitials", "Voorletters", "CustomerInitials", 5, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CustomerLastName", "Klantnaam", "CustomerLastName", 20, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CRMIntakeType", "Type", "CRMIntakeType", 10, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "TrajectOmschrijving", "Traject", "TrajectOmschrijving", 10, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CRMIntakeAantekening", "Aantekening", "CRMIntakeAantekening", 30, 0, "", "L");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "OpbrengstTonen", "Omzet", "OpbrengstTonen", 10, 0,
                "Verwachte omzet", "R");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CRMIntakeDatumVervolg", "Vervolg", "CRMIntakeDatumVervolg", 10,
                -1, "Een eventuele vervolgdatum aan deze intake", "L");


            // When Actieve intakes is checked, every row already has afgerond false, so the
            // Afgerond column is shown only when that box is unchecked.
            if (cbIntakeAfgerond.Checked == false)
            {
                ScriptaUtil.Formulieren.AddCheckBoxKolom(dgvActief, "CRMIntakeAfgerond", "Afgerond", "CRMIntakeAfgerond", 10,
                    "Is deze intake afgerond?");
            }

            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CRMIntakeStatusOmschrijving", "Status", "CRMIntakeStatusOmschrijving", 10, 0, "", "L");

            // The Opties row button needs one of these: the CRMBeheer field of the current user
            // set to "1", staff status, the CRMBEHEER right or the CRMINTOPT right. Each check
            // runs only if the earlier ones failed.
            Bevoegd = false;
            if (Program.dtGebruiker.Rows[0]["CRMBeheer"].ToString() == "1" || Program.ScriptaMedewerker) { Bevoegd = true; }
            if (Bevoegd == false)
            {
                Bevoegd = await clBevoegdheden.BevoegdheidGebruiker("CRMBEHEER", Program.Gebruiker);
            }
                


            if (Bevoegd == false)
            {
                Bevoegd = await clBevoegdheden.BevoegdheidGebruiker("CRMINTOPT", Program.Gebruiker);
            }

            if (Bevoegd == true)
            {
                ScriptaUtil.Formulieren.AddButtonKolom(dgvActief, "knOpties", "Opties", 5, "Opties zoals wissen van intakes");
            }
            ScriptaUtil.Formulieren.AddButtonKolom(dgvActief, "knBeterSys", "BeterSys", 5, "Ga naar patientdossier");
            ScriptaUtil.Formulieren.AddButtonKolom(dgvActief, "knCRM", "CRM", 5, "Ga naar CRM dossier");
            ScriptaUtil.Formulieren.AddButtonKolom(dgvActief, "knBewerk", "Bewerk", 5, "Bewerk deze intake");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvActief, "CRMIntakeNummer", "Intake", "CRMIntakeNummer", ScriptaBreedte, 0, "", "L");


        }




        /// <summary>
        /// Handles clicks in both grids; sender tells which one was clicked. The grid name and row
        /// are saved before the header check, so the context menu actions later work on this grid
        /// and row.
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgvActief = sender as DataGridView;
            dgvNaam = dgvActief.Name;

            RegelNummer = e.RowIndex;
            // Header cells and the row-header column have index -1 and do nothing.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }

            string KolomNaam = dgvActief.Columns[e.ColumnIndex].Name;

            if (KolomNaam == "knOpties")
            {
                frmContextMenu();
                return;
            }
            if (KolomNaam == "knBeterSys")
            {
                // Opens the patient dossier for the row's customer number.
                int Debiteur = Convert.ToInt32(dgvActief.Rows[RegelNummer].Cells["CRMIntakeCustomer"].Value);
                BeterSysUtil.Formulieren.OpenPatientDossier(Debiteur);
                return;
            }

            if (KolomNaam == "knCRM")
            {
                ScriptaMessageBoxNew.Show("Functionaliteit nog te programmeren, vraag Voorbeeld Software","");
                return;
            }

            // Any other cell, including the Bewerk button, opens this intake in FrmCRMIntakeMaint
            // in a new tab, keyed by CRMIntakeNumber.
            if (KolomNaam != "knOpties" && KolomNaam != "CRMIntakeLocatie")
            {
                FrmCRMIntakeMaint fCRMIM = new FrmCRMIntakeMaint();
                fCRMIM.pubKeyValueInt = Convert.ToInt32(dgvActief.Rows[RegelNummer].Cells["CRMIntakeNummer"].Value);
                if (Program.ScriptaMedewerker == true)
                {
                    ScriptaMessageBoxNew.Show("Oude intake wordt nog gebruikt", "");
                }
                BeterSysUtil.Formulieren.FormulierOpTabblad(fCRMIM, "Intake", "msAlgemeen", new string[0]);
            }

        }

        /// <summary>
        /// Name of the grid last clicked, so the menu handlers can find it again through
        /// this.Controls.
        /// </summary>
        string dgvNaam = "";

        /// <summary>
        /// Context menu for the Opties row button. It opens 25 pixels up and left of the cursor,
        /// and its items work on dgvNaam and RegelNummer.
        /// </summary>
        private void frmContextMenu()
        {
            // Create a new ContextMenuStrip control.
            ContextMenuStrip strip = new ContextMenuStrip();
            ToolStripMenuItem CRMDossierMenu = new ToolStripMenuItem("CRM Dossier", null, CRMDossier);
            CRMDossierMenu.ToolTipText = "Ga naar het CRM Dossier van deze klant";
            strip.Items.Add(CRMDossierMenu);

            ToolStripMenuItem DeleteIntakemenu = new ToolStripMenuItem("Delete", null, DeleteIntake);
            DeleteIntakemenu.ToolTipText = "Verwijder deze intake";
            strip.Items.Add(DeleteIntakemenu);

            // Show ContextMenuStrip at Cursor position
            strip.Show(Cursor.Position.X - 25, Cursor.Position.Y - 25);
        }

        /// <summary>
        /// Opens the customer master form for the customer of the saved row, in a tab named by
        /// GalsaVioUtil.MaakCustomerTab.
        /// </summary>
        void CRMDossier(object sender, EventArgs e)
        {
            int Customer = Convert.ToInt32(((DataGridView)this.Controls[dgvNaam]).Rows[RegelNummer].Cells["CRMIntakeCustomer"].Value);

            FrmCRMCustomerStam fCRMC = new FrmCRMCustomerStam();
            fCRMC.pubCustomer = Customer;

            BeterSysUtil.Formulieren.FormulierOpTabblad(fCRMC, GalsaVioUtil.MaakCustomerTab(Customer, 0), "msCRMCustomer");
        }

        /// <summary>
        /// Deletes the intake of the saved row straight from the CRMIntakes table, using its intake
        /// number, and then calls Ververs.
        /// </summary>
        async void DeleteIntake(object sender, EventArgs e)
        {

            DataGridView dgvActief = (DataGridView)this.Controls[dgvNaam];

#pragma warning disable MA0003 // Add parameter name to improve readability
            await BeterSysUtil.Formulieren.RunSQLAsync("Delete from BS" + Program.VestigingString +
                "CRMIntakes where CRMIntakeNummer = " + dgvActief.Rows[RegelNummer].Cells["CRMIntakeNummer"].Value.ToString());
#pragma warning restore MA0003 // Add parameter name to improve readability
            Ververs();
        }


        private async void cbIntakeAfgerond_CheckedChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }


        /// <summary>
        /// Sets the final layout once the form is visible. dgvSelect moves down 200 pixels and
        /// shrinks by the same amount, leaving room for dgvSelect2 above it at a height of 190.
        /// </summary>
        private async void FrmCRMIntakesSelect_Shown(object sender, EventArgs e)
        {
            dgvSelect.Top = dgvSelect.Top + 200;
            dgvSelect.Height = dgvSelect.Height - 200;

            dgvSelect.Width = this.Width - 100;
            dgvSelect2.Width = this.Width - 100;

            dgvSelect2.Height = 190;

            // Zoekfunctie buiten dit scherm plaatsen

            tbFormulierNaam.Text = "Zoekfunctie";
            // The placeholder text "Zoekfunctie" is skipped by tbFormulierNaam_TextChanged, so
            // setting it does not start a search.
            ttScripta.SetToolTip(tbFormulierNaam, "Type een klantnummer of een (deel van de) naam om te zoeken");

            //Opties knop zichtbaar maken als men dat mag
            bool Bevoegd = false;
            // Users with rights see the Opties button and get a combo box to view another user's
            // intakes. The checks are staff, then the CRMBEHEER right, then the CRMBeheer field,
            // then the CRMINTOPT right.
            if (Program.ScriptaMedewerker == true) { Bevoegd = true; }
            if (Bevoegd == false)
            {
                Bevoegd = await clBevoegdheden.BevoegdheidGebruiker("CRMBEHEER", Program.Gebruiker);
            }
                
            if (Bevoegd == false)
            {
                if (Program.dtGebruiker.Rows[0]["CRMBeheer"].ToString() == "1") { Bevoegd = true; }
            }

            if (Bevoegd == false)
            {
                Bevoegd = await clBevoegdheden.BevoegdheidGebruiker("CRMINTOPT", Program.Gebruiker);
            }
                

            if (Bevoegd == true)
            {
                knOpties.Visible = true;
                try
                {
                    // The handler is detached and the flag is cleared while the combo box is
                    // built, so filling it does not trigger a refill.
                    mcbGebruikerKeuze.SelectedIndexChanged -= mcbGebruiker_SelectedIndexChanged;
                }
                catch (Exception fout)
                {
                    if (Program.ScriptaMedewerker == true || Program.ShowDebugMessages == true)
                    {
                        ScriptaMessageBoxNew.Show(fout.Message, "");
                    }
                }
                VoerSelectedIndexChangedGebruikerUit = false;
                await BeterSysUtil.McbClass.mcbGebruikerCreate(this, tbGebruiker, ttScripta);
                // The combo box built by mcbGebruikerCreate replaces the placeholder instance in
                // this field.
                mcbGebruikerKeuze = (MultiColumnComboBox)this.Controls["mcbGebruiker"];
                mcbGebruikerKeuze.SelectedIndex = -1;
                VoerSelectedIndexChangedGebruikerUit = true;
                // Non-staff users start with their own name selected. Staff start with nothing
                // selected.
                if (Program.ScriptaMedewerker == false) { mcbGebruikerKeuze.SelectedValue = tbGebruiker.Text; }

                mcbGebruikerKeuze.SelectedIndexChanged += mcbGebruiker_SelectedIndexChanged;
            }

            int BreedteScherm = this.Width;
            dgvSelect.Width = this.Width - 100;
            dgvSelect.Resize += new System.EventHandler(dgvSelect_Resize);
            dgvSelect.Width = BreedteScherm - 100;
            dgvSelect2.Width = dgvSelect.Width;


            // Loads the saved dgvSelect2 height for this user on this machine. The quotes in the
            // user name are doubled, and a missing user becomes an empty string.
            sqlBestaandeInstelling = "Select * from BS" + Program.VestigingString + "ComputerInstellingen where Gebruiker = '" + (Program.Gebruiker ?? "").Replace("'", "''") +
                    "' and Computer = '" + System.Environment.MachineName + "' and ComputerInstelling = 100";
            dtBestaandeInstelling = BeterSysUtil.DataTabellen.dtAlgemeen(sqlBestaandeInstelling);

            // A saved height replaces the default 190 and moves dgvSelect to match. Then the Lock,
            // Up and Down buttons are moved next to dgvSelect2.
            if (dtBestaandeInstelling.Rows.Count > 0)
            {
                int NewSizeDGV2 = Convert.ToInt32(dtBestaandeInstelling.Rows[0]["nWaarde"]);
                ResizeDGVs(NewSizeDGV2);
            }
            LocationResizeButtons();

            //Locaties plaatsen
            await BeterSysUtil.McbClass.mcbLocatieCreate(this, tbCRMIntakeLocatie, ttScripta);
            // The location combo box gets its handler only after creation, with nothing selected,
            // so the query starts without a location filter.
            mcbLocatie = (MultiColumnComboBox)this.Controls["mcbLocatie"];
            mcbLocatie.SelectedIndex = -1;
            mcbLocatie.SelectedIndexChanged += mcbLocatie_SelectedIndexChanged;

        }
        /// <summary>
        /// Placeholder until Shown replaces it with the created combo box.
        /// VoerSelectedIndexChangedGebruikerUit turns off its handler while it is being built.
        /// </summary>
        MultiColumnComboBox mcbGebruikerKeuze = new MultiColumnComboBox();
        bool VoerSelectedIndexChangedGebruikerUit = true;
        private async void mcbGebruiker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills only when the chosen user differs from tbGebruiker. tbGebruiker is the name
            // the "Mijn intakes" filter uses.
            if (tbGebruiker.Text != mcbGebruikerKeuze.SelectedValue.ToString() && VoerSelectedIndexChangedGebruikerUit == true)
            {
                tbGebruiker.Text = mcbGebruikerKeuze.SelectedValue.ToString();
                await VulDGVAsync();
            }
        }


        MultiColumnComboBox mcbLocatie = new MultiColumnComboBox();
        private async void mcbLocatie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen location is copied to the text box, and the refill reads
            // mcbLocatie.SelectedValue for the location filter.
            tbCRMIntakeLocatie.Text = mcbLocatie.SelectedValue.ToString();
            await VulDGVAsync();
        }

        private void dgvSelect_Resize(object sender, EventArgs e)
        {
        }


        DataTable dtLocaties = new DataTable();

        /// <summary>
        /// Sets the current user before anything filters on it. It also loads the active locations
        /// and adds a "GEEN" row with number 0 for intakes without a location.
        /// </summary>
        private void FrmCRMIntakeSelect_Load(object sender, EventArgs e)
        {
            tbGebruiker.Text = Program.Gebruiker;
            string sqlLaadLocaties = "Select * from BS" + Program.VestigingString + "Locaties where LocatieActief = true order by LocatieCode;";
            dtLocaties = BeterSysUtil.DataTabellen.dtAlgemeen(sqlLaadLocaties);
            DataRow drLocatieGeen = dtLocaties.NewRow();
            drLocatieGeen["LocatieNummer"] = 0;
            drLocatieGeen["LocatieCode"] = "GEEN";
            drLocatieGeen["LocatieOmschrijving"] = "Locatie ongespecificeerd";
            dtLocaties.Rows.Add(drLocatieGeen);

        }

        /// <summary>
        /// Marks every selected row of the unprocessed grid (dgvSelect) as afgerond with one UPDATE
        /// per row. It waits one second before Ververs.
        /// </summary>
        private async void knAfhandelen_Click(object sender, EventArgs e)
        {
            if (dgvSelect.SelectedRows.Count == 0)
            {
                ScriptaMessageBoxNew.Show("Selecteer één of meer regels die op afgehandeld gezet kunnen worden. Bewerking afgebroken", "");
                return;
            }
            for (int i = 0; i < dgvSelect.SelectedRows.Count; i++)
            {
#pragma warning disable MA0003 // Add parameter name to improve readability
                await BeterSysUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMIntakes set CRMIntakeAfgerond = true where CRMIntakeNummer = " +
                dgvSelect.Rows[dgvSelect.SelectedRows[i].Index].Cells["CRMIntakeNummer"].Value.ToString());
#pragma warning restore MA0003 // Add parameter name to improve readability
            }
            System.Threading.Thread.Sleep(1000);
            Ververs();
        }

        private async void rbMijnIntakes_CheckedChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        private async void cbHuidigeIntakes_CheckedChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        /// <summary>
        /// Saves the current dgvSelect2 height. An existing row is updated. Otherwise a new row is
        /// inserted with a key from the system table, and the row is re-read so the next click
        /// updates it.
        /// </summary>
        private async void knLock_Click(object sender, EventArgs e)
        {
            if (dtBestaandeInstelling.Rows.Count > 0)
            {

                dtBestaandeInstelling.Rows[0]["nWaarde"] = dgvSelect2.Height;
#pragma warning disable MA0003 // Add parameter name to improve readability
                await BeterSysUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "ComputerInstellingen set nWaarde = " + dgvSelect2.Height + " where ComputerInstellingNummer = " +
                    dtBestaandeInstelling.Rows[0]["ComputerInstellingNummer"]);
#pragma warning restore MA0003 // Add parameter name to improve readability
            }
            else
            {
                int KeyNummer = await BeterSysUtil.DataTabellen.HaalSysteemTabelIntOpNaam("Computer instelling nummer");
#pragma warning disable MA0003 // Add parameter name to improve readability
                await BeterSysUtil.Formulieren.RunSQLAsync("Insert into BS" + Program.VestigingString + "ComputerInstellingen (ComputerInstellingNummer, " +
                    "ComputerInstelling, Gebruiker, Omschrijving, Computer, Datum, nWaarde ) values (" + KeyNummer.ToString() + ", 100, '" +
                    (Program.Gebruiker ?? "").Replace("'", "''") + "', 'CRM Intake Hoogte', '" + Environment.MachineName + "', " +
                    ScriptaMySql.MaakMySqlDatum(DateTime.Today) + ", " + dgvSelect2.Height.ToString() + ");");
#pragma warning restore MA0003 // Add parameter name to improve readability
                dtBestaandeInstelling = BeterSysUtil.DataTabellen.dtAlgemeen(sqlBestaandeInstelling);
            }
        }

        /// <summary>
        /// Makes dgvSelect2 50 pixels shorter and gives that space to dgvSelect.
        /// </summary>
        private void knUp_Click(object sender, EventArgs e)
        {
            int NewSizeDGV2 = dgvSelect2.Height - 50;
            ResizeDGVs(NewSizeDGV2);
            LocationResizeButtons();
        }

        /// <summary>
        /// Changes the height of dgvSelect2 and moves the top of dgvSelect by the same amount, so
        /// the bottom edge of dgvSelect stays put. Example: 190 to 140 gives a difference of 50, so
        /// dgvSelect moves up 50 and grows 50. The value is applied as is.
        /// </summary>
        private void ResizeDGVs(int NewSizeDGV2)
        {

            int AantalMinderGroter = dgvSelect2.Height - NewSizeDGV2;
            dgvSelect2.Height = NewSizeDGV2;
            dgvSelect.Top = dgvSelect.Top - AantalMinderGroter;
            dgvSelect.Height = dgvSelect.Height + AantalMinderGroter;
        }

        /// <summary>
        /// Places the Lock, Up and Down buttons 20 pixels right of dgvSelect2. Up sits 60 pixels
        /// above its bottom edge and Down 30 below that. Example: top 54 and height 190 put Up at
        /// 184 and Down at 214.
        /// </summary>
        private void LocationResizeButtons()
        {
            int NewLeft = dgvSelect2.Left + dgvSelect2.Width + 20;
            knLock.Left = NewLeft;
            knUp.Left = NewLeft;
            knDown.Left = NewLeft;

            int NewTop = dgvSelect2.Top + dgvSelect2.Height - 60;
            knUp.Top = NewTop;
            knDown.Top = NewTop + 30;
        }

        /// <summary>
        /// Makes dgvSelect2 50 pixels taller and takes the space from dgvSelect.
        /// </summary>
        private void knDown_Click(object sender, EventArgs e)
        {
            int NewSizeDGV2 = dgvSelect2.Height + 50;
            ResizeDGVs(NewSizeDGV2);
            LocationResizeButtons();
        }

        /// <summary>
        /// Runs the search on every change of the search box, except when the change is the
        /// placeholder text.
        /// </summary>
        private void tbFormulierNaam_TextChanged(object sender, EventArgs e)
        {
            if (tbFormulierNaam.Text == "Zoekfunctie") { return; }
            ZoekFunctieLokaal();
        }

        /// <summary>
        /// Searches both loaded tables by customer number prefix or last name prefix and shows the
        /// matches in the two grids.
        /// </summary>
        async void ZoekFunctieLokaal()
        {

            // An empty box ends the search. The wider query is turned off and both grids are
            // reloaded with the normal filters.
            if (tbFormulierNaam.Text == "")
            {
                AlleIntakesInDGV = false;
                await VulDGVAsync(false);
                await VulDGVAsync(true);
            }
            else
            {
                // The flag drops the vervolgdatum filter for this reload. With "Alle intakes"
                // chosen, AlleIntakesInDGV also widens the query once, and later keystrokes skip
                // the reload. With "Mijn intakes" the flag stays false, so every keystroke
                // reloads.
                ZoekFunctieAangeroepen = true;
                if (AlleIntakesInDGV == false)
                {
                    if (rbAlleIntakes.Checked == true) { AlleIntakesInDGV = true; }
                    else { AlleIntakesInDGV = false; }
                    await VulDGVAsync(false);
                    await VulDGVAsync(true);
                }
                
            }

                DataRow[] drKlantNummerNietVerwerkt;
            try
            {
                // Numeric text searches by customer number. Non-numeric text makes Convert.ToInt32
                // throw, and the catch block searches by last name instead.
                int KlantNummer = Convert.ToInt32(tbFormulierNaam.Text);
                string strKlantNummer = KlantNummer.ToString();
                // The number is converted to text and matched as a prefix: "12" finds customers
                // 12, 123 and 1200. Parsing turns "007" into "7".
                drKlantNummerNietVerwerkt = dtintakesNogNietVerwerkt.Select("Convert(CRMIntakeCustomer, 'System.String')  like '" + strKlantNummer + "*'");            
                DataRow[] drKlantNummerVerwerkt = dtIntakesVerwerkt.Select("Convert(CRMIntakeCustomer, 'System.String')  like '" + strKlantNummer + "*'");
                // When neither table matches a number, the grids keep the full reloaded data
                // instead of being cleared.
                if (drKlantNummerNietVerwerkt.GetUpperBound(0) > -1 || drKlantNummerVerwerkt.GetUpperBound(0) > -1)
                {
                    if (drKlantNummerNietVerwerkt.GetUpperBound(0) > -1)
                    {
                        // The matches are copied into a new table and passed to VulDGV. A grid
                        // with no match has its columns cleared, so it looks empty.
                        DataTable dtNietVerwerkt = drKlantNummerNietVerwerkt.CopyToDataTable();
                        await VulDGV(false, dtNietVerwerkt);
                    }
                    else
                    {
                        dgvSelect.Columns.Clear();
                    }

                    if (drKlantNummerVerwerkt.GetUpperBound(0) > -1)
                    {
                        DataTable dtVerwerkt = drKlantNummerVerwerkt.CopyToDataTable();
                        await VulDGV(true, dtVerwerkt);
                    }
                    else
                    {
                        dgvSelect2.Columns.Clear();
                    }

                    return;
                }


            }
            catch
            {
                // Last-name search also matches as a prefix, with quotes doubled for the filter
                // expression: "Jan" matches "Jansen" and "Janssens".
                string Zoekstring = "CustomerLastName like '" + tbFormulierNaam.Text.Replace("'", "''") + "*'";
                drKlantNummerNietVerwerkt = dtintakesNogNietVerwerkt.Select(Zoekstring);
                DataRow[] drKlantNaamVerwerkt = dtIntakesVerwerkt.Select("CustomerLastName like '" + tbFormulierNaam.Text.Replace("'", "''") + "*'");
                if (drKlantNummerNietVerwerkt.GetUpperBound(0) > -1 || drKlantNaamVerwerkt.GetUpperBound(0) > -1)
                {
                    if (drKlantNummerNietVerwerkt.GetUpperBound(0) > -1)
                    {
                        DataTable dtNietVerwerkt = drKlantNummerNietVerwerkt.CopyToDataTable();
                        await VulDGV(false, dtNietVerwerkt);
                    }
                    else
                    {
                        dgvSelect.Columns.Clear();
                    }

                    if (drKlantNaamVerwerkt.GetUpperBound(0) > -1)
                    {
                        DataTable dtVerwerkt = drKlantNaamVerwerkt.CopyToDataTable();
                        await VulDGV(true, dtVerwerkt);
                    }
                    else
                    {
                        dgvSelect2.Columns.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Selecting all text on entry lets the user type over the placeholder or the previous
        /// search.
        /// </summary>
        private void tbFormulierNaam_Enter(object sender, EventArgs e)
        {
            tbFormulierNaam.SelectAll();
        }


        private void tbFormulierNaam_Click(object sender, EventArgs e)
        {
            tbFormulierNaam.SelectAll();
        }

        private void knOpties_Click(object sender, EventArgs e)
        {

            ContextMenuOpties();
        }


        /// <summary>
        /// Menu for the Opties button. Afhandelen and both exports are always offered; Selecteren
        /// and Overzetten only for staff.
        /// </summary>
        private void ContextMenuOpties()
        {
            // Create a new ContextMenuStrip control.
            ContextMenuStrip strip = new ContextMenuStrip();
            ToolStripMenuItem menuItem = new ToolStripMenuItem("Afhandelen", null, Afhandelen);
            menuItem.ToolTipText = "Zet de geselecteerde intakes op afgehandeld";
            strip.Items.Add(menuItem);

            ToolStripMenuItem menuItem2 = new ToolStripMenuItem("Export bestaand", null, ExportBestaand);
            menuItem2.ToolTipText = "Exporteer de reeds in behandeling zijnde intakes naar Excel";
            strip.Items.Add(menuItem2);

            ToolStripMenuItem menuItem3 = new ToolStripMenuItem("Export nieuw", null, ExportNieuw);
            menuItem3.ToolTipText = "Exporteer de nog niet behandelde intakes naar Excel";
            strip.Items.Add(menuItem3);

            if (Program.ScriptaMedewerker == true)
            {
                ToolStripMenuItem menuItem4 = new ToolStripMenuItem("Selecteren", null, Selecteren);
                menuItem4.ToolTipText = "Selecteer alle regels van een gebruiker";
                strip.Items.Add(menuItem4);

                ToolStripMenuItem menuItem5 = new ToolStripMenuItem("Overzetten", null, Overzetten);
                menuItem5.ToolTipText = "Zet de geselecteerde intakes over naar een andere gebruiker";
                strip.Items.Add(menuItem5);
            }

            int Links = knOpties.Left;
            int Boven = knOpties.Top + knOpties.Height;
            strip.Show(Links, Boven);
        }

        /// <summary>
        /// Exports whatever table the grid shows now, so after a search only the matching rows are
        /// exported. Today's date is passed as both dates.
        /// </summary>
        private void ExportNieuw(object sender, EventArgs e)
        {
            clCRMUtil.ExportUitvoeren((DataTable)dgvSelect.DataSource, "IntakesNieuw_", DateTime.Today, DateTime.Today);
        }

        private void ExportBestaand(object sender, EventArgs e)
        {
            clCRMUtil.ExportUitvoeren((DataTable)dgvSelect2.DataSource, "IntakesBestaand_", DateTime.Today, DateTime.Today);
        }

        private void Selecteren(object sender, EventArgs e)
        {
            ScriptaMessageBoxNew.Show("Nog te programmeren","");
        }

        private void Overzetten(object sender, EventArgs e)
        {
            ScriptaMessageBoxNew.Show("Nog te programmeren", "");
        }

        /// <summary>
        /// Runs the same code as the hidden Afhandelen button, so it works on the selected rows of
        /// dgvSelect.
        /// </summary>
        private void Afhandelen(object sender, EventArgs e)
        {
            knAfhandelen_Click(sender, e);
        }

        private async void cbLastMinute_CheckedChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        private void tbFormulierNaam_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tbFormulierNaam_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) also runs the search, even when the text has not changed.
            if (e.KeyChar == 13)
            {
                ZoekFunctieLokaal();
            }
        }
    }
}
