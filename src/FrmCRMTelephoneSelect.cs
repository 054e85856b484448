/*
 * Lets the user pick a phone number from a table the caller assigns to dtTelephone before showing
 * the form. TelephoneSelected holds the chosen PhoneNumber value, or "0" when the form closes
 * without a choice.
 */
using System;
using System.Windows.Forms;
using ScriptaUtil;


namespace GalsaVio
{
    public partial class FrmCRMTelephoneSelect : Form
    {
    

        public string TelephoneSelected { get; set; }
        public System.Data.DataTable dtTelephone;


        public FrmCRMTelephoneSelect()
        {
            InitializeComponent();
        }

        private void FrmCRMTelephoneSelect_Shown(object sender, EventArgs e)
        {

            // This is reset on every show, so closing through Sluit or through the missing-table
            // path reports no selection.
            this.TelephoneSelected = "0";
            
            // Without a table there is nothing to list, so the form shows a message and closes at
            // once.
            if (dtTelephone == null)
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("FrmCRMTelephoneSelect, dtTelephone is niet gezet, waarschuw Voorbeeld Beheer", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                knSluit_Click(sender, e);
                return;
            }

            VulDGV();
        }

        private void VulDGV()
        {

            dgvSelect.DataSource = dtTelephone;
            dgvSelect.AutoGenerateColumns = true;
            dgvSelect.AllowUserToAddRows = false;
            // The name knKies is what dgvSelect_CellClick matches. The bound table needs a
            // PhoneNumber column, because a click reads that cell.
            ScriptaUtil.Formulieren.AddButtonKolom(dgvSelect, "knKies", "Kies", 10, "Bel dit telefoonnummer");
        }

        private void knSluit_Click(object sender, EventArgs e)
        {

            this.Close();
        }



        private void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;


            if (dgvSelect.Columns[e.ColumnIndex].Name == "knKies")
            {

                TelephoneSelected = dgvSelect.Rows[e.RowIndex].Cells["PhoneNumber"].Value.ToString();
                // Closing right after storing the number lets the caller read TelephoneSelected as
                // soon as the form is gone.
                knSluit_Click(sender, new EventArgs());

            }


        }


    }
}
