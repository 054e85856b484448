/*
 * Imports a CSV file of patient rows into the CRM, creating a traject and a linked contact for
 * each patient. The Shown handler builds the campaign, contact type, traject type and location
 * combo boxes on panel1 and stores them in fields. The import button handler checks those
 * selections and the form fields, reads the file into a typed DataTable, and validates every row
 * before anything is inserted. It then looks up each patient, fills each value from the row or
 * else from the form, and runs two inserts per patient.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BeterSysUtil;
using Edneeis.Controls;
using ScriptaUtil;

namespace GalsaVio
{
    public partial class FrmCRMImportCSV : FrmCRMBasis
    {
        /// <summary>
        /// Placeholder instance so the field is never null before the Shown handler replaces it
        /// with the control found on the panel by name.
        /// </summary>
        private MultiColumnComboBox mcbLocatie = new MultiColumnComboBox();
        /// <summary>
        /// Starts with no columns; a column count of zero is what tells the import handler that
        /// active locations still have to be loaded. Once loaded, the table is reused for the rest
        /// of the form's lifetime.
        /// </summary>
        System.Data.DataTable dtLocaties = new System.Data.DataTable();

        private MultiColumnComboBox mcbCampagne = new MultiColumnComboBox();
        private MultiColumnComboBox mcbContactType = new MultiColumnComboBox();
        
        private MultiColumnComboBox mcbTrajectSoort = new MultiColumnComboBox();
        /// <summary>
        /// Passed to the campaign combo factory; knAlle toggles it and rebuilds the combo.
        /// </summary>
        private bool OnlyActiveCampaigns = true;
        public FrmCRMImportCSV()
        {
            InitializeComponent();
        }

        private void knHelpImportActies_Click(object sender, EventArgs e)
        {
            ScriptaMessageBoxNew.Show("Maak een CSV bestand met minimaal een kolom: Customer of PatientNummer (Als ze beiden aanwezig zijn wordt alleen naar Customer gekeken), daarnaast kan een kolom Datum en/of Gebruiker aangemaakt worden.");
        }

        private void knBrowseImportActies_Click(object sender, EventArgs e)
        {
            // Only the chosen path is copied into tbFileName; the import handler checks again that
            // the file exists.
            OpenFileDialog dlgImport = new OpenFileDialog();
            dlgImport.FileName = "*.csv";
            dlgImport.Multiselect = false;
            if (dlgImport.ShowDialog() == DialogResult.OK && dlgImport.FileName != "")
            {
                tbFileName.Text = dlgImport.FileName;
            }
        }

        /// <summary>
        /// All row checks run before the first insert, so a validation failure writes nothing. Once
        /// inserting starts, answering No for an unknown patient stops the import, but rows already
        /// inserted stay in the database.
        /// </summary>
        private async void KnImportActies_Click(object sender, EventArgs e)
        {
            // The form date may be empty; if it has text that fails the date test, the import
            // stops here.
            if (!ScriptaUtil.Formulieren.TestDatum(tbDatumActie, true))
                return;
            
            // The Shown handler leaves each combo at index -1, so these checks make the user pick
            // each value explicitly.
            if(mcbContactType.SelectedIndex==-1)
            {
                ScriptaMessageBoxNew.Show("Kies nog een contacttype");
                return;
            }
            if (mcbCampagne.SelectedIndex == -1)
            {
                ScriptaMessageBoxNew.Show("Kies nog een bron");
                return;
            }
            // The null check covers a failed name lookup in the Shown handler, where the cast
            // stores null.
            if (mcbTrajectSoort == null || mcbTrajectSoort.SelectedIndex == -1)
            {
                ScriptaMessageBoxNew.Show("Kies nog een behandeling");
                return;
            }

            if (tbFileName.Text=="")
            {
                ScriptaMessageBoxNew.Show("Geef de filename met het te importeren bestand, bewerking afgebroken");
                tbFileName.Select();
                return;
            }

            FileInfo fiTest = new FileInfo(tbFileName.Text);
            if(!fiTest.Exists)
            {
                ScriptaMessageBoxNew.Show("Bestand" + tbFileName.Text+ " niet gevonden, bewerking afgebroken");
                tbFileName.Select();
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Typed columns let the CSV reader convert values: Datum to DateTime and the number
            // columns to Int32. A missing or empty cell becomes DBNull, which ToString turns into
            // "", and that is what the checks below test.
            System.Data.DataTable dtTemplate = new System.Data.DataTable();
            dtTemplate.Columns.Add(new System.Data.DataColumn("Gebruiker", typeof(System.String)));
            dtTemplate.Columns.Add(new System.Data.DataColumn("Datum", typeof(System.DateTime)));
            dtTemplate.Columns.Add(new System.Data.DataColumn("PatientNummer", typeof(System.Int32)));
            dtTemplate.Columns.Add(new System.Data.DataColumn("Customer", typeof(System.Int32)));
            dtTemplate.Columns.Add(new System.Data.DataColumn("Locatie", typeof(System.Int32)));

            if (Program.ShowDebugMessages)
                ScriptaMessageBoxNew.Show("Start van feitelijk inlezen");
            // The table is passed by ref and filled by the reader; a false result aborts without a
            // message here.
            if (!Excel.ImportCSVtoDt(tbFileName.Text, ref dtTemplate ))
            {
                Cursor = Cursors.Default;
                return;
            }
            if (Program.ShowDebugMessages)
                ScriptaMessageBoxNew.Show("Ïnlezen in datatabel gereed");
            if (dtTemplate.Rows.Count==0)
            {
                ScriptaMessageBoxNew.Show("Geen regels aanwezig, dus niets geïmporteerd");
                Cursor = Cursors.Default;
                return;
            }
            int i = 0;
            // If the form gives no user, every row must carry its own Gebruiker, because the
            // contact insert needs one per row.
            if (tbGebruikerActie.Text=="")
            {
                for (i = 0; i < dtTemplate.Rows.Count; i++)
                {
                    if (dtTemplate.Rows[i]["Gebruiker"].ToString() == "")
                    {
                        ScriptaMessageBoxNew.Show("Als geen gebruiker wordt ingegeven moeten alle regels in het importbestand van een gebruiker " +
                            "zijn voorzien, geen import uitgevoerd");
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }

            // Only active locations are loaded, so a row pointing to an inactive location is
            // rejected as invalid.
            if (dtLocaties.Columns.Count==0)
            {
                string locSql = "Select * from BS" + Program.VestigingString + "Locaties where LocatieActief =true; ";
                dtLocaties = DataTabellen.dtAlgemeen(locSql);
            }
            // With no form location, every row needs a non-zero number that exists in dtLocaties.
            // An Int32 cell prints as "0" for zero and "" for DBNull, hence both tests.
            if (tbLocatie.Text=="")
            {
                for (i = 0; i < dtTemplate.Rows.Count; i++)
                {
                    if (dtTemplate.Rows[i]["Locatie"].ToString() == "" || dtTemplate.Rows[i]["Locatie"].ToString()=="0")
                    {
                        ScriptaMessageBoxNew.Show("Als geen locatie gekozen is moeten alle regels in het importbestand van een locatienummer zijn voorzien, import niet uitgevoerd");
                        Cursor = Cursors.Default;
                        return;
                    }
                    string loc = dtTemplate.Rows[i]["Locatie"].ToString();
                    // Select returns an array of matching rows; an upper bound of -1 means the
                    // array is empty, so the number is unknown.
                    if (dtLocaties.Select("LocatieNummer = " + loc).GetUpperBound(0) == -1)
                    {
                        ScriptaMessageBoxNew.Show("LocatieNummer " + loc + " is niet geldig, import niet uitgevoerd");
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }
            else
            {
                // A form location is only a default: empty or zero cells get the selected
                // location, for example "" becomes the location picked in mcbLocatie, while any
                // other value must still be a known location.
                for (i = 0; i < dtTemplate.Rows.Count; i++)
                {
                    string loc = dtTemplate.Rows[i]["Locatie"].ToString();
                    if (loc == "" || loc == "0")
                        dtTemplate.Rows[i]["Locatie"] = Convert.ToInt32(mcbLocatie.SelectedValue);
                    else
                    {
                        if (dtLocaties.Select("LocatieNummer = " + loc).GetUpperBound(0) == -1)
                        {
                            ScriptaMessageBoxNew.Show("LocatieNummer " + loc + " is niet geldig, import niet uitgevoerd");
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                }
            }
            //Controleer of patientnummer gevonden kan worden
            for (i=0;i<dtTemplate.Rows.Count;i++)
            {
                if (dtTemplate.Rows[i]["PatientNummer"].ToString()=="")
                {
                    ScriptaMessageBoxNew.Show("In regel " + (i +1).ToString() + " is geen patientnummer ingevuld, zorg dat de kolom PatientNummer (hoofdletter P en hoofdletter N) heet om het inlezen goed te laten gaan, bewerking afgebroken");
                    Cursor = Cursors.Default;
                    return;
                }
            }
            // Same rule as for Gebruiker: without a form date, each row must supply its own Datum.
            if(tbDatumActie.Text=="")
            {
                for(i=0;i<dtTemplate.Rows.Count;i++)
                {
                    if (dtTemplate.Rows[i]["Datum"].ToString()=="")
                    {
                        ScriptaMessageBoxNew.Show("Als geen datum wordt ingegeven moeten alle regels in het importbestand van een datum " +
                            "zijn voorzien, geen import uitgevoerd");
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }
            // Declared outside the loop, so a row whose date cannot be converted keeps the date of
            // the previous processed row, or the form date.
            DateTime DatumActie = DateTime.Today;
            int PatientNummer = 0;
            for(i=0;i<dtTemplate.Rows.Count;i++)
            {
                // Compares with the last processed patient, so consecutive rows with the same
                // PatientNummer produce one traject. Example: patients 12, 12, 15, 12 give inserts
                // for 12, 15 and 12 again. Because the variable starts at 0, a row with patient 0
                // as the first row is skipped.
                if (Convert.ToInt32(dtTemplate.Rows[i]["PatientNummer"])!= PatientNummer)
                {
                    PatientNummer = Convert.ToInt32(dtTemplate.Rows[i]["PatientNummer"]);
                    // The CSV PatientNummer is matched against CustomerBeterSys; the matching
                    // CustomerNumber becomes the relation in both inserts.
                    string CustSql = "Select * from BS" + Program.VestigingString + "CRMCustomers where CustomerBeterSys = " + dtTemplate.Rows[i]["PatientNummer"].ToString();
                    System.Data.DataTable dtCustomer = await DataTabellen.dtAlgemeenAsync(CustSql);
                    if (dtCustomer.Rows.Count == 0)
                    {
                        // Yes skips this patient and goes on with the next row; PatientNummer was
                        // already updated, so later consecutive rows for the same unknown patient
                        // are skipped without another question.
                        if(ScriptaMessageBoxNew.Show("PatientNummer: " + dtTemplate.Rows[i]["PatientNummer"].ToString()+" niet gevonden in CRM, import voortzetten? ",
                            "Patient niet gevonden", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            Cursor = Cursors.Default;
                            return;
                        }   //zo ja dan continue nakijken wel met het volgende PatientNummer
                        else continue;  
                    }
                    int TrajectNummer = await DataTabellen.HaalSysteemTabelIntOpNaam("CRMTrajectNummer");
                    // Order of precedence is row date, then form date, then today.
                    if (tbDatumActie.Text != "")
                        DatumActie = Convert.ToDateTime(tbDatumActie.Text);
                    if (dtTemplate.Rows[i]["Datum"].ToString() != "")
                    {
                        try {
                            DatumActie = Convert.ToDateTime(dtTemplate.Rows[i]["Datum"]);
                        }
                        catch
                        {
                        } 
                    }
                    // After validation, a row location is normally already filled; the form text
                    // is a fallback. Converting to Int32 and back turns a value like "007" into
                    // "7" before it is placed in the SQL.
                    string loc = dtTemplate.Rows[i]["Locatie"].ToString();
                    if(loc=="")
                        loc = tbLocatie.Text;
                    loc = Convert.ToInt32(loc).ToString();
                    // New trajects get status 0, are marked as running, and start on DatumActie;
                    // the SQL text is built from the selected combo values and the escaped
                    // description.
                    string sql = "Insert into BS"+Program.VestigingString+"CRMTraject (CRMTraject, RelatieNummer, CRMTrajectStatus, CRMTrajectSoort, CRMTrajectLopend, TrajectStartDatum, TrajectCampagne, Omschrijving, CRMTrajectLocatie) " +
                        "Values (" + TrajectNummer.ToString()
                        + ", " + dtCustomer.Rows[0]["CustomerNumber"].ToString()
                        + ",  0, " + mcbTrajectSoort.SelectedValue.ToString()
                        + ", true, " + ScriptaMySql.MaakMySqlDatum(DatumActie)
                        + ", " + mcbCampagne.SelectedValue.ToString()
                        + ", '" + SqlTekst(tbOmschrijving.Text)
                        + "', " + loc
                        + ");";
                    await BeterSysUtil.Formulieren.RunSQLAsync(sql);
                    // Insert contact?
                    int ContactNummer = await DataTabellen.HaalSysteemTabelIntOpNaam("ContactNumber");
                    // The row's Gebruiker overrides the form user; it goes into GebruikerFollowUp,
                    // while GebruikerActie and Gebruiker are always the logged-in
                    // Program.Gebruiker.
                    string gebruiker = tbGebruikerActie.Text;
                    if (dtTemplate.Rows[i]["Gebruiker"].ToString()!="")
                        gebruiker = dtTemplate.Rows[i]["Gebruiker"].ToString();
                    // ContactDate is today and ContactFollowUp is the action date, so the
                    // follow-up lands on the imported date. UserGroupNumber and ResultType are
                    // fixed at 0.
                    sql = "Insert into BS" + Program.VestigingString + "CRMContacts (ContactNumber, ContactFollowedUp, GebruikerActie, Gebruiker, ContactType,  CRMTrajectNummer, ContactName, ContactNote, CampaignNumber, ContactDate, " +
                        "ContactFollowUp, CustomerNumber, GebruikerFollowUp, UserGroupNumber, ResultType) values (" + ContactNummer.ToString() + ", false,  '" + Program.Gebruiker + "', '" + Program.Gebruiker + "', "
                        + mcbContactType.SelectedValue?.ToString() + ", " + TrajectNummer.ToString() + ", '" + SqlTekst(tbOmschrijving.Text)
                        + "', '" + SqlTekst(tbOmschrijving.Text) + "', " + mcbCampagne.SelectedValue?.ToString() + ", "
                        + ScriptaMySql.MaakMySqlDatum(DateTime.Today) + ", " + ScriptaMySql.MaakMySqlDatum(DatumActie) + ", " + dtCustomer.Rows[0]["CustomerNumber"].ToString()
                        + ", '" + SqlTekst(gebruiker) + "',0, 0); ";
                    await BeterSysUtil.Formulieren.RunSQLAsync(sql);
                }
            }
            Cursor = Cursors.Default;
            // The count is of all rows read, including rows skipped as repeats or unknown
            // patients.
            ScriptaMessageBoxNew.Show("Importeren gereed, " + dtTemplate.Rows.Count + " regels geïmporteerd");
        }

        /// <summary>
        /// Doubles backslashes and turns apostrophes into backticks before text is placed inside
        /// single quotes. Example: a\b'c becomes a\\b`c.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return waarde.Replace("\\", "\\\\").Replace("'", "`");
        }

        /// <summary>
        /// Each factory adds a named combo to panel1, next to its text box. The handler then
        /// fetches the combo by that name into the field and clears the selection so nothing is
        /// preselected.
        /// </summary>
        private async void FrmCRMImportCSV_Shown(object sender, EventArgs e)
        {
            await McbClass.mcbCampagneCreate(this, tbCampaign, OnlyActiveCampaigns, ScriptaTip1, false);
            mcbCampagne = (MultiColumnComboBox)Controls["panel1"].Controls["mcbCampagne"];
            mcbCampagne.SelectedIndex = -1;

            McbClass.mcbContactTypeCreate(this, tbContactType, ScriptaTip1);
            mcbContactType = (MultiColumnComboBox)Controls["panel1"].Controls["mcbContactType"];
            mcbContactType.SelectedIndex = -1;

            // The last argument is the name the combo is given and looked up by.
            await McbClass.mcbCRMTrajectSoortCreate(this, tbTrajectSoort, true, ScriptaTip1, "mcbCRMTrajectSoort");
            mcbTrajectSoort =(MultiColumnComboBox)Controls["panel1"].Controls["mcbCRMTrajectSoort"];
            if (mcbTrajectSoort!=null)
                mcbTrajectSoort.SelectedIndex = -1;
            
            await McbClass.mcbLocatieCreate(this, tbLocatie, ScriptaTip1,false);
            // The location combo is looked up in the panel that holds tbLocatie rather than by a
            // fixed panel name.
            string naamPanel = tbLocatie.Parent.Name;
            mcbLocatie = (MultiColumnComboBox)Controls[naamPanel].Controls["mcbLocatie"];
            mcbLocatie.SelectedIndex = -1;
            mcbLocatie.BackColor = tbLocatie.BackColor;
            // The import handler decides by tbLocatie.Text, so this handler keeps that text equal
            // to the selected location.
            mcbLocatie.SelectedIndexChanged += new EventHandler(mcbLocatie_SelectedIndexChanged);
            
        }
        private void mcbLocatie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbLocatie.SelectedIndex == -1)
            {
                tbLocatie.Text = "";
                return;
            }
            // The text holds the selected value, not the display text.
            tbLocatie.Text = mcbLocatie.SelectedValue.ToString();
        }

        private void tbDatumActie_Leave(object sender, EventArgs e)
        {
            //   Test op de mooiheid van de datum
            ScriptaUtil.Formulieren.TestDatum(tbDatumActie, true);
        }

        /// <summary>
        /// After the maintenance dialog closes, the campaign combo is removed, disposed and rebuilt
        /// so newly added campaigns appear; the selection is cleared again.
        /// </summary>
        private async void knNewCampaign_Click(object sender, EventArgs e)
        {
            FrmCRMCampagnesMaint frmCamp = new FrmCRMCampagnesMaint();
            frmCamp.ShowDialog();
            frmCamp.Dispose();
            Control mcbOud = Controls["panel1"].Controls["mcbCampagne"];
            Controls["panel1"].Controls.Remove(mcbOud);
            mcbOud?.Dispose();
            await McbClass.mcbCampagneCreate(this, tbCampaign, OnlyActiveCampaigns, ScriptaTip1, false);
            mcbCampagne = (MultiColumnComboBox)Controls["panel1"].Controls["mcbCampagne"];
            mcbCampagne.SelectedIndex = -1;
        }

        /// <summary>
        /// Hides the save button and the base form's computer, date and user fields.
        /// </summary>
        private void FrmCRMImportCSV_Load(object sender, EventArgs e)
        {
            knBewaar.Visible = false;
            lblComputer.Visible = false;
            tbComputer.Visible = false;
            lblDatum.Visible = false;
            tbDatum.Visible = false;
            lblGebruiker.Visible = false;
            tbGebruiker.Visible = false;

            
        }



        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }

        private void knBewaar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches between active-only and all campaigns and rebuilds the combo with the new
        /// setting.
        /// </summary>
        private async void knAlle_Click(object sender, EventArgs e)
        {
            OnlyActiveCampaigns = !OnlyActiveCampaigns;
            await McbClass.mcbCampagneCreate(this, tbCampaign, OnlyActiveCampaigns, ScriptaTip1, false);
            mcbCampagne = (MultiColumnComboBox)Controls["panel1"].Controls["mcbCampagne"];
        }
    }
}
