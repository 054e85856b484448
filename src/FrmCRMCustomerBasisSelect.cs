/*
 * Shows the base selection grid with a header panel for one customer, filled from branch-specific
 * CRM tables keyed by frmCustomer. Load makes room for that panel, and Shown then calls
 * LaadCustomer when a customer number is set. Only the customer row is cached; the phone list is
 * re-read on every call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ScriptaUtil;

namespace GalsaVio
{
    public class FrmCRMCustomerBasisSelect : FrmCRMBasisSelect
    {
        public FrmCRMCustomerBasisSelect()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// While this table has rows, LaadCustomer skips the customer query and reuses the cached
        /// row.
        /// </summary>
        protected DataTable dtCustomer = new DataTable();
        protected ScriptaTextBox tbCustomerData;
        protected ScriptaTextBox tbCustomerNumber;
        protected ScriptaTextBox tbGebruiker;
        protected ScriptaTextBox tbDatum;
        protected ScriptaTextBox tbComputer;
        protected ScriptaTextBox tbCustomerCyraRa;
        protected ScriptaTextBox tbCustomerBirthDate;

        /// <summary>
        /// Every read uses Rows[0], so a customer number with no matching row makes this throw. An
        /// empty birth date is overwritten in the cached row with 1 January 1900, so later calls
        /// and CustomerData see that date.
        /// </summary>
        public void LaadCustomer()
        {
            if (dtCustomer.Rows.Count == 0)
            {
                 string strSQL = "Select * from BS"+Program.VestigingString+"CRMCustomers where CustomerNumber = " + frmCustomer.ToString() + ";";
                dtCustomer = CyraRaUtil.DataTabellen.dtAlgemeen(strSQL);
            }

            tbCustomerCyraRa.Text = dtCustomer.Rows[0]["CustomerCyraRa"].ToString();
            if (dtCustomer.Rows[0]["CustomerBirthDate"].ToString() == "") 
            {
                dtCustomer.Rows[0]["CustomerBirthDate"] = new DateTime(1900, 1, 1);
            }
            tbCustomerBirthDate.Text = Convert.ToDateTime(dtCustomer.Rows[0]["CustomerBirthDate"]).ToShortDateString();

            // Resetting the text here keeps repeated calls from piling up phone lines.
            tbCustomerData.Text = clCRMUtil.CustomerData(dtCustomer);

            DataTable dt = CyraRaUtil.DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMCustomerPhoneNumbers as CRMCustomerPhoneNumbers " + " inner join BS" + Program.VestigingString + "CRMTelefoonTypes as CRMTelefoonTypes " +
                " on CRMCustomerPhoneNumbers.TelefoonTypeNummer = CRMTelefoonTypes.TelefoonTypeNummer " +
                " where CustomerNumber = " + frmCustomer.ToString() + ";");
            // Each phone becomes one line; e.g. "0201234567" with code "M" gives "  0201234567,
            // M, " plus the description.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                tbCustomerData.Text = tbCustomerData.Text + dt.Rows[i]["PhoneNumber"].ToString().PadLeft (12,' ') + ", "+ dt.Rows[i]["TelefoonTypeCode"].ToString().PadLeft(5,' ') + ", " +
                    dt.Rows[i]["PhoneDescription"].ToString() + "\r\n";
            }

        }

        private void FrmCRMCustomerBasisSelect_Load(object sender, EventArgs e)
        {
            // Example: on a 1080-pixel-high monitor with the grid at top 40, it moves to 190 and
            // gets height 1080 - 190 - 200 = 690.
            dgvSelect.Top = dgvSelect.Top + 150;
            dgvSelect.Height = SystemInformation.PrimaryMonitorSize.Height - dgvSelect.Top - 200;
            tbFormulierNaam.Visible = false;
            Width = SystemInformation.PrimaryMonitorSize.Width-200;
        }

        private void FrmCRMCustomerBasisSelect_Shown(object sender, EventArgs e)
        {
            // Zero means no customer, so the header fields stay empty.
            if (frmCustomer != 0)
            {
                LaadCustomer();
            }
        }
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

            this.tbCustomerData = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerNumber = new ScriptaUtil.ScriptaTextBox();
            this.tbGebruiker = new ScriptaUtil.ScriptaTextBox();
            this.tbDatum = new ScriptaUtil.ScriptaTextBox();
            this.tbComputer = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerCyraRa = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerBirthDate = new ScriptaUtil.ScriptaTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            this.SuspendLayout();
            // 
            // ttScripta
            // 
            this.ttScripta.SetToolTip(this.knScriptaVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knScriptaNieuw
            // 
            this.ttScripta.SetToolTip(this.knScriptaNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // tbCustomerData
            // 
            this.tbCustomerData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCustomerData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCustomerData.Location = new System.Drawing.Point(866, 5);
            this.tbCustomerData.Multiline = true;
            this.tbCustomerData.Name = "tbCustomerData";
            this.tbCustomerData.ReadOnly = true;
            this.tbCustomerData.Size = new System.Drawing.Size(142, 77);
            this.tbCustomerData.TabIndex = 4;
            // 
            // tbCustomerNumber
            // 
            this.tbCustomerNumber.Enabled = false;
            this.tbCustomerNumber.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCustomerNumber.Location = new System.Drawing.Point(780, 5);
            this.tbCustomerNumber.Name = "tbCustomerNumber";
            this.tbCustomerNumber.ReadOnly = true;
            this.tbCustomerNumber.Size = new System.Drawing.Size(80, 18);
            this.tbCustomerNumber.TabIndex = 5;
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Enabled = false;
            this.tbGebruiker.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGebruiker.Location = new System.Drawing.Point(780, 24);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.ReadOnly = true;
            this.tbGebruiker.Size = new System.Drawing.Size(80, 18);
            this.tbGebruiker.TabIndex = 6;
            // 
            // tbDatum
            // 
            this.tbDatum.Enabled = false;
            this.tbDatum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDatum.Location = new System.Drawing.Point(780, 43);
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.ReadOnly = true;
            this.tbDatum.Size = new System.Drawing.Size(80, 18);
            this.tbDatum.TabIndex = 7;
            // 
            // tbComputer
            // 
            this.tbComputer.Enabled = false;
            this.tbComputer.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbComputer.Location = new System.Drawing.Point(780, 62);
            this.tbComputer.Name = "tbComputer";
            this.tbComputer.ReadOnly = true;
            this.tbComputer.Size = new System.Drawing.Size(80, 18);
            this.tbComputer.TabIndex = 8;
            // 
            // tbCustomerCyraRa
            // 
            this.tbCustomerCyraRa.Location = new System.Drawing.Point(1015, 7);
            this.tbCustomerCyraRa.Name = "tbCustomerCyraRa";
            this.tbCustomerCyraRa.ReadOnly = true;
            this.tbCustomerCyraRa.Size = new System.Drawing.Size(100, 20);
            this.tbCustomerCyraRa.TabIndex = 9;
            // 
            // tbCustomerBirthDate
            // 
            this.tbCustomerBirthDate.Location = new System.Drawing.Point(1015, 31);
            this.tbCustomerBirthDate.Name = "tbCustomerBirthDate";
            this.tbCustomerBirthDate.ReadOnly = true;
            this.tbCustomerBirthDate.Size = new System.Drawing.Size(100, 20);
            this.tbCustomerBirthDate.TabIndex = 10;
            // 
            // FrmCRMCustomerBasisSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1155, 489);
            this.Controls.Add(this.tbCustomerBirthDate);
            this.Controls.Add(this.tbCustomerCyraRa);
            this.Controls.Add(this.tbComputer);
            this.Controls.Add(this.tbDatum);
            this.Controls.Add(this.tbGebruiker);
            this.Controls.Add(this.tbCustomerNumber);
            this.Controls.Add(this.tbCustomerData);
            this.Name = "FrmCRMCustomerBasisSelect";
            this.Text = "FrmCRMCustomerBasisSelect";
            this.Load += new System.EventHandler(this.FrmCRMCustomerBasisSelect_Load);
            this.Shown += new System.EventHandler(this.FrmCRMCustomerBasisSelect_Shown);
            this.Controls.SetChildIndex(this.tbCustomerData, 0);
            this.Controls.SetChildIndex(this.tbCustomerNumber, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.tbGebruiker, 0);
            this.Controls.SetChildIndex(this.tbDatum, 0);
            this.Controls.SetChildIndex(this.tbComputer, 0);
            this.Controls.SetChildIndex(this.tbCustomerCyraRa, 0);
            this.Controls.SetChildIndex(this.tbCustomerBirthDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
