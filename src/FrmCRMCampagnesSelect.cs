/*
 * Lists CRM campaigns from the branch-specific CRMCampaigns table in the inherited select grid,
 * optionally only the active ones, and opens FrmCRMCampagnesMaint on a tab to add or edit one.
 * VulDGVAsync builds the query from rbActief, rebuilds the grid's columns from scratch and then
 * applies row colours. Clicking the edit button passes the row's CampaignNumber to the maintenance
 * form as its key. It also sets the inherited pubVulDGVonActivated flag, which VulDGVAsync resets
 * to false after each fill.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CyraRaDataLayer;
using ZendatixUtil;

namespace GalsaVio
{
    public class FrmCRMCampagnesSelect : FrmCRMBasisSelect
    {
        private IContainer components = null;
        public FrmCRMCampagnesSelect()
        {
            this.InitializeComponent();
            this.Name = "FrmCRMCampagnesSelect";
            this.tbFormulierNaam.Text = "CRM Bronnen";
        }

        protected override async Task VulDGVAsync()
        {
            await Task.Delay(1);
            // The table name is composed per branch, so a VestigingString of "01" would query
            // BS01CRMCampaigns.
            string strSQL = "Select * from BS" + Program.VestigingString + "CRMCampaigns";
            if (this.rbActief.Checked)
            {
                strSQL += " where CampaignActive = true";
            }
            DataTable dt = CyraRaUtil.DataTabellen.dtAlgemeen(strSQL, Program.MySQLServer);
            // Columns are cleared and auto-generation is turned off before binding, so only the
            // columns added below appear, in the order they are added.
            this.dgvSelect.Columns.Clear();
            this.dgvSelect.AutoGenerateColumns = false;
            this.dgvSelect.DataSource = dt;
            // Stores the exact query, including any active filter, on the grid.
            this.dgvSelect.pubSQLDGV = strSQL;
            Formulieren.AddTekstKolom(this.dgvSelect, "CampaignDescription", "Omschrijving", "CampaignDescription", 50, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "CampaignDate", "Start", "CampaignDate", 10, -1, "Start bron", "L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(this.dgvSelect, "CampaignInReports", "Rapport", "CampaignInReports", 5, "Bron in rapporten", false);
            Formulieren.AddCheckBoxKolom(this.dgvSelect, "CampaignActive", "Actief", "CampaignActive", 5, "Is deze bron nog actief? ", false);
            Formulieren.AddCheckBoxKolom(this.dgvSelect, "CampaignIntake", "Intake", "CampaignIntake", 5, "Bron ook gebruiken bij intake", false);
            Formulieren.AddButtonKolom(this.dgvSelect, "knOpties", "Opties", 5, "Opties met betrekking tot deze bron");
            Formulieren.AddButtonKolom(this.dgvSelect, "knEdit", "Bewerk", 5, "Bewerk deze bron");
            // This column must exist because the cell click handler reads Cells["CampaignNumber"]
            // for every clicked row.
            Formulieren.AddTekstKolom(this.dgvSelect, "CampaignNumber", "Campaign", "CampaignNumber", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");

            // Colouring runs after all columns have been added.
            await Formulieren.VulKleurtjesAlgemeen(this.dgvSelect);

            pubVulDGVonActivated = false;
        }
        protected override void Nieuw()
        {
            CyraRaUtil.Formulieren.FormulierOpTabblad(new FrmCRMCampagnesMaint(), "CRM Bronnen", "msAlgemeen", null, false);
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            string CampaignNumberString = this.dgvSelect.Rows[e.RowIndex].Cells["CampaignNumber"].Value.ToString();
            string modelKolom = this.dgvSelect.Columns[e.ColumnIndex].Name;
            if (modelKolom == "knEdit")
            {
                FrmCRMCampagnesMaint frmCampagnesMaint = new FrmCRMCampagnesMaint();
                // The cell value is converted to int for the maintenance form's key, so a
                // non-numeric value throws here.
                frmCampagnesMaint.pubKeyValueInt = Convert.ToInt32(this.dgvSelect.Rows[e.RowIndex].Cells["CampaignNumber"].Value);
                CyraRaUtil.Formulieren.FormulierOpTabblad(frmCampagnesMaint, "CRM Bronnen", "msAlgemeen", null, false);
                pubVulDGVonActivated = true;
            }
        }

        private async void cbActief_CheckedChanged(object sender, EventArgs e)
        {
            // Re-runs the whole fill, so the filter from rbActief is applied again.
            await VulDGVAsync();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Only sets tooltips and the size on inherited controls; components is never assigned
        /// here, so Dispose skips it.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this.dtData).BeginInit();
            ((ISupportInitialize)this._bindingSource).BeginInit();
            this.gbActief.SuspendLayout();
            base.SuspendLayout();
            this.ttZendatix.SetToolTip(this.knHeight, "Verminder de hoogte van de scrolllijst als niet alle regels zichtbaar zijn");
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1095, 489);
            base.Name = "FrmCRMCampagnesSelect";
            this.Text = "FrmCRMCampagnesSelect";
            ((ISupportInitialize)this.dtData).EndInit();
            ((ISupportInitialize)this._bindingSource).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
