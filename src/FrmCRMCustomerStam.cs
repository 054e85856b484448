using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using BeterSysUtil;
using Edneeis.Controls;
using ScriptaUtil;

namespace GalsaVio
{
    /// <summary>
    /// Customer master data ("stam") on CRMCustomers: a new customer (Nieuw on the start list, a
    /// failed search prefilled with CustomerLastName or CustomerBirthDate, Inlezen in the info box
    /// with pubInfoBak) or an existing one (pubCustomer, inherited from FrmCRMBasis). The controls
    /// tb + column are loaded and saved by the master-data mechanism, tbKeyValue is
    /// CustomerNumber. The customer's phone numbers (CRMCustomerPhoneNumbers) are kept in a list
    /// and written on Bewaar.
    /// </summary>
    public partial class FrmCRMCustomerStam : FrmCRMBasis
    {
        public string CustomerLastName;
        public DateTime CustomerBirthDate;
        public string pubInfoBak;

        /// <summary>
        /// The phone numbers as shown; a new number has CustomerPhoneNumber 0 until it is saved.
        /// </summary>
        private DataTable dtTelefoon = new DataTable();
        private List<int> TelefoonGewist = new List<int>();
        private MultiColumnComboBox mcbTelefoonTypes = new MultiColumnComboBox();

        public FrmCRMCustomerStam()
        {
            InitializeComponent();
        }

        private async void FrmCRMCustomerStam_Shown(object sender, EventArgs e)
        {
            tbComputer.Text = System.Environment.MachineName;
            tbGebruiker.Text = Program.Gebruiker;
            tbDatum.Text = DateTime.Now.ToShortDateString();

            // The phone type box replaces tbTelefoonType and preselects the default type.
            GalsaViomcbClass.mcbTelefoonTypesCreate(this, tbTelefoonType, ScriptaTip1);
            mcbTelefoonTypes = (MultiColumnComboBox)Controls["mcbTelefoonTypes"];

            if (pubCustomer > 0)
            {
                await BeterSysUtil.Formulieren.LaadStamgegevens(this, pubCustomer, Program.Vestiging, this.Name);
            }
            else
            {
                // A new customer: prefilled from the failed search or the info mail.
                tbCustomerBeterSys.Text = "0";
                if (!string.IsNullOrEmpty(CustomerLastName)) tbCustomerLastName.Text = CustomerLastName;
                if (CustomerBirthDate != DateTime.MinValue) tbCustomerBirthDate.Text = CustomerBirthDate.ToShortDateString();
                if (!string.IsNullOrEmpty(pubInfoBak)) tbCustomerNote.Text = pubInfoBak;
            }

            VulTelefoon();
        }

        private void VulTelefoon()
        {
            TelefoonGewist.Clear();
            int Klant = tbKeyValue.Text == "" ? -1 : Convert.ToInt32(tbKeyValue.Text);
            // The left join keeps a number whose type is gone.
            dtTelefoon = ScriptaMySql.dtParameters("Select Phone.CustomerPhoneNumber, Phone.PhoneNumber, Phone.PhoneDescription, Phone.TelefoonTypeNummer, Types.TelefoonTypeCode " +
                " from BS" + Program.VestigingString + "CRMCustomerPhoneNumbers as Phone " +
                " left outer join BS" + Program.VestigingString + "CRMTelefoonTypes as Types on Phone.TelefoonTypeNummer = Types.TelefoonTypeNummer " +
                " where Phone.CustomerNumber = @Klant order by Phone.CustomerPhoneNumber;",
                new Dictionary<string, object> { { "@Klant", Klant } });

            dgvTelefoon.Columns.Clear();
            dgvTelefoon.DataSource = dtTelefoon;
            ScriptaUtil.Formulieren.AddTekstKolom(dgvTelefoon, "PhoneNumber", "Telefoon", "PhoneNumber", 14, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvTelefoon, "TelefoonTypeCode", "Type", "TelefoonTypeCode", 5, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvTelefoon, "PhoneDescription", "Omschrijving", "PhoneDescription", 20, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddButtonKolom(dgvTelefoon, "knWis", "Wis", 4, "Wis dit telefoonnummer (bij Bewaar)");
        }

        private void knTelefoonToevoegen_Click(object sender, EventArgs e)
        {
            if (tbPhoneNumber.Text.Trim() == "")
            {
                ScriptaMessageBoxNew.Show("Vul eerst een telefoonnummer in", "Telefoon");
                tbPhoneNumber.Select();
                return;
            }

            // Without a chosen type the number gets type 0 ('ONB', onbekend).
            DataRow drTelefoon = dtTelefoon.NewRow();
            drTelefoon["CustomerPhoneNumber"] = 0;
            drTelefoon["PhoneNumber"] = tbPhoneNumber.Text.Trim();
            drTelefoon["PhoneDescription"] = tbPhoneDescription.Text.Trim();
            drTelefoon["TelefoonTypeNummer"] = mcbTelefoonTypes.SelectedIndex == -1 ? 0 : Convert.ToInt32(mcbTelefoonTypes.SelectedValue);
            drTelefoon["TelefoonTypeCode"] = mcbTelefoonTypes.SelectedIndex == -1 ? "ONB" : mcbTelefoonTypes.Text;
            dtTelefoon.Rows.Add(drTelefoon);

            tbPhoneNumber.Text = "";
            tbPhoneDescription.Text = "";
            tbPhoneNumber.Select();
        }

        private void dgvTelefoon_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports -1.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            if (dgvTelefoon.Columns[e.ColumnIndex].Name == "knWis")
            {
                DataRow drTelefoon = ((DataRowView)dgvTelefoon.Rows[e.RowIndex].DataBoundItem).Row;
                // A saved number is deleted on Bewaar; a new one only leaves the list.
                int Nummer = Convert.ToInt32(drTelefoon["CustomerPhoneNumber"]);
                if (Nummer > 0) TelefoonGewist.Add(Nummer);
                dtTelefoon.Rows.Remove(drTelefoon);
            }
        }

