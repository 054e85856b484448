/*
 * Drives the intake screens of the WinForms program end to end through its main window. Each test
 * calls Begin, which prepares the database, seeds fixed master data and opens the window. It then
 * reaches screens through the menu, finds forms on the selected tab, calls private handlers by
 * reflection and uses Database.Wacht to wait until the grids or tables reach the expected state.
 * Message boxes are answered through Database.Dialogen, and Dispose closes the window and empties
 * the tables again, so every test starts from the same rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Edneeis.Controls;
using Xunit;

namespace GalsaVio.Tests
{
    /// Intakes (issue 6): the work list (J10), registering/processing an intake (J11), intake users per type (J12).
    public class IntakeTests : IDisposable
    {
        /// <summary>
        /// Set only by Begin. Dispose closes it, so it stays null (hence the ?.) in a test that
        /// never calls Begin.
        /// </summary>
        FrmBSContainer hoofdvenster;

        /// The main window with the program started as "beheer" and the intake master data in place:
        /// customers 661 (patient 761) and 662, treatments 61 and 62, statuses 62 (follow-up date), 63 (referral), 64 (done),
        /// practitioner "beheer", and "beheer" sees treatment 61 only.
        FrmBSContainer Begin()
        {
            // Must come before Opruimen: the first call in the test run drops and rebuilds the
            // database from db/schema.sql, and the deletes below need those tables.
            Database.Klaar();
            // Clearing before inserting means rows left by an earlier test cannot collide with the
            // fixed keys 661, 662, 61 and so on.
            Opruimen();
            // CustomerBeterSys links a customer to a patient. 661 gets patient 761, while 0 for
            // 662 means no patient, which the BeterSys tests rely on when they wait for
            // tbPatientNummer to read "0".
            Database.Sql("INSERT INTO BS01CRMCustomers (CustomerNumber, CustomerLastName, CustomerInitials, CustomerSex, CustomerBeterSys) VALUES " +
                         "(661, 'Jansen', 'J.', 'v', 761), (662, 'Pietersen', 'P.', 'm', 0)");
            // TrajectOpbrengst 2500 of type 61 is the value the new-intake tests expect in
            // tbOpbrengstGeschat and in a referral's estimate.
            Database.Sql("INSERT INTO BS01CRMTrajectSoort (CRMTrajectSoort, TrajectOmschrijving, CRMKliniek, SpecialismeCode, TrajectOpbrengst, CRMTrajectActief) VALUES " +
                         "(61, 'Ooglidcorrectie', 'nhc', '0310', 2500, 1), (62, 'Liposuctie', 'NHC', '0310', 4000, 1)");
            // The columns after the description are: done flag, follow-up date required, referral,
            // and percentage. The 50 of status 62 gives the realised revenue: offered 3000 × 50 /
            // 100 = 1500, as checked in the first J11 test.
            Database.Sql("INSERT INTO BS01CRMIntakeStatussen (CRMIntakeStatusNummer, CRMIntakeStatusOmschrijving, CRMIntakeStatusAfgerond, " +
                         "CRMIntakeDatumVervolgVerplicht, CRMDoorverwijzen, CRMIntakeStatusPercentage) VALUES " +
                         "(62, 'Bedenktijd', 0, 1, 0, 50), (63, 'Doorverwezen', 1, 0, 1, 0), (64, 'Behandeld', 1, 0, 0, 100)");
            Database.Sql("INSERT INTO BS01Artsen (ArtsNummer, Inlognaam) VALUES (1, 'beheer')");
            // Show flag 1 for 61 and 0 for 62 makes beheer's own list hold type 61 only, so intake
            // 3 (type 62) is absent in the first J10 test.
            Database.Sql("INSERT INTO BS01CRMIntakeGebruikerTrajectSoort (GebruikerTrajectSoortNummer, Gebruiker, CRMTrajectSoort, ToonTrajectSoortGebruiker) VALUES " +
                         "(1, 'beheer', 61, 1), (2, 'beheer', 62, 0)");
            // a main window left open by another test would get the tabs (the code finds it by name)
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "FrmBSContainer").ToList()) f.Close();
            // Stored in the field so Dispose can close it even when an assertion fails midway.
            return hoofdvenster = StartTests.OpenHoofdvenster();
        }

        /// <summary>
        /// Empties every table the tests write to. Statuses and tracks are shared tables, so only
        /// the rows this class inserts are removed there. Status 1, used by the Intake helper, is
        /// neither inserted nor deleted here.
        /// </summary>
        static void Opruimen()
        {
            // Each name is prefixed with BS01 on the next line, e.g. "Artsen" becomes BS01Artsen.
            foreach (string t in new[] { "CRMIntakes", "CRMCustomers", "CRMTrajectSoort", "CRMIntakeGebruikerTrajectSoort", "Artsen", "Afspraken", "Patient", "PatientAdres",
                                         "PatientInteracties", "Behandelingen", "PatientDBC", "ZorgActiviteiten", "CRMExports", "ComputerInstellingen", "Foutmeldingen" })
                Database.Sql("DELETE FROM BS01" + t);
            Database.Sql("DELETE FROM BS01CRMIntakeStatussen WHERE CRMIntakeStatusNummer IN (62, 63, 64)");
            // Only the track row 61 that the referral test inserts.
            Database.Sql("DELETE FROM BS01CRMTraject WHERE CRMTraject = 61");
        }

        /// <summary>
        /// xUnit calls Dispose after each test on its own instance. The window is closed before the
        /// tables are emptied.
        /// </summary>
        public void Dispose()
        {
            hoofdvenster?.Close();
            Opruimen();
        }

        /// <summary>
        /// Inserts one intake at location 1 with today as appointment date, estimated 100 and
        /// offered 0, owned by beheer. Values are passed as parameters.
        /// </summary>
        static void Intake(int nummer, int klant, int soort, int status)
        {
            Database.Sql("INSERT INTO BS01CRMIntakes (CRMIntakeNummer, CRMIntakeCustomer, CRMTrajectSoort, CRMIntakeLocatie, CRMIntakeStatus, CRMIntakeDatumAfspraak, " +
                         "CRMIntakeOpbrengstGeschat, CRMIntakeOpbrengstGeoffreerd, CRMIntakeGebruiker) VALUES (@n, @k, @s, 1, @st, CURDATE(), 100, 0, 'beheer')",
                         ("@n", nummer), ("@k", klant), ("@s", soort), ("@st", status));
        }

        /// <summary>
        /// The cast throws when the window has no control named tabControl1.
        /// </summary>
        static TabControl Tabs(Form c) => (TabControl)c.Controls["tabControl1"];

        /// <summary>
        /// Walks the main menu by exact item texts, one level per name, and clicks the last one;
        /// e.g. ("CRM", "Intakes") clicks Intakes under CRM. First throws when a text is missing on
        /// its level, and an empty path leaves item null.
        /// </summary>
        static void Menu(Form c, params string[] pad)
        {
            ToolStripItemCollection items = ((Form)c).MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string naam in pad)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == naam);
                items = item.DropDownItems;
            }
            item.PerformClick();
        }

        /// <summary>
        /// Screens are child controls of the selected tab page. Last takes the visible one added
        /// latest, and throws when none is visible.
        /// </summary>
        static T Scherm<T>(Form c) where T : Form => Tabs(c).SelectedTab.Controls.OfType<T>().Last(f => f.Visible);

        /// <summary>
        /// Searches all nested controls by Name; First throws when nothing matches, and the cast
        /// throws on a different control type.
        /// </summary>
        static T Veld<T>(Control f, string naam) where T : Control => (T)f.Controls.Find(naam, true).First();

        /// <summary>
        /// Calls a private instance method by name with the given arguments. Event handlers take
        /// (sender, args), so the tests pass either a grid and cell args or null and
        /// EventArgs.Empty.
        /// </summary>
        static void Roep(object o, string methode, params object[] args) =>
            o.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        static FrmCRMIntakeSelect Lijst(Form c)
        {
            Menu(c, "CRM", "Intakes");
            var lijst = Scherm<FrmCRMIntakeSelect>(c);
            // The list fills itself asynchronously: until mcbLocatie exists and dgvSelect2 has
            // columns, the grids may still be empty.
            Database.Wacht(() => lijst.Controls["mcbLocatie"] != null && Veld<DataGridView>(lijst, "dgvSelect2").Columns.Count > 0, "intakelijst");
            return lijst;
        }

        /// <summary>
        /// Sorted so the assertions do not depend on the grid's row order.
        /// </summary>
        static int[] Nummers(DataGridView dgv) =>
            dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["CRMIntakeNummer"].Value)).OrderBy(n => n).ToArray();

        [Fact]
        public void J10_IntakeLijst_MijnIntakesEnZoeken()
        {
            // Intakes 1 and 2 are new of type 61; 3 is type 62 (hidden for beheer); 4 is type 61
            // with status 64, which is marked done.
            var c = Begin();
            Intake(1, 661, 61, 1); Intake(2, 662, 61, 1); Intake(3, 661, 62, 1); Intake(4, 662, 61, 64);
            var lijst = Lijst(c);
            var nieuw = Veld<DataGridView>(lijst, "dgvSelect");
            var bewerkt = Veld<DataGridView>(lijst, "dgvSelect2");
            // my treatment type (61) only: new intakes 1 and 2, handled intake 4
            Assert.Equal(new[] { 1, 2 }, Nummers(nieuw));
            // Intake 4 shows in the second grid, the one for intakes that were already handled.
            Assert.Equal(new[] { 4 }, Nummers(bewerkt));
            // The counter counts only the visible new intakes, so it reads 2 rather than 3.
            Assert.Equal("2", Veld<TextBox>(lijst, "tbAantalIntakeNieuw").Text);

            // incremental search on a name
            Veld<TextBox>(lijst, "tbFormulierNaam").Text = "Pie";
            // Only customer 662's name matches "Pie", so intake 2 alone remains. The wait is
            // needed because filtering happens on a later message.
            Database.Wacht(() => Nummers(nieuw).SequenceEqual(new[] { 2 }), "zoeken");

            // Down and Lock keep the height of the upper grid for this user and computer
            Veld<Button>(lijst, "knDown").PerformClick();
            Veld<Button>(lijst, "knLock").PerformClick();
            // The setting row may be written after the click returns, so the test waits until
            // exactly one row for beheer exists.
            Database.Wacht(() => Database.Tabel("SELECT * FROM BS01ComputerInstellingen WHERE ComputerInstelling = 100 AND Gebruiker = 'beheer'").Rows.Count == 1, "lock");
            // Opruimen emptied BS01ComputerInstellingen, so Rows[0] is the row just written, and
            // its nWaarde must equal the height of dgvSelect2.
            Assert.Equal(bewerkt.Height, Convert.ToInt32(Database.Tabel("SELECT nWaarde FROM BS01ComputerInstellingen").Rows[0][0]));

            // a row click opens the intake on tab "Intake"
            Roep(lijst, "dgvSelect_CellClick", nieuw, new DataGridViewCellEventArgs(nieuw.Columns["CustomerLastName"].Index, 0));
            // After the search only intake 2 is left, so row 0 is intake 2 of customer 662, as the
            // next checks confirm.
            var maint = Scherm<FrmCRMIntakeMaint>(c);
            Assert.Equal("Intake", Tabs(c).SelectedTab.Name);
            Database.Wacht(() => Veld<TextBox>(maint, "tbCustomer").Text == "662", "intake 2 geladen");
            Assert.Equal("61", Mcb(maint, "mcbCRMTrajectSoort").SelectedValue.ToString());
            // Edit (right CRMINTAANT) rewrites the stored note
            var edit = Veld<Button>(maint, "knEdit");
            // The first click enters edit mode; the second, after the note changes, stores it.
            edit.PerformClick();
            Veld<TextBox>(maint, "tbAantekening").Text = "Gecorrigeerd";
            edit.PerformClick();
            Database.Wacht(() => Database.Tabel("SELECT * FROM BS01CRMIntakes WHERE CRMIntakeAantekening = 'Gecorrigeerd'").Rows.Count == 1, "edit");
        }

        [Fact]
        public void J10_Zoekfunctie_TypenVernauwtDeLijst()
        {
            var c = Begin();
            Intake(1, 661, 61, 1); Intake(2, 662, 61, 1);
            var lijst = Lijst(c);
            var zoek = Veld<TextBox>(lijst, "tbFormulierNaam");
            // Focus comes before the keys so the text box handles them as typed input.
            zoek.Focus();   // selects "Zoekfunctie"; the typed keys come as WM_CHAR
            // Each character goes straight to WndProc on the box's handle, so the key handling
            // runs just as for real typing of the customer number 662.
            foreach (char t in "662") Roep(zoek, "WndProc", Message.Create(zoek.Handle, 0x102, (IntPtr)t, IntPtr.Zero));
            Database.Wacht(() => Nummers(Veld<DataGridView>(lijst, "dgvSelect")).SequenceEqual(new[] { 2 }), "getypt klantnummer");
        }

        [Fact]
        public void J10_RijOpties_CRMDossierBeterSysEnDelete()
        {
            var c = Begin();
            Intake(1, 661, 61, 1); Intake(2, 662, 61, 1);
            var lijst = Lijst(c);
            var nieuw = Veld<DataGridView>(lijst, "dgvSelect");
            // Row 1 of the new grid belongs to customer 662 here, as the tab name checked below
            // shows.
            var klik = new DataGridViewCellEventArgs(nieuw.Columns["knOpties"].Index, 1);
            Roep(lijst, "dgvSelect_CellClick", nieuw, klik);
            Roep(lijst, "CRMDossier", null, EventArgs.Empty);
            // A customer tab is named number, " CRM", a line break and the last name.
            Assert.Equal("662 CRM\r\nPietersen", Tabs(c).SelectedTab.Name);
            Assert.Equal(662, Scherm<FrmCRMCustomerStam>(c).pubCustomer);
            // Returning to the Intake tab keeps later lookups through SelectedTab on the list's
            // tab.
            Tabs(c).SelectedTab = Tabs(c).TabPages["Intake"];
            // BeterSys opens the file of the customer's patient (661 has patient 761)
            Roep(lijst, "dgvSelect_CellClick", nieuw, new DataGridViewCellEventArgs(nieuw.Columns["knBeterSys"].Index, 0));
            Assert.StartsWith("761 Patient", Tabs(c).SelectedTab.Name);
            Tabs(c).SelectedTab = Tabs(c).TabPages["Intake"];
            // The options click on row 1 selects intake 2 again before DeleteIntake works on it.
            Roep(lijst, "dgvSelect_CellClick", nieuw, klik);
            Roep(lijst, "DeleteIntake", null, EventArgs.Empty);
            Database.Wacht(() => Nummers(nieuw).SequenceEqual(new[] { 1 }), "delete");
            // Only intake 1 remains in the table, not just in the grid.
            Assert.Single(Database.Tabel("SELECT * FROM BS01CRMIntakes").Rows);
        }

        [Fact]
        public void J10_Afhandelen_HaaltIntakeUitNieuweIntakes()
        {
            var c = Begin();
            Intake(1, 661, 61, 1); Intake(2, 662, 61, 1);
            var lijst = Lijst(c);
            var nieuw = Veld<DataGridView>(lijst, "dgvSelect");
            nieuw.ClearSelection();
            // The row is found by intake number rather than by position, so the grid's sort order
            // does not matter.
            nieuw.Rows[nieuw.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CRMIntakeNummer"].Value.ToString() == "1").Index].Selected = true;
            Roep(lijst, "Afhandelen", null, EventArgs.Empty);
            Database.Wacht(() => Nummers(nieuw).SequenceEqual(new[] { 2 }), "afhandelen");
            // Afhandelen stores the done flag, and intake 1 leaves the new-intakes grid.
            Assert.Equal(1, Convert.ToInt32(Database.Tabel("SELECT CRMIntakeAfgerond FROM BS01CRMIntakes WHERE CRMIntakeNummer = 1").Rows[0][0]));
        }

        [Fact]
        public void J10_ExportNieuw_SchrijftWerkmapEnLogregel()
        {
            var c = Begin();
            Intake(1, 661, 61, 1); Intake(2, 662, 61, 1);
            var lijst = Lijst(c);
            // The grid's table is captured before the export so its rows can be compared with the
            // sheet.
            var dt = (DataTable)Veld<DataGridView>(lijst, "dgvSelect").DataSource;
            string map = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Leads", "DownloadCRM");
            string dag = DateTime.Today.ToShortDateString();
            Roep(lijst, "ExportNieuw", null, EventArgs.Empty);
            Database.Wacht(() => Database.Tabel("SELECT * FROM BS01CRMExports").Rows.Count == 1, "exportlog");
            var log = Database.Tabel("SELECT * FROM BS01CRMExports").Rows[0];
            // The file name uses today's date twice and the export number from the log row padded
            // to four digits; export 7, for example, gives "..._0007.xls".
            string bestand = Path.Combine(map, "IntakesNieuw_" + dag + "_" + dag + "_" + log["CRMTrajectExport"].ToString().PadLeft(4, '0') + ".xls");
            Database.Wacht(() => File.Exists(bestand), "werkmap");
            Thread.Sleep(300);
            Assert.Equal(2, Convert.ToInt32(log["CRMAantalRegels"]));
            using (var fs = File.OpenRead(bestand))
            {
                var blad = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                var koppen = blad.GetRow(0).Cells.Select(k => k.StringCellValue).ToList();
                // LastRowNum is zero-based and row 0 holds the headers, so two intakes give rows 0
                // to 2 and LastRowNum 2.
                Assert.Equal(dt.Rows.Count, blad.LastRowNum);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Cells are located by header text, so the column order in the sheet does not
                    // matter.
                    Assert.Equal(dt.Rows[i]["CustomerLastName"].ToString(), blad.GetRow(i + 1).GetCell(koppen.IndexOf("CustomerLastName")).StringCellValue);
                    Assert.Equal(Convert.ToDouble(dt.Rows[i]["CRMIntakeNummer"]), blad.GetRow(i + 1).GetCell(koppen.IndexOf("CRMIntakeNummer")).NumericCellValue);
                }
            }
            // Removed so a later run does not find an older workbook in the personal folder.
            File.Delete(bestand);
        }

        [Fact]
        public void J12_IntakeGebruikers_ToonPerSoortBepaaltMijnIntakes()
        {
            var c = Begin();
            // With the table empty, the screen builds the rows itself, which the count below
            // checks.
            Database.Sql("DELETE FROM BS01CRMIntakeGebruikerTrajectSoort");
            Intake(1, 661, 61, 1); Intake(2, 662, 62, 1);
            Menu(c, "CRM", "CRM stam", "Intake gebruikers/trajectsoort");
            var scherm = Scherm<FrmCRMIntakeTrajectGebruiker>(c);
            Database.Wacht(() => scherm.Controls["mcbGebruikers"] != null, "gebruikers");
            // every active user gets a row per active treatment type, hidden at first
            int gebruikers = Database.Tabel("SELECT * FROM BSccGebruikers WHERE Actief = 1 AND Vestiging = 1").Rows.Count;
            // Two active treatment types (61 and 62) give two hidden rows per active user of
            // branch 1.
            Assert.Equal(2 * gebruikers, Database.Tabel("SELECT * FROM BS01CRMIntakeGebruikerTrajectSoort WHERE ToonTrajectSoortGebruiker = 0").Rows.Count);

            ((MultiColumnComboBox)scherm.Controls["mcbGebruikers"]).SelectedValue = "medewerker";
            var dgv = Veld<DataGridView>(scherm, "dgvSelect");
            Database.Wacht(() => dgv.Rows.Count == 2, "soorten van medewerker");
            // The row is found by treatment value, so its position in the grid does not matter.
            int rij = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CRMTrajectSoort"].Value.ToString() == "62").Index;
            Roep(scherm, "dgvSelect_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["KnToon"].Index, rij));
            // Exactly one row becomes visible, so the click changed medewerker's type 62 and
            // nothing else.
            Database.Wacht(() => Database.Tabel("SELECT * FROM BS01CRMIntakeGebruikerTrajectSoort WHERE ToonTrajectSoortGebruiker = 1").Rows.Count == 1, "toon");
            // another user and back: the row still shows the new state
            foreach (string gebruiker in new[] { "beheer", "medewerker" })
            {
                // A new DataSource shows that the grid was reloaded for the chosen user. The loop
                // ends on medewerker.
                var oud = dgv.DataSource;
                ((MultiColumnComboBox)scherm.Controls["mcbGebruikers"]).SelectedValue = gebruiker;
                Database.Wacht(() => dgv.DataSource != oud, "soorten van " + gebruiker);
            }
            // After the reload the flag still reads true, so the click was stored and not just
            // shown.
            Assert.True(Convert.ToBoolean(dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CRMTrajectSoort"].Value.ToString() == "62").Cells["ToonTrajectSoortGebruiker"].Value));

            // the manager looks at the intakes of medewerker: treatment 62 only
            var lijst = Lijst(c);
            // The earlier delete and rebuild left all of beheer's types hidden, so beheer's own
            // list is empty.
            Assert.Empty(Nummers(Veld<DataGridView>(lijst, "dgvSelect")));
            Mcb(lijst, "mcbGebruiker").SelectedValue = "medewerker";
            // medewerker sees type 62 only, which leaves intake 2.
            Database.Wacht(() => Nummers(Veld<DataGridView>(lijst, "dgvSelect")).SequenceEqual(new[] { 2 }), "mijn intakes van medewerker");
        }
        /// <summary>
        /// Unlike Veld, this looks only at direct children, and returns null when the name is
        /// missing.
        /// </summary>
        static MultiColumnComboBox Mcb(Control f, string naam) => (MultiColumnComboBox)f.Controls[naam];

        /// Nieuw in the intake list, then the customer search for 661 and treatment 61 on the new intake.
        static FrmCRMIntakeMaint NieuweIntake(Form c)
        {
            var lijst = Lijst(c);
            Veld<Button>(lijst, "knScriptaNieuw").PerformClick();
            var maint = Scherm<FrmCRMIntakeMaint>(c);
            // A new intake opens on a tab named "CRM Intake", a line break and "Nieuw".
            Assert.Equal("CRM Intake\r\nNieuw", Tabs(c).SelectedTab.Name);
            // The form is ready once mcbCampagne exists and the login shows in tbMedewerker.
            Database.Wacht(() => maint.Controls["mcbCampagne"] != null && Veld<TextBox>(maint, "tbMedewerker").Text == "beheer", "nieuwe intake");
            Veld<TextBox>(maint, "tbCustomer").Text = "661";
            Veld<Button>(maint, "knZoekPatient").PerformClick();
            // The search fills the patient from customer 661's CustomerBeterSys.
            Assert.Equal("761", Veld<TextBox>(maint, "tbPatientNummer").Text);
            Mcb(maint, "mcbCRMTrajectSoort").SelectedValue = 61;
            Mcb(maint, "mcbLocatie").SelectedValue = 1;
            return maint;
        }

        /// Bewaar; every message box is answered OK. Waits until klaar holds or a box came.
        static System.Collections.Generic.List<string> Bewaar(FrmCRMIntakeMaint maint, Func<bool> klaar)
        {
            // Set by the dialog callback, so the wait also ends when a message box appears. With
            // klaar always false, a test fails after 20 s unless some box comes.
            bool melding = false;
            return Database.Dialogen(() =>
            {
                Veld<Button>(maint, "knBewaar").PerformClick();
                // Wacht pumps messages, which lets the Dialogen timer tick and close any box that
                // opens.
                Database.Wacht(() => melding || klaar(), "bewaren");
            }, f => { melding = true; return DialogResult.OK; });
        }

        [Fact]
        public void J11_NieuweIntakeMetAantekening_SchrijftPatientgegevens()
        {
            var c = Begin();
            // Two appointments of patient 761, today and tomorrow. After saving, only today's is
            // marked handled ("1,0").
            Database.Sql("INSERT INTO BS01Afspraken (AfspraakNummer, PatientNummer, AfspraakDatum) VALUES (1, 761, CURDATE()), (2, 761, CURDATE() + INTERVAL 1 DAY)");
            var maint = NieuweIntake(c);
            // The estimate comes from treatment 61's revenue.
            Assert.Equal("2500", Veld<TextBox>(maint, "tbOpbrengstGeschat").Text);
            Veld<TextBox>(maint, "tbOpbrengstGeoffreerd").Text = "3000";
            Mcb(maint, "mcbCRMIntakeStatusNew").SelectedValue = 62;
            // 3000 offered at status 62's 50 percent gives 1500 realised.
            Assert.Equal("1500", Veld<TextBox>(maint, "tbOpbrengstGerealiseerd").Text);
            Mcb(maint, "mcbCRMIntakeStatusNew").SelectedValue = 64;
            Veld<TextBox>(maint, "tbAanteningAdd").Text = "Intake besproken";

            // The interaction row is written last, so its presence means the whole save finished.
            var meldingen = Bewaar(maint, () => Database.Tabel("SELECT * FROM BS01PatientInteracties").Rows.Count == 1);
            Assert.Empty(meldingen);
            var intake = Database.Tabel("SELECT * FROM BS01CRMIntakes").Rows.Cast<DataRow>().Single();
            Assert.Equal(661, Convert.ToInt32(intake["CRMIntakeCustomer"]));
            Assert.Equal(64, Convert.ToInt32(intake["CRMIntakeStatus"]));
            Assert.Equal(61, Convert.ToInt32(intake["CRMTrajectSoort"]));
            // The stored note is the added text followed by the login in parentheses.
            Assert.StartsWith("Intake besproken (beheer", intake["CRMIntakeAantekening"].ToString());
            var interactie = Database.Tabel("SELECT * FROM BS01PatientInteracties").Rows[0];
            // The interaction refers back to the intake by its number.
            Assert.Equal(intake["CRMIntakeNummer"], interactie["InteractieDocument"]);
            Assert.Equal(761, Convert.ToInt32(interactie["PatientNummer"]));
            var behandeling = Database.Tabel("SELECT * FROM BS01Behandelingen").Rows.Cast<DataRow>().Single();
            // The treatment row and the intake share the same DBC number.
            Assert.Equal(Convert.ToInt32(intake["CRMIntakeDBCNummer"]), Convert.ToInt32(behandeling["DBCNummer"]));
            Assert.Single(Database.Tabel("SELECT * FROM BS01PatientDBC WHERE PatientNummer = 761").Rows);
            Assert.Equal("1,0", string.Join(",", Database.Tabel("SELECT AfspraakBehandeld FROM BS01Afspraken ORDER BY AfspraakNummer").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0]))));
        }

        [Fact]
        public void J11_AantekeningBijLaterBewaren_MaaktTrajectEnEenBehandeling()
        {
            var c = Begin();
            var maint = NieuweIntake(c);
            // Status 1 with no note saves only the intake; the test waits until the form is
            // hidden.
            Mcb(maint, "mcbCRMIntakeStatusNew").SelectedValue = 1;
            Assert.Empty(Bewaar(maint, () => Database.Tabel("SELECT * FROM BS01CRMIntakes").Rows.Count == 1 && !maint.Visible));
            // reopened with a note: refused without a status, then saved with one
            var nieuw = Veld<DataGridView>(Lijst(c), "dgvSelect");
            Roep(Scherm<FrmCRMIntakeSelect>(c), "dgvSelect_CellClick", nieuw, new DataGridViewCellEventArgs(nieuw.Columns["knBewerk"].Index, 0));
            maint = Scherm<FrmCRMIntakeMaint>(c);
            Database.Wacht(() => Veld<TextBox>(maint, "tbPatientNummer").Text == "761", "intake geladen");
            Veld<TextBox>(maint, "tbAanteningAdd").Text = "Toch besproken";
            // Clearing the status with a note present makes the save stop with a message.
            Mcb(maint, "mcbCRMIntakeStatusNew").SelectedIndex = -1;
            Assert.Contains(Bewaar(maint, () => false), m => m.Contains("Kies een intakestatus"));
            Mcb(maint, "mcbCRMIntakeStatusNew").SelectedValue = 64;
            Assert.Empty(Bewaar(maint, () => Database.Tabel("SELECT * FROM BS01PatientInteracties").Rows.Count == 1));
            var behandeling = Database.Tabel("SELECT * FROM BS01Behandelingen").Rows.Cast<DataRow>().Single();
            // Exactly one DBC exists for patient 761, and the treatment uses it.
            Assert.Equal(Database.Tabel("SELECT DBCNummer FROM BS01PatientDBC WHERE PatientNummer = 761").Rows.Cast<DataRow>().Single()[0].ToString(), behandeling["DBCNummer"].ToString());
            Assert.Equal(behandeling["DBCNummer"].ToString(), Database.Tabel("SELECT CRMIntakeDBCNummer FROM BS01CRMIntakes").Rows[0][0].ToString());
        }

        [Fact]
        public void J11_BehandelingIntussenZonderSpecialismeEnNietActief_Afgebroken()
        {
            var c = Begin();
            // Type 63 has an empty specialism code.
            Database.Sql("INSERT INTO BS01CRMTrajectSoort (CRMTrajectSoort, TrajectOmschrijving, CRMKliniek, SpecialismeCode, CRMTrajectActief) VALUES (63, 'Buikwand', 'NHC', '', 1)");
            var maint = NieuweIntake(c);
            Mcb(maint, "mcbCRMTrajectSoort").SelectedValue = 63;
            Mcb(maint, "mcbCRMIntakeStatusNew").SelectedValue = 64;
            Veld<TextBox>(maint, "tbAanteningAdd").Text = "Intake besproken";
            // treatment 63 has no specialism yet and is meanwhile no longer active: the save reloads the treatments
            Database.Sql("UPDATE BS01CRMTrajectSoort SET CRMTrajectActief = 0 WHERE CRMTrajectSoort = 63");
            Assert.Contains(Bewaar(maint, () => false), m => m.Contains("is nog niet ingesteld"));
            // The refusal leaves no intake behind.
            Assert.Empty(Database.Tabel("SELECT * FROM BS01CRMIntakes").Rows);
        }

        [Fact]
        public void J11_StatusMetVervolgdatum_WeigertBewarenZonderDatum()
        {
            var c = Begin();
            var maint = NieuweIntake(c);
            // Status 62 requires a follow-up date, and none is filled in.
            Mcb(maint, "mcbCRMIntakeStatusNew").SelectedValue = 62;
            var meldingen = Bewaar(maint, () => false);
            Assert.Contains(meldingen, m => m.Contains("Vervolgdatum is bij deze status verplicht"));
            Assert.Empty(Database.Tabel("SELECT * FROM BS01CRMIntakes").Rows);
        }

        [Fact]
        public void J11_Doorverwijzing_MaaktTweedeIntake()
        {
            var c = Begin();
            var maint = NieuweIntake(c);
            Mcb(maint, "mcbCRMIntakeStatusNew").SelectedValue = 63;
            Veld<TextBox>(maint, "tbAanteningAdd").Text = "Doorverwezen";
            // A referral status without a target treatment is refused first.
            Assert.Contains(Bewaar(maint, () => false), m => m.Contains("Geef nog aan naar welke behandeling"));
            Mcb(maint, "mcbCRMDoorverwezen").SelectedValue = 62;
            // Two intake rows appear: the processed one and the referral.
            var meldingen = Bewaar(maint, () => Database.Tabel("SELECT * FROM BS01CRMIntakes").Rows.Count == 2 && !maint.Visible);
            Assert.Empty(meldingen);
            Assert.Single(Database.Tabel("SELECT * FROM BS01Behandelingen").Rows);
            var intakes = Database.Tabel("SELECT * FROM BS01CRMIntakes ORDER BY CRMIntakeNummer").Rows;
            // the referral intake is made first and the processed intake points to it
            Assert.Equal(intakes[0]["CRMIntakeNummer"].ToString(), intakes[1]["CRMIntakeDoorverwezenNaar"].ToString());
            Assert.Equal("beheer", intakes[0]["CRMIntakeDoorverwezenDoor"]);
            Assert.Equal(661, Convert.ToInt32(intakes[0]["CRMIntakeCustomer"]));
        }

        [Fact]
        public void J11_Doorverwijzing_KrijgtGekozenSoortEnRaaktGeenAnderTraject()
        {
            var c = Begin();
            // a track of customer 662 whose number equals the treatment type referred to (61)
            Database.Sql("INSERT INTO BS01CRMTraject (CRMTraject, RelatieNummer, CRMTrajectSoort, CRMIntakeID) VALUES (61, 662, 62, 0)");
            var maint = NieuweIntake(c);
            Mcb(maint, "mcbCRMTrajectSoort").SelectedValue = 62;
            Mcb(maint, "mcbCRMIntakeStatusNew").SelectedValue = 63;
            Mcb(maint, "mcbCRMDoorverwezen").SelectedValue = 61;
            Assert.Empty(Bewaar(maint, () => Database.Tabel("SELECT * FROM BS01CRMIntakes").Rows.Count == 2 && !maint.Visible));
            var intake = Database.Tabel("SELECT * FROM BS01CRMIntakes WHERE CRMIntakeDoorverwezenDoor = 'beheer'").Rows[0];
            // The referral gets customer 661, type 61, type 61's estimate 2500 and track ID 0.
            Assert.Equal("661 61 2500 0", string.Join(" ", new[] { "CRMIntakeCustomer", "CRMTrajectSoort", "CRMIntakeOpbrengstGeschat", "CRMTrajectID" }.Select(k => Convert.ToInt32(intake[k]))));
            // Track 61 still holds intake ID 0, so the referral did not change another customer's
            // track.
            Assert.Equal(0, Convert.ToInt32(Database.Tabel("SELECT CRMIntakeID FROM BS01CRMTraject WHERE CRMTraject = 61").Rows[0][0]));
            var lijst = Lijst(c);
            // A refresh is needed because the list was loaded before the referral existed.
            Veld<Button>(lijst, "knScriptaVervers").PerformClick();
            Database.Wacht(() => Nummers(Veld<DataGridView>(lijst, "dgvSelect")).Contains(Convert.ToInt32(intake["CRMIntakeNummer"])), "doorverwezen intake in de lijst");
        }

        [Fact]
        public void J11_BeterSys_MaaktPatientEnOpentDossier()
        {
            var c = Begin();
            Intake(1, 662, 61, 1);
            var lijst = Lijst(c);
            var nieuw = Veld<DataGridView>(lijst, "dgvSelect");
            Roep(lijst, "dgvSelect_CellClick", nieuw, new DataGridViewCellEventArgs(nieuw.Columns["knBewerk"].Index, 0));
            var maint = Scherm<FrmCRMIntakeMaint>(c);
            // Customer 662 has no patient, so the intake shows patient number "0".
            Database.Wacht(() => Veld<TextBox>(maint, "tbPatientNummer").Text == "0", "intake zonder patient");
            Veld<Button>(maint, "knBeterSys").PerformClick();
            Database.Wacht(() => Tabs(c).SelectedTab.Name.Contains("Patient"), "patientdossier");
            // The new patient's number is read back from the customer's link.
            int patient = Convert.ToInt32(Database.Tabel("SELECT CustomerBeterSys FROM BS01CRMCustomers WHERE CustomerNumber = 662").Rows[0][0]);
            Assert.Single(Database.Tabel("SELECT * FROM BS01Patient WHERE PatientNummer = @p AND PatientAchternaam = 'Pietersen'", ("@p", patient)).Rows);
            // The patient tab is named number, " Patient", a line break and the last name.
            Assert.Equal(patient + " Patient\r\nPietersen", Tabs(c).SelectedTab.Name);
        }

        [Fact]
        public void J11_BeterSys_PatientOpGeboortedatumHoudtZijnAdres()
        {
            var c = Begin();
            Intake(1, 662, 61, 1);
            // patient 763 met adres 7631 heeft de geboortedatum van klant 662
            Database.Sql("UPDATE BS01CRMCustomers SET CustomerBirthDate = '1975-03-04' WHERE CustomerNumber = 662");
            // Patient 763 and address 7631 are inserted directly.
            Database.Sql("INSERT INTO BS01Patient (PatientNummer, PAdrNummer, PatientAchternaam, PatientGeboorteDatum) VALUES (763, 7631, 'Pietersen', '1975-03-04')");
            Database.Sql("INSERT INTO BS01PatientAdres (PAdrNummer, PatientNummer, PAdrStraat) VALUES (7631, 763, 'Dorpsstraat')");
            var lijst = Lijst(c);
            var nieuw = Veld<DataGridView>(lijst, "dgvSelect");
            Roep(lijst, "dgvSelect_CellClick", nieuw, new DataGridViewCellEventArgs(nieuw.Columns["knBewerk"].Index, 0));
            var maint = Scherm<FrmCRMIntakeMaint>(c);
            Database.Wacht(() => Veld<TextBox>(maint, "tbPatientNummer").Text == "0", "intake zonder patient");
            // "Ja": dezelfde persoon
            var meldingen = Database.Dialogen(() =>
            {
                Veld<Button>(maint, "knBeterSys").PerformClick();
                Database.Wacht(() => Tabs(c).SelectedTab.Name.Contains("Patient"), "patientdossier");
            }, DialogResult.Yes);
            // Answering Yes gives no message that mentions PAdrNummer.
            Assert.DoesNotContain(meldingen, m => m.Contains("PAdrNummer"));
            Assert.Equal(763, Convert.ToInt32(Database.Tabel("SELECT CustomerBeterSys FROM BS01CRMCustomers WHERE CustomerNumber = 662").Rows[0][0]));
            // Only address 7631 exists afterwards, still with its street.
            Assert.Equal("7631 Dorpsstraat", string.Join(" ", Database.Tabel("SELECT PAdrNummer, PAdrStraat FROM BS01PatientAdres").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
        }

        [Fact]
        public void J11_ZonderPatientnummer_AfgebrokenEnInFoutenlogboek()
        {
            var c = Begin();
            var maint = NieuweIntake(c);
            // An empty patient number makes the save stop.
            Veld<TextBox>(maint, "tbPatientNummer").Text = "";
            var meldingen = Database.Dialogen(() =>
            {
                Veld<Button>(maint, "knBewaar").PerformClick();
                Database.Wacht(() => Database.Tabel("SELECT * FROM BS01Foutmeldingen WHERE FoutmeldingTekst = 'PatientNummer is leeg' AND FoutmeldingBron = 'Bewaar()' " +
                                           "AND FoutmeldingGebruiker = 'beheer'").Rows.Count == 1, "foutmelding");
            }, DialogResult.No, DialogResult.OK);
            Assert.Contains(meldingen, m => m.Contains("Bewerking wordt afgebroken"));
            // The aborted save leaves no intake row.
            Assert.Empty(Database.Tabel("SELECT * FROM BS01CRMIntakes").Rows);
        }
    }
}
