/*
 * xUnit tests that drive the CRM screens the way a user would. Each test inserts its own rows
 * through Rij, opens a form, sets its controls through Veld, calls its handlers through Roep
 * (private ones included) and reads a grid's DataTable back through Regel. The constructor and
 * Dispose wrap every test, because xUnit builds a new instance per test; Dispose deletes the
 * inserted rows by key range and closes any main window left open. The screens load
 * asynchronously, so tests poll with Database.Wacht until a control appears or a grid's DataSource
 * is replaced before they assert.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace GalsaVio.Tests
{
    /// J14-J16: dashboard, analytics and results export, each on rows the test puts in (keys 71xx-74xx, dates in 2019).
    public class ManagementTests : IDisposable
    {
        /// <summary>
        /// Runs before every test; the test stops at once if Program.Start does not return true.
        /// </summary>
        public ManagementTests()
        {
            Database.Klaar();
            Assert.True(Program.Start());
            // the async handlers of the screens continue on the message loop that Wacht pumps
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// Runs after every test, even a failing one, so rows with keys 7100–7499 never leak into
        /// the next test.
        /// </summary>
        public void Dispose()
        {
            // Each pair names a table (without the BS01 prefix) and the key column that its test
            // rows were numbered in.
            foreach (var (tabel, sleutel) in new[] { ("CRMTraject", "CRMTraject"), ("CRMIntakes", "CRMIntakeNummer"), ("CRMCustomers", "CustomerNumber"),
                ("CRMContacts", "ContactNumber"), ("CRMResultTypes", "ResultTypeNumber"), ("CRMCampaigns", "CampaignNumber"), ("CRMIntakeStatussen", "CRMIntakeStatusNummer"),
                ("CRMTrajectSoort", "CRMTrajectSoort"), ("CRMBehandelCategorie", "BehandelCategorieNummer") })
                Database.Sql($"DELETE FROM BS01{tabel} WHERE {sleutel} BETWEEN 7100 AND 7499");
            foreach (var h in Application.OpenForms.OfType<FrmBSContainer>().ToList()) h.Close();   // a failed test leaves no main window to the next
        }

        static void Rij(string tabel, string kolommen, params object[] waarden)
        {
            var namen = kolommen.Split(',');
            // The values are passed as parameters, not pasted into the SQL text; only the table
            // and column names are interpolated.
            Database.Sql($"INSERT INTO BS01{tabel} ({kolommen}) VALUES ({string.Join(",", namen.Select((_, i) => "@p" + i))})",
                waarden.Select((w, i) => ("@p" + i, w)).ToArray());
        }

        /// <summary>
        /// Calls an instance method by name, public or not, and returns its result. If the method
        /// is absent the null-forgiving call throws NullReferenceException; an overloaded name
        /// makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        static object Roep(object o, string naam, params object[] a) =>
            o.GetType().GetMethod(naam, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(o, a);

        /// <summary>
        /// Walks up the base types because GetField does not return private fields declared on a
        /// base class. It returns null when no type declares the field, and the cast throws if the
        /// field holds another type.
        /// </summary>
        static T Veld<T>(object o, string naam) where T : class
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
                if (t.GetField(naam, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) is FieldInfo f) return (T)f.GetValue(o);
            return null;
        }

        /// <summary>
        /// Compares by ToString, so an int 7101 matches whatever numeric type the column holds.
        /// Single throws when no row matches or more than one does.
        /// </summary>
        static DataRow Regel(DataGridView dgv, string kolom, object waarde) =>
            ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().Single(r => r[kolom].ToString() == waarde.ToString());

        [Fact]
        public void Dashboard_leads_telt_per_bron_en_resultaat_klik_toont_de_leads_en_eigenaar_filtert()
        {
            // Result 7103 is inactive, so it should get no column on the dashboard.
            Rij("CRMResultTypes", "ResultTypeNumber,ResultTypeDescription,ResultTypeActief", 7101, "Afspraak mi", 1);
            Rij("CRMResultTypes", "ResultTypeNumber,ResultTypeDescription,ResultTypeActief", 7102, "Geen interesse mi", 1);
            Rij("CRMResultTypes", "ResultTypeNumber,ResultTypeDescription,ResultTypeActief", 7103, "Oud mi", 0);
            Rij("CRMCampaigns", "CampaignNumber,CampaignDescription,CampaignActive", 7101, "Website mi", 1);
            Rij("CRMCampaigns", "CampaignNumber,CampaignDescription,CampaignActive", 7102, "Folder mi", 1);
            // lead, source, result, owner, start; 7105 has an inactive result, 7106 starts after the period
            foreach (var (n, bron, res, eigenaar, start) in new[] { (7101, 7101, 7101, "beheer", "2019-03-01"), (7102, 7101, 7101, "medewerker", "2019-03-10"),
                (7103, 7101, 7102, "beheer", "2019-03-20"), (7104, 7102, 7102, "medewerker", "2019-03-31"), (7105, 7101, 7103, "beheer", "2019-03-15"),
                (7106, 7101, 7101, "beheer", "2019-04-01") })
            {
                Rij("CRMCustomers", "CustomerNumber,CustomerLastName", n, "Klant" + n);
                Rij("CRMTraject", "CRMTraject,RelatieNummer,TrajectCampagne,CRMTrajectResult,TrajectGebruikerEigenaar,TrajectStartDatum,CRMTrajectSoort",
                    n, n, bron, res, eigenaar, start, 1);
            }

            // The form is shown on its own here, outside the main window.
            var f = new FrmCRMDashboard();
            f.Show();
            var tpTraject = Veld<TabPage>(f, "tpTraject");
            // The owner combo is added to the tab at run time, so the test waits for it before
            // touching the filters.
            Database.Wacht(() => tpTraject.Controls["mcbGebruikerLeads"] != null);
            Veld<TextBox>(f, "tbStartdatumTrajectVan").Text = "1-3-2019";
            Veld<TextBox>(f, "tbStartdatumTrajectTM").Text = "31-3-2019";
            // The grid is read right after this call with no wait, so the test expects the handler
            // to have filled it by the time it returns.
            Roep(f, "tbStartdatumTrajectTM_Leave", f, EventArgs.Empty);

            var dgv = Veld<DataGridView>(f, "dgvTrajectStart");
            DataRow web = Regel(dgv, "CampaignNumber", 7101), folder = Regel(dgv, "CampaignNumber", 7102);
            // Website gets 7101, 7102 (Afspraak), 7103 (Geen interesse) and 7105 (inactive result)
            // in March: Aantal 4, Afspraak 2/4 = 50%, Geen interesse 1/4 = 25%. 7106 starts on 1
            // April and falls outside.
            Assert.Equal(new object[] { 4, 2, 50.0, 1, 25.0 }, new[] { web["Aantal"], web["Afspraak mi"], web["P_Afspraak mi"], web["Geen interesse mi"], web["P_Geen interesse mi"] });
            // Folder holds only 7104, dated on the last day of the period: 1 lead, no Afspraak
            // (0%), one Geen interesse (100%).
            Assert.Equal(new object[] { 1, 0, 0.0, 1, 100.0 }, new[] { folder["Aantal"], folder["Afspraak mi"], folder["P_Afspraak mi"], folder["Geen interesse mi"], folder["P_Geen interesse mi"] });
            // The total is 4 + 1 = 5; the inactive-result lead counts here even though it has no
            // column.
            Assert.Equal("5", Veld<TextBox>(f, "tbTotaalTrajecten").Text);
            Assert.DoesNotContain(dgv.Columns.Cast<DataGridViewColumn>(), k => k.Name == "Oud mi");

            // a refresh of the intakes tab leaves the result columns of the leads to their click
            var dgvIntakes = Veld<DataGridView>(f, "dgvIntakes");
            // The old DataSource is kept so the wait below can tell when the refresh has swapped
            // it.
            var oud = dgvIntakes.DataSource;
            Roep(f, "knBereken_Click", f, EventArgs.Empty);
            Database.Wacht(() => dgvIntakes.DataSource != oud && dgvIntakes.Rows.Count > 0);
            // a click on the Afspraak cell of Website lists its two leads; a click in the list goes back
            int regel = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Key"].Value.ToString() == "7101").Index;
            // The click puts a dgvTrajecten list on the tab and hides the count grid.
            Roep(f, "DgvTrajectStart_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["Afspraak mi"].Index, regel));
            var lijst = (DataGridView)tpTraject.Controls["dgvTrajecten"];
            Assert.Equal(new[] { "7101", "7102" }, ((DataTable)lijst.DataSource).Rows.Cast<DataRow>().Select(r => r["RelatieNummer"].ToString()).OrderBy(s => s));
            Assert.False(dgv.Visible);
            // Dossier opens the customer's file on a tab of the main window; the list stays
            var hoofdvenster = StartTests.OpenHoofdvenster();
            int klant = lijst.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RelatieNummer"].Value.ToString() == "7102").Index;
            Roep(f, "DgvTrajecten_CellClick", lijst, new DataGridViewCellEventArgs(lijst.Columns["knDossier"].Index, klant));
            // The tab is looked up by its key, which joins "CRM" and the customer number with a
            // line break.
            var tab = ((TabControl)hoofdvenster.Controls["tabControl1"]).TabPages["CRM\r\n7102"];
            Assert.Equal(7102, tab.Controls.OfType<FrmCRMCustomerContact>().Single().frmCustomer);
            hoofdvenster.Close();
            Assert.NotNull(tpTraject.Controls["dgvTrajecten"]);
            // A click outside the Dossier column closes the list and shows the count grid again.
            Roep(f, "DgvTrajecten_CellClick", lijst, new DataGridViewCellEventArgs(0, 0));
            Assert.Null(tpTraject.Controls["dgvTrajecten"]);
            Assert.True(dgv.Visible);
            // each grid keeps its own marked row
            Roep(f, "DgvTrajectStart_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["Key"].Index, 1));
            Roep(f, "DgvIntakes_CellClick", dgvIntakes, new DataGridViewCellEventArgs(0, 0));
            Roep(f, "DgvTrajectStart_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["Key"].Index, 0));
            Assert.Equal(new[] { 0 }, dgv.Rows.Cast<DataGridViewRow>().Where(r => r.DefaultCellStyle.BackColor != System.Drawing.Color.Empty).Select(r => r.Index));

            // the owner: a choice within two seconds of the last reload is undone by the screen itself
            Thread.Sleep(2100);
            ((ComboBox)tpTraject.Controls["mcbGebruikerLeads"]).SelectedValue = "medewerker";
            // Looked up again because the refresh replaces the rows.
            web = Regel(dgv, "CampaignNumber", 7101);
            // For medewerker only 7102 (Website, Afspraak) and 7104 (Folder) remain: Website is 1
            // lead, 1 Afspraak, 100%.
            Assert.Equal(new object[] { 1, 1, 100.0 }, new[] { web["Aantal"], web["Afspraak mi"], web["P_Afspraak mi"] });
            Assert.Equal("2", Veld<TextBox>(f, "tbTotaalTrajecten").Text);
            // a click then lists only the lead that cell counted
            Roep(f, "DgvTrajectStart_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["Afspraak mi"].Index, regel));
            // The list now honours the owner filter too, so 7101 (beheer) is left out.
            Assert.Equal(new[] { "7102" }, ((DataTable)((DataGridView)tpTraject.Controls["dgvTrajecten"]).DataSource).Rows.Cast<DataRow>().Select(r => r["RelatieNummer"].ToString()));
            f.Close();
        }

        [Fact]
        public void Dashboard_leads_per_maand_klik_op_een_maand_toont_de_leads_van_die_maand()
        {
            // The campaign has one lead in March and one in April, so each month column counts
            // one.
            Rij("CRMCampaigns", "CampaignNumber,CampaignDescription,CampaignActive", 7111, "Maand mi", 1);
            foreach (var (n, start) in new[] { (7111, "2019-03-05"), (7112, "2019-04-05") })
            {
                Rij("CRMCustomers", "CustomerNumber,CustomerLastName", n, "Klant" + n);
                Rij("CRMTraject", "CRMTraject,RelatieNummer,TrajectCampagne,TrajectStartDatum", n, n, 7111, start);
            }
            var f = new FrmCRMDashboard();
            f.Show();
            Veld<TextBox>(f, "tbStartdatumTrajectVan").Text = "1-3-2019";
            Veld<TextBox>(f, "tbStartdatumTrajectTM").Text = "30-4-2019";
            // Switches the columns from results to months of the period.
            Veld<RadioButton>(f, "rbUitvoerMaand").Checked = true;
            var dgv = Veld<DataGridView>(f, "dgvTrajectStart");
            int regel = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Key"].Value.ToString() == "7111").Index;
            // the column after Aantal is the first month, March
            Roep(f, "DgvTrajectStart_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["Aantal"].Index + 1, regel));
            // The list is added to the tab at run time, so it is reached through the tab's
            // Controls rather than through a field.
            var lijst = (DataGridView)Veld<TabPage>(f, "tpTraject").Controls["dgvTrajecten"];
            Assert.Equal(new[] { "7111" }, ((DataTable)lijst.DataSource).Rows.Cast<DataRow>().Select(r => r["RelatieNummer"].ToString()));
            // a date that is no date: the message, and the screen goes on
            Veld<TextBox>(f, "tbStartdatumTrajectVan").Text = "x";
            bool melding = false;
            // The handler answers each dialog with OK and sets the flag; Wacht keeps the loop
            // running until the message has been shown, and Dialogen returns the texts of the
            // dialogs shown.
            var meldingen = Database.Dialogen(() => { Roep(f, "tbStartdatumTrajectVan_Leave", f, EventArgs.Empty); Database.Wacht(() => melding, "melding"); }, m => { melding = true; return DialogResult.OK; });
            // Single also checks that exactly one message appeared.
            Assert.Contains("Geen geldige datum vanaf", meldingen.Single());
            f.Close();
        }

        [Fact]
        public void Dashboard_intakes_telt_per_behandeling_en_categorie_per_status_en_gebruiker_filtert()
        {
            Rij("CRMIntakeStatussen", "CRMIntakeStatusNummer,CRMIntakeStatusOmschrijving,CRMIntakeStatusActief", 7201, "Gepland mi", 1);
            Rij("CRMIntakeStatussen", "CRMIntakeStatusNummer,CRMIntakeStatusOmschrijving,CRMIntakeStatusActief", 7202, "Behandeld mi", 1);
            Rij("CRMBehandelCategorie", "BehandelCategorieNummer,BehandelCategorieCode,BehandelCategorieActief", 7201, "MI", 1);
            Rij("CRMTrajectSoort", "CRMTrajectSoort,TrajectOmschrijving,BehandelCategorieNummer,CRMTrajectActief", 7201, "Ooglid mi", 7201, 1);
            Rij("CRMTrajectSoort", "CRMTrajectSoort,TrajectOmschrijving,BehandelCategorieNummer,CRMTrajectActief", 7202, "Buik mi", 7201, 1);
            // Intake 7205 falls in June, outside the period set below.
            foreach (var (n, soort, status, datum, gebruiker) in new[] { (7201, 7201, 7201, "2019-05-02", "beheer"), (7202, 7201, 7202, "2019-05-10", "medewerker"),
                (7203, 7201, 7202, "2019-05-31", "beheer"), (7204, 7202, 7201, "2019-05-20", "medewerker"), (7205, 7201, 7201, "2019-06-01", "beheer") })
                Rij("CRMIntakes", "CRMIntakeNummer,CRMIntakeCustomer,CRMTrajectSoort,CRMIntakeStatus,CRMIntakeDatumAfspraak,CRMIntakeGebruiker", n, 1, soort, status, datum, gebruiker);

            // from the menu of the main window, as the program opens it: the Leads tab is shown first
            var hoofdvenster = StartTests.OpenHoofdvenster();
            ((ToolStripMenuItem)hoofdvenster.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Dashboard").PerformClick();
            // The dashboard opened from the menu sits on the selected tab of the main window.
            var f = ((TabControl)hoofdvenster.Controls["tabControl1"]).SelectedTab.Controls.OfType<FrmCRMDashboard>().Single();
            var tpIntakes = Veld<TabPage>(f, "tpIntakes");
            // The intakes tab builds its user combo only once it is selected, hence the wait that
            // follows.
            Veld<TabControl>(f, "tabControl1").SelectedTab = tpIntakes;
            Database.Wacht(() => tpIntakes.Controls["mcbGebruikerIntake"] != null);
            Veld<TextBox>(f, "tbDatumIntakeVan").Text = "1-5-2019";
            Veld<TextBox>(f, "tbDatumIntakeTM").Text = "31-5-2019";
            var dgv = Veld<DataGridView>(f, "dgvIntakes");
            var oud = dgv.DataSource;
            Roep(f, "knBereken_Click", f, EventArgs.Empty);
            Database.Wacht(() => dgv.DataSource != oud);
            DataRow oog = Regel(dgv, "CRMTrajectSoort", 7201), buik = Regel(dgv, "CRMTrajectSoort", 7202);
            // Ooglid counts 7201 (Gepland), 7202 and 7203 (Behandeld) in May: 1/3 = 33.33%, 2/3 =
            // 66.67%, so percentages are rounded to two decimals.
            Assert.Equal(new object[] { 3, 1, 33.33, 2, 66.67 }, new[] { oog["Aantal"], oog["Gepland mi"], oog["P_Gepland mi"], oog["Behandeld mi"], oog["P_Behandeld mi"] });
            // Buik holds only 7204, Gepland, so Gepland is 100% and Behandeld 0.
            Assert.Equal(new object[] { 1, 1, 100.0, 0 }, new[] { buik["Aantal"], buik["Gepland mi"], buik["P_Gepland mi"], buik["Behandeld mi"] });
            // A Totaal row closes the table.
            Assert.Equal("Totaal", ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().Last()["TrajectOmschrijving"]);
            Roep(f, "DgvIntakes_CellClick", dgv, new DataGridViewCellEventArgs(2, 0));   // a click only marks the row

            // beheer keeps 7201 and 7203 (1 Gepland, 1 Behandeld, 50%); medewerker keeps 7202
            // (Behandeld, 100%). The loop ends with medewerker still selected.
            foreach (var (gebruiker, telling) in new[] { ("beheer", new object[] { 2, 1, 1, 50.0 }), ("medewerker", new object[] { 1, 0, 1, 100.0 }) })
            {
                oud = dgv.DataSource;
                ((ComboBox)tpIntakes.Controls["mcbGebruikerIntake"]).SelectedValue = gebruiker;
                Database.Wacht(() => dgv.DataSource != oud);
                oog = Regel(dgv, "CRMTrajectSoort", 7201);
                Assert.Equal(telling, new[] { oog["Aantal"], oog["Gepland mi"], oog["Behandeld mi"], oog["P_Behandeld mi"] });
            }
            // by category: the intakes of medewerker in category MI per status (7204 Gepland, 7202 Behandeld)
            oud = dgv.DataSource;
            // The user filter stays on medewerker, so only 7202 and 7204 are grouped; both fall
            // under category 7201.
            Veld<RadioButton>(f, "rbCategorieIntake").Checked = true;
            Database.Wacht(() => dgv.DataSource != oud);
            DataRow mi = Regel(dgv, "BehandelCategorieNummer", 7201);
            Assert.Equal(new object[] { 2, 1, 1 }, new[] { mi["Aantal"], mi["Gepland mi"], mi["Behandeld mi"] });
            hoofdvenster.Close();
        }

        [Fact]
        public void Analytics_toont_de_trajecten_van_de_behandeling_in_de_periode_met_intakestatus()
        {
            Rij("CRMTrajectSoort", "CRMTrajectSoort,TrajectOmschrijving,CRMTrajectActief", 7301, "Analyse mi", 1);
            // 7303 has another treatment and 7304 starts in August, so only 7301 and 7302 should
            // appear.
            foreach (var (n, soort, start) in new[] { (7301, 7301, "2019-07-01"), (7302, 7301, "2019-07-31"), (7303, 1, "2019-07-10"), (7304, 7301, "2019-08-01") })
                Rij("CRMTraject", "CRMTraject,RelatieNummer,CRMTrajectSoort,TrajectStartDatum", n, n, soort, start);
            Rij("CRMIntakes", "CRMIntakeNummer,CRMIntakeCustomer,CRMTrajectSoort,CRMIntakeStatus", 7301, 7301, 7301, 1);

            var f = new FrmCRMAnalytics();
            f.Show();
            // The treatment combo is added to the form at run time.
            Database.Wacht(() => f.Controls["mcbCRMTrajectSoort"] != null);
            Veld<TextBox>(f, "tbAnalyticsVanaf").Text = "1-7-2019";
            Veld<TextBox>(f, "tbAnalyticsTM").Text = "31-7-2019";
            var dgv = Veld<DataGridView>(f, "dgvSelect");
            ((ComboBox)f.Controls["mcbCRMTrajectSoort"]).SelectedValue = 7301;
            Database.Wacht(() => dgv.DataSource != null);
            // once more directly: the whole fill ends without an error
            var taak = (Task)Roep(f, "VulDGVAsync");
            Database.Wacht(() => taak.IsCompleted);
            // A faulted task would carry an exception here, so null means the fill ran to the end.
            Assert.Null(taak.Exception);
            var rijen = ((DataTable)dgv.DataSource).Rows.Cast<DataRow>();
            // 7302 has no intake, so its status is DBNull and turns into an empty string in the
            // concatenation.
            Assert.Equal(new[] { "7301:1", "7302:" }, rijen.Select(r => r["RelatieNummer"] + ":" + r["CRMIntakeStatus"]));
            f.Close();
        }

        [Fact]
        public void Export_schrijft_de_trajecten_met_hun_aantal_contacten_en_telt_het_volgnummer_op()
        {
            Rij("CRMTrajectSoort", "CRMTrajectSoort,TrajectOmschrijving", 7401, "Export mi");
            Rij("CRMCampaigns", "CampaignNumber,CampaignDescription", 7401, "Bron mi");
            Rij("CRMResultTypes", "ResultTypeNumber,ResultTypeDescription", 7401, "Resultaat mi");
            // 7403 starts in October and falls outside the September range.
            foreach (var (n, start) in new[] { (7401, "2019-09-01"), (7402, "2019-09-30"), (7403, "2019-10-01") })
            {
                Rij("CRMCustomers", "CustomerNumber,CustomerLastName", n, "Klant" + n);
                Rij("CRMTraject", "CRMTraject,RelatieNummer,CRMTrajectSoort,TrajectCampagne,CRMTrajectResult,TrajectStartDatum", n, n, 7401, 7401, 7401, start);
            }
            // Two contacts for 7401 and none for 7402 give the counts checked in the workbook.
            Rij("CRMContacts", "ContactNumber,CustomerNumber,CRMTrajectNummer,ContactDate", 7401, 7401, 7401, "2019-09-02");
            Rij("CRMContacts", "ContactNumber,CustomerNumber,CRMTrajectNummer,ContactDate", 7402, 7401, 7401, "2019-09-03");
            Rij("CRMIntakes", "CRMIntakeNummer,CRMIntakeCustomer,CRMTrajectSoort,CRMIntakeStatus,CRMIntakeDatumAfspraak", 7401, 7401, 7401, 1, "2019-09-10");

            var f = new FrmCRMResultExport();
            f.Show();
            Veld<TextBox>(f, "tbDatumVan").Text = "01-09-2019";
            Veld<TextBox>(f, "tbDatumTot").Text = "30-09-2019";
            // The highest export number logged so far, or 0 when the log is empty.
            int Laatste() => Convert.ToInt32(Database.Tabel("SELECT IFNULL(MAX(CRMTrajectExport), 0) FROM BS01CRMExports").Rows[0][0]);
            // The counter as it stands before this test; each export takes the next number.
            int volg = Convert.ToInt32(Database.Tabel("SELECT SysteemTabelWaarde FROM BS01SysteemTabel WHERE SysteemTabelNaam = 'CRMTrajectExport'").Rows[0][0]);
            // Builds the expected path: the personal folder, the prefix, both dates in the current
            // culture's short format, and the export number padded to four digits (7 becomes
            // 0007).
            string Bestand(string naam, int n) => Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Leads/DownloadCRM/" + naam +
                new DateTime(2019, 9, 1).ToShortDateString() + "_" + new DateTime(2019, 9, 30).ToShortDateString() + "_" + n.ToString("0000") + ".xls";

            var taak = (Task<bool>)Roep(f, "Bewaar");
            // Bewaar writes the results export; the test waits for both the log row and the file,
            // so it does not depend on which comes first.
            Database.Wacht(() => taak.IsCompleted && Laatste() == volg + 1 && System.IO.File.Exists(Bestand("ResultCRM_", volg + 1)));
            // The intakes export takes the following number, volg + 2.
            Roep(f, "knExportIntakes_Click", f, EventArgs.Empty);
            Database.Wacht(() => Laatste() == volg + 2 && System.IO.File.Exists(Bestand("CRMIntakes_", volg + 2)));
            // the log: one row per export, with the number of rows written (2 tracks, 1 intake)
            Assert.Equal(new object[] { 2, 1 }, Database.Tabel("SELECT CRMAantalRegels FROM BS01CRMExports WHERE CRMTrajectExport > @v ORDER BY CRMTrajectExport", ("@v", volg))
                .Rows.Cast<DataRow>().Select(r => r[0]));

            // the workbook: a header row, then the two tracks of September with their number of contacts
            using (var bestand = System.IO.File.OpenRead(Bestand("ResultCRM_", volg + 1)))
            {
                // The .xls is read with NPOI's HSSF classes, taking the first sheet.
                var blad = new NPOI.HSSF.UserModel.HSSFWorkbook(bestand).GetSheetAt(0);
                var kop = Enumerable.Range(0, blad.GetRow(0).LastCellNum).Select(k => blad.GetRow(0).GetCell(k).StringCellValue).ToList();
                // Columns are found by header name, so their order in the sheet does not matter.
                int traject = kop.IndexOf("TrajectNummer"), aantal = kop.IndexOf("AantalContacten");
                // Rows 1 to LastRowNum skip the header; the results are sorted because the
                // export's row order is not fixed. A whole double prints without decimals, so 2.0
                // gives "7401:2".
                Assert.Equal(new[] { "7401:2", "7402:0" }, Enumerable.Range(1, blad.LastRowNum).Select(r => blad.GetRow(r))
                    .Select(r => r.GetCell(traject).NumericCellValue + ":" + r.GetCell(aantal).NumericCellValue).OrderBy(x => x));
            }
            // Dispose clears only database rows, so the files are removed here.
            System.IO.File.Delete(Bestand("ResultCRM_", volg + 1));
            System.IO.File.Delete(Bestand("CRMIntakes_", volg + 2));
            f.Close();
        }
    }
}
