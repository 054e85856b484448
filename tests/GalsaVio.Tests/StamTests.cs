/*
 * xUnit tests that drive the CRM master-data screens through the main window's menu, much as a
 * user would. They click buttons, answer modal boxes and pump window messages on the test thread,
 * then check the database and the reloaded lists. Most facts follow the same order: Menu opens the
 * select form, Open shows the maintenance form, controls are filled and Bewaar saves, a query
 * checks the stored row, and TerugNaarLijst returns to the list. Each test instance owns one main
 * window and one error list, and Dispose fails the test if any UI-thread exception was collected.
 * The rows in gegevens are inserted once for the whole class and reused by several facts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static GalsaVio.Tests.Database;

namespace GalsaVio.Tests
{
    /// Issue 3: the master-data screens (J21-J32), opened from the menu "CRM stam" of the main window.
    public class StamTests : IDisposable
    {
        /// <summary>
        /// Main window created in the constructor and disposed in Dispose; xUnit makes a new
        /// instance per fact, so each fact starts with a fresh window.
        /// </summary>
        readonly FrmBSContainer venster;
        /// <summary>
        /// Filled by Fout from Application.ThreadException; Doe checks it on every loop round and
        /// Dispose checks it at the end, so an exception in an event handler fails the test.
        /// </summary>
        readonly List<Exception> fouten = new List<Exception>();

        /// <summary>
        /// Static Lazy, so the inserts run at most once for all instances, at the first
        /// construction. The default Lazy mode also lets only one thread run the factory.
        /// </summary>
        static readonly Lazy<bool> gegevens = new Lazy<bool>(() =>
        {
            Klaar();
            // Status 1 is later picked in J26 and J28, and J27 edits it.
            Sql("INSERT INTO BS01CRMTrajectStatus (CRMTrajectStatus, StatusOmschrijving, StatusSorteerCode) VALUES (1, 'Nieuw', 'A')");
            // Sender 1 is chosen in mcbEMailAfzender by J32.
            Sql("INSERT INTO BS01CRMEMailAfzenders VALUES (1, 'Kliniek', 'info@kliniek.example', 'Kliniek Zuid', 1)");
            // Clinic 3 is chosen in mcbKliniek by J28.
            Sql("INSERT INTO BS01Klinieken VALUES (3, 'ZUI')");
            return true;
        });

        public StamTests()
        {
            // Reads the Lazy value so the seed rows exist before Program.Start and before any form
            // loads its lists.
            _ = gegevens.Value;
            Assert.True(Program.Start());
            // With a WindowsFormsSynchronizationContext, work the forms post through
            // SynchronizationContext.Current is queued as window messages on this thread. It then
            // runs when Doe calls Application.DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Subscribed before the window is created, so exceptions raised while it shows and
            // loads are also collected.
            Application.ThreadException += Fout;
            venster = new FrmBSContainer();
            venster.Show();
        }

        public void Dispose()
        {
            // ThreadException is a static event, so the handler is removed before the assert to
            // avoid keeping this instance alive or adding to a later fact's list.
            Application.ThreadException -= Fout;
            venster.Dispose();
            Assert.True(fouten.Count == 0, string.Join("\n", fouten));
        }

        void Fout(object s, ThreadExceptionEventArgs e) => fouten.Add(e.Exception);

        /// <summary>
        /// The forms that Menu and Open wait for are looked up on this control's selected tab page.
        /// </summary>
        TabControl Tabs => (TabControl)venster.Controls["tabControl1"];

        /// Runs start, then handles messages until klaar() holds; modal boxes get the answers (default OK). Returns their texts.
        List<string> Doe(Action start, Func<bool> klaar, params DialogResult[] antwoorden) =>
            Doe(start, klaar, f => antwoorden.Length == 0 ? DialogResult.OK : antwoorden[0]);

        /// <summary>
        /// This is the overload that does the work. The params overload above gives every box the
        /// same answer: antwoorden[0], or OK when none is passed. Here antwoord receives each modal
        /// form, so a caller such as J32 can work inside the box before it closes.
        /// </summary>
        List<string> Doe(Action start, Func<bool> klaar, Func<Form, DialogResult> antwoord) => Dialogen(() =>
        {
            start();
            // klaar is tested before any pumping, so with klaar () => true (J25) the call returns
            // right after start with the texts of the boxes it raised. Otherwise it polls every 10
            // ms for up to 20 seconds.
            for (var eind = DateTime.Now.AddSeconds(20); !klaar(); Thread.Sleep(10))
            {
                Application.DoEvents();
                // The assert runs inside the loop, so a collected exception or the timeout stops
                // the wait at once instead of polling on.
                Assert.True(fouten.Count == 0 && DateTime.Now < eind, "te lang gewacht of fout: " + string.Join("\n", fouten));
            }
        }, antwoord);

        /// <summary>
        /// Unlike C, this uses Controls[name] and so finds only direct children of the form. The
        /// value is passed as given, e.g. an int key for trajectsoort and a string code for
        /// specialisme.
        /// </summary>
        static void Kies(Form f, string mcb, object waarde) => ((ComboBox)f.Controls[mcb]).SelectedValue = waarde;
        /// <summary>
        /// Only sets Checked to true; nothing in this class unchecks a box.
        /// </summary>
        static void Vink(Form f, string naam) => ((CheckBox)C(f, naam)).Checked = true;
        /// <summary>
        /// Searches all nested children. When the name is absent, [0] throws, so a renamed control
        /// fails the test at once.
        /// </summary>
        static Control C(Control f, string naam) => f.Controls.Find(naam, true)[0];
        /// <summary>
        /// Returns the first cell of the first row as a string, or null when there are no rows.
        /// Callers use null for "not there yet", and compare COUNT(*) results as strings such as
        /// "0" or "1".
        /// </summary>
        static string Waarde(string sql, params (string, object)[] p) { var t = Tabel(sql, p); return t.Rows.Count == 0 ? null : t.Rows[0][0].ToString(); }

        /// Clicks the item of menu CRM > CRM stam; returns the select form on the selected tab once its list is filled.
        T Menu<T>(string tekst) where T : Form
        {
            // The CRM menu is taken by position: the first item of the main menu strip.
            var crm = (ToolStripMenuItem)venster.MainMenuStrip.Items[0];
            var stam = (ToolStripMenuItem)crm.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "CRM stam");
            T f = null;
            // The wait needs both conditions. LastOrDefault takes the most recently added form of
            // type T on the tab, and a grid with columns shows that its list has been bound.
            Doe(() => stam.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == tekst).PerformClick(),
                () => (f = Tabs.SelectedTab.Controls.OfType<T>().LastOrDefault()) != null && StartTests.Grid(f).Columns.Count > 0);
            return f;
        }

        /// Nieuw, or the button column knop on the row whose column kolom holds sleutel: the maintenance form on the selected tab.
        M Open<M>(Form select, string knop = null, string kolom = null, object sleutel = null) where M : Form
        {
            M m = null;
            Doe(() =>
            {
                // With no knop, the Nieuw button of the select form opens an empty maintenance
                // form.
                if (knop == null) { ((Button)select.Controls["knScriptaNieuw"]).PerformClick(); return; }
                var dgv = StartTests.Grid(select);
                // Cells are compared as strings, so both an int key (801) and a string key (the
                // number read by Waarde in J28) match. First throws when no row matches.
                int rij = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[kolom].Value.ToString() == sleutel.ToString()).Index;
                // OnCellClick is protected, so it is invoked through reflection to raise CellClick
                // for the button column on that row, as a mouse click would.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[knop].Index, rij) });
            }, () => (m = Tabs.SelectedTab.Controls.OfType<M>().LastOrDefault(x => x.Visible)) != null);
            Doe(() => { }, () => m.Visible);
            return m;
        }

        /// Bewaar of the maintenance form; waits until klaar() (e.g. the row is in the table).
        List<string> Bewaar(Form m, Func<bool> klaar, params DialogResult[] antwoorden) =>
            Doe(() => ((Button)C(m, "knBewaar")).PerformClick(), klaar, antwoorden);

        /// Sluiten of the maintenance form: the list is shown again and reloads; waits until it lists waarde in kolom.
        void TerugNaarLijst(Form m, Form select, string kolom, string waarde)
        {
            // After Bewaar the form may already be disposed or hidden; J22 accepts either. Sluiten
            // is clicked only when the form is still shown, and otherwise the code waits for the
            // list directly.
            if (!m.IsDisposed && m.Visible) ((Button)C(m, "knSluit")).PerformClick();
            // Value?.ToString tolerates empty cells. The wait ends only when the reloaded list
            // shows the saved row.
            Doe(() => { }, () => select.Visible && StartTests.Grid(select).Rows.Cast<DataGridViewRow>().Any(r => r.Cells[kolom].Value?.ToString() == waarde));
        }

        [Fact]
        public void J22_BronMetStartdatumUitDeKalender()
        {
            var select = Menu<FrmCRMCampagnesSelect>("Bronnen");
            var m = Open<FrmCRMCampagnesMaint>(select);
            C(m, "tbCampaignDescription").Text = "Nieuwsbrief december";
            ((CheckBox)C(m, "cbActive")).Checked = true;
            ((Button)C(m, "knStartDatum")).PerformClick();
            // Single fails the test unless exactly one calendar form is open after the date
            // button.
            var kalender = Application.OpenForms.OfType<ScriptaUtil.clKalender>().Single();
            // OnDateSelected is protected; invoking it on the calendar's first child raises
            // DateSelected as if the user had picked that day.
            typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(kalender.Controls[0], new object[] { new DateRangeEventArgs(new DateTime(2026, 3, 1), new DateTime(2026, 3, 1)) });
            // The text box shows day-month-year, while the query below reads the stored date back
            // as year-month-day. The fact checks both the shown and the stored form.
            Assert.Equal("01-03-2026", C(m, "tbCampaignStartDate").Text);
            Bewaar(m, () => m.IsDisposed || !m.Visible);
            Assert.Equal("2026-03-01", Waarde("SELECT DATE_FORMAT(CampaignDate, '%Y-%m-%d') FROM BS01CRMCampaigns WHERE CampaignDescription = 'Nieuwsbrief december' AND CampaignActive = 1"));
            TerugNaarLijst(m, select, "CampaignDescription", "Nieuwsbrief december");
        }
        [Fact]
        public void J21_BehandelingSamenvoegenVerplaatstTrajectenEnVerwijdert()
        {
            // Two trajectsoorten: 801 is merged away and 802 is the target. Both trajects start on
            // 801.
            Sql("INSERT INTO BS01CRMTrajectSoort (CRMTrajectSoort, TrajectSoortCode, TrajectOmschrijving, CRMTrajectActief) VALUES (801, 'OUD', 'Oude laser', 1), (802, 'LAS', 'Laser', 1)");
            Sql("INSERT INTO BS01CRMTraject (CRMTraject, RelatieNummer, CRMTrajectSoort) VALUES (8001, 1, 801), (8002, 2, 801)");
            var m = Open<FrmCRMTrajectSoortMaint>(Menu<FrmCRMTrajectSoortSelect>("Behandelingen (trajectsoorten)"), "knBewerk", "CRMTrajectSoort", 801);
            // Waits until record 801 has loaded into the form before the merge target is chosen.
            Doe(() => { }, () => C(m, "tbTrajectOmschrijving").Text == "Oude laser");
            Kies(m, "mcbCRMTrajectSoort", 802);
            // The confirmation box is answered Yes, and the wait ends once soort 801 is deleted.
            var vragen = Doe(() => ((Button)C(m, "knMergeTrajectSoort")).PerformClick(), () => Waarde("SELECT COUNT(*) FROM BS01CRMTrajectSoort WHERE CRMTrajectSoort = 801") == "0", DialogResult.Yes);
            // Exactly one box is raised, and its text asks about the target description followed
            // by a question mark.
            Assert.Contains("Laser?", vragen.Single());
            // Both trajects, 8001 and 8002, now point to soort 802.
            Assert.Equal("2", Waarde("SELECT COUNT(*) FROM BS01CRMTraject WHERE CRMTrajectSoort = 802"));
        }

        [Fact]
        public void J23_NieuwStandaardContacttypeWistOudeStandaard()
        {
            var select = Menu<FrmCRMContactTypesSelect>("Contacttypes");
            var m = Open<FrmCRMContactTypesMaint>(select);
            C(m, "tbContactTypeDescription").Text = "Whatsapp";
            Vink(m, "cbContactTypeDefault");
            Bewaar(m, () => Waarde("SELECT ContactType FROM BS01CRMContactTypes WHERE ContactTypeDescription = 'Whatsapp' AND ContactTypeDefault = 1") != null);
            // Exactly one default row remains, so saving the new default cleared any earlier one.
            Assert.Equal("1", Waarde("SELECT COUNT(*) FROM BS01CRMContactTypes WHERE ContactTypeDefault = 1"));
            TerugNaarLijst(m, select, "ContactTypeDescription", "Whatsapp");
        }

        [Fact]
        public void J24_ContacttemperaturenInDeLijst()
        {
            Sql("INSERT INTO BS01CRMContactTemp VALUES (1, 'Warm', 1, 1)");
            var select = Menu<FrmCRMContactTempSelect>("Contact temperatuur");
            Assert.Equal("Warm", StartTests.Grid(select).Rows[0].Cells["ContactTempOmschrijving"].Value);
            // a click on the row header (column -1) does nothing
            typeof(FrmCRMBasisSelect).GetMethod("dgvSelect_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(select, new object[] { StartTests.Grid(select), new DataGridViewCellEventArgs(-1, 0) });
        }

        [Fact]
        public void J25_CategorieNaamKorterDan10TekensGeweigerd()
        {
            // The category table is emptied so the save below is checked against a known starting
            // state.
            Sql("DELETE FROM BS01CRMBehandelCategorie");
            var select = Menu<FrmBSCRMBehandelCategorieSelect>("Behandelcategorieën");
            Assert.Equal("ND", StartTests.Grid(select).Rows[0].Cells["BehandelCategorieCode"].Value);
            var m = Open<FrmBSCRMBehandelCategorieMaint>(select);
            C(m, "tbBehandelCategorieCode").Text = "INJ";
            C(m, "tbBehandelcategorieOmschrijving").Text = "Injecties";
            // "Injecties" has 9 characters, one short of the minimum. The first save returns at
            // once with one box about the length.
            Assert.Contains("minimaal 10 tekens", Bewaar(m, () => true).Single());
            // "Injectables" has 11 characters, so the second save passes the check.
            C(m, "tbBehandelcategorieOmschrijving").Text = "Injectables";
            Bewaar(m, () => !m.Visible);
            Assert.Equal("1", Waarde("SELECT COUNT(*) FROM BS01CRMBehandelCategorie WHERE BehandelCategorieCode = 'INJ' AND BehandelCategorieOmschrijving = 'Injectables' AND BehandelCategorieActief = 1"));
            TerugNaarLijst(m, select, "BehandelCategorieCode", "INJ");
        }

        [Fact]
        public void J26_NieuweBehandelingMetSpecialismeStatusEnCategorie()
        {
            // Category 901 is the one the save must store.
            Sql("INSERT INTO BS01CRMBehandelCategorie (BehandelCategorieNummer, BehandelCategorieCode, BehandelCategorieActief) VALUES (901, 'FIL', 1)");
            var select = Menu<FrmCRMTrajectSoortSelect>("Behandelingen (trajectsoorten)");
            var m = Open<FrmCRMTrajectSoortMaint>(select);
            C(m, "tbTrajectSoortCode").Text = "LIP";
            C(m, "tbTrajectOmschrijving").Text = "Lipfilling";
            C(m, "tbTrajectOpbrengst").Text = "1200";
            Vink(m, "cbTrajectActief");
            Kies(m, "mcbTrajectStatus", 1);
            Kies(m, "mcbSpecialismen", "0310");
            // Without a category, the save is refused with one box.
            Assert.Contains("Kies nog een behandelcategorie", Bewaar(m, () => true).Single());
            Kies(m, "mcbBehandelCategorie", 901);
            // With the category set, the save raises one box about intake users and then disposes
            // the form.
            Assert.Contains("Intake gebruikers/trajectsoort", Bewaar(m, () => m.IsDisposed).Single());
            // CONCAT_WS joins the five columns with '|'. The "+ 0" turns the active flag into a
            // number, so it reads 1.
            Assert.Equal("1|0310|901|1200|1", Waarde("SELECT CONCAT_WS('|', CRMTrajectStatus, SpecialismeCode, BehandelCategorieNummer, TrajectOpbrengst, CRMTrajectActief + 0) FROM BS01CRMTrajectSoort WHERE TrajectSoortCode = 'LIP'"));
            TerugNaarLijst(m, select, "TrajectSoortCode", "LIP");
        }

        [Fact]
        public void J27_TrajectstatusBewerken()
        {
            var select = Menu<FrmCRMTrajectStatusSelect>("Trajectstatus");
            Assert.Equal("Niet gedefinieerd", Waarde("SELECT StatusOmschrijving FROM BS01CRMTrajectStatus WHERE CRMTrajectStatus = 0"));
            var m = Open<FrmCRMTrajectStatusMaint>(select, "knBewerk", "CRMTrajectStatus", 1);
            // Waits for status 1 to load before changing its description.
            Doe(() => { }, () => C(m, "tbStatusOmschrijving").Text == "Nieuw");
            C(m, "tbStatusOmschrijving").Text = "Nieuw lead";
            Bewaar(m, () => Waarde("SELECT StatusOmschrijving FROM BS01CRMTrajectStatus WHERE CRMTrajectStatus = 1") == "Nieuw lead");
            TerugNaarLijst(m, select, "StatusOmschrijving", "Nieuw lead");
            // A second list of the same statuses, reached through its own menu item, must also
            // show status 1 after the edit.
            Assert.Contains(StartTests.Grid(Menu<FrmCRMStatusSelect>("Trajectstatus (lijst)")).Rows.Cast<DataGridViewRow>(), r => r.Cells["CRMTrajectStatus"].Value.ToString() == "1");
        }

        [Fact]
        public void J28_ResultaattypeNieuwEnBewerken()
        {
            var select = Menu<FrmCRMResultTypeSelect>("Resultaattypes");
            var m = Open<FrmCRMResultTypeMaint>(select);
            C(m, "tbResultTypeDescription").Text = "Geen interesse";
            C(m, "tbResultTypeOrder").Text = "5";
            Vink(m, "cbResultCloseTraject");
            Kies(m, "mcbTrajectStatus", 1);
            Kies(m, "mcbKliniek", 3);
            Bewaar(m, () => m.IsDisposed);
            // The query also requires ResultTypeSuccess 0 and ResultTypeActief 1, which the test
            // never sets. It therefore also checks the values the form stores by default.
            string nummer = Waarde("SELECT ResultTypeNumber FROM BS01CRMResultTypes WHERE ResultTypeDescription = 'Geen interesse' AND ResultTypeOrder = 5 " +
                                   "AND ResultCloseTraject = 1 AND ResultTypeSuccess = 0 AND ResultTypeActief = 1 AND ResultTrajectStatus = 1 AND ResultTypeClinic = 3");
            TerugNaarLijst(m, select, "ResultTypeDescription", "Geen interesse");
            // The number is reopened with Bewerken, and the fields are checked to have loaded as
            // saved.
            m = Open<FrmCRMResultTypeMaint>(select, "knBewerk", "ResultTypeNumber", nummer);
            Doe(() => { }, () => C(m, "tbResultTypeDescription").Text == "Geen interesse");
            Assert.Equal(1, ((ComboBox)m.Controls["mcbTrajectStatus"]).SelectedValue);
            Assert.True(((CheckBox)C(m, "cbResultCloseTraject")).Checked);
        }

        [Fact]
        public void J29_NieuwStandaardTelefoontypeWistOudeStandaard()
        {
            // Type 5 starts as the default, and the new VAST type takes that role.
            Sql("INSERT INTO BS01CRMTelefoonTypes VALUES (5, 'MOB', 'Mobiel', 1)");
            var select = Menu<FrmCRMTelefoonTypeSelect>("Telefoontypes");
            var m = Open<FrmCRMTelefoonTypeMaint>(select);
            C(m, "tbTelefoonTypeCode").Text = "VAST";
            C(m, "tbTelefoonTypeOmschrijving").Text = "Vaste lijn";
            Vink(m, "cbTelefoonTypeDefault");
            Bewaar(m, () => Waarde("SELECT TelefoonTypeNummer FROM BS01CRMTelefoonTypes WHERE TelefoonTypeCode = 'VAST' AND TelefoonTypeDefault = 1") != null);
            // Only one default remains after the save.
            Assert.Equal("1", Waarde("SELECT COUNT(*) FROM BS01CRMTelefoonTypes WHERE TelefoonTypeDefault = 1"));
            TerugNaarLijst(m, select, "TelefoonTypeCode", "VAST");
            Assert.Equal("ONB", Waarde("SELECT TelefoonTypeCode FROM BS01CRMTelefoonTypes WHERE TelefoonTypeNummer = 0"));
        }

        [Fact]
        public void J30_StandaardAantekening()
        {
            var select = Menu<FrmCRMDefaultNotesSelect>("Standaard aantekeningen");
            var m = Open<FrmCRMDefaultNotesMaint>(select);
            C(m, "tbCRMDefaultNotesCode").Text = "TERUG";
            C(m, "tbCRMDefaultNotesContent").Text = "Klant belt zelf terug";
            // Here the form stays open after saving; a filled number box means the row was stored.
            Bewaar(m, () => C(m, "tbCRMDefaultNotesNumber").Text != "");
            // The number shown in the form is passed as parameter @n to find the stored row.
            Assert.Equal("TERUG|beheer|1", Waarde("SELECT CONCAT_WS('|', CRMDefaultNotesCode, CRMDefaultNotesLogGebruiker, CRMDefaultNotesActive + 0) FROM BS01CRMDefaultNotes WHERE CRMDefaultNotesNumber = @n", ("@n", C(m, "tbCRMDefaultNotesNumber").Text)));
            TerugNaarLijst(m, select, "CRMDefaultNotesCode", "TERUG");
        }

        [Fact]
        public void J31_EMailAfzender()
        {
            var select = Menu<FrmCRMEMailAfzenderSelect>("E-mail afzenders");
            var m = Open<FrmCRMEMailAfzenderMaint>(select);
            C(m, "tbCRMEMailAfzenderOmschrijving").Text = "Secretariaat";
            C(m, "tbCRMEMailAfzenderAdres").Text = "secretariaat@kliniek.example";
            Vink(m, "cbActief");
            Bewaar(m, () => m.IsDisposed);
            Assert.Equal("secretariaat@kliniek.example", Waarde("SELECT CRMEMailAfzenderAdres FROM BS01CRMEMailAfzenders WHERE CRMEMailAfzenderOmschrijving = 'Secretariaat' AND CRMEMailAfzenderActief = 1"));
            TerugNaarLijst(m, select, "CRMEMailAfzenderOmschrijving", "Secretariaat");
        }

        [Fact]
        public void J32_StandaardEMailMetSamenvoegveldenVoorDeKlant()
        {
            Sql("INSERT INTO BS01CRMCustomers (CustomerNumber, CustomerLastName, CustomerVoorvoegsel, CustomerSex) VALUES (3201, 'Berg', 'van den', 'v')");
            var select = Menu<FrmCRMEMailDefaultSelect>("Standaard e-mails");
            var m = Open<FrmCRMEMailDefaultMaint>(select);
            C(m, "tbDefaultName").Text = "Bevestiging";
            C(m, "tbDefaultSubject").Text = "Uw afspraak";
            var inhoud = (TextBox)C(m, "tbDefaultInhoud");
            // OnMouseDoubleClick is protected and is invoked on the text box to open the field
            // picker. The answer function selects the Aanhef row in that picker and clicks Kiezen
            // before returning OK.
            Doe(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(inhoud, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) }), () => inhoud.Text != "", f =>
            {
                var velden = (DataGridView)f.Controls["dgvVelden"];
                velden.CurrentCell = velden.Rows.Cast<DataGridViewRow>().First(r => r.Cells["VeldNaam"].Value.ToString() == "Aanhef").Cells[0];
                ((Button)f.Controls["knKies"]).PerformClick();
                return DialogResult.OK;
            });
            // The comma follows the inserted field, so the stored text shows exactly what the
            // picker wrote.
            inhoud.AppendText(",");
            Kies(m, "mcbEMailAfzender", 1);
            Vink(m, "cbActief");
            Bewaar(m, () => m.IsDisposed);
            string tekst = Waarde("SELECT EMailDefaultInhoud FROM BS01CRMEMailDefault WHERE EMailDefaultName = 'Bevestiging' AND EMailAfzender = 1 AND EMailDefaultActive = 1");
            // The picker inserts the field name wrapped in percent signs.
            Assert.Equal("%Aanhef%,", tekst);
            // VervangVelden fills the Aanhef field from customer 3201, a woman with a name prefix
            // that appears capitalised. A field it does not know, %Onbekend%, is left as written.
            Assert.Equal("Geachte mevrouw Van den Berg, %Onbekend%", new BeterSysUtil.clVervangVelden { CRMCustomer = 3201 }.VervangVelden(tekst + " %Onbekend%"));
            TerugNaarLijst(m, select, "EMailDefaultName", "Bevestiging");
        }
    }
}
