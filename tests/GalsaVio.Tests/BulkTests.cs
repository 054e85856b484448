/*
 * UI tests for three CRM screens reached from the main window's CRM menu: importing actions from a
 * CSV file, merging two customer records, and repairing actions with track or source 0. Each test
 * calls Database.Klaar, seeds rows under its own customer numbers and opens the main window. It
 * drives the screen by setting controls, calling protected event methods through Roep and
 * answering dialogs through Database.Dialogen. A finally block closes the window and deletes the
 * seeded rows with Opruimen, plus any patient rows. Helpers such as Importeer, Kies, Dubbelklik,
 * Typ and Merge bundle the steps a user would take on one screen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Edneeis.Controls;
using Xunit;

namespace GalsaVio.Tests
{
    /// J18 import van acties uit CSV, J19 twee klanten samenvoegen, J20 acties zonder traject of bron herstellen.
    public class BulkTests
    {
        /// <summary>
        /// Searches the whole control tree by name; Single fails the test when the name is missing
        /// or occurs twice.
        /// </summary>
        static T Veld<T>(Control ouder, string naam) where T : Control => (T)ouder.Controls.Find(naam, true).Single();

        /// Roept een beschermde gebeurtenis (OnLeave, OnCellClick, ...) aan zoals Windows dat doet.
        static void Roep(object doel, string methode, object argument) =>
            doel.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { argument.GetType() }, null).Invoke(doel, new[] { argument });

        /// Opent een scherm uit het CRM-menu van het hoofdvenster en geeft het formulier op zijn tabblad.
        static T UitMenu<T>(FrmBSContainer hoofdvenster, string optie, string tab) where T : Form
        {
            // The CRM menu is the first item of the main menu strip; the option is found by its
            // exact text.
            var crm = (ToolStripMenuItem)hoofdvenster.MainMenuStrip.Items[0];
            crm.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == optie).PerformClick();
            var tabs = (TabControl)hoofdvenster.Controls["tabControl1"];
            // Checks that the option opened or selected the expected tab before the form is taken
            // from it.
            Assert.Equal(tab, tabs.SelectedTab.Name);
            return tabs.SelectedTab.Controls.OfType<T>().First();   // het nieuwste staat vooraan
        }

        static string Csv(string inhoud)
        {
            // A GUID in "N" format (32 hex digits) makes each test's file name unique in the temp
            // folder.
            string bestand = Path.Combine(Path.GetTempPath(), "bulk" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(bestand, inhoud);
            return bestand;
        }

        /// Vult het importscherm in (bron 82, behandeling 81, contacttype 1, locatie 1), drukt Importeer en beantwoordt de
        /// vragen en meldingen die komen met antwoorden (één per venster, de laatste sluit de import af); geeft de meldingen.
        static List<string> Importeer(FrmCRMImportCSV scherm, string bestand, string gebruiker, params DialogResult[] antwoorden)
        {
            // Waits until the screen has built its location combo, which is taken as the sign its
            // lists are loaded; setting values earlier would have nothing to select.
            Database.Wacht(() => scherm.Controls.Find("mcbLocatie", true).Any());
            Veld<TextBox>(scherm, "tbFileName").Text = bestand;
            Veld<TextBox>(scherm, "tbGebruikerActie").Text = gebruiker;
            Veld<TextBox>(scherm, "tbOmschrijving").Text = "Beurs 2026";
            Veld<MultiColumnComboBox>(scherm, "mcbContactType").SelectedValue = 1;
            Veld<MultiColumnComboBox>(scherm, "mcbCampagne").SelectedValue = 82;
            Veld<MultiColumnComboBox>(scherm, "mcbCRMTrajectSoort").SelectedValue = 81;
            Veld<MultiColumnComboBox>(scherm, "mcbLocatie").SelectedValue = 1;
            // n counts answered dialogs. Each dialog gets the next answer in order, and the
            // click's wait ends once every answer has been used.
            int n = 0;
            return Database.Dialogen(() =>
            {
                Veld<Button>(scherm, "KnImportActies").PerformClick();
                Database.Wacht(() => n == antwoorden.Length);
            }, f => antwoorden[n++]);
        }

        static void ImportGegevens(int klant, int patient)
        {
            // INSERT IGNORE lets several tests and several calls share treatment kind 81 and
            // campaign 82 without duplicate-key errors.
            Database.Sql("INSERT IGNORE INTO BS01CRMTrajectSoort (CRMTrajectSoort, TrajectOmschrijving, CRMTrajectActief) VALUES (81, 'Ooglid', 1)");
            Database.Sql("INSERT IGNORE INTO BS01CRMCampaigns (CampaignNumber, CampaignDescription, CampaignActive) VALUES (82, 'Beurs', 1)");
            // Links CRM customer klant to patient number patient, which is the number the CSV rows
            // refer to.
            Database.Sql("INSERT INTO BS01CRMCustomers (CustomerNumber, CustomerLastName, CustomerBeterSys) VALUES (@k, 'Klant', @p)", ("@k", klant), ("@p", patient));
        }

        /// Haalt de klanten van een test weg met hun acties, trajecten, telefoonnummers, mails en intakes.
        static void Opruimen(params int[] klanten)
        {
            // Example: Opruimen(811, 812) runs "DELETE FROM BS01CRMContacts WHERE CustomerNumber
            // IN (811, 812)" and so on; customers are deleted last, after the rows that refer to
            // them.
            string lijst = string.Join(", ", klanten);
            foreach (var (tabel, kolom) in new[] { ("CRMContacts", "CustomerNumber"), ("CRMTraject", "RelatieNummer"), ("CRMCustomerPhoneNumbers", "CustomerNumber"),
                                                   ("CRMEMailCustomer", "CustomerNumber"), ("CRMIntakes", "CRMIntakeCustomer"), ("CRMCustomers", "CustomerNumber") })
                Database.Sql($"DELETE FROM BS01{tabel} WHERE {kolom} IN ({lijst})");
        }

        [Fact]
        public void ImportCSVMaaktPerPatientEenTrajectEnEenOpenActieOpDeDagelijkseLijst()
        {
            Database.Klaar();
            ImportGegevens(811, 9811); ImportGegevens(812, 9812); ImportGegevens(813, 9813);
            string morgen = DateTime.Today.AddDays(1).ToString("dd-MM-yyyy"), vandaag = DateTime.Today.ToString("dd-MM-yyyy");
            // datum leeg op het scherm: elke regel heeft er een; gebruiker van de regel, anders die van het scherm
            string bestand = Csv($"PatientNummer;Datum;Gebruiker\r\n9811;{vandaag};medewerker\r\n9812;{morgen};\r\n9813;{vandaag};\r\n");
            var hoofdvenster = StartTests.OpenHoofdvenster();
            try
            {
                // A single OK answers the final completion message.
                var meldingen = Importeer(UitMenu<FrmCRMImportCSV>(hoofdvenster, "Import acties (CSV)", "Import"), bestand, "beheer", DialogResult.OK);

                Assert.Contains(meldingen, m => m.EndsWith("Importeren gereed, 3 regels geïmporteerd"));
                var acties = Database.Tabel("SELECT c.CustomerNumber, c.GebruikerFollowUp, c.ContactFollowUp, c.ContactFollowedUp, c.ResultType, t.RelatieNummer, " +
                    "t.TrajectCampagne, t.CRMTrajectSoort, t.CRMTrajectLopend FROM BS01CRMContacts c JOIN BS01CRMTraject t ON t.CRMTraject = c.CRMTrajectNummer " +
                    "WHERE c.CampaignNumber = 82 ORDER BY c.CustomerNumber");
                Assert.Equal(new[] { 811, 812, 813 }, acties.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["CustomerNumber"])));
                // Rows are ordered by customer number, so the second row is customer 812 with the
                // screen's user and tomorrow's follow-up date.
                Assert.Equal(new[] { "medewerker", "beheer", "beheer" }, acties.Rows.Cast<System.Data.DataRow>().Select(r => r["GebruikerFollowUp"].ToString()));
                Assert.Equal(DateTime.Today.AddDays(1), (DateTime)acties.Rows[1]["ContactFollowUp"]);
                foreach (System.Data.DataRow r in acties.Rows)
                {
                    Assert.False(Convert.ToBoolean(r["ContactFollowedUp"]));
                    // Each import creates the track under the same customer as its action, with
                    // the treatment kind from the screen.
                    Assert.Equal(r["CustomerNumber"], r["RelatieNummer"]);
                    Assert.Equal(81, Convert.ToInt32(r["CRMTrajectSoort"]));
                }

                // CRM → Start: de actie van beheer voor vandaag staat op zijn dagelijkse lijst
                var start = UitMenu<FrmCRMStart>(hoofdvenster, "Start", "CRM");
                Database.Wacht(() => StartTests.Grid(start).Rows.Count > 0);
                // Customer 813 has an open action for 'beheer' due today, so it must show on the
                // daily list opened from the Start menu option.
                Assert.Contains(StartTests.Grid(start).Rows.Cast<DataGridViewRow>(), r => Convert.ToInt32(r.Cells["CustomerNumber"].Value) == 813);
            }
            finally { hoofdvenster.Close(); File.Delete(bestand); Opruimen(811, 812, 813); }
        }

        [Fact]
        public void OnbekendePatientWordtOvergeslagenAlsDeGebruikerDatWil()
        {
            Database.Klaar();
            ImportGegevens(821, 9821);
            string bestand = Csv($"PatientNummer\r\n99999\r\n9821\r\n");
            var hoofdvenster = StartTests.OpenHoofdvenster();
            try
            {
                var scherm = UitMenu<FrmCRMImportCSV>(hoofdvenster, "Import acties (CSV)", "Import");
                // The screen's date is filled here because the CSV has only the patient column.
                Veld<TextBox>(scherm, "tbDatumActie").Text = DateTime.Today.ToString("dd-MM-yyyy");

                // "Nee": de import stopt bij de onbekende patient, er komt niets bij
                var meldingen = Importeer(scherm, bestand, "beheer", DialogResult.No);
                // The question is answered No, so it is the only dialog and no completion message
                // follows.
                Assert.Equal("Patient niet gevonden: PatientNummer: 99999 niet gevonden in CRM, import voortzetten? ", meldingen.Single());
                Assert.Equal(0, Database.Tabel("SELECT * FROM BS01CRMContacts WHERE CustomerNumber = 821").Rows.Count);

                // "Ja": de regel wordt overgeslagen, de volgende geïmporteerd
                meldingen = Importeer(scherm, bestand, "beheer", DialogResult.Yes, DialogResult.OK);
                Assert.EndsWith("Importeren gereed, 2 regels geïmporteerd", meldingen.Last());
                Assert.Equal(1, Database.Tabel("SELECT * FROM BS01CRMTraject WHERE RelatieNummer = 821").Rows.Count);
                // The second run must create exactly one track and one open action for the known
                // patient.
                Assert.Equal(1, Database.Tabel("SELECT * FROM BS01CRMContacts WHERE CustomerNumber = 821 AND ContactFollowedUp = 0").Rows.Count);
            }
            finally { hoofdvenster.Close(); File.Delete(bestand); Opruimen(821); }
        }
    
        [Fact]
        public void ImportZonderBehandelingVraagtEromEnSchrijftNiets()
        {
            Database.Klaar();
            ImportGegevens(822, 9822);
            string bestand = Csv($"PatientNummer\r\n9822\r\n");
            var hoofdvenster = StartTests.OpenHoofdvenster();
            try
            {
                var scherm = UitMenu<FrmCRMImportCSV>(hoofdvenster, "Import acties (CSV)", "Import");
                // The fields are filled one by one to leave the treatment combo unset; Importeer
                // would select treatment 81.
                Database.Wacht(() => scherm.Controls.Find("mcbLocatie", true).Any());
                Veld<TextBox>(scherm, "tbFileName").Text = bestand;
                Veld<TextBox>(scherm, "tbGebruikerActie").Text = "beheer";
                Veld<TextBox>(scherm, "tbDatumActie").Text = DateTime.Today.ToString("dd-MM-yyyy");
                Veld<MultiColumnComboBox>(scherm, "mcbContactType").SelectedValue = 1;
                Veld<MultiColumnComboBox>(scherm, "mcbCampagne").SelectedValue = 82;
                Veld<MultiColumnComboBox>(scherm, "mcbLocatie").SelectedValue = 1;
                // Wacht(() => true) lets the click's dialog appear and be answered with OK before
                // the method returns.
                var meldingen = Database.Dialogen(() => { Veld<Button>(scherm, "KnImportActies").PerformClick(); Database.Wacht(() => true); }, DialogResult.OK);
                Assert.EndsWith(": Kies nog een behandeling", meldingen.Single());
                Assert.Equal(0, Database.Tabel("SELECT * FROM BS01CRMTraject WHERE RelatieNummer = 822").Rows.Count);
            }
            finally { hoofdvenster.Close(); File.Delete(bestand); Opruimen(822); }
        }

        /// <summary>
        /// Customer numbers in grid order, so IndexOf gives the row index to click.
        /// </summary>
        static List<int> Klanten(FrmCRMContactsNulSelect lijst) =>
            StartTests.Grid(lijst).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["CustomerNumber"].Value)).ToList();

        /// "Kies" bij de klant in de lijst: het herstelscherm komt op hetzelfde tabblad.
        static FrmCRMContactsNulMaint Kies(FrmCRMContactsNulSelect lijst, int klant)
        {
            var grid = StartTests.Grid(lijst);
            // The list may still be loading; the click below needs the customer's row to exist.
            Database.Wacht(() => Klanten(lijst).Contains(klant));
            Roep(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.Columns["knKies"].Index, Klanten(lijst).IndexOf(klant)));
            // The repair screen is added to the tab page that holds the list.
            var scherm = ((TabPage)lijst.Parent).Controls.OfType<FrmCRMContactsNulMaint>().Single();
            // Waits until the chosen customer's actions are loaded before any cell is
            // double-clicked.
            Database.Wacht(() => Veld<DataGridView>(scherm, "dgvCustomerActies").Rows.Count > 0);
            return scherm;
        }

        /// Dubbelklik op de cel van de actie; invoer null = Annuleren in de invoervraag. Geeft de meldingen.
        static List<string> Dubbelklik(FrmCRMContactsNulMaint scherm, int actie, string kolom, string invoer)
        {
            var grid = Veld<DataGridView>(scherm, "dgvCustomerActies");
            var rij = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["ContactNumber"].Value) == actie);
            return Database.Dialogen(() =>
            {
                Roep(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns[kolom].Index, rij.Index));
                // When a value is entered, waits until the database value of that column equals
                // the grid cell's value, so the assertions that follow read the stored value.
                if (invoer != null) Database.Wacht(() => Actie(actie)[kolom].ToString() == rij.Cells[kolom].Value.ToString());
            }, f =>
            {
                if (invoer == null) return DialogResult.Cancel;
                // Only the input question has a tbInvoer box; a plain message has none and is just
                // closed with OK.
                foreach (var tb in f.Controls.Find("tbInvoer", false)) tb.Text = invoer;   // de invoervraag; een melding alleen sluiten
                return DialogResult.OK;
            });
        }

        /// <summary>
        /// Reads the action row fresh from the database; Rows[0] fails if the action no longer
        /// exists.
        /// </summary>
        static System.Data.DataRow Actie(int actie) => Database.Tabel("SELECT * FROM BS01CRMContacts WHERE ContactNumber = @n", ("@n", actie)).Rows[0];

        static void Sluit(FrmCRMContactsNulMaint scherm, FrmCRMContactsNulSelect lijst, Func<List<int>, bool> klaar)
        {
            // Closing the repair screen must show the list again, which then reloads.
            Veld<Button>(scherm, "knSluit").PerformClick();
            Assert.True(lijst.Visible);
            Database.Wacht(() => klaar(Klanten(lijst)));
        }

        [Fact]
        public void HerstelActieZonderBronSchrijftDeNieuweWaardeMeteen()
        {
            Database.Klaar();
            Database.Sql("INSERT INTO BS01CRMCustomers (CustomerNumber, CustomerLastName, CustomerBirthDate) VALUES (831, 'Zonderbron', '1970-05-01')");
            Database.Sql("INSERT INTO BS01CRMContacts (ContactNumber, CustomerNumber, CRMTrajectNummer, CampaignNumber, ContactName) VALUES (8311, 831, 0, 0, 'Bellen')");
            var hoofdvenster = StartTests.OpenHoofdvenster();
            try
            {
                var lijst = UitMenu<FrmCRMContactsNulSelect>(hoofdvenster, "Acties zonder traject/bron", "NulActies");
                var scherm = Kies(lijst, 831);
                Assert.Contains("Zonderbron (", Veld<RichTextBox>(scherm, "rtbCustomer").Text);

                // The only dialog is the input question; the new campaign 82 is written straight
                // away, with no separate save.
                Assert.Equal(new[] { "Nieuwe waarde: Wat is de nieuwe waarde voor deze cel?" }, Dubbelklik(scherm, 8311, "CampaignNumber", "82"));
                Assert.Equal(82, Convert.ToInt32(Actie(8311)["CampaignNumber"]));
                Dubbelklik(scherm, 8311, "ContactFollowedUp", "true");
                Assert.True(Convert.ToBoolean(Actie(8311)["ContactFollowedUp"]));
                // Annuleren en een kolom die niet hersteld mag worden veranderen niets
                Dubbelklik(scherm, 8311, "CRMTrajectNummer", null);
                Assert.Contains(Dubbelklik(scherm, 8311, "ContactName", "x"), m => m.EndsWith("Deze kolom kan nog niet aangepast worden"));
                Assert.Equal(0, Convert.ToInt32(Actie(8311)["CRMTrajectNummer"]));
                Assert.Equal("Bellen", Actie(8311)["ContactName"]);

                // terug naar de lijst: het traject is nog 0, dus de klant blijft erop
                Sluit(scherm, lijst, k => k.Contains(831));
            }
            finally { hoofdvenster.Close(); Opruimen(831); }
        }

        [Fact]
        public void KlantGaatVanDeLijstAlsGeenActieMeerZonderTrajectIs()
        {
            Database.Klaar();
            Database.Sql("INSERT INTO BS01CRMCustomers (CustomerNumber, CustomerLastName) VALUES (832, 'Zondertraject')");
            // Two actions without a track: the customer stays on the list until both have one.
            Database.Sql("INSERT INTO BS01CRMContacts (ContactNumber, CustomerNumber, CRMTrajectNummer, CampaignNumber) VALUES (8321, 832, 0, 82), (8322, 832, 0, 82)");
            Database.Sql("INSERT INTO BS01CRMCustomerPhoneNumbers (CustomerPhoneNumber, CustomerNumber, PhoneNumber) VALUES (8323, 832, '0687654321')");
            var hoofdvenster = StartTests.OpenHoofdvenster();
            try
            {
                var lijst = UitMenu<FrmCRMContactsNulSelect>(hoofdvenster, "Acties zonder traject/bron", "NulActies");
                var scherm = Kies(lijst, 832);
                Dubbelklik(scherm, 8321, "CRMTrajectNummer", "44");
                Assert.Equal(44, Convert.ToInt32(Actie(8321)["CRMTrajectNummer"]));
                // Only 8321 was repaired, so 8322 still keeps customer 832 on the list.
                Sluit(scherm, lijst, k => k.Contains(832));   // 8322 heeft nog traject 0

                scherm = Kies(lijst, 832);
                // The customer panel shows the phone number again when the customer is chosen a
                // second time.
                Assert.Contains("0687654321", Veld<RichTextBox>(scherm, "rtbCustomer").Text);   // ook de tweede keer de klant met zijn telefoon
                Dubbelklik(scherm, 8322, "CRMTrajectNummer", "44");
                // Now no action of 832 has track 0, and the wait ends when it has left the list.
                Sluit(scherm, lijst, k => !k.Contains(832));
            }
            finally { hoofdvenster.Close(); Opruimen(832); }
        }

        /// <summary>
        /// Same birth date for every merge customer; straat and patient differ per test.
        /// </summary>
        static void Klant(int nummer, string naam, string straat, int patient) =>
            Database.Sql("INSERT INTO BS01CRMCustomers (CustomerNumber, CustomerLastName, CustomerStraat, CustomerBeterSys, CustomerBirthDate) VALUES (@k, @n, @s, @p, '1980-02-03')",
                ("@k", nummer), ("@n", naam), ("@s", straat), ("@p", patient));

        /// Typt het nummer in het vak en verlaat het (het dossier laadt).
        static void Typ(FrmCRMCustomerMerge scherm, string vak, string nummer)
        {
            var tb = Veld<TextBox>(scherm, vak);
            tb.Text = nummer;
            // The screen loads a record when the number box loses focus, so OnLeave is called
            // directly; DoEvents lets posted work from that load run.
            Roep(tb, "OnLeave", EventArgs.Empty);
            Application.DoEvents();
        }

        /// Merge; geeft de meldingen (gelukt = geen melding en het scherm is dicht).
        static List<string> Merge(FrmCRMCustomerMerge scherm)
        {
            // n counts dialogs; the wait ends when the screen is disposed after a merge or when a
            // first message has appeared and been answered.
            int n = 0;
            return Database.Dialogen(() =>
            {
                Veld<Button>(scherm, "knBewaar").PerformClick();
                Database.Wacht(() => scherm.IsDisposed || n > 0);
            }, f => { n++; return DialogResult.OK; });
        }

        [Fact]
        public void SamenvoegenZetAllesVanHetSubdossierOpHetHoofddossier()
        {
            Database.Klaar();
            // The main record 841 has patient 9841; the sub record 842 has none, and its street
            // differs so the copy below is visible.
            Klant(841, "Hoofd", "Oudweg", 9841); Klant(842, "Sub", "Nieuwstraat", 0);   // het subdossier heeft geen patient
            Database.Sql("INSERT INTO BS01CRMContacts (ContactNumber, CustomerNumber, CRMTrajectNummer, CampaignNumber) VALUES (8411, 841, 8415, 82), (8421, 842, 8425, 82)");
            Database.Sql("INSERT INTO BS01CRMTraject (CRMTraject, RelatieNummer) VALUES (8415, 841), (8425, 842)");
            Database.Sql("INSERT INTO BS01CRMCustomerPhoneNumbers (CustomerPhoneNumber, CustomerNumber, PhoneNumber) VALUES (8422, 842, '0612345678')");
            Database.Sql("INSERT INTO BS01CRMEMailCustomer (EMailCustomerNummer, CustomerNumber) VALUES (8423, 842)");
            Database.Sql("INSERT INTO BS01CRMIntakes (CRMIntakeNummer, CRMIntakeCustomer) VALUES (8424, 842)");
            Database.Sql("INSERT IGNORE INTO BS01Patient (PatientNummer, PatientAchternaam) VALUES (9841, 'Hoofd')");
            var hoofdvenster = StartTests.OpenHoofdvenster();
            try
            {
                var scherm = UitMenu<FrmCRMCustomerMerge>(hoofdvenster, "Klanten samenvoegen", "Samenvoegen");
                Typ(scherm, "tb1CustomerNumber", "841");
                Typ(scherm, "tb2CustomerNumber", "842");
                Assert.Equal("Hoofd", Veld<TextBox>(scherm, "tb1CustomerLastName").Text);
                // The sub record's patient box shows 0.
                Assert.Equal("0", Veld<TextBox>(scherm, "tb2CustomerBeterSys").Text);
                // dubbelklik op de straat van het subdossier neemt die over in het hoofddossier
                Roep(Veld<TextBox>(scherm, "tb2CustomerStraat"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                Assert.Equal("Nieuwstraat", Veld<TextBox>(scherm, "tb1CustomerStraat").Text);
                // Dossier opent het BeterSys-patientdossier van het hoofddossier op een eigen tabblad
                var tabs = (TabControl)hoofdvenster.Controls["tabControl1"];
                Veld<Button>(scherm, "knDossierHoofd").PerformClick();
                Database.Wacht(() => tabs.SelectedTab.Name == "9841 Patient\r\nHoofd");
                Assert.Equal(9841, tabs.SelectedTab.Controls.OfType<BeterSys.FrmBSPatientDossier>().Single().pubPatientNummer);
                // The Dossier button switched tabs; the merge screen's tab is selected again
                // before Bewaar is pressed.
                tabs.SelectedTab = tabs.TabPages["Samenvoegen"];

                // No message means the merge went through; the screen disposes itself afterwards.
                Assert.Empty(Merge(scherm));
                Assert.True(scherm.IsDisposed);
                Assert.Equal(0, Database.Tabel("SELECT * FROM BS01CRMCustomers WHERE CustomerNumber = 842").Rows.Count);
                var hoofd = Database.Tabel("SELECT * FROM BS01CRMCustomers WHERE CustomerNumber = 841").Rows[0];
                // The main record keeps its own name and patient but holds the street copied from
                // the sub record.
                Assert.Equal(("Hoofd", "Nieuwstraat", 9841), (hoofd["CustomerLastName"].ToString(), hoofd["CustomerStraat"].ToString(), Convert.ToInt32(hoofd["CustomerBeterSys"])));
                // Actions, tracks, phone numbers, mails and intakes of 842 now all belong to 841.
                Assert.Equal(new[] { 8411, 8421 }, Database.Tabel("SELECT ContactNumber FROM BS01CRMContacts WHERE CustomerNumber = 841 ORDER BY 1").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])));
                Assert.Equal(2, Database.Tabel("SELECT * FROM BS01CRMTraject WHERE RelatieNummer = 841").Rows.Count);
                Assert.Equal(1, Database.Tabel("SELECT * FROM BS01CRMCustomerPhoneNumbers WHERE CustomerNumber = 841").Rows.Count);
                Assert.Equal(1, Database.Tabel("SELECT * FROM BS01CRMEMailCustomer WHERE CustomerNumber = 841").Rows.Count);
                Assert.Equal(1, Database.Tabel("SELECT * FROM BS01CRMIntakes WHERE CRMIntakeCustomer = 841").Rows.Count);
            }
            finally { hoofdvenster.Close(); Opruimen(841, 842); Database.Sql("DELETE FROM BS01Patient WHERE PatientNummer = 9841"); }
        }

        [Fact]
        public void DossierVanHetSubdossierOpentDiePatient()
        {
            Database.Klaar();
            Klant(845, "Hoofd", "A", 9845); Klant(846, "Sub", "B", 9846);
            // Only the sub record's patient needs a patient row here, since only the sub dossier
            // is opened.
            Database.Sql("INSERT IGNORE INTO BS01Patient (PatientNummer, PatientAchternaam) VALUES (9846, 'Sub')");
            var hoofdvenster = StartTests.OpenHoofdvenster();
            try
            {
                var scherm = UitMenu<FrmCRMCustomerMerge>(hoofdvenster, "Klanten samenvoegen", "Samenvoegen");
                Typ(scherm, "tb1CustomerNumber", "845");
                Typ(scherm, "tb2CustomerNumber", "846");
                var tabs = (TabControl)hoofdvenster.Controls["tabControl1"];
                Veld<Button>(scherm, "knDossierSub").PerformClick();
                Database.Wacht(() => tabs.SelectedTab.Name == "9846 Patient\r\nSub");
                Assert.Equal(9846, tabs.SelectedTab.Controls.OfType<BeterSys.FrmBSPatientDossier>().Single().pubPatientNummer);
            }
            finally { hoofdvenster.Close(); Opruimen(845, 846); Database.Sql("DELETE FROM BS01Patient WHERE PatientNummer = 9846"); }
        }

        [Fact]
        public void SamenvoegenHoudtEenHoofddossierZonderPatientOngekoppeld()
        {
            Database.Klaar();
            Klant(847, "Hoofd", "A", 0); Klant(848, "Sub", "B", 0);
            var hoofdvenster = StartTests.OpenHoofdvenster();
            try
            {
                var scherm = UitMenu<FrmCRMCustomerMerge>(hoofdvenster, "Klanten samenvoegen", "Samenvoegen");
                Typ(scherm, "tb1CustomerNumber", "847");
                Typ(scherm, "tb2CustomerNumber", "848");
                Assert.Empty(Merge(scherm));
                // Neither record has a patient, so the merged main record stays at 0 rather than
                // receiving a patient number.
                Assert.Equal(0, Convert.ToInt32(Database.Tabel("SELECT CustomerBeterSys FROM BS01CRMCustomers WHERE CustomerNumber = 847").Rows[0][0]));
            }
            finally { hoofdvenster.Close(); Opruimen(847, 848); }
        }

        [Fact]
        public void SamenvoegenWeigertOngeldigeNummersEnTweeKeerDezelfdePatient()
        {
            Database.Klaar();
            // Two different customers are linked to the same patient 9843.
            Klant(843, "Een", "A", 9843); Klant(844, "Twee", "B", 9843);
            var hoofdvenster = StartTests.OpenHoofdvenster();
            try
            {
                var scherm = UitMenu<FrmCRMCustomerMerge>(hoofdvenster, "Klanten samenvoegen", "Samenvoegen");
                // The same message is expected both for equal customer numbers and for two
                // customers with the same patient.
                const string zelfde = ": Vul twee verschillende nummers in voor hoofd-- en subdossier (Patientnummers)";
                Typ(scherm, "tb1CustomerNumber", "843");
                Typ(scherm, "tb2CustomerNumber", "843");
                Assert.EndsWith(zelfde, Merge(scherm).Single());
                Typ(scherm, "tb2CustomerNumber", "844");   // ander dossier, maar dezelfde patient
                Assert.EndsWith(zelfde, Merge(scherm).Single());
                // After that refusal the main record's patient box is coloured orange.
                Assert.Equal(System.Drawing.Color.Orange, Veld<TextBox>(scherm, "tb1CustomerBeterSys").BackColor);
                // A non-numeric number gives a different message, and the merge is aborted.
                Typ(scherm, "tb2CustomerNumber", "84x");
                Assert.EndsWith(": Vul geldige klantnummers in, bewerking afgebroken", Merge(scherm).Single());

                // After the three refusals the screen is still open and both customers still
                // exist.
                Assert.False(scherm.IsDisposed);
                Assert.Equal(2, Database.Tabel("SELECT * FROM BS01CRMCustomers WHERE CustomerNumber IN (843, 844)").Rows.Count);
            }
            finally { hoofdvenster.Close(); Opruimen(843, 844); }
        }
}
}
