/*
 * Lists the rows of dtCustomersForm in a read-only grid with a Kies button on each row and records
 * the customer the user picks. Load binds the table, clears the generated columns and adds fixed
 * ones whose names CellClick later reads, so those names must stay in step. Clicking Kies, or
 * double-clicking any cell of a row, copies that row's number and last name into the form fields
 * and GalsaVioUtil before closing. The caller must set dtCustomersForm and the position fields
 * before showing the form.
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
    /// <summary>
    /// Dialog that shows dtCustomersForm and passes the chosen customer back through
    /// frmCustomerNumber and frmCustomerName and the GalsaVioUtil fields; a number of -1 means
    /// Cancel was pressed.
    /// </summary>
    public class FrmCRMCustomerChoice : Form
    {
        public FrmCRMCustomerChoice()
        {
            InitializeComponent();
        }

        public DataTable dtCustomersForm;
        /// <summary>
        /// Keeps its initial 0 unless a Kies click parses a number; Cancel sets it to -1.
        /// </summary>
        public int frmCustomerNumber = 0;
        public string frmCustomerName = "";
        /// <summary>
        /// Screen position in pixels, applied in Load, so changes after loading have no effect.
        /// </summary>
        public int PositieTop = 100;
        public int PositieLeft =100;

        DataGridViewSelectedRowCollection dgvRows;
        private System.ComponentModel.IContainer components;
        private ScriptaUtil.ScriptaButton knCancel;
        private ScriptaUtil.ScriptaTextBox tbCustomerNummer;
        private ScriptaUtil.ScriptaDataGridView dgvCustomers;

        private void FrmCRMCustomerChoice_Load(object sender, EventArgs e)
        {
            DataGridView dgvCus;
            dgvCus = dgvCustomers;
            dgvCus.DataSource = dtCustomersForm;

            dgvCustomers.pubSQLDGV = "dtCustomersForm (public datatable) ";
            // Clearing after binding drops the columns generated from the table, leaving only
            // those added below.
            dgvCus.Columns.Clear();
            this.Location = new System.Drawing.Point(PositieLeft, PositieTop);

            string strLastName = "LastName";
            string strStraat = "Street";
            string strBirthDate = "DOB";
            string strFirstName = "FirstName";
            // Visible column names stay fixed while the bound data column is picked from what the
            // table holds; e.g. a table with CustomerLastName but no CustomerStraat binds LastName
            // to CustomerLastName and Street to a column named Street. City and email always bind
            // to CustomerPlaats and CustomerEmail.
            for (int i = 0; i < dtCustomersForm.Columns.Count; i++)
            {
                if (dtCustomersForm.Columns[i].ColumnName == "CustomerLastName")
                {
                    strLastName = "CustomerLastName";
                }
                if (dtCustomersForm.Columns[i].ColumnName == "CustomerBirthDate")
                {
                    strBirthDate = "CustomerBirthDate";
                }

                if (dtCustomersForm.Columns[i].ColumnName == "CustomerStraat")
                {
                    strStraat = "CustomerStraat";
                }

                if (dtCustomersForm.Columns[i].ColumnName == "CustomerInitials")
                {
                    strFirstName = "CustomerInitials";
                }

            }

            ScriptaUtil.Formulieren.AddTekstKolom(dgvCustomers, "CustomerNumber", "CustomerNumber", "CustomerNumber", 5, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvCustomers, "CustomerSex", "Geslacht", "CustomerSex", 5, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvCustomers, "FirstName", "Voorletters", strFirstName, 10, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvCustomers, "LastName","Achternaam", strLastName, 30, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvCustomers, "DOB","Geboorte", strBirthDate, 10, -1, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvCustomers, "Street","Straat", strStraat, 20, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvCustomers, "City","Plaats", "CustomerPlaats", 10, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvCustomers, "CustomerEmail","Email", "CustomerEmail", 10, 0, "", "L", false, true, false, false, "");

            ScriptaUtil.Formulieren.AddButtonKolom(dgvCustomers, "knKies","Kies", 5, "Kies deze klant");

        }

        private void knCancel_Click(object sender, EventArgs e)
        {
            // With knCancel's DialogResult of Cancel, a modal caller sees both the Cancel result
            // and -1.
            GalsaVioUtil.CustomerNummer = -1;
            frmCustomerNumber = -1;
            Close();
        }

        private void dgvCustomers_KeyPress(object sender, KeyPressEventArgs e)
        {
            dgvRows = dgvCustomers.SelectedRows;
        }

        private void dgvCustomers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 and carry no customer.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            DataGridView dgvC=dgvCustomers;
            if (dgvC.Columns[e.ColumnIndex].Name == "knKies")
            {
                try
                {
                    // The static CustomerNummer is written first, so if a later read fails, for
                    // example an empty LastName cell, it keeps the new number while
                    // frmCustomerNumber and frmCustomerName keep their old values.
                    GalsaVioUtil.CustomerNummer = System.Convert.ToInt32(dgvC.Rows[e.RowIndex].Cells["CustomerNumber"].Value.ToString());
                    GalsaVioUtil.strCustomerLastName = dgvC.Rows[e.RowIndex].Cells["LastName"].Value.ToString();
                    GalsaVioUtil.strCustomerNumber = dgvC.Rows[e.RowIndex].Cells["CustomerNumber"].Value.ToString();
                    frmCustomerName = dgvC.Rows[e.RowIndex].Cells["LastName"].Value.ToString();
                    frmCustomerNumber = System.Convert.ToInt32(dgvC.Rows[e.RowIndex].Cells["CustomerNumber"].Value.ToString());
                }
                catch
                {
                    // Shown for any exception in the block above; the form closes either way.
                    ScriptaUtil.ScriptaMessageBoxNew.Show("XX Customer is not selected", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                this.Close();
            }
        }

        private void dgvCustomers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Redirects the double-click to the Kies column of the same row, so any cell picks its
            // row; a header double-click keeps RowIndex -1 and is ignored.
            DataGridViewCellEventArgs clk = new DataGridViewCellEventArgs(dgvCustomers.Columns["knKies"].Index, e.RowIndex);
            dgvCustomers_CellClick(sender, clk);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRMCustomerChoice));
            this.knCancel = new ScriptaUtil.ScriptaButton();
            this.tbCustomerNummer = new ScriptaUtil.ScriptaTextBox();
            this.dgvCustomers = new ScriptaUtil.ScriptaDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomers)).BeginInit();
            this.SuspendLayout();
            // 
            // knCancel
            // 
            this.knCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.knCancel.Location = new System.Drawing.Point(46, 65);
            this.knCancel.Name = "knCancel";
            this.knCancel.Size = new System.Drawing.Size(84, 39);
            this.knCancel.TabIndex = 7;
            this.knCancel.Text = "Cancel";
            this.knCancel.UseVisualStyleBackColor = true;
            this.knCancel.Click += new System.EventHandler(this.knCancel_Click);
            // 
            // tbCustomerNummer
            // 
            this.tbCustomerNummer.Location = new System.Drawing.Point(406, 52);
            this.tbCustomerNummer.Name = "tbCustomerNummer";
            this.tbCustomerNummer.Size = new System.Drawing.Size(100, 20);
            this.tbCustomerNummer.TabIndex = 6;
            this.tbCustomerNummer.Visible = false;
            // 
            // dgvCustomers
            // 
            this.dgvCustomers.AllowUserToAddRows = false;
            this.dgvCustomers.AllowUserToDeleteRows = false;
            this.dgvCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCustomers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomers.Location = new System.Drawing.Point(46, 130);
            this.dgvCustomers.Name = "dgvCustomers";
            this.dgvCustomers.ReadOnly = true;
            this.dgvCustomers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvCustomers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomers.Size = new System.Drawing.Size(780, 268);
            this.dgvCustomers.TabIndex = 5;
            this.dgvCustomers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCustomers_CellDoubleClick);
            this.dgvCustomers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCustomers_CellClick);
            this.dgvCustomers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvCustomers_KeyPress);
            // 
            // FrmCRMCustomerChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(872, 451);
            this.ControlBox = false;
            this.Controls.Add(this.knCancel);
            this.Controls.Add(this.tbCustomerNummer);
            this.Controls.Add(this.dgvCustomers);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCRMCustomerChoice";
            this.Text = "Selecteer klant";
            this.Load += new System.EventHandler(this.FrmCRMCustomerChoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
