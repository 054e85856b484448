/*
 * Shows one customer's contacts in a grid and edits a single contact at a time. On Load the grid
 * is filled when CustomerNumber is set, and helper calls build three MultiColumnComboBox controls
 * beside the user, contact-type and campaign text boxes. Each combo is then found by name on the
 * tpContacts page and replaces the instance held in its field. A contact reaches the edit fields
 * through ShowContact, either from a string array in Tag when the form is shown or from a click in
 * the grid's knBewerk column. knBewaar checks the combo choices, fills a missing number, user and
 * date, saves and reloads the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BeterSysDataLayer;
using BeterSysUtil;
using Edneeis.Controls;
using ScriptaUtil;
using MessageBox = System.Windows.Forms.MessageBox;

namespace GalsaVio
{
    public partial class FrmCRMCustomer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by the caller before the form loads; zero makes Load skip filling the grid and the
        /// customer number box.
        /// </summary>
        public int CustomerNumber;
        public FrmCRMCustomer()
        {
            InitializeComponent();
        }
        public void ShowContact(int ContactNumber)
        {
            // The table name is built from Program.Vestiging. Only the first row is read, so a
            // number with no matching row throws at Rows[0].
            DataTable dtc = GalsaVioUtil.dtAlgemeen("Select * from CRM" + Program.Vestiging + "Contacts where ContactNumber = " + ContactNumber,"Contact",Program.ConnectStringCRM);
            mcbGebruiker.SelectedItem = dtc.Rows[0]["GebruikerFollowUp"];
            // A null follow-up date shows as empty text; any other value shows in short date form.
            tbContactFollowUp.Text = dtc.Rows[0]["ContactFollowUp"] == DBNull.Value ? "" : Convert.ToDateTime(dtc.Rows[0]["ContactFollowUp"]).ToShortDateString();
            tbContactNote.Text = dtc.Rows[0]["ContactNote"].ToString();
            mcbCampaign.SelectedItem = dtc.Rows[0]["Campaign"];
            mcbContactType.SelectedItem= dtc.Rows[0]["ContactType"];
            tbGebruiker.Text = dtc.Rows[0]["Gebruiker"].ToString();
            tbContactNumber.Text = dtc.Rows[0]["ContactNumber"].ToString();
            tbContactDate.Text = dtc.Rows[0]["ContactDate"].ToString();
        }

        private async void FrmLORRALORCustomers_Load(object sender, EventArgs e)
        {
            if (CustomerNumber != 0)
            {
                VulDGV();
                tbCustomerNumber.Text = CustomerNumber.ToString();
            }
            await BeterSysUtil.McbClass.mcbGebruikerCreate(this, tbGebruikerFollowUp, toolTip1, "mcbGebruiker");
            // The field is replaced by the combo found under this name on tpContacts. If no
            // control has that name the cast yields null and the next line throws.
            mcbGebruiker = (MultiColumnComboBox)tabControl1.Controls["tpContacts"].Controls["mcbGebruiker"];
            mcbGebruiker.SelectedValue = Program.Gebruiker;
            BeterSysUtil.McbClass.mcbContactTypeCreate(this, tbContactType, toolTip1);
            mcbContactType = (MultiColumnComboBox)tabControl1.Controls["tpContacts"].Controls["mcbContactType"];
            // An index of -1 leaves no type chosen, so knBewaar will not save until the user picks
            // one.
            mcbContactType.SelectedIndex = -1;
            GalsaViomcbClass.mcbCampaignCreate(this, tbCampaignNumber, toolTip1);
            mcbCampaign = (MultiColumnComboBox)tabControl1.Controls["tpContacts"].Controls["mcbCampaign"];
            mcbCampaign.SelectedIndex = -1;
        }
        private void VulDGV()
        {
           GalsaVioUtil.vulDgvActies(this, true, true, true, CustomerNumber, dgvContacts.Name);
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            if (mcbContactType.SelectedIndex == -1)
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Kies nog een contactsoort", "", MessageBoxButtons.OK);
                mcbContactType.Select();
                return;
            }
            if (mcbCampaign.SelectedIndex == -1)
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Kies nog een campagne", "", MessageBoxButtons.OK);
                mcbCampaign.Select();
                return;
            }
            // An empty number marks a new contact, whose number is fetched by
            // HaalSysteemTabelByName for "ContactNumber".
            if (tbContactNumber.Text == "") 
                tbContactNumber.Text = (await GalsaVioUtil.HaalSysteemTabelByName("ContactNumber")).ToString();
            if(tbGebruiker.Text == "")
                tbGebruiker.Text = Program.Gebruiker;
            if (tbContactDate.Text == "")
                tbContactDate.Text = System.DateTime.Now.ToString();
            // The chosen combo values are copied into the text boxes before the whole form is
            // passed to SaveStamgegevens.
            tbCampaignNumber.Text = mcbCampaign.SelectedValue.ToString();
            tbContactType.Text = mcbContactType.SelectedValue.ToString();
            tbGebruikerFollowUp.Text = mcbGebruiker.SelectedValue.ToString();
            await GalsaVioUtil.SaveStamgegevens(this, Program.Vestiging);
            // The grid is reloaded so the saved contact shows in it.
            VulDGV();
        }

        private void FrmLORRALORCustomers_Shown(object sender, EventArgs e)
        {
            if (Tag != null)
            {
                // Tag must hold a string array whose first element is a contact number; any other
                // type makes this cast throw.
                string[] contactnumber = (string [])Tag;
                ShowContact(Convert.ToInt32(contactnumber[0]));
            }
        }

        private void dgvContacts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header report -1 for the row or column and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // Only clicks in the column named knBewerk open a contact.
            if (dgvContacts.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                ShowContact(Convert.ToInt32(dgvContacts.Rows[e.RowIndex].Cells["ContactNumber"].Value));
            }
        }

        private void knBeterSys_Click(object sender, EventArgs e)
        {
            ScriptaMessageBoxNew.Show("First check if customer has a BeterSys.PatientNummer, if yes, show the FrmBSPatientAfspraak, if no try to find the customer in BeterSys, fi not found create the customer as patient in BeterSys, then show FrmBSPatientAfspraak ","",MessageBoxButtons.OK);
        }
    }
}
