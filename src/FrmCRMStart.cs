/*
 * Lists CRM contact actions whose follow-up date is on or before the date picker's value, in the
 * grid inherited from FrmCRMBasisSelect, and lets the user open, call, delete or reassign them.
 * VulDGVAsync is the reload path: the Mijn and Lopende radio buttons, the date picker, the refresh
 * button and the row menu actions all end in it, and each call rebuilds the SQL, the columns and
 * the cell colours. Two fields carry state between handlers. ToonGebruiker narrows the list and
 * the results box to one user, and RegelNummer remembers the last clicked row for the context-menu
 * handlers. A period combo box drives BerekenResultaten, which fills the results box, and the
 * search buttons open a customer on its own tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BeterSysDataLayer;
using BeterSysUtil;
using ZendatixUtil;
using Edneeis.Controls;

namespace GalsaVio
{
    public class FrmCRMStart : FrmCRMBasisSelect 
    {

        #region Declaraties

        private System.ComponentModel.IContainer components;

        private ZendatixButton knVandaag;
        private ZendatixButton knBijzonder;
        private ZendatixButton KnZoekAlles;
        private DateTimePicker dtpPatienten;
        private ZendatixButton knVerversStart;
        private ZendatixButton knNieuw;
        private ZendatixButton KnZoek;
        private ZendatixTextBox TbCriterium;
        private ZendatixLabel label1;
        private GroupBox groupBox1;
        private RadioButton rbMijn;
        private GroupBox groupBox2;
        private RadioButton rbIedereen;
        private ToolTip toolTip1;
        private RadioButton rbDone;
        private RadioButton rbToDo;
        private ZendatixTextBox tbResultaatPeriode;
        private ZendatixTextBox tbResultaten;
        /// <summary>
        /// Replaced in FrmCRMStart_Load by the combo box that GalsaViomcbClass adds to the form, so
        /// this initial instance is never shown.
        /// </summary>
        private MultiColumnComboBox mcbResultaatPeriode = new MultiColumnComboBox();
        private ZendatixTextBox tbToonGebruiker;
        private ZendatixButton knOpties;
        /// <summary>
        /// Empty means no single-user filter. When set, it limits the Iedereen list and the results
        /// box to that follow-up user.
        /// </summary>
        private string ToonGebruiker = "";
        /// <summary>
        /// Row index of the last grid cell click, -1 until the first click. WisActie, SelecteerUser
        /// and ActiesOverzetten index dgvSelect.Rows with it.
        /// </summary>
        private int RegelNummer = -1;

        #endregion


        #region Zendatix

        public FrmCRMStart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares text for use inside a single-quoted SQL literal: each backslash is doubled,
        /// then each quote is doubled, so O'Brien becomes O''Brien. Null becomes an empty string.
        /// </summary>
        private static string SqlTekst(string tekst)
        {
            if (tekst == null) return "";
            return tekst.Replace("\\", "\\\\").Replace("'", "''");
        }

        protected override async void Ververs()
        {
            await VulDGVAsync();
        }

        /// <summary>
        /// Table names get the VestigingString prefix, so each establishment reads its own BS...CRM
        /// tables. Contacts, customers, trajects and traject kinds must all match. Result type,
        /// user group and location are optional joins and can come back empty.
        /// </summary>
        protected async override Task VulDGVAsync()
        {
            string sqlContacts = "Select Contacts.*, Customers.*, Traject.*, Locaties.LocatieCode, UserGroups.*, TrajectSoort.TrajectOmschrijving, ResultType.ResultTypeDescription " +
                             " from BS" + Program.VestigingString + "CRMContacts as Contacts " +
                             " inner join BS" + Program.VestigingString + "CRMCustomers as Customers " +
                             " on Contacts.CustomerNumber = Customers.CustomerNumber " +
                             " inner join BS" + Program.VestigingString + "CRMTraject as Traject " +
                             " on Contacts.CRMTrajectNummer = Traject.CRMTraject " +
                             " inner join BS" + Program.VestigingString + "CRMTrajectSoort  as TrajectSoort " +
                             " on Traject.CRMTrajectSoort = TrajectSoort.CRMTrajectSoort " +
                             " left outer join BS" + Program.VestigingString + "CRMResultTypes as ResultType " +
                             " on ResultType.ResultTypeNumber =  CRMTrajectResult " +
                             " left outer join BS" + Program.VestigingString + "CRMUserUserGroups as UserGroups " +
                             " on Contacts.UserGroupNumber = UserGroups.UserGroupNumber " +
                             " left outer join BS" + Program.VestigingString + "Locaties as Locaties " +
                             " on Traject.CRMTrajectLocatie = Locaties.LocatieNummer " +
                             " where ContactFollowUp <= " + ZendatixMySql.MaakMySqlDatum(dtpPatienten.Value);

            // Mijn shows the current user's actions and also actions whose user group has a
            // Gebruikersnaam equal to the current user. Otherwise the list is only filtered when a
            // single user was picked.
            if (rbMijn.Checked == true)
            {
                sqlContacts = sqlContacts + " and (GebruikerFollowUp = '" + SqlTekst(Program.Gebruiker) + "' or UserGroups.Gebruikersnaam =  '" + SqlTekst(Program.Gebruiker) + "')";
            }
            else
            {
                if (ToonGebruiker != "") sqlContacts = sqlContacts + " and GebruikerFollowUp = '" + SqlTekst(ToonGebruiker) + "'";
            }

            // Lopende acties leaves out followed-up contacts. Incl. Afgehandeld adds no condition,
            // so every contact up to the date is listed, newest ContactDate first.
            if (rbToDo.Checked == true)
            {
                sqlContacts = sqlContacts + " and ContactFollowedUp = false ";
                sqlContacts = sqlContacts + "order by ContactDate DESC;";
            }
            else
            {
                sqlContacts = sqlContacts + "order by ContactDate DESC;";
            }
            

            DataTable dt = await DataTabellen.dtAlgemeenAsync(sqlContacts);

            // A contact whose traject has no matching location comes back with an empty
            // LocatieCode from the outer join, and it is shown as Geen instead.
            for (int x = 0; x < dt.Rows.Count; x++)
            {
                if (dt.Rows[x]["LocatieCode"].ToString() == "")
                {
                    dt.Rows[x]["LocatieCode"] = "Geen";
                }
            }

            // An empty result for a picked user drops that filter and reloads once. The second
            // call runs with ToonGebruiker empty, so it cannot come back here.
            if ((dt.Rows.Count == 0) & (ToonGebruiker != ""))
            {
                ToonGebruiker = "";
                await VulDGVAsync();
                return;
            }

            try
            {
                // If the old columns cannot be removed, the method stops before binding, and the
                // grid keeps showing its previous data.
                dgvSelect.Columns.Clear();
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Niet gelukt om kolommen te wissen, sluit formulier en probeer opnieuw");
                return;
            }

            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlContacts;

            // dgvSelect_CellClick and VulKleurtjes find cells by these column names
            // (ContactNumber, CustomerNumber, CustomerLastName, TrajectNaam, cbOnlineAfspraak), so
            // renaming one breaks them.
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "CustomerNumber", "Klant", "CustomerNumber", 5, 0, "", "L", true);
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "CustomerLastName", "Klant", "CustomerLastName", 30, 0, "", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ContactNumber", "Contact", "ContactNumber", Program.ZendatixBreedte, 0, "", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "LocatieCode", "Locatie", "LocatieCode", 5, 0, "", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ContactFollowUp", "Datum", "ContactFollowUp", 10, -1, "", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "TrajectNaam", "Omschrijving", "Omschrijving", 50, 0, "Omschrijving van het traject");
            // Added only when rbMijn is unchecked; SelecteerUser and ActiesOverzetten read the
            // user from the row's data, which has it in both modes.
            if (rbMijn.Checked == false) ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "GebruikerFollowUp", "Gebruiker", "GebruikerFollowUp", 10, 0, "Gebruiker aangewezen voor opvolgen deze actie");

            if (rbDone.Checked == true) ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "cbContactFollowedUp", "Opgevolgd", "ContactFollowedUp", 5, "Actie opgevolgd?", false);

            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "TrajectSoort", "Behandeling", "TrajectOmschrijving", 20, 0, "");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "TrajectResultDescription", "Status", "ResultTypeDescription", 10, 0, "");

            // Only users with authCRMBeherenActies equal to "1", or a Zendatix employee, get the
            // Opties column, and with it the delete and reassign menu. FrmCRMStart_Shown applies
            // the same check to knOpties.
            if (Program.dtGebruiker.Rows[0]["authCRMBeherenActies"].ToString() == "1" | Program.ZendatixMedewerker == true)
                ZendatixUtil.Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", 10, "Wissen en omzetten acties");
            ZendatixUtil.Formulieren.AddButtonKolom(dgvSelect, "knActie", "Actie", 10, "Ga naar deze actie");
            ZendatixUtil.Formulieren.AddButtonKolom(dgvSelect, "knBel", "Bel", 10,"Ga naar deze actie en bel gelijk");

            ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "cbOnlineAfspraak", "Online", "TrajectOnlineAfspraak", 10, "Is dit traject aangemaakt naar aanleiding van een online afspraakverzoek", false);

            // Colours are applied after the columns exist, because VulKleurtjes reads the
            // cbOnlineAfspraak and TrajectNaam cells.
            BepaalKleurVandaagKnop();
            await VulKleurtjes();

        }

        protected async override Task<bool> VulKleurtjes()
        {
            // Rows whose traject came from an online appointment request get a yellow description
            // cell. Base colouring runs afterwards on the same rows.
            for (int t = 0; t < dgvSelect.Rows.Count; t++)
            {
                if (Convert.ToBoolean(dgvSelect.Rows[t].Cells["cbOnlineAfspraak"].Value) == true)
                    dgvSelect.Rows[t].Cells["TrajectNaam"].Style.BackColor = Color.Yellow;
            }
            return await base.VulKleurtjes();
        }

        /// <summary>
        /// Red means the picker is before today, yellow means after, and the default colour means
        /// today. The date-only check must stay last: a value of today at 14:30 is greater than
        /// Today and first turns the button yellow, and then this check resets it.
        /// </summary>
        private void BepaalKleurVandaagKnop()
        {
            if (dtpPatienten.Value < DateTime.Today)
                knVandaag.BackColor = Color.Red;
            if (dtpPatienten.Value > DateTime.Today)
                knVandaag.BackColor = Color.Yellow;
            if (dtpPatienten.Value.Date == DateTime.Today.Date)
                knVandaag.BackColor = System.Windows.Forms.Control.DefaultBackColor; ;
        }


        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header cells report index -1 and have no row data to read.
            if (e.RowIndex == -1) return;
            if (e.ColumnIndex == -1) return;

            // Stored for the context-menu handlers, which run later and receive no row index of
            // their own.
            RegelNummer = e.RowIndex;

            string Kolom = dgvSelect.Columns[e.ColumnIndex].Name;

            string ContactNumber = dgvSelect.Rows[e.RowIndex].Cells["ContactNumber"].Value.ToString();
            string CustomerNumber = dgvSelect.Rows[e.RowIndex].Cells["CustomerNumber"].Value.ToString();
            // Set on every click, not just on the button columns, and it throws if the cell is not
            // numeric.
            GalsaVioUtil.CustomerNummer = Convert.ToInt32(CustomerNumber);
            string CustomerLastName = dgvSelect.Rows[e.RowIndex].Cells["CustomerLastName"].Value.ToString();

            if (Kolom == "knActie")
            {
        
                GalsaVioUtil.strCustomerNumber = CustomerNumber;
                FrmCRMCustomerContact frmc = new FrmCRMCustomerContact();
                frmc.frmCustomer = Convert.ToInt32(CustomerNumber);
                frmc.pubCustomerNumberContact = Convert.ToInt32(ContactNumber);
                // Opens the contact form for this customer on a customer tab, positioned on the
                // clicked contact.
                BeterSysUtil.Formulieren.FormulierOpTabblad(frmc, GalsaVioUtil.MaakCustomerTab(frmc.frmCustomer, 0), "msCRMCustomer");
            }
            if (Kolom == "knBel")
            {
                GalsaVioUtil.strCustomerNumber = CustomerNumber;
                // Passes the customer and contact numbers as tab parameters with an empty middle
                // entry. After the tab opens, the customer's call is started through
                // CallClientXelion.
                string[] Param = { CustomerNumber, "", ContactNumber };
                FrmCRMCustomerContact frmc = new FrmCRMCustomerContact();
                frmc.frmCustomer = Convert.ToInt32(CustomerNumber); frmc.ContactNumber = Convert.ToInt32(ContactNumber);
                BeterSysUtil.Formulieren.FormulierOpTabblad(frmc, GalsaVioUtil.MaakCustomerTab(frmc.frmCustomer, 0), "msCRMCustomer", Param);

                clCRMUtil.CallClientXelion(CustomerNumber);

            }

            if (Kolom == "knOpties")
            {

                ContextMenuStrip contextMenuStrip1 = new ContextMenuStrip();
                ToolStripMenuItem toolStripMenuItem19 = new ToolStripMenuItem("Wis", null, WisActie);
                toolStripMenuItem19.ToolTipText = "Wissen van deze actie";
                contextMenuStrip1.Items.Add(toolStripMenuItem19);
                ToolStripMenuItem toolStripMenuItem20 = new ToolStripMenuItem("Gebruiker", null, SelecteerUser);
                toolStripMenuItem20.ToolTipText = "Laat alleen acties van deze gebruiker zien";
                contextMenuStrip1.Items.Add(toolStripMenuItem20);
                ToolStripMenuItem toolStripMenuItem21 = new ToolStripMenuItem("Reset", null, ResetUser);
                toolStripMenuItem21.ToolTipText = "Laat weer acties van alle gebruikers zien";
                contextMenuStrip1.Items.Add(toolStripMenuItem21);
                ToolStripMenuItem toolStripMenuItem22 = new ToolStripMenuItem("Overzetten", null, ActiesOverzetten);
                toolStripMenuItem22.ToolTipText = "Zet alle toekomstige acties van deze gebruiker over naar een andere gebruiker";
                contextMenuStrip1.Items.Add(toolStripMenuItem22);
                // The menu is placed at three quarters of the grid width. Its height assumes
                // 20-pixel rows counted from the grid top, so row 3 opens 60 pixels below it.
                var x = base.Controls["dgvSelect"].Left + (int)(0.75 * (base.Controls["dgvSelect"].Width));
                var y = base.Controls["dgvSelect"].Top + (e.RowIndex) * 20;
                contextMenuStrip1.Show(this, x, y);

            }

        }

        async private void WisActie(Object sender, EventArgs e)
        {

            int ContactNumber = Convert.ToInt32(dgvSelect.Rows[RegelNummer].Cells["ContactNumber"].Value);

            // Deletes only the contact behind the row last clicked, then reloads through Ververs.
            await BeterSysUtil.Formulieren.RunSQLAsync("Delete from BS" + Program.VestigingString + "CRMContacts where ContactNumber = " + ContactNumber.ToString(), true);

            Ververs();
        }

        async private void SelecteerUser(Object sender, EventArgs e)
        {

            // The user is read from the bound DataRowView, so it works whether or not the
            // Gebruiker column is shown.
            ToonGebruiker = ((DataRowView)dgvSelect.Rows[RegelNummer].DataBoundItem)["GebruikerFollowUp"].ToString();
            BerekenResultaten();
            // When Iedereen is already checked, the grid is reloaded here. Otherwise checking it
            // leaves the reload to the radio buttons' change handlers, since
            // rbIedereen_CheckedChanged only clears ToonGebruiker.
            if (rbIedereen.Checked == false) { rbIedereen.Checked = true; } else {await VulDGVAsync(); }

        }

        async private void ActiesOverzetten(Object sender, EventArgs e)
        {
            FrmCRMUserSelect frmKiesGebruiker = new FrmCRMUserSelect();
            frmKiesGebruiker.ShowDialog();
            // No user chosen in the dialog ends the action without changes.
            if (frmKiesGebruiker.GebruikerGekozen == "") { frmKiesGebruiker.Dispose(); return; }

            if (ZendatixMessageBoxNew.Show("Alle openstaande acties van gebruiker " + ((DataRowView)dgvSelect.Rows[RegelNummer].DataBoundItem)["GebruikerFollowUp"].ToString()
                                          + " tot en met " + dtpPatienten.Value.ToShortDateString() + " overzetten naar " + frmKiesGebruiker.GebruikerGekozen + "?", "Overzetten", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Moves every open action of the clicked row's user up to the picked date. This
                // includes actions not shown in the grid, such as those outside the current Mijn
                // filter.
                await BeterSysUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMContacts as Contacts set GebruikerFollowUp = '"
                    + SqlTekst(frmKiesGebruiker.GebruikerGekozen) + "' where GebruikerFollowUp = '" + SqlTekst(((DataRowView)dgvSelect.Rows[RegelNummer].DataBoundItem)["GebruikerFollowUp"].ToString()) + "' " +
                                      "and ContactFollowUp <= " + ZendatixMySql.MaakMySqlDatum(dtpPatienten.Value) + "  and ContactFollowedUp = false ",true);

                await VulDGVAsync();

            }
            // The dialog is disposed on both paths, after its chosen user has been read for the
            // update.
            frmKiesGebruiker.Dispose();
          
        }

        /// <summary>
        /// Clears the single-user filter and shows everyone's actions again, with the results box
        /// back on the current user.
        /// </summary>
        async private void ResetUser(Object sender, EventArgs e)
        {
            ToonGebruiker = "";
            BerekenResultaten();
            await VulDGVAsync();
        }

        #endregion

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.knVandaag = new ZendatixUtil.ZendatixButton();
            this.knBijzonder = new ZendatixUtil.ZendatixButton();
            this.KnZoekAlles = new ZendatixUtil.ZendatixButton();
            this.dtpPatienten = new System.Windows.Forms.DateTimePicker();
            this.knVerversStart = new ZendatixUtil.ZendatixButton();
            this.knNieuw = new ZendatixUtil.ZendatixButton();
            this.KnZoek = new ZendatixUtil.ZendatixButton();
            this.TbCriterium = new ZendatixUtil.ZendatixTextBox();
            this.label1 = new ZendatixUtil.ZendatixLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbIedereen = new System.Windows.Forms.RadioButton();
            this.rbMijn = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbDone = new System.Windows.Forms.RadioButton();
            this.rbToDo = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tbResultaatPeriode = new ZendatixUtil.ZendatixTextBox();
            this.tbResultaten = new ZendatixUtil.ZendatixTextBox();
            this.tbToonGebruiker = new ZendatixUtil.ZendatixTextBox();
            this.knOpties = new ZendatixUtil.ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // knHeight
            // 
            this.knHeight.Location = new System.Drawing.Point(1039, 2);
            this.ttZendatix.SetToolTip(this.knHeight, "Verminder de hoogte van de scrolllijst als niet alle regels zichtbaar zijn");
            // 
            // knZendatixSluiten
            // 
            this.knZendatixSluiten.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // knZendatixVervers
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knZendatixNieuw
            // 
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // knZendatixToon
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Toon verborgen kolommen");
            // 
            // knVandaag
            // 
            this.knVandaag.ContextHelpID = "FrmCRMBasisSelect.knVandaag";
            this.knVandaag.Location = new System.Drawing.Point(678, 33);
            this.knVandaag.Name = "knVandaag";
            this.knVandaag.pubBijbehorendeTextBox = null;
            this.knVandaag.ZendatixTextDUT = null;
            this.knVandaag.ZendatixTextENG = null;
            this.knVandaag.ZendatixTextGER = null;
            this.knVandaag.ZendatixToolTipENG = null;
            this.knVandaag.ZendatixVeld = false;
            this.knVandaag.Size = new System.Drawing.Size(68, 23);
            this.knVandaag.TabIndex = 31;
            this.knVandaag.Text = "Vandaag";
            this.knVandaag.UseVisualStyleBackColor = true;
            this.knVandaag.Click += new System.EventHandler(this.knVandaag_Click);
            // 
            // knBijzonder
            // 
            this.knBijzonder.ContextHelpID = "FrmCRMBasisSelect.knBijzonder";
            this.knBijzonder.Location = new System.Drawing.Point(678, 2);
            this.knBijzonder.Name = "knBijzonder";
            this.knBijzonder.pubBijbehorendeTextBox = null;
            this.knBijzonder.ZendatixTextDUT = null;
            this.knBijzonder.ZendatixTextENG = null;
            this.knBijzonder.ZendatixTextGER = null;
            this.knBijzonder.ZendatixToolTipENG = null;
            this.knBijzonder.ZendatixVeld = false;
            this.knBijzonder.Size = new System.Drawing.Size(68, 24);
            this.knBijzonder.TabIndex = 30;
            this.knBijzonder.Text = "Bijzonder";
            this.knBijzonder.UseVisualStyleBackColor = true;
            this.knBijzonder.Click += new System.EventHandler(this.knBijzonder_Click);
            // 
            // KnZoekAlles
            // 
            this.KnZoekAlles.ContextHelpID = "FrmCRMBasisSelect.KnZoekAlles";
            this.KnZoekAlles.Location = new System.Drawing.Point(459, 1);
            this.KnZoekAlles.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.KnZoekAlles.Name = "KnZoekAlles";
            this.KnZoekAlles.pubBijbehorendeTextBox = null;
            this.KnZoekAlles.ZendatixTextDUT = null;
            this.KnZoekAlles.ZendatixTextENG = null;
            this.KnZoekAlles.ZendatixTextGER = null;
            this.KnZoekAlles.ZendatixToolTipENG = null;
            this.KnZoekAlles.ZendatixVeld = false;
            this.KnZoekAlles.Size = new System.Drawing.Size(101, 25);
            this.KnZoekAlles.TabIndex = 29;
            this.KnZoekAlles.Text = "Zoek (alles)";
            this.KnZoekAlles.UseVisualStyleBackColor = true;
            this.KnZoekAlles.Click += new System.EventHandler(this.KnZoekAlles_Click);
            // 
            // dtpPatienten
            // 
            this.dtpPatienten.Location = new System.Drawing.Point(459, 33);
            this.dtpPatienten.Name = "dtpPatienten";
            this.dtpPatienten.Size = new System.Drawing.Size(211, 20);
            this.dtpPatienten.TabIndex = 28;
            this.ttZendatix.SetToolTip(this.dtpPatienten, "Kies een andere datum voor de selectie van de acties");
            this.dtpPatienten.ValueChanged += new System.EventHandler(this.dtpPatienten_ValueChanged);
            // 
            // knVerversStart
            // 
            this.knVerversStart.ContextHelpID = "FrmCRMBasisSelect.knVerversStart";
            this.knVerversStart.Location = new System.Drawing.Point(24, 3);
            this.knVerversStart.Name = "knVerversStart";
            this.knVerversStart.pubBijbehorendeTextBox = null;
            this.knVerversStart.ZendatixTextDUT = null;
            this.knVerversStart.ZendatixTextENG = null;
            this.knVerversStart.ZendatixTextGER = null;
            this.knVerversStart.ZendatixToolTipENG = null;
            this.knVerversStart.ZendatixVeld = false;
            this.knVerversStart.Size = new System.Drawing.Size(87, 23);
            this.knVerversStart.TabIndex = 27;
            this.knVerversStart.Text = "Ververs";
            this.knVerversStart.UseVisualStyleBackColor = true;
            this.knVerversStart.Click += new System.EventHandler(this.knVerversStart_Click);
            // 
            // knNieuw
            // 
            this.knNieuw.ContextHelpID = "FrmCRMBasisSelect.knNieuw";
            this.knNieuw.Location = new System.Drawing.Point(569, 2);
            this.knNieuw.Name = "knNieuw";
            this.knNieuw.pubBijbehorendeTextBox = null;
            this.knNieuw.ZendatixTextDUT = null;
            this.knNieuw.ZendatixTextENG = null;
            this.knNieuw.ZendatixTextGER = null;
            this.knNieuw.ZendatixToolTipENG = null;
            this.knNieuw.ZendatixVeld = false;
            this.knNieuw.Size = new System.Drawing.Size(101, 24);
            this.knNieuw.TabIndex = 26;
            this.knNieuw.Text = "Nieuw";
            this.ttZendatix.SetToolTip(this.knNieuw, "Invoeren nieuwe klant");
            this.knNieuw.UseVisualStyleBackColor = true;
            this.knNieuw.Click += new System.EventHandler(this.knNieuw_Click);
            // 
            // KnZoek
            // 
            this.KnZoek.ContextHelpID = "FrmCRMBasisSelect.KnZoek";
            this.KnZoek.Location = new System.Drawing.Point(350, 1);
            this.KnZoek.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.KnZoek.Name = "KnZoek";
            this.KnZoek.pubBijbehorendeTextBox = null;
            this.KnZoek.ZendatixTextDUT = null;
            this.KnZoek.ZendatixTextENG = null;
            this.KnZoek.ZendatixTextGER = null;
            this.KnZoek.ZendatixToolTipENG = null;
            this.KnZoek.ZendatixVeld = false;
            this.KnZoek.Size = new System.Drawing.Size(101, 25);
            this.KnZoek.TabIndex = 25;
            this.KnZoek.Text = "Zoek (begin)";
            this.KnZoek.UseVisualStyleBackColor = true;
            this.KnZoek.Click += new System.EventHandler(this.KnZoek_Click);
            // 
            // TbCriterium
            // 
            this.TbCriterium.ContextHelpID = "TbCriterium";
            this.TbCriterium.Location = new System.Drawing.Point(213, 4);
            this.TbCriterium.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.TbCriterium.Name = "TbCriterium";
            this.TbCriterium.ZendatixAnalyeseerVeld = true;
            this.TbCriterium.ZendatixDatumVeld = false;
            this.TbCriterium.ZendatixDbType = null;
            this.TbCriterium.ZendatixDoubleVeld = false;
            this.TbCriterium.ZendatixHelpNummer = 0;
            this.TbCriterium.ZendatixTextDUT = null;
            this.TbCriterium.ZendatixTextENG = null;
            this.TbCriterium.ZendatixTextGER = null;
            this.TbCriterium.ZendatixToolTipENG = null;
            this.TbCriterium.ZendatixVeld = false;
            this.TbCriterium.Size = new System.Drawing.Size(127, 20);
            this.TbCriterium.TabIndex = 24;
            this.TbCriterium.TextOld = null;
            this.toolTip1.SetToolTip(this.TbCriterium, "Geef patientnummer BeterSys, geboortedatum of (deel) naam");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ContextHelpID = "label1";
            this.label1.Location = new System.Drawing.Point(121, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.label1.ZendatixTextDUT = null;
            this.label1.ZendatixTextENG = null;
            this.label1.ZendatixTextGER = null;
            this.label1.ZendatixToolTipENG = null;
            this.label1.ZendatixVeld = false;
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Zoekcriterium";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.groupBox1.Controls.Add(this.rbIedereen);
            this.groupBox1.Controls.Add(this.rbMijn);
            this.groupBox1.Location = new System.Drawing.Point(753, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(95, 55);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            // 
            // rbIedereen
            // 
            this.rbIedereen.AutoSize = true;
            this.rbIedereen.Location = new System.Drawing.Point(14, 28);
            this.rbIedereen.Name = "rbIedereen";
            this.rbIedereen.Size = new System.Drawing.Size(67, 17);
            this.rbIedereen.TabIndex = 1;
            this.rbIedereen.TabStop = true;
            this.rbIedereen.Text = "Iedereen";
            this.toolTip1.SetToolTip(this.rbIedereen, "Acties van iedereen");
            this.rbIedereen.UseVisualStyleBackColor = true;
            this.rbIedereen.CheckedChanged += new System.EventHandler(this.rbIedereen_CheckedChanged);
            // 
            // rbMijn
            // 
            this.rbMijn.AutoSize = true;
            this.rbMijn.Checked = true;
            this.rbMijn.Location = new System.Drawing.Point(14, 4);
            this.rbMijn.Name = "rbMijn";
            this.rbMijn.Size = new System.Drawing.Size(75, 17);
            this.rbMijn.TabIndex = 0;
            this.rbMijn.TabStop = true;
            this.rbMijn.Text = "Mijn acties";
            this.ttZendatix.SetToolTip(this.rbMijn, "Alleen mijn eigen acties");
            this.rbMijn.UseVisualStyleBackColor = true;
            this.rbMijn.CheckedChanged += new System.EventHandler(this.rbMijn_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.groupBox2.Controls.Add(this.rbDone);
            this.groupBox2.Controls.Add(this.rbToDo);
            this.groupBox2.Location = new System.Drawing.Point(848, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(116, 54);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            // 
            // rbDone
            // 
            this.rbDone.AutoSize = true;
            this.rbDone.Location = new System.Drawing.Point(13, 27);
            this.rbDone.Name = "rbDone";
            this.rbDone.Size = new System.Drawing.Size(108, 17);
            this.rbDone.TabIndex = 3;
            this.rbDone.TabStop = true;
            this.rbDone.Text = "Incl. Afgehandeld";
            this.toolTip1.SetToolTip(this.rbDone, "Ook al uitgevoerde acties");
            this.rbDone.UseVisualStyleBackColor = true;
            // 
            // rbToDo
            // 
            this.rbToDo.AutoSize = true;
            this.rbToDo.Checked = true;
            this.rbToDo.Location = new System.Drawing.Point(13, 3);
            this.rbToDo.Name = "rbToDo";
            this.rbToDo.Size = new System.Drawing.Size(98, 17);
            this.rbToDo.TabIndex = 2;
            this.rbToDo.TabStop = true;
            this.rbToDo.Text = "Lopende acties";
            this.toolTip1.SetToolTip(this.rbToDo, "Nog uit te voeren acties");
            this.rbToDo.UseVisualStyleBackColor = true;
            this.rbToDo.CheckedChanged += new System.EventHandler(this.rbToDo_CheckedChanged);
            // 
            // tbResultaatPeriode
            // 
            this.tbResultaatPeriode.ContextHelpID = "tbResultaatPeriode";
            this.tbResultaatPeriode.Location = new System.Drawing.Point(25, 32);
            this.tbResultaatPeriode.Name = "tbResultaatPeriode";
            this.tbResultaatPeriode.ZendatixAnalyeseerVeld = true;
            this.tbResultaatPeriode.ZendatixDatumVeld = false;
            this.tbResultaatPeriode.ZendatixDbType = null;
            this.tbResultaatPeriode.ZendatixDoubleVeld = false;
            this.tbResultaatPeriode.ZendatixHelpNummer = 0;
            this.tbResultaatPeriode.ZendatixTextDUT = null;
            this.tbResultaatPeriode.ZendatixTextENG = null;
            this.tbResultaatPeriode.ZendatixTextGER = null;
            this.tbResultaatPeriode.ZendatixToolTipENG = null;
            this.tbResultaatPeriode.ZendatixVeld = false;
            this.tbResultaatPeriode.Size = new System.Drawing.Size(81, 20);
            this.tbResultaatPeriode.TabIndex = 34;
            this.tbResultaatPeriode.TextOld = null;
            // 
            // tbResultaten
            // 
            this.tbResultaten.ContextHelpID = "tbResultaten";
            this.tbResultaten.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbResultaten.Location = new System.Drawing.Point(112, 33);
            this.tbResultaten.Multiline = true;
            this.tbResultaten.Name = "tbResultaten";
            this.tbResultaten.ZendatixAnalyeseerVeld = true;
            this.tbResultaten.ZendatixDatumVeld = false;
            this.tbResultaten.ZendatixDbType = null;
            this.tbResultaten.ZendatixDoubleVeld = false;
            this.tbResultaten.ZendatixHelpNummer = 0;
            this.tbResultaten.ZendatixTextDUT = null;
            this.tbResultaten.ZendatixTextENG = null;
            this.tbResultaten.ZendatixTextGER = null;
            this.tbResultaten.ZendatixToolTipENG = null;
            this.tbResultaten.ZendatixVeld = false;
            this.tbResultaten.Size = new System.Drawing.Size(228, 20);
            this.tbResultaten.TabIndex = 35;
            this.tbResultaten.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbResultaten, "Klik om overige resultaten te zien");
            this.tbResultaten.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbResultaten_MouseDown);
            this.tbResultaten.MouseLeave += new System.EventHandler(this.tbResultaten_MouseLeave);
            // 
            // tbToonGebruiker
            // 
            this.tbToonGebruiker.ContextHelpID = "tbToonGebruiker";
            this.tbToonGebruiker.Location = new System.Drawing.Point(352, 31);
            this.tbToonGebruiker.Name = "tbToonGebruiker";
            this.tbToonGebruiker.ReadOnly = true;
            this.tbToonGebruiker.ZendatixAnalyeseerVeld = true;
            this.tbToonGebruiker.ZendatixDatumVeld = false;
            this.tbToonGebruiker.ZendatixDbType = null;
            this.tbToonGebruiker.ZendatixDoubleVeld = false;
            this.tbToonGebruiker.ZendatixHelpNummer = 0;
            this.tbToonGebruiker.ZendatixTextDUT = null;
            this.tbToonGebruiker.ZendatixTextENG = null;
            this.tbToonGebruiker.ZendatixTextGER = null;
            this.tbToonGebruiker.ZendatixToolTipENG = null;
            this.tbToonGebruiker.ZendatixVeld = false;
            this.tbToonGebruiker.Size = new System.Drawing.Size(100, 20);
            this.tbToonGebruiker.TabIndex = 36;
            this.tbToonGebruiker.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbToonGebruiker, "Resultaten van deze gebruiker worden getoond");
            this.tbToonGebruiker.Visible = false;
            // 
            // knOpties
            // 
            this.knOpties.ContextHelpID = "FrmCRMBasisSelect.knOpties";
            this.knOpties.Location = new System.Drawing.Point(971, 3);
            this.knOpties.Name = "knOpties";
            this.knOpties.pubBijbehorendeTextBox = null;
            this.knOpties.ZendatixTextDUT = null;
            this.knOpties.ZendatixTextENG = null;
            this.knOpties.ZendatixTextGER = null;
            this.knOpties.ZendatixToolTipENG = null;
            this.knOpties.ZendatixVeld = false;
            this.knOpties.Size = new System.Drawing.Size(62, 23);
            this.knOpties.TabIndex = 37;
            this.knOpties.Text = "Opties";
            this.ttZendatix.SetToolTip(this.knOpties, "Opties zoals wissen meerdere geselecteerde regels");
            this.knOpties.UseVisualStyleBackColor = true;
            this.knOpties.Visible = false;
            this.knOpties.Click += new System.EventHandler(this.knOpties_Click);
            // 
            // FrmCRMStart
            // 
            this.AcceptButton = this.KnZoek;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.knZendatixSluiten;
            this.ClientSize = new System.Drawing.Size(1137, 535);
            this.Controls.Add(this.tbToonGebruiker);
            this.Controls.Add(this.knOpties);
            this.Controls.Add(this.tbResultaten);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.knVandaag);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbResultaatPeriode);
            this.Controls.Add(this.knBijzonder);
            this.Controls.Add(this.KnZoekAlles);
            this.Controls.Add(this.dtpPatienten);
            this.Controls.Add(this.knNieuw);
            this.Controls.Add(this.knVerversStart);
            this.Controls.Add(this.KnZoek);
            this.Controls.Add(this.TbCriterium);
            this.Controls.Add(this.label1);
            this.Name = "FrmCRMStart";
            this.Text = "FrmCRMStart";
            this.Load += new System.EventHandler(this.FrmCRMStart_Load);
            this.Shown += new System.EventHandler(this.FrmCRMStart_Shown);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.knZendatixToon, 0);
            this.Controls.SetChildIndex(this.knHeight, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.TbCriterium, 0);
            this.Controls.SetChildIndex(this.KnZoek, 0);
            this.Controls.SetChildIndex(this.knVerversStart, 0);
            this.Controls.SetChildIndex(this.knNieuw, 0);
            this.Controls.SetChildIndex(this.dtpPatienten, 0);
            this.Controls.SetChildIndex(this.KnZoekAlles, 0);
            this.Controls.SetChildIndex(this.knBijzonder, 0);
            this.Controls.SetChildIndex(this.tbResultaatPeriode, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.knVandaag, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.tbResultaten, 0);
            this.Controls.SetChildIndex(this.knOpties, 0);
            this.Controls.SetChildIndex(this.tbToonGebruiker, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        #region ResultaatPeriode

        /// <summary>
        /// Hides base-form controls this screen does not use. knZendatixVervers is replaced here by
        /// knVerversStart.
        /// </summary>
        private void FrmCRMStart_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Visible = false;
            knZendatixNieuw.Visible = false;
            knZendatixSluiten.Visible = false;
            knZendatixVervers.Visible = false;

            GalsaViomcbClass.mcbResultaatPeriodeCreate(this, tbResultaatPeriode, toolTip1);
            mcbResultaatPeriode = (MultiColumnComboBox)this.Controls["mcbResultaatPeriode"];
            // The handler is attached before index 0 is set, so the index change already runs
            // BerekenResultaten.
            mcbResultaatPeriode.SelectedIndexChanged += new System.EventHandler(this.mcbResultaatPeriode_SelectedIndexChanged);
            mcbResultaatPeriode.SelectedIndex = 0;
        }

        #endregion

        #region Resultaat

        private void mcbResultaatPeriode_SelectedIndexChanged(object sender, EventArgs e)
        {
            BerekenResultaten();
        }

        /// <summary>
        /// Each period code maps to a date range; any other code leaves the box unchanged. Weeks
        /// start on Sunday (DayOfWeek 0). On a Wednesday (3), code 10 runs from three days back to
        /// today, and code 11 runs from ten days back to four days back, the previous Sunday to
        /// Saturday.
        /// </summary>
        private void BerekenResultaten()
        {
            // Without a chosen user the results are the current user's; the field stays empty, so
            // Iedereen still lists everyone.
            string ToonGebruiker = this.ToonGebruiker == "" ? Program.Gebruiker : this.ToonGebruiker;
            // Shows the user whose results are shown. It is only visible to users allowed to
            // manage actions.
            tbToonGebruiker.Text = ToonGebruiker;

            int Periode = Convert.ToInt32(mcbResultaatPeriode.SelectedValue);

            if (Periode == 1) { tbResultaten.Text = clCRMUtil.BerekenResultaten(DateTime.Today, DateTime.Today, ToonGebruiker); }
            if (Periode == 2) { tbResultaten.Text = clCRMUtil.BerekenResultaten(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-1), ToonGebruiker); }
            if (Periode == 10) { tbResultaten.Text = clCRMUtil.BerekenResultaten(DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek), DateTime.Today, ToonGebruiker); }
            if (Periode == 11) { tbResultaten.Text = clCRMUtil.BerekenResultaten(DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek - 7), DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek - 1), ToonGebruiker); }
            // Month to date runs from the 1st of this month. Code 21 covers the whole previous
            // month, from the 1st of last month to the day before this month's 1st.
            if (Periode == 20) { tbResultaten.Text = clCRMUtil.BerekenResultaten(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTime.Today, ToonGebruiker); }
            if (Periode == 21) { tbResultaten.Text = clCRMUtil.BerekenResultaten(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1), new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1), ToonGebruiker); }
            // Code 99 opens the full results dialog and then resets the combo box to index 0. When
            // the index changes, SelectedIndexChanged fills the box again.
            if (Periode == 99) { FrmCRMResults frmResult = new FrmCRMResults(); frmResult.frmGebruiker = ToonGebruiker; frmResult.ShowDialog(); frmResult.Dispose(); mcbResultaatPeriode.SelectedIndex = 0;  }
        }

        #endregion

        #region Zoek
        private void KnZoek_Click(object sender, EventArgs e)
        {
            if (TbCriterium.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geen zoekcriterium opgegeven, zoeken afgebroken");
                return;
            }

            // A number below 1 means no customer was chosen, and the search ends without a
            // message.
            int CustomerNumber = clCRMUtil.ZoekCustomerStart(TbCriterium.Text);
            if (CustomerNumber < 1) { return; }

            FrmCRMCustomerContact frmc = new FrmCRMCustomerContact();
            frmc.frmCustomer = CustomerNumber;
            BeterSysUtil.Formulieren.FormulierOpTabblad(frmc, GalsaVioUtil.MaakCustomerTab(CustomerNumber, 0), "msCRMCustomer");
        }

        /// <summary>
        /// This also fires when Mijn is unchecked, so it reloads the grid on both switches between
        /// Mijn and Iedereen.
        /// </summary>
        private async void rbMijn_CheckedChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        private void knNieuw_Click(object sender, EventArgs e)
        {
            FrmCRMCustomerStam frmn = new FrmCRMCustomerStam();
            BeterSysUtil.Formulieren.FormulierOpTabblad(frmn, "CRM Nieuw", "msAlgemeen");
        }
        /// <summary>
        /// It fires on both check and uncheck, so it handles both switches between Lopende and
        /// Incl. Afgehandeld.
        /// </summary>
        private async void rbToDo_CheckedChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        private async void knVerversStart_Click(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        private void knVandaag_Click(object sender, EventArgs e)
        {
            // The reload follows through dtpPatienten_ValueChanged when the value actually
            // changes.
            dtpPatienten.Value = DateTime.Today;
        }

        private async void dtpPatienten_ValueChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        private void KnZoekAlles_Click(object sender, EventArgs e)
        {

            if (TbCriterium.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul een zoekcriterium in");
                return;
            }

            string QueryVeldNaam = "CustomerLastName";
            // Matches the criterium anywhere in the last name: de Vries becomes '%de Vries%'.
            string QueryNaam = "'%" + SqlTekst(TbCriterium.Text) + "%'";
            string QueryCondition = " Like ";

            int CustomerNumber = clCRMUtil.ZoekCustomer(QueryVeldNaam, QueryCondition, QueryNaam);
            // As with Bijzonder, the found number goes through the normal search, which opens it.
            if (CustomerNumber > 0) { TbCriterium.Text = CustomerNumber.ToString(); KnZoek_Click(sender, e); }

        }

        #endregion

        #region showstart

        private void FrmCRMStart_Shown(object sender, EventArgs e)
        {

            // Users allowed to manage actions get the user indicator and the multi-row Opties
            // button, the same check used for the Opties column.
            if (Program.dtGebruiker.Rows[0]["authCRMBeherenActies"].ToString() == "1" | Program.ZendatixMedewerker == true)
            {
                tbToonGebruiker.Visible = true;
                knOpties.Visible = true;
            }


            knHeight.Visible = false;

            BepaalKleurVandaagKnop();

            // The results box starts on the current user (BerekenResultaten with no chosen user).


            dgvSelect.MaximumSize = new System.Drawing.Size(this.Width, this.Height);
            // Keeps the grid 50 pixels narrower than the form.
            dgvSelect.Width = this.Width - 50;

            BerekenResultaten();

         }

        private void tbResultaten_MouseDown(object sender, MouseEventArgs e)
        {
            // Expands the results box so all its lines are visible. Leaving the box shrinks it
            // back to one line.
            tbResultaten.Multiline = true;
            tbResultaten.Height = 140;

        }

        private void tbResultaten_MouseLeave(object sender, EventArgs e)
        {
            tbResultaten.Height = 20;
        }


        private void rbIedereen_CheckedChanged(object sender, EventArgs e)
        {
            // Only clears the filter; the reload comes from rbMijn_CheckedChanged, which fires
            // because the same change unchecks Mijn.
            if (rbIedereen.Checked == true) { ToonGebruiker = ""; }
        }

        private void knBijzonder_Click(object sender, EventArgs e)
        {
       
            FrmCRMZoekBijzonder frmB = new FrmCRMZoekBijzonder();
            frmB.ShowDialog();
            // The customer number is read before Dispose, and the normal search then opens that
            // customer.
            if (frmB.pubCustomerNumber > 0)
            {
                TbCriterium.Text = frmB.pubCustomerNumber.ToString();
                frmB.Dispose();
                KnZoek_Click(sender, e);
                return;
            } else
            {
                frmB.Dispose();
            }
        }
        #endregion


        #region Wissen meerdere regels

        /// <summary>
        /// Deletes the contact of each selected row one at a time, then reloads once. With no
        /// selected rows it only refreshes.
        /// </summary>
        async private void WisActies(Object sender, EventArgs e)
        {

            for (int t = 0; t < dgvSelect.SelectedRows.Count; t++)
            {

                int ContactNumber = Convert.ToInt32(dgvSelect.SelectedRows[t].Cells["ContactNumber"].Value);

                await BeterSysUtil.Formulieren.RunSQLAsync("Delete from BS" + Program.VestigingString + "CRMContacts where ContactNumber = " + ContactNumber.ToString(), true);

            }

            Ververs();
        }

        private void knOpties_Click(object sender, EventArgs e)
        {
            ContextMenuStrip contextMenuStrip1 = new ContextMenuStrip();
            ToolStripMenuItem toolStripMenuItem19 = new ToolStripMenuItem("Wissen", null, WisActies);
            toolStripMenuItem19.ToolTipText = "Selecteer meerdere regels die gewist moeten worden";
            contextMenuStrip1.Items.Add(toolStripMenuItem19);

            // Opens the menu 50 pixels left of the Opties button, level with its top.
            var x = this.knOpties.Left - 50;
            var y = this.knOpties.Top;
            contextMenuStrip1.Show(this, x, y);

        }
        #endregion
    }
}
