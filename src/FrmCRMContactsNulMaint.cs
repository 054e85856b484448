/*
 * Lets a user inspect and hand-edit the CRMContacts rows of one customer, whose number the caller
 * sets in CustomerNumber before the form is shown. On Shown the form fills a text box from
 * clCRMUtil.CustomerData, hides the save button and binds every column of that customer's rows to
 * the grid. Double-clicking a cell in CampaignNumber, CRMTrajectNummer or ContactFollowedUp asks
 * for a new value. An accepted value is written to the grid and at once to the database row
 * identified by ContactNumber, with no separate save step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CyraRaDataLayer;
using ZendatixUtil;

namespace GalsaVio
{
    public class FrmCRMContactsNulMaint : FrmCRMBasis
    {
        private IContainer components = null;
        /// <summary>
        /// Stays -1 unless the caller sets it, in which case the query matches customer -1.
        /// </summary>
        public int CustomerNumber = -1;


        public FrmCRMContactsNulMaint()
        {
            this.InitializeComponent();
        }

        private void FrmCRMContactsNulMaint_Shown(object sender, EventArgs e)
        {
            this.rtbCustomer.Text = clCRMUtil.CustomerData(this.CustomerNumber);
            this.knBewaar.Visible = false;
            this.VulDGV();
        }
        private void VulDGV()
        {
            string strSQL = "Select * from BS" + Program.VestigingString + "CRMContacts where CustomerNumber = " + this.CustomerNumber.ToString();
            DataTable dt = CyraRaUtil.DataTabellen.dtAlgemeen(strSQL);
            this.dgvCustomerActies.AllowUserToAddRows = false;
            this.dgvCustomerActies.Columns.Clear();
            this.dgvCustomerActies.AutoGenerateColumns = true;
            this.dgvCustomerActies.DataSource = dt;
        }
        private async void dgvCustomerActies_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            string modelKolom = this.dgvCustomerActies.Columns[e.ColumnIndex].Name;
            // Double-clicks on any other column show a message and change nothing.
            if (modelKolom != "CampaignNumber" && modelKolom != "CRMTrajectNummer" && modelKolom != "ContactFollowedUp")
            {
                ZendatixMessageBoxNew.Show("Deze kolom kan nog niet aangepast worden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            string strTemp;
            strTemp = InputBox.Show("Wat is de nieuwe waarde voor deze cel?", "Nieuwe waarde", this.dgvCustomerActies.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), false, false).Text;
            // Input is tried as an int first, then as a bool: "5" stays "5", "True" becomes
            // "true", and "abc" returns without a change. "1" counts as an int, not as true.
            if (int.TryParse(strTemp, out int intTemp))
            {
                strTemp = intTemp.ToString();
            }
            else if (bool.TryParse(strTemp, out bool boolTemp))
            {
                strTemp = boolTemp ? "true" : "false";
            }
            else
            {
                return;
            }
            // The grid is updated before the database write is awaited.
            this.dgvCustomerActies.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = strTemp;


            // The column name comes from the grid column, and the row key comes from the
            // ContactNumber cell of the same row.
            await CyraRaUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMContacts set " + this.dgvCustomerActies.Columns[e.ColumnIndex].Name + " = " + strTemp + " where ContactNumber = " + this.dgvCustomerActies.Rows[e.RowIndex].Cells["ContactNumber"].Value, true);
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
            this.rtbCustomer = new System.Windows.Forms.RichTextBox();
            this.dgvCustomerActies = new ZendatixUtil.ZendatixDataGridView();
            this.label1 = new ZendatixUtil.ZendatixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerActies)).BeginInit();
            this.SuspendLayout();
            // 
            // rtbCustomer
            // 
            this.rtbCustomer.Location = new System.Drawing.Point(201, 11);
            this.rtbCustomer.Name = "rtbCustomer";
            this.rtbCustomer.Size = new System.Drawing.Size(428, 96);
            this.rtbCustomer.TabIndex = 10;
            this.rtbCustomer.Text = "";
            // 
            // dgvCustomerActies
            // 
            this.dgvCustomerActies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerActies.Location = new System.Drawing.Point(12, 154);
            this.dgvCustomerActies.Name = "dgvCustomerActies";
            this.dgvCustomerActies.Size = new System.Drawing.Size(852, 282);
            this.dgvCustomerActies.TabIndex = 11;
            this.dgvCustomerActies.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCustomerActies_CellDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Dubbelklik op een waarde om te wijzigen";
            // 
            // FrmCRMContactsNulMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 448);
            this.Controls.Add(this.rtbCustomer);
            this.Controls.Add(this.dgvCustomerActies);
            this.Controls.Add(this.label1);
            this.Name = "FrmCRMContactsNulMaint";
            this.Text = "FrmCRMContactsNulMaint";
            this.Shown += new System.EventHandler(this.FrmCRMContactsNulMaint_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dgvCustomerActies, 0);
            this.Controls.SetChildIndex(this.rtbCustomer, 0);
            this.Controls.SetChildIndex(this.knSluit, 0);
            this.Controls.SetChildIndex(this.knBewaar, 0);
            this.Controls.SetChildIndex(this.lblKeyValue, 0);
            this.Controls.SetChildIndex(this.tbKeyValue, 0);
            this.Controls.SetChildIndex(this.lblDatum, 0);
            this.Controls.SetChildIndex(this.tbDatum, 0);
            this.Controls.SetChildIndex(this.lblGebruiker, 0);
            this.Controls.SetChildIndex(this.tbGebruiker, 0);
            this.Controls.SetChildIndex(this.lblComputer, 0);
            this.Controls.SetChildIndex(this.tbComputer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerActies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RichTextBox rtbCustomer;
        private ZendatixDataGridView dgvCustomerActies;
        private ZendatixLabel label1;
    }
}
