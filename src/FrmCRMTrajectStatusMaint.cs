using System;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace GalsaVio
{
    public partial class FrmCRMTrajectStatusMaint : FrmCRMBasis
    {
        public FrmCRMTrajectStatusMaint()
        {
            InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private async void FrmCRMTrajectStatusMaint_Shown(object sender, EventArgs e)
        {
            // Tag holds a string array with the key as its first element. Any cast, parse or load
            // error is swallowed, and the form stays unfilled.
            if (Tag != null)
            {
                try
                {
                    string[] p = (string[])Tag;
                    await GalsaVioUtil.LaadStamgegevens(this, Program.Vestiging, Convert.ToInt32(p[0]));
                }
                catch
                {
                }
            }

        }
        protected override async Task<bool> Bewaar()
        {
            await Bewaarformulier();
            return true;
        }

        private async Task Bewaarformulier()
        {
            // An empty key marks a new status; a key is taken from the system table before saving.
            if (tbKeyValue.Text == "")
            {
                tbKeyValue.Text = (await GalsaVioUtil.HaalSysteemTabelByName("TrajectStatus")).ToString();
            }

            // Audit fields are filled just before the save so they are stored with the record.
            tbGebruiker.Text = Program.Gebruiker;
            tbDatum.Text = DateTime.Now.ToString();
            tbComputer.Text = Environment.MachineName.ToString();
            await GalsaVioUtil.SaveStamgegevens(this, Program.Vestiging);
        }
    }
}
