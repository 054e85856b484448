/*
 * Lists the CRM e-mail senders for Program.VestigingString in a grid and opens
 * FrmCRMEMailAfzenderMaint on a tab. Nieuw opens the edit form empty, and the Bewerk button column
 * opens it for the clicked row. VulDGVAsync rebuilds the grid on each call: it queries the sender
 * table whose name is built from the branch string, binds the result and adds the display columns.
 * The sender-number column that the click handler reads is one of those added columns, so Bewerk
 * only works after VulDGVAsync has run.
 */
using BeterSysUtil;
using ScriptaUtil;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Formulieren = BeterSysUtil.Formulieren;




namespace GalsaVio
{
    public class FrmCRMEMailAfzenderSelect : FrmCRMBasisSelect
    {
        #region Data
        private System.ComponentModel.IContainer components;
        private int RegelNummer = -1;
        #endregion
        public FrmCRMEMailAfzenderSelect()
        {
            InitializeComponent();
        }

        protected override void Nieuw()
        {
            // The edit form is created without a number, so it stays at -1 and opens as a new,
            // empty record.
            Formulieren.FormulierOpTabblad(
                new FrmCRMEMailAfzenderMaint(),
                "CRM Email",
                "msAlgemeen");
        }

        protected override void dgvSelect_CellClick(object _sender, DataGridViewCellEventArgs e)
        {
            // This is stored before the guard, so a click on the header row still sets RegelNummer
            // to -1.
            RegelNummer = e.RowIndex;
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            // Clicks in any other column only record the row; only the Bewerk button opens the
            // edit form.
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                // The sender number is copied from the row's hidden key column into the new form
                // before the form is shown, so Shown can load it.
                Formulieren.FormulierOpTabblad(new FrmCRMEMailAfzenderMaint()
                    { frmCRMEMailAfzenderNummer = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["CRMEMailAfzenderNummer"].Value) },
                    "CRMEMail",
                    "msAlgemeen");
            }
        }

        protected override async Task VulDGVAsync()
        {
            DataTable dataTable = await DataTabellen.dtAlgemeenAsync("Select * from BS" + Program.VestigingString + "CRMEMailAfzenders order by CRMEMailAfzenderOmschrijving;");
            // The columns are cleared before rebinding so that a refresh does not add a second set
            // of the columns below.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dataTable;
            // The key column gets the width Program.ScriptaBreedte plus an extra argument of 0,
            // unlike the visible columns.
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "CRMEMailAfzenderNummer", "Afzender", "CRMEMailAfzenderNummer", Program.ScriptaBreedte, 0);
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "CRMEMailAfzenderOmschrijving", "Afzender", "CRMEMailAfzenderOmschrijving", 20);
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "CRMEMailAfzenderAdres", "EMail", "CRMEMailAfzenderAdres", 40);
            ScriptaUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "CRMEMailAfzenderActief", "Actief", "CRMEMailAfzenderActief", 10, "Alleen actieve afzenderadressen kunnen gekozen worden");
            ScriptaUtil.Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk dit afzender adres");
        }

        private void FrmCRMEMailAfzenderSelect_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Afzender EMailadressen";

        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// ttScripta
			// 
			this.ttScripta.SetToolTip(this.knHeight, "Verminder de hoogte van de scrolllijst als niet alle regels zichtbaar zijn");
			this.ttScripta.SetToolTip(this.knScriptaVervers, "Haal opnieuw gegevens uit database op");
			this.ttScripta.SetToolTip(this.knScriptaNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
			// 
			// FrmCRMEMailAfzenderSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1095, 489);
			this.Name = "FrmCRMEMailAfzenderSelect";
			this.Text = "FrmCRMEMailAfzenderSelect";
			this.Load += new System.EventHandler(this.FrmCRMEMailAfzenderSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion
    }
}
