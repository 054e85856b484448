/*
 * Lists each distinct customer that has at least one CRMContacts row where CRMTrajectNummer or
 * CampaignNumber is 0, and opens FrmCRMContactsNulMaint for the chosen customer. The form title
 * shows how many customers were found. The Kies button on a row passes that row's CustomerNumber
 * to the maintenance form before the form is placed on a tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CyraRaDataLayer;
using ZendatixUtil;

namespace GalsaVio
{
    public class FrmCRMContactsNulSelect : FrmCRMBasisSelect
    {
        private IContainer components = null;
        /// <summary>
        /// Holds the row index of the last data cell clicked, and stays -1 until a data cell is
        /// clicked.
        /// </summary>
        int RegelNummer = -1;

        public FrmCRMContactsNulSelect()
        {
            this.InitializeComponent();
        }
        protected override async Task VulDGVAsync()
        {
            // Distinct gives one row per customer, so a customer with three such contacts appears
            // once.
            string strSQL = "Select distinct CustomerNumber from BS" + Program.VestigingString + "CRMContacts where CRMTrajectNummer = 0 or CampaignNumber = 0;";
            DataTable dt = await CyraRaUtil.DataTabellen.dtAlgemeenAsync(strSQL);
            this.dgvSelect.Columns.Clear();
            this.dgvSelect.DataSource = dt;
            Formulieren.AddTekstKolom(this.dgvSelect, "CustomerNumber", "Klant", "CustomerNumber", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddButtonKolom(this.dgvSelect, "knKies", "Kies", 10, "Corrigeer het traject van deze klant");


            // The count is of customers, not of contact rows.
            this.tbFormulierNaam.Text = dt.Rows.Count.ToString() + " regels";
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            // Recorded for any data cell, not only the button column.
            this.RegelNummer = e.RowIndex;

            if (this.dgvSelect.Columns[e.ColumnIndex].Name == "knKies")
            {
                // CustomerNumber is set in the initializer before the form goes on a tab, because
                // its Shown handler reads the value to fill the text box and the grid.
                CyraRaUtil.Formulieren.FormulierOpTabblad(new FrmCRMContactsNulMaint() { CustomerNumber = Convert.ToInt32(this.dgvSelect.Rows[e.RowIndex].Cells["CustomerNumber"].Value) }, "NulActies", "msAlgemeen", new string[0], false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "FrmCRMContactsNulSelect";
        }
    }
}
