/*
 * xUnit tests for the CRM action flow: following up a contact's result with
 * clCRMUtil.ActieOpvolgen, creating actions and treatments, picking phone numbers and sending
 * mail. The constructor seeds result types 501-505, treatment kind 505, mail sender 505 and
 * campaign 505, starts the program and resets cached result types. Dispose removes those rows and
 * everything under the test's customer range. Each test seeds customers with Klant and Traject,
 * then drives forms through Draai. Draai pumps the WinForms message loop, hands each modal form to
 * a callback and answers message boxes until a database or UI condition holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static GalsaVio.Tests.Database;

namespace GalsaVio.Tests
{
    /// Issue 5: actions and their outcomes (J6 phone, J7 action and ActieOpvolgen, J8 mail).
    public class ActieTests : IDisposable
    {
        // customers 20001-20010 (above 20000 the customer number is also the patient number); everything is removed again
        const string Mijn = " BETWEEN 20001 AND 20010";

        public ActieTests()
        {
            // Klaar runs first; Dispose then removes rows a previous run may have left, so the
            // INSERTs with fixed keys below do not collide.
            Klaar();
            Dispose();
            // result types 501-505: intake, close (unsuccessful, status 7), call back, appointment, mail
            Sql(@"INSERT INTO BS01CRMResultTypes (ResultTypeNumber, ResultTypeDescription, ResultTypeActief, ResultCloseTraject, ResultTypeEmail,
                  ResultTypeTerugbellen, ResultTypeSuccess, ResultCreateIntake, ResultCreateAfspraak, ResultTrajectStatus) VALUES
                  (501,'Intake',1,0,0,0,1,1,0,NULL), (502,'Afgesloten',1,1,0,0,0,0,0,7), (503,'Terugbellen',1,0,0,1,1,0,0,NULL),
                  (504,'Afspraak',1,0,0,0,1,0,1,NULL), (505,'Mailen',1,0,1,0,1,0,0,NULL);
                  INSERT INTO BS01CRMTrajectSoort (CRMTrajectSoort, TrajectSoortCode, TrajectOmschrijving, CRMTrajectStatus, TrajectOpbrengst, CRMTrajectActief) VALUES (505,'OOG','Ooglidcorrectie',1,1500,1);
                  INSERT INTO BS01CRMEMailAfzenders VALUES (505, 'Actie', 'info@actie.example', 'Kliniek Actie', 1);
                  INSERT INTO BS01CRMCampaigns (CampaignNumber, CampaignDescription, CampaignActive) VALUES (505,'Website',1)");
            // Program.Start has to succeed before any form or clCRMUtil call is used; the test
            // fails here otherwise.
            Assert.True(Program.Start());
            // ActieOpvolgen keeps the result types it read first: start each test from the table
            typeof(clCRMUtil).GetField("dtResultTypes", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new DataTable());
        }

        public void Dispose()
        {
            // All deletes go in one batch. Customer rows come after the contacts, tracks, intakes,
            // mails, patient addresses and phone numbers that refer to them. Fixed seed numbers
            // such as campaign 506, mail default 505 and stored e-mail 505 are removed too,
            // because single tests insert them.
            Sql("DELETE FROM BS01CRMContacts WHERE CustomerNumber" + Mijn + "; DELETE FROM BS01CRMTraject WHERE RelatieNummer" + Mijn +
                "; DELETE FROM BS01CRMIntakes WHERE CRMIntakeCustomer" + Mijn + "; DELETE FROM BS01CRMEMailCustomer WHERE CustomerNumber" + Mijn +
                "; DELETE FROM BS01PatientAdres WHERE PatientNummer" + Mijn + "; DELETE FROM BS01Patient WHERE PatientNummer" + Mijn +
                "; DELETE FROM BS01CRMCustomerPhoneNumbers WHERE CustomerNumber" + Mijn + "; DELETE FROM BS01CRMCustomers WHERE CustomerNumber" + Mijn +
                "; DELETE FROM BS01CRMResultTypes WHERE ResultTypeNumber BETWEEN 501 AND 505; DELETE FROM BS01CRMTrajectSoort WHERE CRMTrajectSoort = 505" +
                "; DELETE FROM BS01CRMEMailAfzenders WHERE CRMEMailAfzenderNummer = 505; DELETE FROM BS01CRMEMailDefault WHERE EMailDefaultNumber = 505" +
                "; DELETE FROM BS01CRMCampaigns WHERE CampaignNumber BETWEEN 505 AND 506; DELETE FROM BS01CRMEMails WHERE CRMEMailNummer = 505");
        }

        static void Klant(int nr, string naam, string email = "", int patient = 0, string geboren = "1975-03-02")
        {
            // Inserts a complete CRM customer with fixed first name, address and sex; patient goes
            // into CustomerBeterSys, where 0 means no linked patient.
            Sql(@"INSERT INTO BS01CRMCustomers (CustomerNumber, CustomerLastName, CustomerFirstName, CustomerInitials, CustomerSex, CustomerBirthDate,
                  CustomerStraat, CustomerHuisnummer, CustomerPostCode, CustomerPlaats, CustomerEmail, CustomerBeterSys)
                  VALUES (@nr, @naam, 'Anna', 'A.', 'v', @geboren, 'Dorpsstraat', '12', '1234AB', 'Utrecht', @email, @patient)",
                ("@nr", nr), ("@naam", naam), ("@geboren", geboren), ("@email", email), ("@patient", patient));
            // One home phone per customer, keyed by the customer number itself (Klant(20006, …)
            // gives phone row 20006 with 030-1234567). Tests that need a second number add one
            // under a different key, such as 29006.
            Sql("INSERT INTO BS01CRMCustomerPhoneNumbers (CustomerPhoneNumber, CustomerNumber, PhoneNumber, PhoneDescription) VALUES (@nr, @nr, '030-1234567', 'thuis')", ("@nr", nr));
        }

        static void Traject(int nr, int klant, int contact, string wie = "medewerker")
        {
            // Running track (status 1, CRMTrajectLopend 1) of treatment kind 505 and campaign 505
            // with revenue 1500, matching the seeded treatment kind.
            Sql(@"INSERT INTO BS01CRMTraject (CRMTraject, RelatieNummer, CRMTrajectSoort, CRMTrajectStatus, CRMTrajectLopend, TrajectCampagne, Omschrijving, TrajectOpbrengst)
                  VALUES (@nr, @klant, 505, 1, 1, 505, 'Ooglid bellen', 1500)", ("@nr", nr), ("@klant", klant));
            // The open action belonging to that track: created by 'beheer', followed up by wie,
            // due today (CURDATE()). It puts the contact on wie's daily list and is the contact
            // number passed to ActieOpvolgen.
            Sql(@"INSERT INTO BS01CRMContacts (ContactNumber, CustomerNumber, CRMTrajectNummer, CampaignNumber, ContactType, Gebruiker, GebruikerFollowUp, ContactName, ContactDate, ContactFollowUp)
                  VALUES (@c, @klant, @nr, 505, 1, 'beheer', @wie, 'Ooglid bellen', NOW(), CURDATE())", ("@c", contact), ("@klant", klant), ("@nr", nr), ("@wie", wie));
        }

        static object Waarde(string sql, params (string, object)[] p)
        {
            // Runs the query through Tabel and returns the first column of the first row, or null
            // when the query matches nothing, so a missing row shows up as a null in Assert.Equal.
            var t = Tabel(sql, p);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        /// Runs start with a message loop until klaar() holds. Every modal form is given to bedien until it returns
        /// true (handled); message boxes are answered OK and their texts collected. Errors of async code fail the test.
        static List<string> Draai(Action start, Func<bool> klaar, Func<Form, bool> bedien = null)
        {
            // teksten collects message-box texts, gedaan holds modal forms already handled so they
            // are not handled again on later ticks, and fouten collects exceptions raised in the
            // message loop.
            var teksten = new List<string>(); var gedaan = new HashSet<Form>(); var fouten = new List<Exception>();
            // Application.ThreadException fires for exceptions escaping event handlers and posted
            // continuations run by the message loop; they are collected here instead of showing
            // the default error dialog.
            ThreadExceptionEventHandler fout = (s, e) => fouten.Add(e.Exception);
            // Gives the test thread a WinForms synchronization context so awaits inside the forms
            // resume on this thread and are pumped by DoEvents below.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Application.ThreadException += fout;
            // One 30-second deadline is shared by the tick handler and the wait loop.
            var eind = DateTime.Now.AddSeconds(30);
            // A WinForms timer ticks on the message loop, including the nested loop of ShowDialog,
            // so modal forms opened inside start() are still handled while start() blocks.
            using var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // After an error or the deadline, every visible modal form, handled or not, is
                // cancelled so blocking ShowDialog calls return and the test can report the
                // failure.
                bool vast = fouten.Count > 0 || DateTime.Now > eind;   // stuck: close everything and let the test fail
                // The list is copied with ToList because answering a form closes it and changes
                // Application.OpenForms. Message boxes are recognised by type name, and their text
                // is read from a private field so the test can assert on the message.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && (vast || !gedaan.Contains(f))).ToList())
                    if (vast) f.DialogResult = DialogResult.Cancel;
                    else if (bedien != null && bedien(f)) gedaan.Add(f);
                    else if (f.GetType().Name.Contains("MessageBox")) { gedaan.Add(f); teksten.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f)); f.DialogResult = DialogResult.OK; }
            };
            timer.Start();
            try
            {
                // start() may block inside ShowDialog; when it returns, the dialog it opened is
                // already closed. That is why several tests pass () => true as klaar.
                start();
                // Polls every 20 ms, pumping messages so posted work, timer ticks and async
                // continuations run, until klaar() holds or an error is collected.
                for (; !klaar() && fouten.Count == 0; Thread.Sleep(20))
                {
                    // On timeout the assertion message lists all message-box texts seen so far,
                    // which usually shows where the flow stopped.
                    Assert.True(DateTime.Now < eind, "te lang gewacht; meldingen: " + string.Join(" | ", teksten));
                    Application.DoEvents();
                }
            }
            finally { timer.Stop(); Application.ThreadException -= fout; }
            // Errors from the message loop fail the test only after the timer and handler are
            // removed, so later tests do not inherit them.
            Assert.True(fouten.Count == 0, string.Join("\n", fouten));
            return teksten;
        }

        [Fact]
        public void J6_BelInDagelijkseLijstSchrijftBatchbestandMetGekozenNummer()
        {
            // Track 3006 is followed up by 'beheer', so contact 4006 is on that user's daily list
            // in the CRM start tab.
            Klant(20006, "Bel"); Traject(3006, 20006, 4006, "beheer");
            // A second number makes the phone-select dialog list two rows; row 1 chosen below is
            // expected to be this one, dialled without its spaces (0612345678).
            Sql("INSERT INTO BS01CRMCustomerPhoneNumbers (CustomerPhoneNumber, CustomerNumber, PhoneNumber) VALUES (29006, 20006, '06 12 34 56 78')");
            string bestand = @"c:\myfiles\GalsaVio\bel.bat";
            // Removing the file first makes sure the assertion reads a batch file written by this
            // click, not one left by another run.
            File.Delete(bestand);
            using var venster = StartTests.OpenHoofdvenster();
            var lijst = StartTests.Grid(((TabControl)venster.Controls["tabControl1"]).TabPages["CRM"].Controls.OfType<FrmCRMStart>().Single());
            int regel = lijst.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ContactNumber"].Value.ToString() == "4006").Index;
            Exception fout = null;
            // The click's exception is captured instead of thrown, because starting the batch file
            // is expected to fail after the file is written.
            Draai(() => fout = Record.Exception(() => Klik(lijst, "knBel", regel)), () => true, f =>
            {
                if (!(f is FrmCRMTelephoneSelect)) return false;
                // Clicks the knKies button cell of the second row of the number grid.
                Klik((DataGridView)f.Controls["dgvSelect"], "knKies", 1);
                return true;
            });
            // bel.bat cannot be started here (no Windows, no Xelion client): the click ends in that error
            Assert.IsType<System.ComponentModel.Win32Exception>(fout.InnerException);
            // under Mono with MONO_IOMAP=all the file is ./c:/myfiles/GalsaVio/bel.bat in the working folder
            Assert.Equal("javaws -Xnosplash -open \"call=0612345678\" \"%APPDATA%\\Xelion\\xcc.jnlp\"", File.ReadAllText(bestand).TrimEnd());
        }

        [Fact]
        public void J6_TelefoonnummerKiezenVerversToontNieuwNummer()
        {
            Klant(20006, "Bel");
            var kies = new FrmCRMPhoneNumberSelect { CustomerNumber = 20006 };
            bool nieuwGezien = false;
            Draai(() => kies.ShowDialog(), () => true, f =>
            {
                // The handler is called on every tick until it returns true. Ticks before the grid
                // is filled are ignored.
                if (f != kies || StartTests.Grid(f).Rows.Count == 0) return false;
                // Nummer(29006) makes the insert happen only once, even if the grid still shows
                // one row on later ticks before the refresh completes.
                if (StartTests.Grid(f).Rows.Count == 1 && !Nummer(29006))
                {
                    Sql("INSERT INTO BS01CRMCustomerPhoneNumbers (CustomerPhoneNumber, CustomerNumber, PhoneNumber) VALUES (29006, 20006, '06 12 34 56 78')");
                    ((Button)f.Controls["knScriptaVervers"]).PerformClick();
                }
                // Keeps returning false until the refreshed grid shows the new number, then
                // cancels the dialog so ShowDialog returns.
                if (StartTests.Grid(f).Rows.Count < 2) return false;
                nieuwGezien = true;
                f.DialogResult = DialogResult.Cancel;
                return true;
            });
            Assert.True(nieuwGezien);
        }

        /// <summary>
        /// True when a phone row with that CustomerPhoneNumber exists.
        /// </summary>
        static bool Nummer(int nr) => Tabel("SELECT 1 FROM BS01CRMCustomerPhoneNumbers WHERE CustomerPhoneNumber = @nr", ("@nr", nr)).Rows.Count > 0;

        /// <summary>
        /// Calls the grid's protected OnCellClick with the named column and row index, which is how
        /// a click on a button cell reaches the form's CellClick handler.
        /// </summary>
        static void Klik(DataGridView dgv, string kolom, int regel) => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[kolom].Index, regel) });

        [Fact]
        public void Opvolgen_IntakeGemaakt()
        {
            Klant(20001, "Intake"); Traject(3001, 20001, 4001);
            // Result 501 has ResultCreateIntake set; the wait ends once track 3001 refers to an
            // intake (CRMIntakeID > 0).
            Draai(() => clCRMUtil.ActieOpvolgen(501, 20001, 3001, 1, 4001, 1), () => Tabel("SELECT 1 FROM BS01CRMTraject WHERE CRMTraject = 3001 AND CRMIntakeID > 0").Rows.Count == 1);
            // The intake is tied both ways: its CRMTrajectID is the track, and the track's
            // CRMIntakeID is the intake number.
            var intake = Tabel("SELECT * FROM BS01CRMIntakes WHERE CRMIntakeCustomer = 20001").Rows[0];
            Assert.Equal("NHC Intake", intake["CRMIntakeType"]);
            Assert.Equal(3001, intake["CRMTrajectID"]);
            Assert.Equal(intake["CRMIntakeNummer"], Waarde("SELECT CRMIntakeID FROM BS01CRMTraject WHERE CRMTraject = 3001"));
            // Following up also records 'beheer' as the track owner and stores the result type on
            // the contact that was followed up.
            Assert.Equal("beheer", Waarde("SELECT TrajectGebruikerEigenaar FROM BS01CRMTraject WHERE CRMTraject = 3001"));
            Assert.Equal(501, Waarde("SELECT ResultType FROM BS01CRMContacts WHERE ContactNumber = 4001"));
        }

        [Fact]
        public void Opvolgen_TrajectAfgesloten()
        {
            Klant(20002, "Sluit"); Traject(3002, 20002, 4002);
            // Result 502 has ResultCloseTraject and status 7 and is not a success, so the track
            // must end up not running, marked unsuccessful, status 7 and with 502 as its result.
            Draai(() => clCRMUtil.ActieOpvolgen(502, 20002, 3002, 1, 4002, 1),
                () => Tabel("SELECT 1 FROM BS01CRMTraject WHERE CRMTraject = 3002 AND NOT CRMTrajectLopend AND TrajectNietSuccesvol AND CRMTrajectStatus = 7 AND CRMTrajectResult = 502").Rows.Count == 1);
        }

        [Fact]
        public void Opvolgen_TerugbellenMaaktNieuweActie()
        {
            Klant(20003, "Terug"); Traject(3003, 20003, 4003);
            bool getoond = false;
            // Result 503 is the call-back type. The wait needs both that the new-action form was
            // shown and that it has closed again.
            Draai(() => clCRMUtil.ActieOpvolgen(503, 20003, 3003, 505, 4003, 1), () => getoond && Application.OpenForms["FrmCRMCreateActie"] == null, f =>
            {
                if (!Gereed(f, out var actie)) return false;
                getoond = true;
                // Cancelling still leaves the new action in the table; the queries below read it
                // back.
                actie.DialogResult = DialogResult.Cancel;
                return true;
            });
            // Single also fails when ActieOpvolgen created more than one flagged action for this
            // customer.
            var nieuw = Tabel("SELECT * FROM BS01CRMContacts WHERE CustomerNumber = 20003 AND NieuweActie").Rows.Cast<DataRow>().Single();
            Assert.Equal(3003, nieuw["CRMTrajectNummer"]);
            Assert.Equal("Ooglid bellen", nieuw["ContactName"]);
            Assert.Equal(503, Waarde("SELECT ResultType FROM BS01CRMContacts WHERE ContactNumber = 4003"));
            // a result that does not close the track keeps it running
            Assert.Equal(true, Waarde("SELECT CRMTrajectLopend FROM BS01CRMTraject WHERE CRMTraject = 3003"));
        }

        [Fact]
        public void Opvolgen_AfspraakMaaktPatientEnKoppeltKlant()
        {
            using var venster = StartTests.OpenHoofdvenster(); var tabs = (TabControl)venster.Controls["tabControl1"];
            // Customer 20004 has no patient (CustomerBeterSys 0). Result 504 creates an
            // appointment, so a patient must be created, and a "Nieuw" tab opens in the main
            // window.
            Klant(20004, "Nieuwe", "anna@example.nl", 0, "1981-06-07"); Traject(3004, 20004, 4004);
            Draai(() => clCRMUtil.ActieOpvolgen(504, 20004, 3004, 1, 4004, 1), () => tabs.TabPages.Cast<TabPage>().Any(t => t.Text.StartsWith("Nieuw")));
            // The new patient number is read back from the customer's CustomerBeterSys link.
            int patient = Convert.ToInt32(Waarde("SELECT CustomerBeterSys FROM BS01CRMCustomers WHERE CustomerNumber = 20004"));
            Assert.True(patient > 0);
            Assert.Equal("Nieuwe", Waarde("SELECT PatientAchternaam FROM BS01Patient WHERE PatientNummer = @p", ("@p", patient)));
            // The tab key is "Nieuw", a CRLF and the patient number; its first control is the
            // new-patient form for that patient.
            var formulier = (BeterSys.FrmBSPatientNieuw)tabs.TabPages["Nieuw\r\n" + patient].Controls[0];
            Assert.Equal(patient, formulier.pubPatientNummer);
            Assert.Contains(patient + ": A. Nieuwe", formulier.lblPatient.Text);
        }

        [Fact]
        public void Opvolgen_AfspraakBestaandePatientSynchroniseertEnPlant()
        {
            using var venster = StartTests.OpenHoofdvenster(); var tabs = (TabControl)venster.Controls["tabControl1"];
            // the customer's patient has its own number
            Sql("INSERT INTO BS01Patient (PatientNummer, PAdrNummer, PatientAchternaam, PatientVoorletters, PatientGeslacht, PatientGeboorteDatum, PatientBSN) VALUES (20005, 0, 'Oud', 'X.', 'm', '1970-01-01', '123456782')");
            // Customer 12005 is linked to patient 20005, so its customer and patient numbers
            // differ.
            Klant(12005, "Plan", "plan@example.nl", 20005); Traject(3005, 12005, 4005);
            // With a patient already linked, result 504 opens the planning tab for that patient
            // instead of a new-patient form.
            Draai(() => clCRMUtil.ActieOpvolgen(504, 12005, 3005, 1, 4005, 1), () => tabs.TabPages.ContainsKey("Plannen\r\n20005"));
            // The USING join also checks that an address row for the patient exists, holding the
            // customer's postcode and home phone.
            var patient = Tabel("SELECT * FROM BS01Patient JOIN BS01PatientAdres USING (PAdrNummer) WHERE BS01Patient.PatientNummer = 20005").Rows[0];
            Assert.Equal("Plan", patient["PatientAchternaam"]);
            Assert.Equal("1234AB", patient["PAdrPostcode"]);
            Assert.Equal("030-1234567", patient["PAdrTelefoon1"]);
            Assert.IsType<BeterSys.FrmBSAfspraakPlannen>(tabs.TabPages["Plannen\r\n20005"].Controls[0]);
        }
    
        [Fact]
        public void Mail_ZonderAfzenderOfOnderwerpGeweigerd()
        {
            Klant(20009, "Weiger", "weiger@example.nl");
            var mail = new FrmCRMCustomerMailCreate { pubCustomer = 20009 };
            // Returning true marks the mail form as handled, and the posted clicks run after the
            // tick. Message boxes they open are then answered by later ticks and end up in
            // teksten.
            var teksten = Draai(() => mail.ShowDialog(), () => true, f =>
            {
                if (f != mail || f.Controls["mcbEMailAfzender"] == null) return false;
                f.BeginInvoke(new Action(() =>
                {
                    var verstuur = (Button)f.Controls["knVerstuur"];
                    // With no sender chosen, sending is refused with "Kies nog een afzender";
                    // after a sender is selected, the empty subject is refused next.
                    verstuur.PerformClick();
                    ((ComboBox)f.Controls["mcbEMailAfzender"]).SelectedIndex = 0;
                    verstuur.PerformClick();
                    f.Close();
                }));
                return true;
            });
            Assert.Contains(teksten, t => t.Contains("Kies nog een afzender"));
            Assert.Contains(teksten, t => t.Contains("Geef nog een onderwerp"));
            // Neither refused attempt may store a mail row for the customer.
            Assert.Empty(Tabel("SELECT * FROM BS01CRMEMailCustomer WHERE CustomerNumber = 20009").Rows);
            // An EMailObject with only a sender and addressee set makes Verstuur throw
            // InvalidOperationException, observed synchronously through GetResult.
            Assert.Throws<InvalidOperationException>(() => new ScriptaUtil.EMailObject { pubAfzender = "info@kliniek.example", pubGeadresseerde = "a@example.nl" }.Verstuur().GetAwaiter().GetResult());
        }
    
        /// FrmCRMCreateActie once its Shown has finished (it hides the key fields last).
        static bool Gereed(Form f, out FrmCRMCreateActie actie)
        {
            actie = f as FrmCRMCreateActie;
            // The form counts as ready only when it is a FrmCRMCreateActie and tbKeyValue is
            // hidden.
            return actie != null && !actie.Controls["tbKeyValue"].Visible;
        }

        /// <summary>
        /// True while the customer has an action still flagged NieuweActie, the flag a created but
        /// unsaved action carries.
        /// </summary>
        static bool Nieuw(int klant) => Tabel("SELECT 1 FROM BS01CRMContacts WHERE CustomerNumber = @k AND NieuweActie", ("@k", klant)).Rows.Count > 0;

        [Fact]
        public void J7_ActieBewarenEnSluitenZonderBewaren()
        {
            Klant(20007, "Actie"); Traject(3007, 20007, 4007);
            bool gesloten = false;
            // CreateNewAction stores a flagged action before its form is ready, so Nieuw is
            // already true inside the handler. The wait ends when closing without saving has
            // removed that row again.
            Draai(() => clCRMUtil.CreateNewAction(20007, 3007, 505, 1), () => gesloten && !Nieuw(20007), f =>
            {
                if (!Gereed(f, out var actie)) return false;
                Assert.True(Nieuw(20007));
                actie.BeginInvoke(new Action(() =>
                {
                    // Saving with an empty description is refused with a message box, which a
                    // later tick answers; knSluit then closes without saving.
                    actie.Controls["tbContactName"].Text = "";   // refused ("Geef nog een omschrijving in"), then closed
                    ((Button)actie.Controls["knBewaar"]).PerformClick();
                    ((Button)actie.Controls["knSluit"]).PerformClick();
                    gesloten = true;
                }));
                return true;
            });
            // Only the seeded contact 4007 is left after the discarded action.
            Assert.Single(Tabel("SELECT * FROM BS01CRMContacts WHERE CustomerNumber = 20007").Rows);

            var morgen = DateTime.Today.AddDays(1);
            // The second action must be saved unflagged, followed up by 'medewerker' on tomorrow's
            // date.
            Draai(() => clCRMUtil.CreateNewAction(20007, 3007, 505, 1),
                () => Tabel("SELECT 1 FROM BS01CRMContacts WHERE CustomerNumber = 20007 AND NOT NieuweActie AND GebruikerFollowUp = 'medewerker' AND ContactFollowUp = @d", ("@d", morgen)).Rows.Count == 1, f =>
            {
                if (!Gereed(f, out var actie)) return false;
                actie.BeginInvoke(new Action(() =>
                {
                    // SelectedValue is set through reflection on whatever control type
                    // mcbGebruiker is, since it is not cast to a known combo type here.
                    actie.Controls["mcbGebruiker"].GetType().GetProperty("SelectedValue").SetValue(actie.Controls["mcbGebruiker"], "medewerker");
                    // The date is typed in the current culture's short date format, so the form's
                    // parsing matches the test's.
                    actie.Controls["tbContactDate"].Text = morgen.ToShortDateString();
                    actie.Controls["tbContactName"].Text = "Offerte nabellen";
                    ((Button)actie.Controls["knBewaar"]).PerformClick();
                }));
                return true;
            });
            Assert.Equal("Offerte nabellen", Waarde("SELECT ContactName FROM BS01CRMContacts WHERE CustomerNumber = 20007 AND ContactNumber <> 4007"));
        }

        [Fact]
        public void J7_NieuweBehandelingOpvolgenMetGo()
        {
            Klant(20008, "Opvolg");
            // Track 0 means no existing track. Choosing treatment kind 505 and follow-up result
            // 501 (intake) and pressing knUitvoerenVervolg must create an intake, which ends the
            // wait.
            Draai(() => clCRMUtil.CreateNewAction(20008, 0, 505, 1), () => Tabel("SELECT 1 FROM BS01CRMIntakes WHERE CRMIntakeCustomer = 20008").Rows.Count == 1, f =>
            {
                if (!Gereed(f, out var actie)) return false;
                actie.BeginInvoke(new Action(() =>
                {
                    ((ComboBox)actie.Controls["mcbTrajectSoort"]).SelectedValue = 505;
                    ((ComboBox)actie.Controls["CRMVervolgActie"]).SelectedValue = 501;
                    actie.Controls["tbContactName"].Text = "Intake ooglid";
                    actie.Controls["tbContactNote"].Text = "Wil een intake";
                    ((Button)actie.Controls["knUitvoerenVervolg"]).PerformClick();
                }));
                return true;
            });
            // The join checks that the contact now points at a real track of kind 505 whose result
            // is the follow-up result 501.
            var contact = Tabel("SELECT * FROM BS01CRMContacts JOIN BS01CRMTraject ON CRMTraject = CRMTrajectNummer WHERE CustomerNumber = 20008").Rows[0];
            Assert.Equal(true, contact["ContactFollowedUp"]);
            Assert.Equal(501, contact["ResultType"]);
            Assert.Equal(505, contact["CRMTrajectSoort"]);
            Assert.Equal(501, contact["CRMTrajectResult"]);
            // Contains is used because the stored note may hold more than the typed text.
            Assert.Contains("Wil een intake", contact["ContactNote"].ToString());
        }

        /// Alle (sources) lists the inactive sources too; Alle (treatments) lists all treatments.
        [Fact]
        public void J7_ActieMetAlleBronnenEnAlleBehandelingen()
        {
            Klant(20007, "Actie"); Traject(3007, 20007, 4007);
            // Campaign 506 is inactive, so it can only be picked after the list is widened with
            // knAlleBronnen.
            Sql("INSERT INTO BS01CRMCampaigns (CampaignNumber, CampaignDescription, CampaignActive) VALUES (506,'Beurs',0)");
            Control oud = null;
            Draai(() => clCRMUtil.CreateNewAction(20007, 3007, 505, 1), () => Tabel("SELECT 1 FROM BS01CRMContacts WHERE ContactName = 'Alle' AND NOT NieuweActie").Rows.Count == 1, f =>
            {
                if (!Gereed(f, out var actie)) return false;
                // The first tick records the current campaign control and presses knAlleBronnen.
                // Later ticks compare by reference and wait until the form has replaced
                // mcbCampagne with a new control.
                if (oud == null)
                {
                    oud = actie.Controls["mcbCampagne"];
                    ((Button)actie.Controls["knAlleBronnen"]).PerformClick();
                }
                if (actie.Controls["mcbCampagne"] == oud) return false;
                actie.BeginInvoke(new Action(() =>
                {
                    ((ComboBox)actie.Controls["mcbCampagne"]).SelectedValue = 506;
                    ((Button)actie.Controls["knAlle"]).PerformClick();
                    ((ComboBox)actie.Controls["mcbTrajectSoort"]).SelectedValue = 505;
                    actie.Controls["tbContactName"].Text = "Alle";
                    ((Button)actie.Controls["knBewaar"]).PerformClick();
                }));
                return true;
            });
            var contact = Tabel("SELECT * FROM BS01CRMContacts WHERE ContactName = 'Alle'").Rows[0];
            Assert.Equal(506, contact["CampaignNumber"]);
            // the running track of that treatment, not the treatment's number
            Assert.Equal(3007, contact["CRMTrajectNummer"]);
        }

        /// The new-treatment dialog of the action form: the action's source is preset, Alle lists the inactive sources
        /// too, and the calendar takes a date next month.
        [Fact]
        public void J7_NieuweBehandelingBronUitAlleBronnenEnStartdatumUitKalender()
        {
            Klant(20008, "Behandeling");
            // Inactive campaign 506 is inserted to be picked after knAlleBronnen. INSERT IGNORE
            // keeps an existing status 0 row rather than failing.
            Sql("INSERT INTO BS01CRMCampaigns (CampaignNumber, CampaignDescription, CampaignActive) VALUES (506,'Beurs',0)");
            Sql("INSERT IGNORE INTO BS01CRMTrajectStatus (CRMTrajectStatus, StatusOmschrijving, StatusSorteerCode) VALUES (0, 'Niet gedefinieerd', 'ZZZZ')");
            // Campagne 505 is the action's source that the form must preselect; voorgezet captures
            // it before the list is widened.
            var form = new FrmCRMCreateBehandeling { CustomerNumber = 20008, Campagne = 505 };
            object voorgezet = null; Control oud = null; string datum = "";
            Draai(() => form.ShowDialog(), () => true, f =>
            {
                if (f != form || f.Controls["mcbTrajectStatus"] == null) return false;
                // First pass: remember the campaign control and its preset value, widen the list
                // and return false so later ticks wait for the replacement control.
                if (oud == null)
                {
                    oud = f.Controls["mcbCampagne"];
                    voorgezet = ((ComboBox)oud).SelectedValue;
                    ((Button)f.Controls["knAlleBronnen"]).PerformClick();
                    return false;
                }
                if (f.Controls["mcbCampagne"] == oud) return false;
                f.BeginInvoke(new Action(() =>
                {
                    ((ComboBox)f.Controls["mcbCampagne"]).SelectedValue = 506;
                    ((ComboBox)f.Controls["mcbTrajectSoort"]).SelectedValue = 505;
                    ((ComboBox)f.Controls["mcbTrajectStatus"]).SelectedValue = 0;
                    ((Button)f.Controls["knStartDatumSelect"]).PerformClick();
                    var kalender = f.Controls["StartDatumKalender"];
                    // The calendar's client area is taken as an 8-column by 9-row grid. With a
                    // width of 240 and a height of 180, b is 30 and h is 20, so cell (7, 0) is
                    // clicked at (225, 10) and cell (4, 4) at (135, 90).
                    float b = kalender.ClientSize.Width / 8f, h = kalender.ClientSize.Height / 9f;
                    foreach (var (kolom, rij) in new[] { (7, 0), (4, 4) })   // ">" to next month, then a day in its third week
                        typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(kalender,
                            new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)((kolom + 0.5) * b), (int)((rij + 0.5) * h), 0) });
                    // The text box receives the date picked in the calendar; it is read before
                    // saving so the stored start date can be compared with it.
                    datum = f.Controls["tbTrajectStartDatum"].Text;
                    ((Button)f.Controls["knBewaar"]).PerformClick();
                }));
                return true;
            });
            Assert.Equal(505, voorgezet);
            // Only the month is checked, since the exact day depends on how the next month's
            // calendar is laid out.
            Assert.Equal(DateTime.Today.AddMonths(1).Month, Convert.ToDateTime(datum).Month);
            var traject = Tabel("SELECT * FROM BS01CRMTraject WHERE RelatieNummer = 20008").Rows.Cast<DataRow>().Single();
            Assert.Equal(506, traject["TrajectCampagne"]);
            Assert.Equal(Convert.ToDateTime(datum), traject["TrajectStartDatum"]);
        }

        [Fact]
        public void J8_ConceptZonderAfzenderWordtBewaard()
        {
            Klant(20009, "Concept", "concept@example.nl");
            var mail = new FrmCRMCustomerMailCreate { pubCustomer = 20009 };
            Draai(() => mail.ShowDialog(), () => true, f =>
            {
                if (f != mail || f.Controls["mcbEMailAfzender"] == null) return false;
                // Saving with no sender selected must still store the mail as a concept.
                f.BeginInvoke(new Action(() => ((Button)f.Controls["knBewaar"]).PerformClick()));
                return true;
            });
            Assert.Single(Tabel("SELECT * FROM BS01CRMEMailCustomer WHERE CustomerNumber = 20009").Rows);
        }

        [Fact]
        public void J8_GekozenStandaardMailGaatNaarDeAanroeper()
        {
            // Mail 505 with customer -1 gives the define form an entry to choose in its
            // default-mail list.
            Sql("INSERT INTO BS01CRMEMails (CRMEMailNummer, CustomerNumber) VALUES (505, -1)");
            var kies = new FrmCRMEmailDefine();
            Draai(() => kies.ShowDialog(), () => true, f =>
            {
                if (f != kies || f.Controls["mcbCRMEMailDefaultCreate"] == null) return false;
                f.BeginInvoke(new Action(() =>
                {
                    ((ComboBox)f.Controls["mcbCRMEMailDefaultCreate"]).SelectedValue = 505;
                    ((Button)f.Controls["knBewaar"]).PerformClick();
                }));
                return true;
            });
            // EMailDefault is the value the caller reads after the dialog closes.
            Assert.Equal(505, kies.EMailDefault);
        }

        [Fact]
        public void J8_MailMetSjabloonKomtAanBijMailserver()
        {
            Klant(20010, "Jansen", "jansen@example.nl"); Traject(3010, 20010, 4010);
            // The template text holds %Achternaam%, which must be replaced by the customer's last
            // name, Jansen.
            Sql("INSERT INTO BS01CRMEMailDefault VALUES (505, 'Welkom', 'Uw intake', 'Beste mevrouw %Achternaam%, tot ziens.', 505, 1)");
            // Listening on port 0 lets the system choose a free port; the listener is stopped
            // right away so the SMTP server can bind to that port.
            var l = new TcpListener(IPAddress.Loopback, 0); l.Start(); int poort = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            string map = Path.Combine(Path.GetTempPath(), "actie-mail-" + poort), nieuw = Path.Combine(map, "new");
            // The server runs Python's aiosmtpd with a Mailbox handler, which stores each received
            // message as a file under map/new.
            using var server = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m aiosmtpd -n -l 127.0.0.1:{poort} -c aiosmtpd.handlers.Mailbox {map}") { UseShellExecute = false });
            try
            {
                // Tries to connect up to 100 times, 100 ms apart (about 10 seconds), until the
                // server accepts connections.
                for (int i = 0; i < 100 && Record.Exception(() => new TcpClient("127.0.0.1", poort).Close()) != null; i++) Thread.Sleep(100);
                // SmtpPoort is static, so the mail code sends to the local test server.
                ScriptaUtil.EMailObject.SmtpPoort = poort;
                // Result 505 is the mail type: ActieOpvolgen opens the mail form, and the wait
                // ends when the mail row is marked sent.
                Draai(() => clCRMUtil.ActieOpvolgen(505, 20010, 3010, 1, 4010, 1),
                    () => Tabel("SELECT 1 FROM BS01CRMEMailCustomer WHERE CustomerNumber = 20010 AND CustomerEMailVerstuurd").Rows.Count == 1, f =>
                {
                    if (!(f is FrmCRMCustomerMailCreate) || f.Controls["mcbEMailAfzender"] == null) return false;
                    f.BeginInvoke(new Action(() =>
                    {
                        ((ComboBox)f.Controls["mcbEMailAfzender"]).SelectedValue = 505;
                        ((ComboBox)f.Controls["mcbEMailDefault"]).SelectedIndex = 0;
                        ((Button)f.Controls["knVerstuur"]).PerformClick();
                    }));
                    return true;
                });
                // Single: exactly one message arrived. The body after the first blank line is
                // Base64-encoded UTF-8, and decoding ignores the leading newlines.
                string mail = File.ReadAllText(Directory.GetFiles(nieuw).Single());
                Assert.Contains("Beste mevrouw Jansen", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\n\n")))));
                // The sender appears with the seeded display name in quotes and the seeded
                // address.
                Assert.Contains("\"Kliniek Actie\" <info@actie.example>", mail);
                Assert.Contains("jansen@example.nl", mail);
            }
            finally { server.Kill(); Directory.Delete(map, true); }
        }
    }
}
