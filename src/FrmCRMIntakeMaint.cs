/*
 * Maintains one CRM intake record. Load adds the campaign combo and shows the note edit button to
 * permitted users. Shown builds the other combo boxes next to their text boxes and then either
 * loads an existing intake or prepares a new one. Selection handlers copy each choice into the
 * matching text box. BewaarAsync validates the input, can write a care trajectory, a treatment row
 * and a referral intake, and puts the new note in front of the history. It then saves the form,
 * writes the type 17 patient interaction and closes the form.
 */
using BeterSysUtil;
using Edneeis.Controls;
using ScriptaUtil;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    public partial class FrmCRMIntakeMaint : FrmCRMBasis
    {
        /// <summary>
        /// These instances are placeholders: Shown and Load replace each one with the control that
        /// the McbClass create calls added to Controls, found by name.
        /// </summary>
        private MultiColumnComboBox mcbBehandeling = new MultiColumnComboBox();
        private MultiColumnComboBox mcbIntakeStatus = new MultiColumnComboBox();
        private MultiColumnComboBox mcbGebruiker = new MultiColumnComboBox();
        private MultiColumnComboBox mcbKliniek = new MultiColumnComboBox();
        private MultiColumnComboBox mcbCRMDoorverwezen = new MultiColumnComboBox();
        private MultiColumnComboBox mcbLocatie = new MultiColumnComboBox();
        private MultiColumnComboBox mcbCampaign = new MultiColumnComboBox();

        public FrmCRMIntakeMaint()
        {
            InitializeComponent();
            // The key field on this form holds the intake number.
            lblKeyValue.Text = "IntakeNummer";
            pubBewaarAsync = true;
        }

        /// <summary>
        /// Checks run in this order and each failure returns false before anything is stored, so
        /// the status checks run before a note writes the care trajectory and treatment rows.
        /// </summary>
        protected async override Task<Boolean> BewaarAsync()
        {
            // Every exit assigns OutOK and returns it in the same statement.
            Boolean OutOK;

            if (!ScriptaUtil.Formulieren.TestDatum(tbDatumUitvoering, false)) {
                ScriptaMessageBoxNew.Show("Datum intake is verplicht, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return OutOK = false;
            }

            // A SelectedIndex of -1 means no choice; Shown clears the treatment combo to -1 for
            // every intake before any stored value is restored.
            if (mcbBehandeling.SelectedIndex == -1) {
                ScriptaMessageBoxNew.Show("Kies een behandeling, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                mcbBehandeling.Select();
                return OutOK = false;
            }


            // Shown clears this combo too, but then preselects the current user unless
            // cbGebruikerGezet is already checked, so it is usually filled.
            if (mcbGebruiker.SelectedIndex == -1) {
                ScriptaMessageBoxNew.Show("Kies een medewerker, bewaren is afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                mcbGebruiker.Select();
                return OutOK = false;
            }

            // Shown preselects the value "0", so "0" counts the same as no selection here.
            if ((mcbLocatie.SelectedIndex == -1) || (mcbLocatie.SelectedValue.ToString() == "0")) {
                ScriptaMessageBoxNew.Show("Kies een locatie, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                mcbLocatie.Select();
                return OutOK = false;
            }
            // The chosen location is copied into its text box so the form save picks it up.
            tbCRMIntakeLocatie.Text = mcbLocatie.SelectedValue.ToString();
            // Having no campaign is stored as "0". Shown only restores a campaign when the stored
            // id is neither "0" nor empty, so the two sides agree.
            if (mcbCampaign.SelectedIndex == -1) {
                tbCRMCampaignID.Text = "0";
            } else {
                tbCRMCampaignID.Text = mcbCampaign.SelectedValue.ToString();
            }

            // Straight quotes in the existing note history become backticks before anything is
            // saved.
            tbAantekening.Text = tbAantekening.Text.Replace("\"", "`");
            tbAantekening.Text = tbAantekening.Text.Replace("'", "`");

            // An empty patient number always ends the save with false and a logged error. A number
            // typed into the input box only stays in the text box.
            if (tbPatientNummer.Text == "") {
                if (ScriptaMessageBoxNew.Show("Patientnummer is leeg, wilt u dit invullen? ", "PatientNummer leeg", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") == DialogResult.Yes) {
                    tbPatientNummer.Text = InputBox.Show("Geef patientnummer: ").Text;
                }
                ScriptaMessageBoxNew.Show("Bewerking wordt afgebroken, waarschuw Northwind Advies om uit te zoeken hoe deze bug is ontstaan !", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                ScriptaUtil.Formulieren.ScriptaFoutmelding("PatientNummer is leeg", "Bewaar()", "Lege foutmelding");
                return OutOK = false;
            }

            // The clinic code comes from the treatment's CRMKliniek column, trimmed, upper-cased
            // and cut to three characters; for example " nhcx " becomes "NHC". It is compared
            // below and stored in tbKliniek.
            String Kliniek = mcbBehandeling.GetSelectedColumn("CRMKliniek").ToString().ToUpper().Trim();

            // An empty clinic code only gives a warning; the save goes on with an empty code.
            if (Kliniek == "") {
                ScriptaMessageBoxNew.Show("Er is nog geen kliniek gedefinieerd bij " + mcbBehandeling.GetSelectedColumn("TrajectOmschrijving") + "\r\n" +
                  "Waarschuw uw CRM beheerder", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

            }

            if (Kliniek.Length > 3) {
                Kliniek = Kliniek.Substring(0, 3);
            }

            if (mcbIntakeStatus.SelectedIndex == -1) {
                ScriptaMessageBoxNew.Show("Kies een intakestatus, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return OutOK = false;
            }

            // controleer  'vervolgdatum verplicht indien status dit vereist
            if (Convert.ToInt32((mcbIntakeStatus.GetSelectedColumn("CRMIntakeDatumVervolgVerplicht"))) == 1) {

                // This applies only when the chosen status has CRMIntakeDatumVervolgVerplicht = 1;
                // the follow-up box must then hold a valid date.
                if (!ScriptaUtil.Formulieren.TestDatum(tbDatumVervolg, false)) {
                    ScriptaMessageBoxNew.Show("Vervolgdatum is bij deze status verplicht in te geven, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return OutOK = false;
                }

                // Controleer vervolgdatum ligt in de toekomst als de intake niet is afgerond

                if ((cbIntakeAfgerond.Checked == false) && Convert.ToDateTime(tbDatumVervolg.Text) < DateTime.Today) {
                    // Reached only for an open intake whose follow-up date is before today. Today
                    // itself passes, and so does any date once cbIntakeAfgerond is checked. The
                    // box and calendar button are enabled and shown again so the user can correct
                    // the date.
                    tbDatumVervolg.Enabled = true;
                    tbDatumVervolg.Visible = true;
                    knVervolgdatum.Visible = true;
                    knVervolgdatum.Enabled = true;

                    ScriptaMessageBoxNew.Show("Vervolgdatum moet in de toekomst liggen, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return OutOK = false;

                }

            }

            // controleer 'doorverwijzen' verplicht als status dat eist
            if (mcbIntakeStatus.GetSelectedColumn("CRMDoorverwijzen").ToString() == "1" && mcbCRMDoorverwezen.SelectedIndex == -1) {
                // A status with CRMDoorverwijzen = "1" needs a referral treatment, so the referral
                // combo is enabled for the user to pick one.
                ScriptaMessageBoxNew.Show("Geef nog aan naar welke behandeling de klant is doorverwezen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                mcbCRMDoorverwezen.Enabled = true;
                return OutOK = false;
            }

            // The trajectory, treatment and appointment steps run only when a new note was typed;
            // without a note the save goes straight to the referral and intake steps.
            if (tbAanteningAdd.Text != "") {
                // Patient number "0" is rejected only for clinic code "NHC".
                if ((tbPatientNummer.Text == "0") && (Kliniek == "NHC")) {
                    ScriptaMessageBoxNew.Show("PatientNummer BeterSys is 0, waarschuw Northwind Advies", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return OutOK = false;
                }

                // Looks up the practitioner by the selected employee's login name. The first row's
                // ArtsNummer is used for both the trajectory and the treatment, and no row aborts
                // the save.
                String SqlText = "Select Inlognaam, ArtsNummer from BS" + Program.VestigingString + "Artsen where Inlognaam = '" + MySqlTekst(mcbGebruiker.SelectedValue.ToString()) + "';";
                DataTable dtZoekArts = DataTabellen.dtAlgemeen(SqlText);
                if (dtZoekArts.Rows.Count < 1) {
                    ScriptaMessageBoxNew.Show("Voor gebruiker " + mcbGebruiker.SelectedValue.ToString() + " is geen behandelaar gevonden, bewaren afgebroken" +
                      "\r\nGa naar Stam-->Artsen en voer de inlognaam bij de behandelaar in ", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return OutOK = false;

                }

                // If the treatment has no SpecialismeCode, the error is logged without waiting.
                // The combo is then reloaded from the active trajectory types and read again, and
                // a code that is still empty aborts the save.
                String SpecialismeCode = mcbBehandeling.GetSelectedColumn("SpecialismeCode").ToString();
                if (SpecialismeCode == "") {
                    clAsync.FireAndForget(ScriptaUtil.Formulieren.ScriptaFoutmeldingAsync("SpecialismeCode niet gevonden", "BewaarAsync", "Kolom SpecialismeCode niet gevonden of leeg in mcbBehandeling"));

                    // The selected value is kept first because assigning a new DataSource replaces
                    // the list, and it is set back by value right after.
                    String behandelingActueel = mcbBehandeling.SelectedValue.ToString();
                    DataTable dtBehandeling = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMTrajectSoort as CRMTrajectSoort " +
                         " where CRMTrajectActief = true" +
                         " order by TrajectOmschrijving ");
                    mcbBehandeling.DataSource = dtBehandeling;
                    mcbBehandeling.SelectedValue = behandelingActueel;

                    SpecialismeCode = mcbBehandeling.GetSelectedColumn("SpecialismeCode").ToString();

                    if (SpecialismeCode == "") {
                        ScriptaMessageBoxNew.Show(
                            "De specialismecode voor behandeling:" + mcbBehandeling.GetSelectedColumn("TrajectOmschrijving") + " is nog niet ingesteld," +
                            " kies een andere behandeling of waarschuw uw CRM beheerder" +
                            " als CRM beheerder meteen gaat toevoegen (op andere computer)" +
                            " wachten tot toegevoegd is voordat op OK gedrukt wordt"
                        , "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        return OutOK = false;
                    }

                }


                // An empty, "0" or "-1" number means no care trajectory is linked yet. InsertDBCTraject
                // writes the new number into tbIntakeDBCNummer, and the treatment insert below
                // reads it, so this must run first.
                if (tbIntakeDBCNummer.Text == "" || tbIntakeDBCNummer.Text == "0" || tbIntakeDBCNummer.Text == "-1") {
                    await InsertDBCTraject(dtZoekArts, SpecialismeCode);
                }

                //*** zoek intake zorgactiviteit
                int IntakeZorgActiviteitNummer = 0;
                // The 0 passed in is only a starting value; the call returns the intake activity
                // number and creates that activity if none exists yet.
                IntakeZorgActiviteitNummer = await ZoekIntakeZA(SpecialismeCode, IntakeZorgActiviteitNummer);

                //*** voeg behandeling toe
                var behandelingNummer = await DataTabellen.HaalSysteemTabelIntOpNaam("BehandelingNummer");
                // BehandelingNummer comes from the system counter and the activity code is fixed
                // at 'Intake'. The note's backslashes become "-" and its double quotes become
                // single quotes before escaping, so a\"b is stored as a-\'b. Convert.ToInt32
                // throws on a DBC or patient number that is not numeric.
                string mysql = "Insert into BS" + Program.VestigingString + "Behandelingen (BehandelingNummer, ArtsNummer, BehandelingDatum, DBCNummer, ZorgActiviteitCode, ZorgActiviteitNummer, " +
                        "PatientNummer, BehandelingOpmerking, SpecialismeCode) values (" + behandelingNummer.ToString() + ", " + dtZoekArts.Rows[0]["ArtsNummer"].ToString() + ", " + ScriptaMySql.MaakMySqlDatum(tbDatumUitvoering.Text) + ", " + Convert.ToInt32(tbIntakeDBCNummer.Text).ToString() + ", 'Intake', " +
                        IntakeZorgActiviteitNummer.ToString() + ", " + Convert.ToInt32(tbPatientNummer.Text).ToString() + ", \"" + MySqlTekst(tbAanteningAdd.Text.Replace("\\", "-").Replace("\"", "'")) + "\", " +
                        "'" + MySqlTekst(SpecialismeCode) + "');";
                await BeterSysUtil.Formulieren.RunSQLAsync(mysql);

                BeterSysUtil.Formulieren.ZetAfspraakAlsBehandeld(tbPatientNummer.Text, tbDatumUitvoering.Text);
            }

            // A referral status copies the chosen referral trajectory into tbIntakeDoorverwezen. A
            // new intake for pubCustomer is created only while tbDoorverwezenNaar is empty or "0",
            // and its number is kept so later saves reuse it.
            if (mcbIntakeStatus.GetSelectedColumn("CRMDoorverwijzen").ToString() == "1") {
                tbIntakeDoorverwezen.Text = mcbCRMDoorverwezen.SelectedValue.ToString();

                // als nog geen doorverwijs intake aangemaakt, maak nu een intake aan
                if (tbDoorverwezenNaar.Text == "" || tbDoorverwezenNaar.Text == "0") {
                    tbDoorverwezenNaar.Text = (await clCRMUtil.CreateNewIntake(pubCustomer, Convert.ToInt32(mcbCRMDoorverwezen.SelectedValue),
                      tbIntakeType.Text, Program.Gebruiker, Convert.ToInt32(mcbLocatie.SelectedValue))).ToString(); // await: het intakenummer, niet de Task
                }
            }


            // Empty numeric fields get defaults before saving. A DBC number of "-1" is one of the
            // values the trajectory check treats as "none yet".
            if (tbDoorverwezenNaar.Text == "") {
                tbDoorverwezenNaar.Text = "0";
            }
            if (tbIntakeDoorverwezen.Text == "") {
                tbIntakeDoorverwezen.Text = "0";
            }
            if (tbIntakeDBCNummer.Text == "") {
                tbIntakeDBCNummer.Text = "-1";
            }

            // voeg wijziging toe aan aantekening
            tbAantekening.Text = tbAanteningAdd.Text + " (" + Program.Gebruiker + ", " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ")\r\n" + tbAantekening.Text;

            // zet waarden vullen indien leeg
            if (tbKeyValue.Text == "") {
                // The typed note has just been put in front of the history with user and time
                // stamp, so the newest entry comes first. A new intake takes its number from the
                // CRMIntakeNummer counter only while the key is empty, so later saves keep the
                // same number.
                var CRMIntakeNummer = await DataTabellen.HaalSysteemTabelIntOpNaam("CRMIntakeNummer");
                tbKeyValue.Text = CRMIntakeNummer.ToString();
            }
            // Date, user and computer are filled only when empty, so they keep the values from the
            // first save.
            if (tbDatum.Text == "") {
                tbDatum.Text = DateTime.Today.ToShortDateString();
            }
            if (tbGebruiker.Text == "") {
                tbGebruiker.Text = Program.Gebruiker;
            }
            if (tbComputer.Text == "") {
                tbComputer.Text = Environment.MachineName;
            }

            // Stores the clinic code of up to three characters worked out above.
            tbKliniek.Text = Kliniek;

            // bewaar intake
            await BeterSysUtil.Formulieren.SaveStamgegevens(this, Program.Vestiging);

            // nu integratie met patientinteracties
            // eerst kijken of hij er nu al is

            DataTable dtIntake = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "PatientInteracties where InteractieType = 17 " +
              " and InteractieDocument = " + Convert.ToInt32(tbKeyValue.Text).ToString());

            // An existing type 17 interaction for this intake keeps its number; otherwise a new
            // number comes from the counter. With the same number, MySQL's ON DUPLICATE KEY UPDATE
            // refreshes computer, user, date and title instead of adding a row.
            Int32 PatientInteractieNR = 0;
            if (dtIntake.Rows.Count > 0) {
                PatientInteractieNR = Convert.ToInt32(dtIntake.Rows[0]["InteractieNummer"]);
            } else {
                PatientInteractieNR = await DataTabellen.HaalSysteemTabelIntOpNaam("InteractieNummer");
            }


            // The title joins employee, intake date, column 1 of the chosen treatment and the
            // typed note. Double quotes become backticks and the result is then escaped.
            String Titel = "Intake " + mcbGebruiker.SelectedValue + " " + tbDatumUitvoering.Text + ", " + mcbBehandeling.GetSelectedColumn(1) + ", " + tbAanteningAdd.Text;
            Titel = Titel.Replace("\"", "`");
            String TitelSql = MySqlTekst(Titel);
            await BeterSysUtil.Formulieren.RunSQLAsync("Insert into BS" + Program.VestigingString + "PatientInteracties (InteractieNummer, InteractieType, PatientNummer, " +
              " InteractieDocument, InteractieComputer, InteractieGebruiker, InteractieDatum, InteractieTitel) values (" +
              PatientInteractieNR.ToString() + ", 17, " + Convert.ToInt32(tbPatientNummer.Text).ToString() + ", " + Convert.ToInt32(tbKeyValue.Text).ToString() +
              ", '" + MySqlTekst(Environment.MachineName) + "', '" + MySqlTekst(Program.Gebruiker) + "', " + ScriptaMySql.MaakMySqlDatumTijd(DateTime.Now) + ", \"" + TitelSql + "\" ) " +
              " on duplicate key update  InteractieComputer = '" + MySqlTekst(Environment.MachineName) + "' , " +
              " InteractieGebruiker = '" + MySqlTekst(Program.Gebruiker) + "', InteractieDatum = " + ScriptaMySql.MaakMySqlDatumTijd(DateTime.Now) + ", InteractieTitel = \"" + TitelSql + "\""

              );

            // Every database write above is awaited, so the form closes only after they have
            // finished.
            Sluit();
            OutOK = true;
            return OutOK;
        }

        /// <summary>
        /// The backslash is doubled first so that the escapes added for quotes are not doubled
        /// again; a'b"c becomes a\'b\"c.
        /// </summary>
        private static String MySqlTekst(String tekst) {
            return tekst.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Looks up the intake activity for the specialism. If there is none, it inserts one with a
        /// number from the counter and calls itself to read it back. The IntakeZorgActiviteitNummer
        /// parameter is only overwritten.
        /// </summary>
        private static async Task<Int32> ZoekIntakeZA(String SpecialismeCode, Int32 IntakeZorgActiviteitNummer) {
            DataTable dtZoekIntakeZA = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "ZorgActiviteiten where SpecialismeCode = '" + MySqlTekst(SpecialismeCode) + "' and ZorgActiviteitIntake = true;");
            if (dtZoekIntakeZA.Rows.Count == 0) {
                await BeterSysUtil.Formulieren.RunSQLAsync("Insert into BS" + Program.VestigingString + "ZorgActiviteiten (ZorgactiviteitNummer,  ZorgactiviteitCode, " +
                       "ZorgactiviteitActief,  ZorgactiviteitOpmerking, SpecialismeCode, ZorgActiviteitOmschrijving, ZorgActiviteitIntake) values (" +
                       (await DataTabellen.HaalSysteemTabelIntOpNaam("Zorgactiviteitnummer clienttabel")) + ", 'Intake', 1, 'Automatisch aangemaakt', '" + MySqlTekst(SpecialismeCode) + "', 'Intake', true);");
                return await ZoekIntakeZA(SpecialismeCode, IntakeZorgActiviteitNummer);
            } else {
                IntakeZorgActiviteitNummer = Convert.ToInt32(dtZoekIntakeZA.Rows[0]["ZorgactiviteitNummer"]);
                return IntakeZorgActiviteitNummer;
            }
        }

        private async Task InsertDBCTraject(DataTable dtZoekArts, string SpecialismeCode) {
            // The environment variable is set to this method's name before the database calls run.
            Environment.SetEnvironmentVariable("ScriptaFormName", "GalsaVio.FrmCRMIntakeMaint.InsertDBCTraject");

            // The new DBC number goes into tbIntakeDBCNummer, where the insert below and the
            // treatment insert in BewaarAsync read it. The begin date is today, not the intake
            // date.
            tbIntakeDBCNummer.Text = (await DataTabellen.HaalSysteemTabelIntOpNaam("DBC Nummer")).ToString();
            await ScriptaMySql.RunSQLAsync("Insert into BS" + Program.VestigingString + "PatientDBC (DBCNummer, PatientNummer, BeginDatum, " +
                " ZiekenhuisNummer, LocatieCode, SpecialismeNummer, ZorgTypeCode, HoofdDiagnoseCode, Behandelas, FactuurNummer, " +
                " DBCOpmerking, ZorgTraject, ArtsBijDBC) " +
              " values (" + Convert.ToInt32(tbIntakeDBCNummer.Text).ToString() + ", " + Convert.ToInt32(tbPatientNummer.Text).ToString() + ", " + ScriptaMySql.MaakMySqlDatum(DateTime.Today) + ", " +
                         " 1, 1, '" + MySqlTekst(SpecialismeCode) + "', 0, 0, 0, '0', 'Automatisch aangemaakt vanuit intake', 0, " + dtZoekArts.Rows[0]["ArtsNummer"].ToString() + ");");

        }
        /// <summary>
        /// Start and Diff time the whole setup, and the elapsed time is shown only to
        /// ScriptaMedewerker users.
        /// </summary>
        private async void FrmCRMIntakeMaint_Shown(object sender, EventArgs e) {
            DateTime Start;
            TimeSpan Diff;

            Start = DateTime.Now;

            if (pubKeyValueInt > 0) {
                await BeterSysUtil.McbClass.mcbCRMIntakeStatusCreate(this, tbStatus, ScriptaTip1, true);
            } else {
                await BeterSysUtil.McbClass.mcbCRMIntakeStatusCreate(this, tbStatus, ScriptaTip1, true);
            }

            // Two combos are built on the trajectory types under different names: one for the
            // treatment and one for the referral target.
            await BeterSysUtil.McbClass.mcbCRMTrajectSoortCreate(this, tbIntakeType, true, ScriptaTip1, "mcbCRMTrajectSoort");
            await BeterSysUtil.McbClass.mcbCRMTrajectSoortCreate(this, tbIntakeDoorverwezen, true, ScriptaTip1, "mcbCRMDoorverwezen");
            await BeterSysUtil.McbClass.mcbGebruikerCreate(this, tbMedewerker, ScriptaTip1, "mcbGebruiker");
            await BeterSysUtil.McbClass.mcbLocatieCreate(this, tbCRMIntakeLocatie, ScriptaTip1, false, false);

            // Each combo created above is looked up in Controls by the name it was given and
            // replaces the placeholder field.
            mcbBehandeling = (MultiColumnComboBox)Controls["mcbCRMTrajectSoort"];
            mcbBehandeling.SelectedIndex = -1;

            mcbIntakeStatus = (MultiColumnComboBox)Controls["mcbCRMIntakeStatusNew"];
            mcbIntakeStatus.SelectedIndex = 2;
            mcbIntakeStatus.SelectedIndex = -1;
            mcbIntakeStatus.SelectedIndex = -1;

            mcbCRMDoorverwezen = (MultiColumnComboBox)Controls["mcbCRMDoorverwezen"];
            mcbCRMDoorverwezen.SelectedIndex = -1;
            // The referral combo stays disabled until a status asks for a referral or a loaded
            // intake already has one.
            mcbCRMDoorverwezen.Enabled = false;

            mcbGebruiker = (MultiColumnComboBox)Controls["mcbGebruiker"];
            mcbGebruiker.SelectedIndex = -1;

            mcbLocatie = (MultiColumnComboBox)Controls["mcbLocatie"];
            // "0" is the no-location value that BewaarAsync rejects.
            mcbLocatie.SelectedValue = "0";

            tbIntakeGebruiker.Text = Program.Gebruiker;

            // Any positive key hides knSluit.
            if (pubKeyValueInt > 0) {
                knSluit.Visible = false;
            }

            // A key of -1 means a new intake; any other value loads the stored intake and then
            // sets the combos from the filled text boxes.
            if (pubKeyValueInt != -1) {
                tbKeyValue.Text = pubKeyValueInt.ToString();
                await BeterSysUtil.Formulieren.LaadStamgegevensAsync(this, pubKeyValueInt, "", -2);

                if (tbDatumUitvoering.Text == "") {
                    tbDatumUitvoering.Text = DateTime.Today.ToShortDateString();
                }

                // Selecting the stored status by value is wrapped in a try. If nothing ends up
                // selected, the status combo is created again with false as its last argument.
                try {
                    mcbIntakeStatus.SelectedValue = tbStatus.Text;
                } catch { }

                if (mcbIntakeStatus.SelectedValue == null) {
                    await BeterSysUtil.McbClass.mcbCRMIntakeStatusCreate(this, tbStatus, ScriptaTip1, false);
                }

                mcbBehandeling.SelectedValue = tbIntakeType.Text;
                mcbLocatie.SelectedValue = tbCRMIntakeLocatie.Text;

                DataTable dtCustomer = new DataTable();

                // CustomerData fills dtCustomer through ref. Its first row supplies the patient
                // number, and tbCustomer must hold a number or Convert throws.
                rtbCustomerData.Text = clCRMUtil.CustomerData(Convert.ToInt32(tbCustomer.Text), ref dtCustomer);
                pubCustomer = Convert.ToInt32(tbCustomer.Text); // de klant voor de doorverwijzing en het patientdossier
                tbPatientNummer.Text = dtCustomer.Rows[0]["CustomerBeterSys"].ToString();

                if (tbIntakeDoorverwezen.Text != "") {
                    mcbCRMDoorverwezen.SelectedValue = tbIntakeDoorverwezen.Text;
                    mcbCRMDoorverwezen.Enabled = true;
                }

                if (tbCRMCampaignID.Text != "0" && tbCRMCampaignID.Text != "") {
                    mcbCampaign.SelectedValue = Convert.ToInt32(tbCRMCampaignID.Text);
                }
            } else {
                // A new intake unlocks the customer box, dates the intake today and puts focus on
                // the customer.
                tbCustomer.Enabled = true;
                tbDatumUitvoering.Text = DateTime.Today.ToShortDateString();
                tbCustomer.Select();
            }

            if (tbMedewerker.Text != "") {
                mcbGebruiker.SelectedValue = tbMedewerker.Text;
            } else {
                // Clearing the index stops a new intake from keeping the combo's last selection.
                mcbGebruiker.SelectedIndex = -1; // anders wordt laatste selectedindex gezet, da's niet ok bij nieuwe intake
            }


            // The handlers are attached only after the loaded values are set, so those assignments
            // do not overwrite the text boxes.
            mcbIntakeStatus.SelectedIndexChanged += new EventHandler(mcbIntakeStatus_SelectedIndexChanged);
            mcbBehandeling.SelectedIndexChanged += new EventHandler(mcbBehandeling_SelectedIndexChanged);
            mcbGebruiker.SelectedIndexChanged += new EventHandler(mcbGebruiker_SelectedIndexChanged);

            // cbGebruikerGezet is checked by the employee handler. If it is not checked yet, the
            // current user is selected, and because the handler is now attached this also fills
            // tbMedewerker.
            if (!cbGebruikerGezet.Checked) {
                mcbGebruiker.SelectedValue = Program.Gebruiker;
            }


            Diff = (DateTime.Now - Start);
            if (Program.ScriptaMedewerker) {
                ScriptaMessageBoxNew.Show(Diff.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }

        }

        private void McbIntakeStatus_SelectedIndexChanged(Object sender, EventArgs e) {

        }

        /// <summary>
        /// Copies the chosen employee into tbMedewerker and marks that an employee has been set.
        /// </summary>
        private void mcbGebruiker_SelectedIndexChanged(Object sender, EventArgs e) {
            if (mcbGebruiker.SelectedIndex > -1) {
                tbMedewerker.Text = mcbGebruiker.SelectedValue.ToString();
                cbGebruikerGezet.Checked = true;
            }
        }

        /// <summary>
        /// Copies the chosen trajectory and its TrajectOpbrengst as the estimated revenue; clearing
        /// the combo leaves both boxes unchanged.
        /// </summary>
        private void mcbBehandeling_SelectedIndexChanged(Object sender, EventArgs e) {
            if (mcbBehandeling.SelectedIndex == -1) return;
            tbIntakeType.Text = mcbBehandeling.SelectedValue.ToString();
            tbOpbrengstGeschat.Text = mcbBehandeling.GetSelectedColumn("TrajectOpbrengst").ToString();
        }

        /// <summary>
        /// Drives the form from the status row. No selection stores "-1". Otherwise the handler
        /// stores the status, recalculates the accepted amount and sets the completed box,
        /// follow-up date controls and referral combo from the status columns.
        /// </summary>
        private void mcbIntakeStatus_SelectedIndexChanged(Object sender, EventArgs e) {
            if (mcbIntakeStatus.SelectedIndex == -1) {
                tbStatus.Text = "-1";
                return;
            }
            tbStatus.Text = mcbIntakeStatus.SelectedValue.ToString();

            BerekenGeaccepteerdBedrag();

            if (Convert.ToString(mcbIntakeStatus.GetSelectedColumn("CRMIntakeStatusAfgerond")) == "1") {
                cbIntakeAfgerond.Checked = true;
            } else {
                cbIntakeAfgerond.Checked = false;
            }
            if (mcbIntakeStatus.GetSelectedColumn("CRMIntakeDatumVervolgVerplicht").ToString() == "1") {
                tbDatumVervolg.Enabled = true;
                knVervolgdatum.Enabled = true;
            } else {
                tbDatumVervolg.Enabled = false;
                knVervolgdatum.Enabled = false;
            }
            if (mcbIntakeStatus.GetSelectedColumn("CRMDoorverwijzen").ToString() == "1") {
                mcbCRMDoorverwezen.Enabled = true;
            } else {
                mcbCRMDoorverwezen.Enabled = false;
            }
        }



        private void tbOpbrengstGerealiseerd_TextChanged(Object sender, EventArgs e) {

        }

        /// <summary>
        /// Only a positive customer number from the search is used; it also sets pubCustomer and
        /// the patient number from the customer row.
        /// </summary>
        private void knZoekPatient_Click(Object sender, EventArgs e) {
            Int32 CustomerNummer = clCRMUtil.ZoekCustomerStart(tbCustomer.Text);
            if (CustomerNummer > 0) {
                tbCustomer.Text = CustomerNummer.ToString();
                pubCustomer = CustomerNummer; // de klant voor de doorverwijzing en het patientdossier
                DataTable dtCustomer = new DataTable();
                rtbCustomerData.Text = clCRMUtil.CustomerData(Convert.ToInt32(tbCustomer.Text), ref dtCustomer);
                tbPatientNummer.Text = dtCustomer.Rows[0]["CustomerBeterSys"].ToString();
            }
        }

        /// <summary>
        /// Entering an empty intake date box fills in today's date.
        /// </summary>
        private void tbDatumUitvoering_Enter(Object sender, EventArgs e) {
            if (tbDatumUitvoering.Text == "") {
                tbDatumUitvoering.Text = DateTime.Today.ToShortDateString();
            }
        }

        /// <summary>
        /// Checks the intake date again with true as the second argument once the box has been
        /// validated.
        /// </summary>
        private void tbDatumUitvoering_Validated(Object sender, EventArgs e) {
            ScriptaUtil.Formulieren.TestDatum(tbDatumUitvoering, true);
        }

        private void tbKliniek_TextChanged(Object sender, EventArgs e) {

        }

        /// <summary>
        /// Any key pressed in the customer box makes Zoek the AcceptButton, so Enter starts the
        /// search.
        /// </summary>
        private void tbCustomer_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e) {
            this.AcceptButton = knZoekPatient;
        }

        private void tbPatientNummer_MouseClick(Object sender, System.Windows.Forms.MouseEventArgs e) {

        }

        /// <summary>
        /// A patient number of "0" first creates a patient dossier for pubCustomer; the dossier
        /// form is then opened on a tab for that number.
        /// </summary>
        private async void knBeterSys_Click(Object sender, EventArgs e) {
            if (tbPatientNummer.Text == "0") {
                if (Program.ScriptaMedewerker) {
                    ScriptaMessageBoxNew.Show("Er is nog geen patientdossier, wordt nu aangemaakt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                tbPatientNummer.Text = (await GalsaVioUtil.CreatePatientBeterSys(pubCustomer)).ToString(); // await: het patientnummer, niet de Task
            }
            ScriptaForm frm = BeterSysUtil.Formulieren.FomulierInstantieer(BeterSysUtil.Formulieren.ZoekFormulierInPatientDossier(), "");
            frm.pubKeyValueInt = Convert.ToInt32(tbPatientNummer.Text);

            String tabText = await BeterSysUtil.Formulieren.MaakPatientTab(Convert.ToInt32(tbPatientNummer.Text));
            BeterSysUtil.Formulieren.FormulierOpTabblad(frm, tabText, "msPatient");

        }



        private void label11_Click(Object sender, EventArgs e) {

        }

        private void BerekenGeaccepteerdBedrag() {
            if (tbOpbrengstGeoffreerd.Text != "" && mcbIntakeStatus.SelectedIndex != -1) {
                tbOpbrengstGerealiseerd.Text = (Convert.ToDouble(tbOpbrengstGeoffreerd.Text) * Convert.ToDouble(mcbIntakeStatus.GetSelectedColumn("CRMIntakeStatusPercentage")) / 100).ToString();
            }
        }
        private void tbOpbrengstGeoffreerd_Leave(Object sender, EventArgs e) {
            BerekenGeaccepteerdBedrag();
        }

        /// <summary>
        /// An empty follow-up box gets today's date before the calendar opens; the calendar writes
        /// back through pubTextboxReferentie.
        /// </summary>
        private void knVervolgdatum_Click(Object sender, EventArgs e) {
            clKalender kalender = new clKalender();
            if (tbDatumVervolg.Text == "") {
                tbDatumVervolg.Text = DateTime.Today.ToShortDateString();
            }
            kalender.pubTextboxReferentie = tbDatumVervolg;
            kalender.Show();
        }

        /// <summary>
        /// The first click unlocks the note history. The second click locks it and writes it
        /// straight to CRMIntakes for the current key, separate from BewaarAsync, with double
        /// quotes turned into single quotes before escaping.
        /// </summary>
        private async void knEdit_Click(Object sender, EventArgs e) {
            if (knEdit.Text == "Edit") {
                knEdit.Text = "Bewaar";
                tbAantekening.Enabled = true;
                tbAantekening.ReadOnly = false;
                tbAantekening.AcceptsReturn = true;
            } else {
                knEdit.Text = "Edit";
                tbAantekening.Enabled = false;
                tbAantekening.ReadOnly = true;
                await BeterSysUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMIntakes set CRMIntakeAantekening = \"" +
                  MySqlTekst(tbAantekening.Text.Replace("\"", "'")) + "\" where CRMIntakeNummer = " + Convert.ToInt32(tbKeyValue.Text).ToString());
            }
        }

        /// <summary>
        /// The edit button appears for ScriptaMedewerker users or holders of the CRMINTAANT right.
        /// The campaign combo is created and cleared here so that Shown can restore a stored
        /// campaign afterwards.
        /// </summary>
        private async void FrmCRMIntakeMaint_Load(Object sender, EventArgs e) {
            Boolean moguit = Program.ScriptaMedewerker;
            if (!moguit) moguit = await clBevoegdheden.BevoegdheidGebruiker("CRMINTAANT", Program.Gebruiker);
            if (moguit) {
                knEdit.Visible = true;
            }

            await BeterSysUtil.McbClass.mcbCampagneCreate(this, tbCRMCampaignID, true, ScriptaTip1, true);
            mcbCampaign = (MultiColumnComboBox)Controls["mcbCampagne"];
            mcbCampaign.SelectedIndex = -1;

        }

        /// <summary>
        /// Clearing the campaign makes the next save store "0".
        /// </summary>
        private void knResetBron_Click(Object sender, EventArgs e) {
            mcbCampaign.SelectedIndex = -1;
        }
    }
}
