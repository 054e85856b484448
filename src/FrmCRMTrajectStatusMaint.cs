/*
 * Edits one CRM trajectory status. When shown, it loads the record whose key is the first entry of
 * a string array in Tag. On save, a missing key is filled with a new number from
 * HaalSysteemTabelByName. The user, time and machine are stamped before SaveStamgegevens stores
 * the form.
 */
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

        /// <summary>
        /// When Tag is null nothing is loaded and the form stays empty for a new status.
        /// </summary>
        private async void FrmCRMTrajectStatusMaint_Shown(object sender, EventArgs e)
        {
            // Tag holds a string array with the key as its first element. On any cast, parse or
            // load error the form is closed, so a save cannot add a new status.
            if (Tag != null)
            {
                bool geladen = false;
                try
                {
                    string[] tagParams = (string[])Tag;
                    geladen = await GalsaVioUtil.LaadStamgegevens(this, Program.Vestiging, Convert.ToInt32(tagParams[0]));
                }
                catch
                {
                }
                if (!geladen)
                {
                    ScriptaUtil.ScriptaMessageBoxNew.Show("Trajectstatus kon niet geladen worden, formulier wordt afgesloten", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    Sluit();
                }
            }

        }
        /// <summary>
        /// Returns true whenever Bewaarformulier completes; an exception from the save propagates
        /// out of the await instead.
        /// </summary>
        protected override async Task<bool> Bewaar()
        {
            await Bewaarformulier();
            return true;
        }

        private async Task Bewaarformulier()
        {
            // An empty key marks a new status; the number returned for "TrajectStatus" becomes its
            // key before saving.
            if (tbKeyValue.Text == "")
            {
                tbKeyValue.Text = (await GalsaVioUtil.HaalSysteemTabelByName("TrajectStatus")).ToString();
            }

            // These audit fields are overwritten on every save with the current user, local time
            // and machine name.
            tbGebruiker.Text = Program.Gebruiker;
            tbDatum.Text = DateTime.Now.ToString();
            tbComputer.Text = Environment.MachineName;
            await GalsaVioUtil.SaveStamgegevens(this, Program.Vestiging);
        }
    }
}