        private void tbCustomerBirthDate_Leave(object sender, EventArgs e)
        {
            if (tbCustomerBirthDate.Text != "") ScriptaUtil.Formulieren.TestDatum(tbCustomerBirthDate, true);
        }

        protected async override Task<bool> Bewaar()
        {
            if (tbCustomerLastName.Text.Trim() == "")
            {
                ScriptaMessageBoxNew.Show("Vul de achternaam in, bewaren afgebroken", "Bewaren");
                tbCustomerLastName.Select();
                return false;
            }

            // An unknown birth date is stored as 1 January 1900, the value the other screens treat
            // as unknown.
            if (tbCustomerBirthDate.Text.Trim() == "") tbCustomerBirthDate.Text = new DateTime(1900, 1, 1).ToShortDateString();
            if (!ScriptaUtil.Formulieren.TestDatum(tbCustomerBirthDate, true))
            {
                ScriptaMessageBoxNew.Show("Geboortedatum is geen geldige datum, bewaren afgebroken", "Bewaren");
                tbCustomerBirthDate.Select();
                return false;
            }

            tbCustomerSex.Text = tbCustomerSex.Text.Trim().ToLower();
            if (tbCustomerSex.Text != "" && tbCustomerSex.Text != "m" && tbCustomerSex.Text != "v")
            {
                ScriptaMessageBoxNew.Show("Geslacht is m of v, bewaren afgebroken", "Bewaren");
                tbCustomerSex.Select();
                return false;
            }

            if (tbCustomerBeterSys.Text == "") tbCustomerBeterSys.Text = "0";

            // An empty key means a new customer, numbered from the system table.
            if (tbKeyValue.Text == "") tbKeyValue.Text = (await DataTabellen.HaalSysteemTabelIntOpNaam("CustomerNumber")).ToString();
            int Klant = Convert.ToInt32(tbKeyValue.Text);

            if (!await BeterSysUtil.Formulieren.SaveStamgegevens(this, Program.Vestiging)) { return false; }

            await BewaarTelefoon(Klant);

            pubCustomer = Klant;
            GalsaVioUtil.strCustomerNumber = Klant.ToString();

            // The cached row (tab titles, customer header) is dropped, so the next use reads the
            // saved data.
            if (Program.dtCustomers.Columns.Contains("CustomerNumber"))
            {
                foreach (DataRow dr in Program.dtCustomers.Select("CustomerNumber = " + Klant.ToString()))
                {
                    Program.dtCustomers.Rows.Remove(dr);
                }
            }

            VulTelefoon();
            return true;
        }

        private async Task BewaarTelefoon(int Klant)
        {
            foreach (int Nummer in TelefoonGewist)
            {
                await Task.Run(() => ScriptaMySql.RunSQL("Delete from BS" + Program.VestigingString + "CRMCustomerPhoneNumbers where CustomerPhoneNumber = @Nummer and CustomerNumber = @Klant;",
                    new Dictionary<string, object> { { "@Nummer", Nummer }, { "@Klant", Klant } }));
            }
            TelefoonGewist.Clear();

            foreach (DataRow drTelefoon in dtTelefoon.Rows)
            {
                if (Convert.ToInt32(drTelefoon["CustomerPhoneNumber"]) > 0) continue;

                int Nummer = await DataTabellen.HaalSysteemTabelIntOpNaam("CustomerPhoneNumber");
                await Task.Run(() => ScriptaMySql.RunSQL("Insert into BS" + Program.VestigingString + "CRMCustomerPhoneNumbers (CustomerPhoneNumber, CustomerNumber, PhoneNumber, PhoneDescription, TelefoonTypeNummer) " +
                    " values (@Nummer, @Klant, @Telefoon, @Omschrijving, @Type);",
                    new Dictionary<string, object> { { "@Nummer", Nummer }, { "@Klant", Klant }, { "@Telefoon", drTelefoon["PhoneNumber"] },
                                                     { "@Omschrijving", drTelefoon["PhoneDescription"] }, { "@Type", drTelefoon["TelefoonTypeNummer"] } }));
                drTelefoon["CustomerPhoneNumber"] = Nummer;
            }
        }
    }
}
