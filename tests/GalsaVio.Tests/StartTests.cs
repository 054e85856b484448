using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalsaVio.Tests
{
    /// J1: de dagelijkse lijst van acties (FrmCRMStart) op het eerste tabblad van het hoofdvenster.
    public class StartTests
    {
        /// Start het programma zoals Main (zonder Application.Run) en geeft het hoofdvenster met FrmCRMStart erop.
        public static FrmBSContainer OpenHoofdvenster()
        {
            Database.Klaar();
            Assert.True(Program.Start());
            var hoofdvenster = new FrmBSContainer();
            hoofdvenster.Show();
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            return hoofdvenster;
        }

        public static DataGridView Grid(Control formulier) => (DataGridView)formulier.Controls["dgvSelect"];

        [Fact]
        public void DagelijkseLijstToontDeActiesVanDeGebruikerTotEnMetVandaag()
        {
            Database.Klaar();
            Database.Sql("INSERT INTO BS01CRMCustomers (CustomerNumber, CustomerLastName) VALUES (501, 'Jansen'), (502, 'Pietersen')");
            Database.Sql("INSERT INTO BS01CRMTrajectSoort (CRMTrajectSoort, TrajectOmschrijving) VALUES (51, 'Ooglidcorrectie')");
            Database.Sql("INSERT IGNORE INTO BS01CRMResultTypes (ResultTypeNumber, ResultTypeDescription) VALUES (61, 'Terugbellen')");
            Database.Sql("INSERT INTO BS01CRMTraject (CRMTraject, RelatieNummer, CRMTrajectSoort, CRMTrajectLocatie, CRMTrajectResult) VALUES (601, 501, 51, 1, 61), (602, 502, 51, 1, 0)");
            Database.Sql("INSERT INTO BS01CRMContacts (ContactNumber, CustomerNumber, CRMTrajectNummer, GebruikerFollowUp, ContactDate, ContactFollowUp) VALUES " +
                         "(701, 501, 601, 'beheer', NOW(), CURDATE()), (702, 502, 602, 'medewerker', NOW(), CURDATE()), (703, 501, 601, 'beheer', NOW(), CURDATE() + INTERVAL 3 DAY)");

            var hoofdvenster = OpenHoofdvenster();
            try
            {
                var tabs = (TabControl)hoofdvenster.Controls["tabControl1"];
                Assert.Equal("CRM", tabs.TabPages[0].Name);
                var start = tabs.TabPages[0].Controls.OfType<FrmCRMStart>().Single();
                var acties = Grid(start).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["ContactNumber"].Value)).ToList();

                // "Mijn acties": alleen de actie van beheer van vandaag, niet die van medewerker en niet die over drie dagen
                Assert.Equal(new[] { 701 }, acties);
                // onder Status het laatste resultaat van het traject
                Assert.Equal("Terugbellen", Grid(start).Rows[0].Cells["TrajectResultDescription"].FormattedValue);
            }
            finally { hoofdvenster.Close(); Database.Sql("DELETE FROM BS01CRMContacts WHERE ContactNumber IN (701, 702, 703)"); }
        }

        /// Een lijst die opnieuw gevuld wordt terwijl hij naar rechts geschoven staat (een klik op een knop rechts schuift hem
        /// ook), met minder kolommen: het programma loopt door.
        [Fact]
        public void LijstNaarRechtsGeschovenOpnieuwGevuldMetMinderKolommen()
        {
            Database.Klaar();
            Database.Sql("INSERT INTO BS01CRMCustomers (CustomerNumber, CustomerLastName) VALUES (503, 'Schuiver')");
            Database.Sql("INSERT INTO BS01CRMTraject (CRMTraject, RelatieNummer, CRMTrajectSoort, CRMTrajectLocatie) VALUES (603, 503, 53, 1)");
            Database.Sql("INSERT IGNORE INTO BS01CRMTrajectSoort (CRMTrajectSoort, TrajectOmschrijving) VALUES (53, 'Schuiftest')");
            Database.Sql("INSERT INTO BS01CRMContacts (ContactNumber, CustomerNumber, CRMTrajectNummer, GebruikerFollowUp, ContactDate, ContactFollowUp) VALUES (704, 503, 603, 'beheer', NOW(), CURDATE())");
            var fouten = new System.Collections.Generic.List<Exception>();
            System.Threading.ThreadExceptionEventHandler opvangen = (s, e) => fouten.Add(e.Exception);
            Application.ThreadException += opvangen;
            var hoofdvenster = OpenHoofdvenster();
            try
            {
                var start = ((TabControl)hoofdvenster.Controls["tabControl1"]).TabPages[0].Controls.OfType<FrmCRMStart>().Single();
                var grid = Grid(start);
                ((RadioButton)start.Controls.Find("rbIedereen", true)[0]).Checked = true;
                Database.Wacht(() => grid.Columns.Contains("GebruikerFollowUp") && grid.Rows.Count > 0);
                // een klik op de knop Bel: die wordt de huidige cel, ingedrukt, en het overzicht schuift naar rechts
                grid.CurrentCell = grid.Rows[0].Cells["knBel"];
                typeof(DataGridView).GetMethod("OnCellMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns["knBel"].Index, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                var meldingen = Database.Dialogen(() =>
                {
                    ((RadioButton)start.Controls.Find("rbMijn", true)[0]).Checked = true;   // zonder de kolom Gebruiker
                    Database.Wacht(() => !grid.Columns.Contains("GebruikerFollowUp") && grid.Rows.Count > 0);
                    grid.Refresh();
                });
                Assert.Empty(meldingen);
                Assert.Empty(fouten);
            }
            finally { Application.ThreadException -= opvangen; hoofdvenster.Close(); Database.Sql("DELETE FROM BS01CRMContacts WHERE ContactNumber = 704"); }
        }
    }
}
