/*
 * Main window with a menu bar above a tab control. Each menu entry creates a fresh form through
 * its factory and opens it with BeterSysUtil.Formulieren.FormulierOpTabblad on the tab it names.
 * The start form opens when the window is first shown.
 */
using System;
using System.Windows.Forms;

namespace GalsaVio
{
    /// <summary>
    /// Het hoofdvenster: de schermen staan als tabbladen in tabControl1, de menu's openen de schermen.
    /// </summary>
    public class FrmBSContainer : Form
    {
        private MenuStrip msAlgemeen;
        private ToolStripMenuItem mnCRM;
        private ToolStripMenuItem mnCRMStam;
        private ToolStripMenuItem msCRMCustomer;
        private ToolStripMenuItem msPatient;
        private TabControl tabControl1;

        public FrmBSContainer()
        {
            InitializeComponent();
        }

        private void FrmBSContainer_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after the window is first displayed, rather than in the constructor.
            BeterSysUtil.Formulieren.FormulierOpTabblad(new FrmCRMStart(), "CRM", "msAlgemeen");
        }

        /// <summary>
        /// Voegt een menu-optie toe die het formulier op het opgegeven tabblad opent.
        /// </summary>
        private void MenuOptie(ToolStripMenuItem menu, string tekst, string tabNaam, Func<Form> maakFormulier)
        {
            // The factory runs on every click, so each click builds a new form instance.
            menu.DropDownItems.Add(new ToolStripMenuItem(tekst, null, (s, e) => BeterSysUtil.Formulieren.FormulierOpTabblad(maakFormulier(), tabNaam, "msAlgemeen")));
        }

        private void mnTrajecten_Click(object sender, EventArgs e)
        {
            // Op een klanttabblad ("<klantnummer> CRM\r\n<naam>", GalsaVioUtil.MaakCustomerTab) geldt de klant van dat tabblad.
            TabPage tab = tabControl1.SelectedTab;
            if (tab != null && (tab.Tag as string) == "msCRMCustomer")
                GalsaVioUtil.strCustomerNumber = tab.Name.Split(' ')[0];
            // Without a current customer, whether from this tab or from earlier, the track form is
            // not opened.
            if (GalsaVioUtil.strCustomerNumber == null || GalsaVioUtil.strCustomerNumber == "")
            {
                MessageBox.Show("Kies eerst een klant", Text);
                return;
            }
            clCRMUtil.OpenCRMFormulier("FrmCRMCustomerTraject", GalsaVioUtil.strCustomerNumber, tabControl1);
        }

        private void InitializeComponent()
        {
            msAlgemeen = new MenuStrip();
            mnCRM = new ToolStripMenuItem("CRM");
            mnCRMStam = new ToolStripMenuItem("CRM stam");
            msCRMCustomer = new ToolStripMenuItem("Klant") { Name = "msCRMCustomer" };
            msPatient = new ToolStripMenuItem("Patiënt") { Name = "msPatient", Visible = false };
            tabControl1 = new TabControl();
            SuspendLayout();
            // 
            // CRM
            // 
            MenuOptie(mnCRM, "Start", "CRM", () => new FrmCRMStart());
            MenuOptie(mnCRM, "Intakes", "Intake", () => new FrmCRMIntakeSelect());
            MenuOptie(mnCRM, "Dashboard", "CRM Dashboard", () => new FrmCRMDashboard());
            MenuOptie(mnCRM, "Analytics", "CRM Analytics", () => new FrmCRMAnalytics());
            MenuOptie(mnCRM, "Export resultaten", "CRM Export", () => new FrmCRMResultExport());
            MenuOptie(mnCRM, "Rapport trajecten", "Verslag", () => new FrmCRMResultaatTrajecten());
            MenuOptie(mnCRM, "Import acties (CSV)", "Import", () => new FrmCRMImportCSV());
            MenuOptie(mnCRM, "Klanten samenvoegen", "Samenvoegen", () => new FrmCRMCustomerMerge());
            MenuOptie(mnCRM, "Acties zonder traject/bron", "NulActies", () => new FrmCRMContactsNulSelect());
            MenuOptie(mnCRM, "Infobak", "Infobak", () => new FrmCRMInfoBak());
            mnCRM.DropDownItems.Add(mnCRMStam);
            // 
            // CRM stam: elk selectieformulier op het tabblad dat zijn onderhoudsformulier gebruikt
            // 
            MenuOptie(mnCRMStam, "Bronnen", "CRM Bronnen", () => new FrmCRMCampagnesSelect());
            MenuOptie(mnCRMStam, "Contacttypes", "CRM ContactTypes", () => new FrmCRMContactTypesSelect());
            MenuOptie(mnCRMStam, "Contact temperatuur", "Contact temperatuur", () => new FrmCRMContactTempSelect());
            MenuOptie(mnCRMStam, "Behandelcategorieën", "Behandel Categorie", () => new FrmBSCRMBehandelCategorieSelect());
            MenuOptie(mnCRMStam, "Behandelingen (trajectsoorten)", "CRMBehandeling", () => new FrmCRMTrajectSoortSelect());
            MenuOptie(mnCRMStam, "Trajectstatus", "CRMTrajectStatus", () => new FrmCRMTrajectStatusSelect());
            MenuOptie(mnCRMStam, "Trajectstatus (lijst)", "Traject status", () => new FrmCRMStatusSelect());
            MenuOptie(mnCRMStam, "Resultaattypes", "Resultaat types", () => new FrmCRMResultTypeSelect());
            MenuOptie(mnCRMStam, "Telefoontypes", "TelType", () => new FrmCRMTelefoonTypeSelect());
            MenuOptie(mnCRMStam, "Standaard aantekeningen", "STD\r\nAANT", () => new FrmCRMDefaultNotesSelect());
            MenuOptie(mnCRMStam, "E-mail afzenders", "CRM Email", () => new FrmCRMEMailAfzenderSelect());
            MenuOptie(mnCRMStam, "Standaard e-mails", "CRM Email", () => new FrmCRMEMailDefaultSelect());
            MenuOptie(mnCRMStam, "Intake gebruikers/trajectsoort", "Intake gebruikers", () => new FrmCRMIntakeTrajectGebruiker());
            // 
            // Klant: schermen van de klant op het geselecteerde tabblad
            // 
            msCRMCustomer.DropDownItems.Add(new ToolStripMenuItem("Trajecten", null, mnTrajecten_Click));
            // 
            // msAlgemeen
            // 
            msAlgemeen.Name = "msAlgemeen";
            msAlgemeen.Items.AddRange(new ToolStripItem[] { mnCRM, msCRMCustomer, msPatient });
            // 
            // tabControl1
            // 
            tabControl1.Name = "tabControl1";
            tabControl1.Dock = DockStyle.Fill;
            // 
            // FrmBSContainer
            // 
            ClientSize = new System.Drawing.Size(1280, 800);
            Controls.Add(tabControl1);
            Controls.Add(msAlgemeen);
            MainMenuStrip = msAlgemeen;
            Name = "FrmBSContainer";
            Text = "GalsaVio CRM";
            WindowState = FormWindowState.Maximized;
            Shown += FrmBSContainer_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
