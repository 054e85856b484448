/*
 * Edits one CRM telephone type. When the form is shown it fills the computer, user and date
 * fields, and if Tag holds a string array it loads the record whose number is element 0. Saving
 * keeps a single default and gives new records a number before storing.
 */
using System;
using System.Threading.Tasks;
using BeterSysUtil;


namespace GalsaVio
{
    public partial class FrmCRMTelefoonTypeMaint : FrmCRMBasis
    {
        public FrmCRMTelefoonTypeMaint()
        {
            InitializeComponent();
        }

        protected async override Task<bool> Bewaar()
        {
            // When this type is marked default, the flag is cleared on every row first, so after
            // the save only this record keeps it.
            if (cbTelefoonTypeDefault.Checked)
            {
                await BeterSysUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMTelefoonTypes  set TelefoonTypeDefault = false;", true);
            }
            
            // An empty key marks a new record, which takes its number from the system table entry
            // named "TelefoonTypeNummer".
            if (tbKeyValue.Text == "") tbKeyValue.Text = (await DataTabellen.HaalSysteemTabelIntOpNaam("TelefoonTypeNummer")).ToString();
       
            await BeterSysUtil.Formulieren.SaveStamgegevens(this, Program.Vestiging);
           
            return true;
        }

        private async void FrmCRMTelefoonTypeMaint_Shown(object sender, EventArgs e)
        {
            tbComputer.Text = System.Environment.MachineName;
            tbGebruiker.Text = Program.Gebruiker;
            tbDatum.Text = DateTime.Now.ToShortDateString();



            if (this.Tag != null)
            {

                string[] KeyValue = (string[])this.Tag;

                await BeterSysUtil.Formulieren.LaadStamgegevens(this, Convert.ToInt32(KeyValue[0]), Program.Vestiging, this.Name);

            }


        }
    }
}
