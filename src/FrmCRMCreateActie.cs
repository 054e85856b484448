/*
 * Creates or edits one CRM action for a customer. The Load and Shown handlers build the
 * multi-column combo boxes through McbClass, fetch them back from Controls by name and point them
 * at the matching text boxes. The key value comes from the pub fields or from a string array in
 * Tag, and stored data is loaded only when the traject already exists. BewaarAsync checks the
 * combo selections, may insert a new CRMTraject row, copies each selection into its text box and
 * then saves the form. The follow-up button saves first and only then starts the chosen follow-up
 * action.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using ZendatixUtil;
using BeterSysUtil;
using Edneeis.Controls;
using Pabo.Calendar;
using DataCRMTraject = BeterSysUtil.DataCRMTraject;

namespace GalsaVio
{
    public partial class FrmCRMCreateActie : FrmCRMBasis
    {
        /// <summary>
        /// Set by the caller before the form is shown. Shown copies it unchanged into the read-only
        /// tbCustomerData box.
        /// </summary>
        public string pubCustomerData;

        /// <summary>
        /// True when the action needs a treatment type, and possibly a new traject, instead of an
        /// existing traject. Shown, knAlle and knNieuwTraject set it. It controls whether the note
        /// and follow-up controls are visible, whether BewaarAsync looks up or inserts a traject,
        /// and whether tbTraject is overwritten with the combo value.
        /// </summary>
        private bool NieuwTraject = false;

        /// <summary>
        /// These starting instances are never added to Controls. Each one is replaced by the combo
        /// that McbClass adds to the form and that is then fetched by name, so the fields are only
        /// usable once Load or Shown has run.
        /// </summary>
        Edneeis.Controls.MultiColumnComboBox mcbCRMDefaultNotes = new MultiColumnComboBox();
        Edneeis.Controls.MultiColumnComboBox mcbCampaign = new MultiColumnComboBox();
        Edneeis.Controls.MultiColumnComboBox mcbTraject = new MultiColumnComboBox();
        Edneeis.Controls.MultiColumnComboBox mcbGebruiker = new MultiColumnComboBox();
        Edneeis.Controls.MultiColumnComboBox mcbContactType = new MultiColumnComboBox();
        Edneeis.Controls.MultiColumnComboBox mcbVervolgActie = new MultiColumnComboBox();
        Edneeis.Controls.MultiColumnComboBox mcbLocatie = new MultiColumnComboBox();

        /// <summary>
        /// Passed to mcbCampagneCreate. It starts as true, so only active sources are listed, and
        /// knAlleBronnen flips it.
        /// </summary>
        private bool OnlyActiveCampaigns = true;

        public FrmCRMCreateActie()
        {
            InitializeComponent();
            pubBewaarAsync = true;
        }

        /// <summary>
        /// A value of -1 means the caller supplied nothing. Shown checks each value for &gt; -1
        /// before it uses it to preselect a combo or pick the key value.
        /// </summary>
        public int pubCampagne = -1;
        public int pubTraject = -1;
        public int pubActieNummer = -1;
        public int pubContactSoort = -1;
        public int pubLocatie = -1;
		public string pubOmschrijving = "";
        public bool pubTrajectOnlineAfspraak = false;

        /// <summary>
        /// Updates the character counter on every change and turns it red above 250. MaxLength 250
        /// limits typing only, so text set in code, such as pubOmschrijving in Shown, can still
        /// reach 251 or more and show the red counter.
        /// </summary>
        private void tbContactName_TextChanged(object sender, EventArgs e)
        {
            var length = tbContactName.Text.Length;
            tbContactNameLength.Text = length.ToString();
            if (length > 250)
            {
                tbContactNameLength.BackColor = Color.Red;
            }
            else
            {
                tbContactNameLength.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Deletes the contact row whose ContactNumber is in tbKeyValue, but only while
        /// cbNieuweActie is checked, and then closes the form. BewaarAsync clears that box before
        /// it calls Sluit, so a saved action is kept.
        /// </summary>
        protected override async void Sluit()
        {
            // de ingevoerde actie wordt verwijderd 
            if (cbNieuweActie.Checked)  
            {
                // toch weer verwijderen
                await ZendatixMySql.RunSQLAsync("Delete from BS" + Program.VestigingString + "CRMContacts" + " where ContactNumber = " + Convert.ToInt32(tbKeyValue.Text), "");
            }

            Close();
        }

		/// <summary>
		/// The checks run in a fixed order: date, source, contact type, treatment, location,
		/// description. Each failure shows a message and returns false before anything is written,
		/// and the form stays open.
		/// </summary>
		protected async override Task<bool> BewaarAsync()
        {
            if (Program.ZendatixMedewerker)
            {
                var dataQueryCrmTraject = new DataCRMTraject();
            }

            if (!ZendatixUtil.Formulieren.TestDatum(tbContactDate, false))
            {
                ZendatixMessageBoxNew.Show("Datum uitvoeren actie niet geldig, bewaren afgebroken");
                return false;
            }
            // A missing source also rebuilds the source combo with only active sources and fetches
            // it again as "mcbCampagne". The selection is cleared, so the user has to pick again.
            if (mcbCampaign.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een bron, bewaren afgebroken\r\nMogelijk is de koppeling tussen keuzelijst en formulier verloren gegaan, daarom wordt een nieuwe koppeling gemaakt, de gemaakte keuze gaat daarbij verloren");
                await McbClass.mcbCampagneCreate(this, tbCampaign, true, ZendatixTip1);
                mcbCampaign = (MultiColumnComboBox)Controls["mcbCampagne"];
                mcbCampaign.SelectedIndex = -1;
                
                return false;
            }

            if (mcbContactType.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een contactsoort, bewaren afgebroken");
                return false;
            }

            if (mcbTraject.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een behandeling, bewaren afgebroken");
                mcbTraject.Select();
                return false;
            }

            if (mcbLocatie.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een locatie, bewaren afgebroken");
                mcbLocatie.Select();
                return false;
            }

            if (tbContactName.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef nog een omschrijving in");
                tbContactName.Select();
                return false;
            }

            #region maak aantekening op huidige actie
            // When a default note is chosen, its key goes into tbAantekening. Its content is
            // appended to tbContactNote as "(initials date) content", on a new line when there is
            // already text. With no choice the key is "0".
            if (mcbCRMDefaultNotes.SelectedIndex > -1)
            {
                tbAantekening.Text = mcbCRMDefaultNotes.SelectedValue.ToString();
                tbContactNote.Text = (tbContactNote.Text.Length > 0 ? tbContactNote.Text + "\r\n" : "") + "(" + ZendatixUtil.Program.Initials + " "
                               + DateTime.Now.ToShortDateString() + ") " + mcbCRMDefaultNotes.GetSelectedColumn("CRMDefaultNotesContent").ToString();
            }
            else
            {
                tbAantekening.Text = "0";
            }
            #endregion
            #region activiteit
            // For a new traject the code first looks for a running traject of this customer with
            // the chosen kind and reuses the first one found. Only when none exists does it draw a
            // new number and insert a row.
            if (NieuwTraject || tbTraject.Text == "0")
            {
                int relatieNummer = Convert.ToInt32(tbCustomer.Text);
                var dtTraject = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMTraject where RelatieNummer = " + relatieNummer + " and CRMTrajectSoort = " + mcbTraject.SelectedValue.ToString() + " and CRMTrajectLopend = true");
                if (dtTraject.Rows.Count > 0)
                {
                    tbTraject.Text = dtTraject.Rows[0]["CRMTraject"].ToString();
                }
                else
                {
                    tbCRMTrajectLocatie.Text = mcbLocatie.SelectedValue.ToString();

                    int TrajectStatus = 0;
                    // An empty revenue becomes 0. Parsing uses the invariant culture without
                    // thousands separators, so "12.5" gives 12.5, while "12,5" fails and aborts
                    // the save.
                    if (tbTrajectOpbrengst.Text == "") { tbTrajectOpbrengst.Text = "0"; };
                    if (!decimal.TryParse(tbTrajectOpbrengst.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal trajectOpbrengst))
                    {
                        ZendatixMessageBoxNew.Show("Opbrengst niet geldig, bewaren afgebroken");
                        return false;
                    }
                    // The new traject number from the system table goes into tbTraject before the
                    // insert, so the insert and the saved action both use the same number.
                    tbTraject.Text = (await DataTabellen.HaalSysteemTabelIntOpNaam("CRMTrajectNummer")).ToString();
                    // Single quotes in the description become backticks before escaping. The start
                    // date is today, the row is marked running with status 0, and
                    // Checked.ToString() writes True or False as the boolean value.
                    await BeterSysUtil.Formulieren.RunSQLAsync("Insert into BS" + Program.VestigingString + "CRMTraject " +
                                    "(CRMTraject,CRMTrajectLocatie, RelatieNummer, CRMTrajectSoort, CRMTrajectLopend, TrajectStartDatum, TrajectCampagne, Omschrijving, CRMTrajectStatus, TrajectGebruikerAanmaak, TrajectComputerAanmaak, TrajectTijdstipAanmaak, TrajectAantekening, TrajectOpbrengst, TrajectOnlineAfspraak) " +
                                    "values (" +
                                    tbTraject.Text + "," +
                                    tbCRMTrajectLocatie.Text + "," +
                                    relatieNummer + "," +
                                    mcbTraject.SelectedValue + "," +
                                    "true, " +
                                    ZendatixMySql.MaakMySqlDatum(DateTime.Today, true) + "," +
                                    mcbCampaign.SelectedValue + "," +
                                    "'" + ZendatixUtil.Formulieren.EscapeQuotes(tbContactName.Text.Replace("'", "`")) + "', " +
                                    TrajectStatus + "," +
                                    "'" + Program.Gebruiker + "', " +
                                    "'" + Environment.MachineName + "', " +
                                    ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + "," +
                                    "'" + ZendatixUtil.Formulieren.EscapeQuotes(tbContactNote.Text) + "' ," +
                                    trajectOpbrengst.ToString(CultureInfo.InvariantCulture) + "," +
                                    cbtrajectOnlineAfspraak.Checked.ToString() +
                                    " );", true);
                }
            }

            #endregion

            // With an existing traject the selected value of mcbCRMTraject is the traject number.
            // For a new traject, tbTraject keeps the number found or inserted above.
            if (!NieuwTraject)
            {
                tbTraject.Text = mcbTraject.SelectedValue.ToString();
            }
            
            // Each combo selection is copied into its text box, and the audit fields are
            // refreshed, just before the form is saved.
            tbCampaign.Text = mcbCampaign.SelectedValue.ToString();
            tbGebruikerActie.Text = mcbGebruiker.SelectedValue.ToString();
            tbContactType.Text = mcbContactType.SelectedValue.ToString();

            tbGebruiker.Text = Program.Gebruiker;
            tbCRMTrajectLocatie.Text = mcbLocatie.SelectedValue.ToString();
            tbComputer.Text = Environment.MachineName;
            tbDatum.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false);
            // Clearing the check box means the Sluit call below only closes the form and does not
            // delete the saved contact.
            cbNieuweActie.Checked = false;

            // If the save fails, false is returned and the form stays open with its values.
            if (!await BeterSysUtil.Formulieren.SaveStamgegevens2014(this)) { return false; }

            Close();
            Sluit();
            return true;
        }

        /// <summary>
        /// The order of steps matters here. The key and customer are filled in first, the combos
        /// are created, stored data is loaded, and only then is the kind of traject combo chosen,
        /// because that choice depends on the loaded tbTraject.
        /// </summary>
        private async void FrmCRMCreateActie_Shown(object sender, EventArgs e)
        {
            // breedte gelijk aan tagging per februari 2020
            Width = 1000;

            // Without Tag data and without a customer the handler stops here, so no combos are
            // built on the form.
            if (Tag == null && pubCustomer == -1)
            {
                // Actie gestart voordat benodigde tagdata is ingelezen
                ZendatixMessageBoxNew.Show("Er is geen tagstring[] aangeleverd, waarschuw Zendatix Consultancy");
				return;
            }
            // The key value has three sources, in this order: pubActieNummer, then pubCustomer
            // with either a newly drawn CRMTrajectNummer or pubTraject, and otherwise Tag[0], with
            // Tag[1] as the customer.
            if (pubActieNummer > -1)
            {
                tbKeyValue.Text = pubActieNummer.ToString();
                tbCustomer.Text = pubCustomer.ToString();
            }
            else if (pubCustomer > -1)
            {
                tbCustomer.Text = pubCustomer.ToString();
                if (pubTraject == -1)
                {
                    NieuwTraject = true;
                    tbKeyValue.Text = (await DataTabellen.HaalSysteemTabelIntOpNaam("CRMTrajectNummer")).ToString();
                }
                else
                {
                    tbKeyValue.Text = pubTraject.ToString();
                }
            }
            else
            {
                string[] tag = (string[])Tag;
                tbKeyValue.Text = tag[0];
                tbCustomer.Text = tag[1];
            }
            
			tbContactName.Text = pubOmschrijving;
            
            tbGebruiker.Text = Program.Gebruiker;
            
            tbComputer.Text = Environment.MachineName;
            
            tbDatum.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false);

            tbContactDate.Text = DateTime.Today.ToShortDateString();

            // pubLocatie wins. Otherwise every row with LocatieDefault "1" is selected in turn,
            // and because the loop does not stop, the last such row ends up selected.
            await McbClass.mcbLocatieCreate(this, tbCRMTrajectLocatie, ZendatixTip1,false, true);
            mcbLocatie = (MultiColumnComboBox)Controls["mcbLocatie"];
            mcbLocatie.SelectedIndex = -1;
            if (pubLocatie > -1)
            {
                mcbLocatie.SelectedValue = pubLocatie;
            }
            else
            {
                for (int i = 0; i < McbClass.dtLocaties.Rows.Count; i++)
                {
                    if (McbClass.dtLocaties.Rows[i]["LocatieDefault"].ToString() == "1")
                    {
                        mcbLocatie.SelectedValue = McbClass.dtLocaties.Rows[i]["LocatieNummer"].ToString();
                    }
                }
            }

            await McbClass.mcbCampagneCreate(this, tbCampaign, OnlyActiveCampaigns, ZendatixTip1);
            mcbCampaign = (MultiColumnComboBox)Controls["mcbCampagne"];
            mcbCampaign.SelectedIndex = -1; // hierdoor wordt automatisch met mcbCampaign_KeyDown geselecteerd

            // Defaults to the logged-in user. Append autocomplete completes typed text from the
            // list.
            await McbClass.mcbGebruikerCreate(this, tbGebruikerActie, ZendatixTip1, "mcbGebruiker");
            mcbGebruiker = (MultiColumnComboBox)Controls["mcbGebruiker"];
			mcbGebruiker.SelectedValue = Program.Gebruiker;

            mcbGebruiker.AutoCompleteMode = AutoCompleteMode.Append;
            mcbGebruiker.KeyDown += mcbGebruiker_KeyDown;

            // pubContactSoort takes precedence over Program.DefaultContactType, and both are
            // ignored when they are -1.
            McbClass.mcbContactTypeCreate(this, tbContactType, ZendatixTip1);
            mcbContactType = (MultiColumnComboBox)Controls["mcbContactType"];
            mcbContactType.SelectedIndex = -1; // hierdoor wordt automatisch met mcbContactType_KeyDown geselecteerd
            if (pubContactSoort > -1)
            {
                mcbContactType.SelectedValue = pubContactSoort;
            }
            else if (Program.DefaultContactType > -1)
            {
                mcbContactType.SelectedValue = Program.DefaultContactType;
            }
            
            // This combo is looked up under the name "CRMVervolgActie", without the mcb prefix the
            // other combos use.
            McbClass.mcbCRMVervolgActieCreate(this, tbVervolgActie, ZendatixTip1);
            mcbVervolgActie = (MultiColumnComboBox)Controls["CRMVervolgActie"];
            mcbVervolgActie.SelectedIndex = -1; // hierdoor wordt automatisch met mcbVervolgActie_KeyDown geselecteerd

            // Stored values are loaded only for an existing record. The text boxes filled here
            // drive the combo selections further down.
            if (!NieuwTraject)
            {
                await BeterSysUtil.Formulieren.LaadStamgegevens(this, Convert.ToInt32(tbKeyValue.Text), Program.Vestiging, Name); // als tbTraject nog niet ingevuld werd dan loopt het vast door foutief backslash element
            }
            if (pubTrajectOnlineAfspraak)
            {
                cbtrajectOnlineAfspraak.Checked = true;
            }
            // An empty or "0" traject gets a list of treatment kinds, wired to fill in the
            // revenue, and forces NieuwTraject. Otherwise the combo lists this customer's
            // trajects.
            if (tbTraject.Text == "0" || tbTraject.Text == "")
            {
                McbClass.mcbTrajectSoortCreate(this, tbTraject, false, ZendatixTip1);
                mcbTraject = null;
                mcbTraject = (MultiColumnComboBox)Controls["mcbTrajectSoort"];
                mcbTraject.SelectedIndexChanged += mcbTraject_SelectedIndexChanged;
                
                NieuwTraject = true;
            }
            else
            {
                McbClass.mcbCRMTrajectCreate(this, tbTraject, true, tbCustomer.Text, ZendatixTip1);
                mcbTraject = null;
                mcbTraject = (MultiColumnComboBox)Controls["mcbCRMTraject"];
            }
            // Forms for an existing traject hide the note and follow-up controls, shrink to height
            // 320 and widen from 1000 to 1500.
            tbContactNote.Visible = NieuwTraject;
            mcbVervolgActie.Visible = NieuwTraject;
            knUitvoerenVervolg.Visible = NieuwTraject;
            lblAantekening.Visible = NieuwTraject;
            if (!NieuwTraject)
            {
                Height = 320;
                Width = (int)Math.Ceiling((double)Width * 1.5);
            }

            // These steps sync each combo with the text box values loaded above. An empty or "0"
            // traject leaves the traject combo unselected.
            if (tbTraject.Text == "" || tbTraject.Text == "0")
            {
                mcbTraject.SelectedIndex = -1;
            }
            else
            {
                mcbTraject.SelectedValue = Convert.ToInt32(tbTraject.Text);
            }
            if (tbCampaign.Text == "")
            {
                mcbCampaign.SelectedIndex = -1;
            }
            else
            {
                mcbCampaign.SelectedValue = tbCampaign.Text;
            }
            if (tbContactType.Text != "")
            {
                mcbContactType.SelectedValue = tbContactType.Text;
            }

            if (tbGebruikerActie.Text != "")
            {
                mcbGebruiker.SelectedValue = tbGebruikerActie.Text;
            }
            tbCustomerData.Text = pubCustomerData;

            // The KeyDown handlers are attached only after the initial values are set, and each
            // one opens its drop-down list on any key.
            mcbCampaign.KeyDown += mcbCampaign_KeyDown;
            mcbTraject.KeyDown += mcbTraject_KeyDown;
            mcbContactType.KeyDown += mcbContactType_KeyDown;
            mcbVervolgActie.KeyDown += mcbVervolgActie_KeyDown;
            MaakControlsOnzichtbaar(true);
            mcbCampaign.Select();

        }

        /// <summary>
        /// Fills in the kind's default revenue only while the revenue box is empty, so a value the
        /// user typed is never overwritten.
        /// </summary>
        private void mcbTraject_SelectedIndexChanged(object sender,EventArgs e)
        {
            if (mcbTraject.SelectedIndex != -1 & tbTrajectOpbrengst.Text == "")
            {
                tbTrajectOpbrengst.Text = mcbTraject.GetSelectedColumn("TrajectOpbrengst");
            }
        }

        /// <summary>
        /// Any key press opens the list, and the same holds for the four handlers below.
        /// </summary>
        private void mcbContactType_KeyDown(object sender, KeyEventArgs e)
        {
            mcbContactType.DroppedDown = true;
        }

        private void mcbVervolgActie_KeyDown(object sender, KeyEventArgs e)
        {
            mcbVervolgActie.DroppedDown = true;
        }

        private void mcbTraject_KeyDown(object sender, KeyEventArgs e)
        {
            mcbTraject.DroppedDown = true;
        }

        private void mcbGebruiker_KeyDown(object sender, KeyEventArgs e)
        {
            mcbGebruiker.DroppedDown = true;
        }

        private void mcbCampaign_KeyDown(object sender, KeyEventArgs e)
        {
            mcbCampaign.DroppedDown = true;
        }

        /// <summary>
        /// Writes the selected location into tbCRMTrajectLocatie, or an empty string when nothing
        /// is selected.
        /// </summary>
        private void knBewaar_Click(object sender, EventArgs e)
        {
            if (mcbLocatie.SelectedIndex == -1)
            {
                tbCRMTrajectLocatie.Text = "";
            }
            else
            {
                tbCRMTrajectLocatie.Text = mcbLocatie.SelectedValue.ToString();
            }

        }

        /// <summary>
        /// Checks the date again when focus leaves the field, this time with the flag set to true.
        /// </summary>
        private void tbContactDate_Leave(object sender, EventArgs e)
        {
            ZendatixUtil.Formulieren.TestDatum(tbContactDate, true);
        }

        private void knCancel_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the treatment dialog modally with the customer data and the chosen source. The
        /// existing traject combo is removed first. After the dialog closes, the dialog's source is
        /// adopted when none was picked, and a treatment-kind combo replaces the old one.
        /// </summary>
        private async void knNieuwTraject_Click(object sender, EventArgs e)
        {
            var form = new FrmCRMCreateBehandeling();
            form.CustomerData = clCRMUtil.CustomerData(dtCustomer);
            form.CustomerNumber = Convert.ToInt32(tbCustomer.Text);
            if (mcbCampaign.SelectedIndex > -1)
            {
                form.Campagne = Convert.ToInt32(mcbCampaign.SelectedValue);
            }
            Controls.Remove(Controls["mcbCRMTraject"]);
            form.ShowDialog();
            if (mcbCampaign.SelectedIndex == -1)
            {
                mcbCampaign.SelectedValue = form.Campagne;
            }
            mcbTraject = null;
            await McbClass.mcbCRMTrajectSoortCreate(this, tbTraject, true, ZendatixTip1, "mcbCRMTrajectSoort");
            mcbTraject = (MultiColumnComboBox)Controls["mcbCRMTrajectSoort"];
            mcbTraject.SelectedIndex = -1; // Hierdoor wordt in mcbTraject keydown een lijst opgehaald op basis van de gemaakte vestiging
            NieuwTraject = true;
        }

        /// <summary>
        /// Opens a calendar tied to tbContactDate.
        /// </summary>
        private void knKalenderDatum_Click(object sender, EventArgs e)
        {
            new clKalender(tbContactDate).Show();
        }

        private void ActieKalender_DayClick(object sender, DayClickEventArgs e)
        {
            tbContactDate.Text = Convert.ToDateTime(e.Date).ToShortDateString();
            tbDatum.Select(); // tb datum om focus weer bij het frm te krijgen zodat de keyup events nog werken

        }

        /// <summary>
        /// The designer wires the button to this wrapper, which forwards to the async handler.
        /// </summary>
        private void knNieuwTraject_Click_1(object sender, EventArgs e)
        {
            knNieuwTraject_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds the treatment-kind combo, then replaces its data source with every
        /// CRMTrajectSoort row without a filter, and switches the form to new-traject mode.
        /// </summary>
        private void knAlle_Click(object sender, EventArgs e)
        {
            mcbTraject = null;
            McbClass.mcbTrajectSoortCreate(this, tbTraject,true, ZendatixTip1);
            mcbTraject = (MultiColumnComboBox)Controls["mcbTrajectSoort"];
            
            mcbTraject.DataSource = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMTrajectSoort");
            mcbTraject.Visible = true;
            NieuwTraject = true;
        }

        /// <summary>
        /// Draws a 600-pixel separator 60 pixels below the top of tbContactName. With the designer
        /// values (top 220, height 48) it lands at y 280, just under the box.
        /// </summary>
        private void FrmCRMCreateActie_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.Black,  tbContactName.Left, tbContactName.Top+60, tbContactName.Left + 600, tbContactName.Top + 60);
        }

        /// <summary>
        /// Builds the default-notes combo before Shown runs, and BewaarAsync reads its selection.
        /// </summary>
        private void FrmCRMCreateActie_Load(object sender, EventArgs e)
        {
            McbClass.mcbCRMDefaultNotesCreate(this, tbAantekening, ZendatixTip1, true, "mcbCRMDefaultNotes");
            mcbCRMDefaultNotes = (MultiColumnComboBox)Controls["mcbCRMDefaultNotes"];
            mcbCRMDefaultNotes.SelectedIndex = -1;
        }

        /// <summary>
        /// Both a follow-up action and a note are required. The controls are locked and the action
        /// is marked as followed up before saving. On a failed save they are unlocked and the mark
        /// is cleared. On success ActieOpvolgen gets the numbers that BewaarAsync wrote into the
        /// text boxes.
        /// </summary>
        private async void knUitvoerenVervolg_Click(object sender, EventArgs e)
        {
            if (mcbVervolgActie.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies eerst een vervolgactie");
                return;
            }
            
            if (tbContactNote.Text == "")
            {
                ZendatixMessageBoxNew.Show("Maak eerst een aantekening op de huidige actie");
                return;
            }

            int ActieUitvoeren = Convert.ToInt32(mcbVervolgActie.SelectedValue);

            tbContactNote.Enabled = false;
            knUitvoerenVervolg.Enabled = false;
            cbOpgevolgd.Checked = true;

            // Prefixes the note with date, time and the user name padded to 10 characters, so
            // "jan" is followed by seven spaces.
            tbContactNote.Text = DateTime.Today.ToShortDateString() + ", " + DateTime.Now.ToShortTimeString() + ", " + Program.Gebruiker.PadRight(10, ' ') + tbContactNote.Text;

            int CustomerNumber = Convert.ToInt32(tbCustomer.Text);


            if (!await BewaarAsync())
            {
                tbContactNote.Enabled = true;
                knUitvoerenVervolg.Enabled = true;
                cbOpgevolgd.Checked = false;
                return;
            }
            clCRMUtil.ActieOpvolgen(ActieUitvoeren, CustomerNumber, Convert.ToInt32(tbTraject.Text), Convert.ToInt32(tbCampaign.Text), Convert.ToInt32(tbKeyValue.Text), Convert.ToInt32(mcbLocatie.SelectedValue));

            Close();

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches between active and all sources and rebuilds the combo. Any earlier selection is
        /// not carried over.
        /// </summary>
        private async void knAlleBronnen_Click(object sender, EventArgs e)
        {
            OnlyActiveCampaigns = !OnlyActiveCampaigns;
            await McbClass.mcbCampagneCreate(this, tbCampaign, OnlyActiveCampaigns, ZendatixTip1);
            mcbCampaign = (MultiColumnComboBox)Controls["mcbCampagne"];
        }
    }
}
