/*
 * Runs the customer part of the CRM program end to end against a real database: finding a
 * customer, the customer's file, new customers, managing actions, results and tracks. Each test
 * object first seeds fixed customers, a phone number, a track with its type and status, and four
 * users, all with reserved numbers. Each test then opens the main container as one user and works
 * the controls by their names. Cell clicks and context menu handlers are called through
 * reflection, and the outcome is checked both in the grids and text boxes and in the database
 * rows. Dispose closes the window and removes the action rows of the reserved range.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GalsaVio.Tests
{
    /// Issue 4: find a customer, the customer's file, new customer, managing actions, results and tracks,
    /// each started where the user starts it: FrmCRMStart on the main window's first tab, or the Klant menu.
    public class KlantTests : IDisposable
    {
        /// <summary>
        /// Set by Open and closed in Dispose; the helpers that read tabs or the menu only work
        /// after Open.
        /// </summary>
        FrmBSContainer container;
        /// <summary>
        /// The main window's tabControl1; Op and Zoek find forms by tab page name, so this must be
        /// read after the container is shown.
        /// </summary>
        TabControl tabs;

        /// <summary>
        /// xUnit builds a new instance for each test, so this seeding check runs before every test.
        /// </summary>
        public KlantTests()
        {
            Database.Klaar();
            // customers 94xx with names no other test uses; actions 95xx; tracks 96xx
            if (Database.Tabel("Select * from BS01CRMCustomers where CustomerNumber = 9401").Rows.Count == 0)
            {
                // The whole seed depends only on customer 9401 being absent, so rows from an
                // earlier run are reused as they are. 9403 has no postcode, place or e-mail, so a
                // place search for Klantdorp finds just 9401 and 9402.
                Database.Sql("Insert into BS01CRMCustomers (CustomerNumber, CustomerLastName, CustomerInitials, CustomerSex, CustomerBirthDate, CustomerPostCode, CustomerPlaats, CustomerEmail) values " +
                    "(9401, 'Zoekhorst', 'A.', 'v', '1961-03-04', '9401 AA', 'Klantdorp', 'a@zoekhorst.nl'), (9402, 'Zoekhoven', 'B.', 'm', '1962-05-06', '9402 BB', 'Klantdorp', 'b@zoekhoven.nl'), (9403, 'Klantlijst', 'C.', 'v', '1963-07-08', '', '', '')");
                // The number is stored with a dash and a space; the Bijzonder test searches for it
                // without them.
                Database.Sql("Insert into BS01CRMCustomerPhoneNumbers values (9411, 9401, '06-940 11111', 'mobiel', 0)");
                // Track type 9601 with code KLT, which the tracks grid is expected to show.
                Database.Sql("Insert into BS01CRMTrajectSoort (CRMTrajectSoort, TrajectSoortCode, TrajectOmschrijving, CRMTrajectStatus, CRMTrajectActief) values (9601, 'KLT', 'Klanttest', 0, 1)");
                // Insert ignore, because status 0 may already exist in a shared database.
                Database.Sql("Insert ignore into BS01CRMTrajectStatus (CRMTrajectStatus, StatusOmschrijving, StatusSorteerCode) values (0, 'Niet gedefinieerd', 'ZZZZ')");
                // Track 9601 of customer 9401; every action that Actie inserts points to this
                // track.
                Database.Sql("Insert into BS01CRMTraject (CRMTraject, RelatieNummer, CRMTrajectSoort, CRMTrajectStatus, CRMTrajectLopend, TrajectStartDatum, Omschrijving) values (9601, 9401, 9601, 0, 1, CURDATE(), 'Traject Zoekhorst')");
                // klant_weg is inactive and must not be offered when actions are moved; klant_res
                // is the user whose results are counted; none of the four has CRM management
                // rights.
                Database.Sql("Insert into BSccGebruikers (Gebruikersnaam, Vestiging, Actief, Initialen, CRMBeheer, authCRMBeherenActies) values ('klant_van', 1, 1, 'KV', 0, 0), ('klant_naar', 1, 1, 'KN', 0, 0), ('klant_weg', 1, 0, 'KW', 0, 0), ('klant_res', 1, 1, 'KR', 0, 0)");
            }
        }

        public void Dispose()
        {
            // Customers, phone numbers, tracks and users stay in the database; only the action
            // range is removed.
            container?.Dispose();
            Database.Sql("Delete from BS01CRMContacts where ContactNumber between 9500 and 9599");   // other tests count actions
        }

        // ---------------------------------------------------------------- helpers

        /// Starts the program as this user: FrmBSContainer with FrmCRMStart on its first tab "CRM".
        FrmCRMStart Open(string gebruiker = "beheer")
        {
            // Program.Start must succeed before the user fields are set.
            Assert.True(Program.Start());
            // The user name and its row are set before the container is built, so the forms opened
            // by the container see this user and its rights.
            Program.Gebruiker = gebruiker;
            Program.dtGebruiker = Database.Tabel("Select * from BSccGebruikers where Gebruikersnaam = @g", ("@g", gebruiker));
            // Kept in the field so Dispose can close it after the test.
            container = new FrmBSContainer();
            container.Show();
            tabs = (TabControl)container.Controls["tabControl1"];
            // FrmCRMStart is expected on the tab named "CRM"; the wait ensures it exists before it
            // is looked up again and returned.
            Database.Wacht(() => Op<FrmCRMStart>("CRM") != null);
            return Op<FrmCRMStart>("CRM");
        }

        /// <summary>
        /// Returns null when no tab page has that name or it holds no form of type T. Customer tab
        /// names join number and last name with a line break, as in "9401 CRM\r\nZoekhorst".
        /// </summary>
        T Op<T>(string tab) where T : Form => tabs.TabPages[tab]?.Controls.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Searches all nested controls; First throws when no control has the name, and the cast
        /// throws when it is of another type.
        /// </summary>
        static T C<T>(Control f, string naam) where T : Control => (T)f.Controls.Find(naam, true).First();
        static DataGridView Dgv(Control f, string naam = "dgvSelect") => C<DataGridView>(f, naam);

        /// A click on a grid cell, the way the grid raises it.
        static void Klik(DataGridView dgv, string kolom, int regel) =>
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[kolom].Index, regel) });

        /// A menu item of a context menu that the form builds and shows on the fly (Opties).
        static void Menu(Form f, string handler) =>
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Compares the cell text with waarde.ToString(), so an int such as 9511 matches a cell
        /// holding "9511"; an empty cell compares as "". Returns the first matching row index, or
        /// -1 when none matches.
        /// </summary>
        static int Regel(DataGridView dgv, string kolom, object waarde)
        {
            for (int r = 0; r < dgv.Rows.Count; r++)
                if (Convert.ToString(dgv.Rows[r].Cells[kolom].Value) == waarde.ToString()) return r;
            return -1;
        }

        /// <summary>
        /// Inserts an action on track 9601 with the same user as owner and as follow-up user. The
        /// follow-up date is today plus dagen, so -3 means three days ago; opgevolgd marks the
        /// action as done and resultaat becomes its ResultType.
        /// </summary>
        static void Actie(int nummer, int klant, string gebruiker, int dagen, bool opgevolgd, int resultaat = 0) =>
            Database.Sql("Insert into BS01CRMContacts (ContactNumber, CustomerNumber, CRMTrajectNummer, Gebruiker, GebruikerFollowUp, ContactName, ContactDate, ContactFollowUp, ContactFollowedUp, ResultType) " +
                         "values (@n, @k, 9601, @g, @g, 'Klanttest actie', NOW(), CURDATE() + INTERVAL @d DAY, @o, @r)",
                         ("@n", nummer), ("@k", klant), ("@g", gebruiker), ("@d", dagen), ("@o", opgevolgd), ("@r", resultaat));

        /// <summary>
        /// Sets the text directly, without keyboard events.
        /// </summary>
        static void Zet(Control f, string naam, string tekst) => C<TextBox>(f, naam).Text = tekst;

        /// <summary>
        /// Types the criterion on the start form and clicks Zoek, then waits until the customer
        /// file on the selected tab has filled its customer data.
        /// </summary>
        FrmCRMCustomerContact Zoek(FrmCRMStart start, string criterium)
        {
            Zet(start, "TbCriterium", criterium);
            C<Button>(start, "KnZoek").PerformClick();
            // The tab is read right after the click, so this relies on the click having already
            // selected the customer's tab.
            var tab = tabs.SelectedTab;
            Database.Wacht(() => tab.Controls.OfType<FrmCRMCustomerContact>().Any(f => C<TextBox>(f, "tbCustomerData").Text != ""));
            return tab.Controls.OfType<FrmCRMCustomerContact>().First();
        }

        // ---------------------------------------------------------------- J4 and the customer file

        [Fact]
        public void J4_ZoekOpNummerGeboortedatumEnNaamOpentHetKlantdossier()
        {
            // Clears this test's range so that the file of 9401 holds exactly the two actions
            // below.
            Database.Sql("Delete from BS01CRMContacts where ContactNumber between 9500 and 9509");
            // 9500 is open with follow-up today, and 9501 was done three days ago; the file is
            // expected to list both.
            Actie(9500, 9401, "beheer", 0, false);
            Actie(9501, 9401, "beheer", -3, true);
            var start = Open();

            // Customer number, birth date as dd-MM-yyyy and last name must all lead to customer
            // 9401.
            foreach (string criterium in new[] { "9401", "04-03-1961", "Zoekhorst" })
            {
                var dossier = Zoek(start, criterium);
                Assert.Equal("9401 CRM\r\nZoekhorst", tabs.SelectedTab.Name);
                Assert.Contains("Zoekhorst", C<TextBox>(dossier, "tbCustomerData").Text);
                Assert.Contains("06-940 11111", C<TextBox>(dossier, "tbCustomerData").Text);
                var acties = Dgv(dossier);
                Database.Wacht(() => acties.Rows.Count == 2);
                Assert.Equal("9500", acties.Rows[0].Cells["ContactNumber"].Value.ToString());   // newest follow-up date first
                // The shared customer number is expected to follow the opened file.
                Assert.Equal("9401", GalsaVioUtil.strCustomerNumber);
                C<Button>(dossier, "knScriptaSluiten").PerformClick();   // closes the form and its tab
                // After closing, only the CRM tab is left, so the next criterion again starts from
                // a single tab.
                Assert.Equal("CRM", tabs.TabPages.Cast<TabPage>().Single().Name);
            }

            // Zoek (alles): anywhere in the name
            Zet(start, "TbCriterium", "oekhors");
            // "oekhors" appears only in Zoekhorst, not in Zoekhoven, so this search has one match
            // and opens the file directly.
            C<Button>(start, "KnZoekAlles").PerformClick();
            Assert.Equal("9401 CRM\r\nZoekhorst", tabs.SelectedTab.Name);
        }

        [Fact]
        public void KlantDossier_ActieOpDeStartlijstToontDieActie()
        {
            // Both actions are open and overdue for beheer, so they appear on beheer's start list.
            Database.Sql("Delete from BS01CRMContacts where ContactNumber between 9510 and 9519");
            Actie(9510, 9402, "beheer", -1, false);
            Actie(9511, 9402, "beheer", -2, false);
            var start = Open();
            var lijst = Dgv(start);
            // The start list must show the action before its row can be clicked.
            Database.Wacht(() => Regel(lijst, "ContactNumber", 9511) > -1);

            // The knActie button on that row is expected to open the file of customer 9402 on its
            // own tab.
            Klik(lijst, "knActie", Regel(lijst, "ContactNumber", 9511));

            // Tab name built from customer number 9402 and last name Zoekhoven.
            var dossier = Op<FrmCRMCustomerContact>("9402 CRM\r\nZoekhoven");
            Assert.NotNull(dossier);
            Database.Wacht(() => Dgv(dossier).Rows.Count == 2);
            // the action of the clicked row is the selected one
            Assert.True(Dgv(dossier).Rows[Regel(Dgv(dossier), "ContactNumber", 9511)].Selected);
        }

        [Fact]
        public void KlantDossier_BewerkOpentDeActieNieuwMaaktEenNieuweActie()
        {
            // Removes every action of 9402, including ones created by Nieuw in earlier runs, whose
            // numbers the program chooses and which the range delete in Dispose may not reach.
            Database.Sql("Delete from BS01CRMContacts where CustomerNumber = 9402");
            Actie(9512, 9402, "klant_van", 0, false);
            var dossier = Zoek(Open(), "9402");
            // The file must show the single action before its Bewerk button is clicked.
            Database.Wacht(() => Dgv(dossier).Rows.Count == 1);

            string geladen = "";
            // The handler receives the dialog form, reads it and closes it with the returned
            // result.
            Database.Dialogen(() => Klik(Dgv(dossier), "knBewerk", 0), f =>
            {
                // The edit form fills its fields after it opens, so they are read only once the
                // contact name is set.
                Database.Wacht(() => C<TextBox>(f, "tbContactName").Text != "");
                geladen = C<TextBox>(f, "tbKeyValue").Text + " " + C<TextBox>(f, "tbContactName").Text;
                return DialogResult.Cancel;
            });
            // Key and name of the action inserted above, so Bewerk opened that action.
            Assert.Equal("9512 Klanttest actie", geladen);

            // Nieuw: clCRMUtil.CreateNewAction puts a new action of this customer in FrmCRMCreateActie
            string nieuw = "";
            // The click action also waits until the handler has read the key, so it returns only
            // after the dialog has shown the new action.
            Database.Dialogen(() => { C<Button>(dossier, "knScriptaNieuw").PerformClick(); Database.Wacht(() => nieuw != ""); }, f =>
            {
                Database.Wacht(() => C<TextBox>(f, "tbKeyValue").Text != "");
                nieuw = C<TextBox>(f, "tbKeyValue").Text;
                var tot = DateTime.Now.AddSeconds(1);   // as long as a user at least looks at it
                // Pumps the message loop in short sleeps, so the dialog stays open and responsive
                // for that second.
                while (DateTime.Now < tot) { Application.DoEvents(); Thread.Sleep(10); }
                return DialogResult.Cancel;
            });
            // The row is read after the dialog was cancelled, so it must have been written before
            // the dialog closed.
            var rij = Database.Tabel("Select * from BS01CRMContacts where ContactNumber = @n", ("@n", Convert.ToInt32(nieuw))).Rows[0];
            Assert.Equal(9402, rij["CustomerNumber"]);
            // The file now holds the original action plus the new one.
            Database.Wacht(() => Dgv(dossier).Rows.Count == 2);   // the list is filled again after the dialog
        }

        [Fact]
        public void J4_ZoekenMetMeerdereTreffersVraagtWelkeKlant()
        {
            // "Zoekho" matches both Zoekhorst and Zoekhoven, so a choice dialog is expected
            // instead of a file.
            var start = Open();
            Zet(start, "TbCriterium", "Zoekho");
            var vragen = Database.Dialogen(() => C<Button>(start, "KnZoek").PerformClick(), f =>
            {
                // FrmCRMCustomerChoice: Kies on Zoekhoven's row
                var dgv = Dgv(f, "dgvCustomers");
                // Only 9401 and 9402 contain "Zoekho".
                Assert.Equal(2, dgv.Rows.Count);
                Klik(dgv, "knKies", Regel(dgv, "CustomerNumber", 9402));
                return DialogResult.OK;
            });
            // The text of the only dialog up to its first colon must be the customer choice title.
            Assert.Equal("Selecteer klant", vragen.Single().Split(':')[0]);
            Assert.Equal("9402 CRM\r\nZoekhoven", tabs.SelectedTab.Name);
        }

        [Fact]
        public void J4_ZoekenZonderTrefferBiedtEenNieuweKlantAan()
        {
            var start = Open();
            // A last name no customer has; answering Yes opens a new customer form on the tab
            // "nieuw CRM" with the criterion as last name.
            Zet(start, "TbCriterium", "Zoeknulhorst");
            var vragen = Database.Dialogen(() => C<Button>(start, "KnZoek").PerformClick(), DialogResult.Yes);

            Assert.Contains("Niet gevonden, nieuw toevoegen", vragen.Single());
            var nieuw = Op<FrmCRMCustomerStam>("nieuw CRM");
            Assert.NotNull(nieuw);
            Database.Wacht(() => C<TextBox>(nieuw, "tbCustomerLastName").Text != "");
            Assert.Equal("Zoeknulhorst", C<TextBox>(nieuw, "tbCustomerLastName").Text);

            // the same with a birth date nobody has, answered No: nothing opens
            tabs.SelectedIndex = 0;
            // From the CRM tab again; a birth date nobody has, answered No. The count of two is
            // the CRM tab plus the "nieuw CRM" tab from the first part, so no new tab opened.
            Zet(start, "TbCriterium", "02-02-1902");
            vragen = Database.Dialogen(() => C<Button>(start, "KnZoek").PerformClick(), DialogResult.No);
            Assert.Contains("Niet gevonden", vragen.Single());
            Assert.Equal(2, tabs.TabPages.Count);
        }

        [Fact]
        public void J4_BijzonderZoektOpPostcodePlaatsEMailOfTelefoon()
        {
            var start = Open();
            // The search dialog Bijzonder is filled and searched while it is open; choosing a row
            // opens that customer's file.
            var vragen = Database.Dialogen(() => C<Button>(start, "knBijzonder").PerformClick(), f =>
            {
                Zet(f, "tbPlaats", "Klantdorp");
                C<Button>(f, "knZoek").PerformClick();
                // Klantdorp is the place of 9401 and 9402 only.
                Assert.Equal(2, Dgv(f, "dgvKlanten").Rows.Count);
                // Typed without the dash and space that the stored number has; exactly one
                // customer is then expected.
                Zet(f, "tbTelefoon", "0694011111");   // without space and dash
                C<Button>(f, "knZoek").PerformClick();
                Assert.Equal(1, Dgv(f, "dgvKlanten").Rows.Count);
                Klik(Dgv(f, "dgvKlanten"), "knKies", 0);
                return DialogResult.OK;
            });
            // Only the search dialog itself appears; no further question follows the choice.
            Assert.Single(vragen);
            Assert.Equal("9401 CRM\r\nZoekhorst", tabs.SelectedTab.Name);
        }

        // ---------------------------------------------------------------- J5 new customer

        [Fact]
        public void J5_NieuwRegistreertEenKlantMetTweeTelefoonnummersDieDaarnaGevondenWordt()
        {
            var start = Open();
            // The new customer form opens on the tab "CRM Nieuw", a different name from the one
            // the not-found path uses.
            C<Button>(start, "knNieuw").PerformClick();
            var nieuw = Op<FrmCRMCustomerStam>("CRM Nieuw");
            // The form builds its phone type box after it opens; the test waits for it before
            // filling fields.
            Database.Wacht(() => nieuw.Controls["mcbTelefoonTypes"] != null);

            // without a last name nothing is saved
            Assert.Contains("achternaam", Database.Dialogen(() => C<Button>(nieuw, "knBewaar").PerformClick()).Single());
            // Saving without a last name shows a message about it and leaves the key empty.
            Assert.Equal("", C<TextBox>(nieuw, "tbKeyValue").Text);

            Zet(nieuw, "tbCustomerInitials", "N.");
            Zet(nieuw, "tbCustomerLastName", "Nieuwklant");
            // Entered as upper case "V"; the row is expected to hold lower case "v".
            Zet(nieuw, "tbCustomerSex", "V");
            // Entered as day-month-year, so the stored date is 5 June 1970.
            Zet(nieuw, "tbCustomerBirthDate", "5-6-1970");
            Zet(nieuw, "tbCustomerPlaats", "Nieuwdorp");
            foreach (var (nummer, omschrijving) in new[] { ("06-1111 2222", "mobiel"), ("050-1234567", "thuis") })
            {
                Zet(nieuw, "tbPhoneNumber", nummer);
                Zet(nieuw, "tbPhoneDescription", omschrijving);
                // Each phone is added to the form's list; both must reach the grid and the
                // database after Bewaar.
                C<Button>(nieuw, "knTelefoonToevoegen").PerformClick();
            }
            C<Button>(nieuw, "knBewaar").PerformClick();
            // Both the grid and the stored number are checked, so the read below sees the saved
            // customer.
            Database.Wacht(() => Dgv(nieuw, "dgvTelefoon").Rows.Count == 2 && Database.Tabel("Select * from BS01CRMCustomerPhoneNumbers where PhoneDescription = 'thuis' and PhoneNumber = '050-1234567'").Rows.Count == 1);

            int klant = Convert.ToInt32(C<TextBox>(nieuw, "tbKeyValue").Text);
            var rij = Database.Tabel("Select * from BS01CRMCustomers where CustomerNumber = @k", ("@k", klant)).Rows[0];
            Assert.Equal("v", rij["CustomerSex"]);
            Assert.Equal(new DateTime(1970, 6, 5), rij["CustomerBirthDate"]);
            Assert.Equal(0, Convert.ToInt32(rij["CustomerBeterSys"]));
            Assert.Equal(2, Database.Tabel("Select * from BS01CRMCustomerPhoneNumbers where CustomerNumber = @k", ("@k", klant)).Rows.Count);

            // Closing the form is expected to bring back the CRM tab.
            C<Button>(nieuw, "knSluit").PerformClick();
            Assert.Equal("CRM", tabs.SelectedTab.Name);
            // A part of the new last name finds the new customer, whose file tab has the new
            // number in its name.
            var dossier = Zoek(start, "Nieuwkl");
            Assert.Equal(klant + " CRM\r\nNieuwklant", tabs.SelectedTab.Name);
            Assert.Contains("050-1234567", C<TextBox>(dossier, "tbCustomerData").Text);
        }

        [Fact]
        public void J5_BestaandeKlantWijzigenEnTelefoonnummerWissen()
        {
            // Insert ignore, so a row left by an earlier run does not make the insert fail.
            Database.Sql("Insert ignore into BS01CRMCustomerPhoneNumbers values (9413, 9403, '0594-123456', 'oud', 0)");
            // The returned start form is not needed; Open only provides the container and its
            // tabs.
            Open();
            // as the intake list's "CRM Dossier" opens it
            var stam = new FrmCRMCustomerStam { pubCustomer = 9403 };
            // The customer form is placed on the tab for customer 9403 that MaakCustomerTab
            // builds, together with the customer menu name.
            BeterSysUtil.Formulieren.FormulierOpTabblad(stam, GalsaVioUtil.MaakCustomerTab(9403, 0), "msCRMCustomer");
            Database.Wacht(() => C<TextBox>(stam, "tbCustomerLastName").Text == "Klantlijst" && Dgv(stam, "dgvTelefoon").Rows.Count == 1);
            // The stored date 1963-07-08 is shown as dd-MM-yyyy.
            Assert.Equal("08-07-1963", C<TextBox>(stam, "tbCustomerBirthDate").Text);

            Zet(stam, "tbCustomerEmail", "c@klantlijst.nl");
            // The check of the phone table comes only after Bewaar below.
            Klik(Dgv(stam, "dgvTelefoon"), "knWis", 0);
            C<Button>(stam, "knBewaar").PerformClick();
            Database.Wacht(() => Database.Tabel("Select * from BS01CRMCustomerPhoneNumbers where CustomerNumber = 9403").Rows.Count == 0);
            Assert.Equal("c@klantlijst.nl", Database.Tabel("Select CustomerEmail from BS01CRMCustomers where CustomerNumber = 9403").Rows[0][0]);
        }

        // ---------------------------------------------------------------- J2 manage actions

        FrmCRMStart OpenIedereen()
        {
            // Selecting rbIedereen switches the start list to everyone's actions; only that list
            // has the GebruikerFollowUp column, which the test waits for.
            var start = Open();
            C<RadioButton>(start, "rbIedereen").Checked = true;
            Database.Wacht(() => Dgv(start).Columns.Contains("GebruikerFollowUp"));
            return start;
        }

        [Fact]
        public void J2_OptiesWisGebruikerResetEnWissen()
        {
            // Two actions each for klant_van and klant_naar, all on customer 9403 and due today.
            Database.Sql("Delete from BS01CRMContacts where ContactNumber between 9520 and 9529");
            Actie(9520, 9403, "klant_van", 0, false);
            Actie(9521, 9403, "klant_van", 0, false);
            Actie(9522, 9403, "klant_naar", 0, false);
            Actie(9523, 9403, "klant_naar", 0, false);
            var start = OpenIedereen();
            var lijst = Dgv(start);
            Database.Wacht(() => Regel(lijst, "ContactNumber", 9523) > -1);
            // beheer may manage actions, so Opties is shown.
            Assert.True(C<Button>(start, "knOpties").Visible);

            // Gebruiker: only that user's actions; Reset: everyone again
            Klik(lijst, "CustomerLastName", Regel(lijst, "ContactNumber", 9520));
            // Filters on the follow-up user of the clicked row, which is klant_van.
            Menu(start, "SelecteerUser");
            Database.Wacht(() => lijst.Rows.Cast<DataGridViewRow>().All(r => r.Cells["GebruikerFollowUp"].Value.ToString() == "klant_van"));
            // Reset brings back everyone's actions, so klant_naar's 9522 reappears.
            Menu(start, "ResetUser");
            Database.Wacht(() => Regel(lijst, "ContactNumber", 9522) > -1);

            // Wis on a row deletes that action
            Klik(lijst, "CustomerLastName", Regel(lijst, "ContactNumber", 9520));
            // Deletes the action of the last clicked row, 9520.
            Menu(start, "WisActie");
            Database.Wacht(() => Regel(lijst, "ContactNumber", 9520) == -1);

            // Wissen (top Opties) deletes the selected rows
            lijst.ClearSelection();
            lijst.Rows[Regel(lijst, "ContactNumber", 9522)].Selected = true;
            lijst.Rows[Regel(lijst, "ContactNumber", 9523)].Selected = true;
            // Deletes every selected row, here 9522 and 9523.
            Menu(start, "WisActies");
            Database.Wacht(() => Regel(lijst, "ContactNumber", 9523) == -1);
            // Of the four actions only 9521 remains.
            Assert.Equal("9521", string.Join(",", Database.Tabel("Select ContactNumber from BS01CRMContacts where ContactNumber between 9520 and 9529").Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void J2_OptiesGebruikerVanuitMijnActies()
        {
            Database.Sql("Delete from BS01CRMContacts where ContactNumber between 9540 and 9549");
            Actie(9540, 9403, "beheer", 0, false);
            Actie(9541, 9403, "klant_van", 0, false);
            // Exceptions on the UI thread go to Application.ThreadException and are collected
            // here, so the test can fail on them; the handler is removed in finally so later tests
            // are not affected.
            var fouten = new System.Collections.Generic.List<Exception>();
            ThreadExceptionEventHandler opvangen = (s, e) => fouten.Add(e.Exception);
            Application.ThreadException += opvangen;
            try
            {
                var start = Open();   // Mijn acties, without the column Gebruiker
                var lijst = Dgv(start);
                Database.Wacht(() => Regel(lijst, "ContactNumber", 9540) > -1);
                Klik(lijst, "CustomerLastName", Regel(lijst, "ContactNumber", 9540));
                Menu(start, "SelecteerUser");
                // Stops waiting on the first exception too, so an error shows up as a failed
                // assertion instead of a timeout.
                Database.Wacht(() => fouten.Count > 0 || lijst.Columns.Contains("GebruikerFollowUp") && Regel(lijst, "ContactNumber", 9540) > -1);
                Assert.Empty(fouten);
                // The clicked row belongs to beheer, so only beheer's actions may remain after the
                // filter.
                Assert.All(lijst.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("beheer", r.Cells["GebruikerFollowUp"].Value));
            }
            finally { Application.ThreadException -= opvangen; }
        }

        [Fact]
        public void J2_OverzettenVerplaatstAlleenOpenActiesTotEnMetDeDatum()
        {
            Database.Sql("Delete from BS01CRMContacts where ContactNumber between 9530 and 9539");
            Actie(9530, 9403, "klant_van", 0, false);    // open, today: moves
            Actie(9531, 9403, "klant_van", -5, false);   // open, earlier: moves
            Actie(9532, 9403, "klant_van", 3, false);    // after the date: stays
            Actie(9533, 9403, "klant_van", -1, true);    // done: stays
            var start = OpenIedereen();
            var lijst = Dgv(start);
            Database.Wacht(() => Regel(lijst, "ContactNumber", 9530) > -1);
            // The clicked row belongs to klant_van, whose actions are the ones to move.
            Klik(lijst, "CustomerLastName", Regel(lijst, "ContactNumber", 9530));

            // The user choice is answered with klant_naar; any other dialog is a question and is
            // answered Yes.
            var vragen = Database.Dialogen(() => Menu(start, "ActiesOverzetten"), f =>
            {
                if (!(f is FrmCRMUserSelect)) return DialogResult.Yes;   // "overzetten?"
                var gebruikers = Dgv(f, "dgvGebruikers");
                // Inactive users are not offered as target.
                Assert.Equal(-1, Regel(gebruikers, "Gebruikersnaam", "klant_weg"));   // not active
                Klik(gebruikers, "knKies", Regel(gebruikers, "Gebruikersnaam", "klant_naar"));
                return DialogResult.OK;
            });
            // The choice and one confirmation question; the question names the chosen user.
            Assert.Equal(2, vragen.Count);
            Assert.Contains("overzetten naar klant_naar", vragen[1]);
            Database.Wacht(() => Database.Tabel("Select * from BS01CRMContacts where ContactNumber = 9531 and GebruikerFollowUp = 'klant_naar'").Rows.Count == 1);
            var naar = Database.Tabel("Select ContactNumber, GebruikerFollowUp from BS01CRMContacts where ContactNumber between 9530 and 9539 order by ContactNumber");
            // Ordered by number 9530 to 9533: the open actions up to today moved, the future and
            // the finished one stayed.
            Assert.Equal("klant_naar,klant_naar,klant_van,klant_van", string.Join(",", naar.Rows.Cast<DataRow>().Select(r => r[1])));
        }

        [Fact]
        public void J2_GeenOptiesZonderAuthCRMBeherenActies()
        {
            // A user without the right to manage actions.
            var start = Open("medewerker");
            C<RadioButton>(start, "rbIedereen").Checked = true;
            // Waits until the grid has its columns, so the missing knOpties column is not just a
            // grid that is still loading.
            Database.Wacht(() => Dgv(start).Columns.Contains("knActie"));
            Assert.False(Dgv(start).Columns.Contains("knOpties"));
            Assert.False(C<Button>(start, "knOpties").Visible);
        }

        // ---------------------------------------------------------------- J3 results

        [Fact]
        public void J3_ResultatenVanVandaagPerResultaatsoortEnAnders()
        {
            // Insert ignore, because the two result types may exist from earlier runs.
            Database.Sql("Insert ignore into BS01CRMResultTypes (ResultTypeNumber, ResultTypeDescription) values (9701, 'Klant afspraak'), (9702, 'Klant bedenktijd')");
            Database.Sql("Delete from BS01CRMContacts where ContactNumber between 9540 and 9549");
            // Today klant_res finished two actions with result 9701 and one with 9702; 9543 is not
            // finished.
            Actie(9540, 9403, "klant_res", 0, true, 9701);
            Actie(9541, 9403, "klant_res", 0, true, 9701);
            Actie(9542, 9403, "klant_res", 0, true, 9702);
            Actie(9543, 9403, "klant_res", 0, false, 9702);   // not done: not counted
            var start = Open("klant_res");
            var resultaten = C<TextBox>(start, "tbResultaten");
            Database.Wacht(() => resultaten.Text.Contains("Aantal contacten"));
            // Lines are trimmed and compared without spaces, so the alignment of "Aantal contacten
            // : 3" does not matter.
            var regels = resultaten.Text.Split('\n').Select(r => r.Trim()).ToList();
            Assert.Contains(regels, r => r.Replace(" ", "") == "Aantalcontacten:3");
            Assert.Contains(regels, r => r.Replace(" ", "") == "Klantafspraak:2");
            Assert.Contains(regels, r => r.Replace(" ", "") == "Klantbedenktijd:1");

            // Anders: FrmCRMResults with its own dates, for the same user
            string tekst = "";
            var mcb = C<ComboBox>(start, "mcbResultaatPeriode");
            // Choosing the period with value 99 opens FrmCRMResults; its text is read and the
            // dialog cancelled.
            Database.Dialogen(() => mcb.SelectedValue = 99, f =>
            {
                tekst = C<TextBox>(f, "tbResults").Text;
                return DialogResult.Cancel;
            });
            Assert.Contains(tekst.Split('\n'), r => r.Replace(" ", "").Trim() == "Klantafspraak:2");
            // After the dialog the period box is back on its first item.
            Assert.Equal(0, mcb.SelectedIndex);
        }

        [Fact]
        public void J3_AndersLaatDeBeheerderEenAndereMedewerkerKiezen()
        {
            // Only this one action is expected for klant_res; the earlier results test's actions
            // in the same range are removed by Dispose.
            Database.Sql("Insert ignore into BS01CRMResultTypes (ResultTypeNumber, ResultTypeDescription) values (9701, 'Klant afspraak')");
            Actie(9544, 9403, "klant_res", 0, true, 9701);
            var start = Open();
            string tekst = "";
            // beheer opens Anders and picks klant_res in the dialog's user box before reading the
            // results.
            Database.Dialogen(() => C<ComboBox>(start, "mcbResultaatPeriode").SelectedValue = 99, f =>
            {
                C<ComboBox>(f, "mcbGebruiker").SelectedValue = "klant_res";
                tekst = C<TextBox>(f, "tbResults").Text;
                return DialogResult.Cancel;
            });
            Assert.Contains(tekst.Split('\n'), r => r.Replace(" ", "").Trim() == "Klantafspraak:1");
        }

        // ---------------------------------------------------------------- J9 tracks

        [Fact]
        public void J9_KlantmenuToontDeTrajectenVanDeKlant()
        {
            // A second status, so the track can be saved with a status other than its seeded 0.
            Database.Sql("Insert ignore into BS01CRMTrajectStatus (CRMTrajectStatus, StatusOmschrijving, StatusSorteerCode) values (9602, 'Klant bezig', 'KB')");
            var start = Open();
            Zoek(start, "9401");
            // The tracks form opens on the tab of the customer file, not on a tab of its own.
            var frm = Trajecten("9401 CRM\r\nZoekhorst");
            Assert.Equal("9601", Dgv(frm).Rows[0].Cells["CRMTraject"].Value.ToString());
            // The code column is checked on its formatted value, the text the grid shows.
            Assert.Equal("KLT", Dgv(frm).Rows[0].Cells["CRMTrajectStoortCode"].FormattedValue);

            // Bewerk, another status, Bewaar: the rest of the track stays as it was
            Klik(Dgv(frm), "knBewerk", 0);
            // Waits until the edit fields and the track type box are loaded, so Bewaar does not
            // save half-loaded values.
            Database.Wacht(() => C<TextBox>(frm, "tbOmschrijving").Text == "Traject Zoekhorst" && C<ComboBox>(frm, "mcbCRMTrajectSoort").SelectedIndex > -1);
            C<ComboBox>(frm, "mcbTrajectStatus").SelectedValue = 9602;
            C<Button>(frm, "knScriptaVervers").PerformClick();   // "Bewaar"
            Database.Wacht(() => Database.Tabel("Select * from BS01CRMTraject where CRMTraject = 9601 and CRMTrajectStatus = 9602").Rows.Count == 1);
            var traject = Database.Tabel("Select * from BS01CRMTraject where CRMTraject = 9601").Rows[0];
            // Type and customer stay as seeded, so only the status changed.
            Assert.Equal(9601, traject["CRMTrajectSoort"]);
            Assert.Equal(9401, traject["RelatieNummer"]);
            // Puts the seeded status back, since the constructor does not seed the track again
            // once 9401 exists.
            Database.Sql("Update BS01CRMTraject set CRMTrajectStatus = 0 where CRMTraject = 9601");
        }

        /// <summary>
        /// Clicks the Trajecten item of the customer menu on the main menu strip and returns the
        /// tracks form on the given tab once its grid has rows.
        /// </summary>
        FrmCRMCustomerTraject Trajecten(string tab)
        {
            ((ToolStripMenuItem)((MenuStrip)container.Controls["msAlgemeen"]).Items["msCRMCustomer"]).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Trajecten").PerformClick();
            var frm = Op<FrmCRMCustomerTraject>(tab);
            Assert.NotNull(frm);
            Database.Wacht(() => Dgv(frm).Rows.Count > 0);
            return frm;
        }

        [Fact]
        public void J9_ContacttypeVanHetTrajectWordtBewaardEnWeerGetoond()
        {
            var start = Open();
            Zoek(start, "9401");
            var frm = Trajecten("9401 CRM\r\nZoekhorst");
            Klik(Dgv(frm), "knBewerk", 0);
            var contactType = C<ComboBox>(frm, "mcbContactType");
            Database.Wacht(() => C<TextBox>(frm, "tbOmschrijving").Text == "Traject Zoekhorst");
            // Contact type 1 is stored in the track and must be shown again after Bewerk.
            contactType.SelectedValue = 1;
            C<Button>(frm, "knScriptaVervers").PerformClick();   // "Bewaar"
            Database.Wacht(() => Database.Tabel("Select * from BS01CRMTraject where CRMTraject = 9601 and CRMTrajectContactType = 1").Rows.Count == 1);
            // Cleared first, so the next wait can only succeed once Bewerk has loaded the value
            // again.
            contactType.SelectedIndex = -1;
            Klik(Dgv(frm), "knBewerk", 0);
            Database.Wacht(() => contactType.SelectedIndex > -1);
            Assert.Equal(1, Convert.ToInt32(contactType.SelectedValue));
            // Puts the seeded empty contact type back for other tests.
            Database.Sql("Update BS01CRMTraject set CRMTrajectContactType = null where CRMTraject = 9601");
        }

        [Fact]
        public void J9_KlantmenuVolgtHetGekozenKlanttabblad()
        {
            var start = Open();
            Zoek(start, "9401");
            // Back to the CRM tab, because Zoek types in the start form.
            tabs.SelectedTab = tabs.TabPages["CRM"];
            Zoek(start, "9402");   // het tabblad van 9402 is gekozen en de klant van het menu is 9402
            tabs.SelectedTab = tabs.TabPages["9401 CRM\r\nZoekhorst"];   // de gebruiker klikt op het tabblad van 9401
            // The menu must use the selected 9401 tab, not 9402, the customer searched last; 9401
            // owns track 9601.
            var frm = Trajecten("9401 CRM\r\nZoekhorst");
            Assert.Equal("9601", Dgv(frm).Rows[0].Cells["CRMTraject"].Value.ToString());
        }
    }
}
