/*
 * A picker that shows a customer's phone numbers with a Kies button on each row; clicking it
 * stores that number in selectedPhoneNumber and closes the form. The caller sets CustomerNumber,
 * and may set dtCustomerPhoneNumbers to show a list it already has instead of querying the
 * database. After the form closes, selectedPhoneNumber holds the choice, or stays null if none was
 * made.
 */
using BeterSysUtil;
using ZendatixUtil;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    public partial class FrmCRMPhoneNumberSelect : FrmCRMBasisSelect
    {
        public string selectedPhoneNumber { get; set; }
        public int CustomerNumber { get; set; }
        public FrmCRMPhoneNumberSelect()
        {
            InitializeComponent();
        }

        private void FrmCRMPhoneNumberSelect_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Selecteer juiste telefoonnummer";
        }
        private void FrmCRMPhoneNumberSelect_Shown(object sender, EventArgs e)
        {
            // A zero customer number only shows a message; the form stays open.
            if(CustomerNumber == 0)
            {
                ZendatixMessageBoxNew.Show("CustomerNummer niet gezet op FrmCRMPhoneNumberSelect, waarschuw Zendatix Consutancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
                return;
            }
        }
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            string kolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            // Only the button column chooses; clicks in other columns do nothing.
            if(kolomNaam == "knKies")
            {
                // The value is read from the PhoneNumber column added in VulDGVAsync.
                selectedPhoneNumber = dgvSelect.Rows[e.RowIndex].Cells["PhoneNumber"].Value.ToString();
                Sluiten();
            }

        }

        public DataTable dtCustomerPhoneNumbers { get; set; }
        protected override async Task VulDGVAsync()
        {
            // A caller can pass in a table; when none is set, the database is queried on every fill
            // (Ververs). For example, a preloaded list of two numbers is shown as is.
            DataTable dt = dtCustomerPhoneNumbers ?? await DataTabellen.dtAlgemeenAsync("Select PhoneNumbers.*, Types.TelefoonTypeCode " +
                   " from BS" + Program.VestigingString + "CRMCustomerPhoneNumbers as PhoneNumbers " +
                   " inner join BS" + Program.VestigingString + "CRMTelefoonTypes as Types " +
                   " on PhoneNumbers.TelefoonTypeNummer = Types.TelefoonTypeNummer " +
                   " where " +
                   " CustomerNumber = " + CustomerNumber.ToString());
            dgvSelect.Columns.Clear();
            // Only the four columns added below are shown, not every field from PhoneNumbers.*.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dt;
            ZendatixUtil.Formulieren.AddButtonKolom(dgvSelect, "knKies", "Kies", 5, "Kies dit telefoonnummer");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "PhoneNumber", "Nummer",
                "PhoneNumber", 10, 0, "", "L", false, true, false, false, "");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "PhoneDescription", "Omschrijving",
                "PhoneDescription", 20, 0, "", "L", false, true, false, false, "");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "TelefoonTypeCode", "Code",
                "TelefoonTypeCode", 5, 0, "TelefoonType", "L", false, true, false, false, "");
        }
    }
}
