/*
 * Form for choosing report criteria (period, clinic, location, employees, treatments) that
 * relabels the inherited save button as a report button. The load handler sets up the location
 * field and then fills both list boxes, and each calendar button opens a date picker bound to its
 * own period text box.
 */
using BeterSysUtil;
using ScriptaUtil;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    public partial class FrmCRMResultaatTrajecten : GalsaVio.FrmCRMBasis
    {
        public FrmCRMResultaatTrajecten()
        {
            InitializeComponent();
        }

        private async void FrmCRMResultaatTrajecten_Load(object sender, EventArgs e)
        {
            base.knBewaar.Text = "Verslag";
            ScriptaTip1.SetToolTip(Controls["knBewaar"], "Maak een verslag met de geselecteerde criteria");

            // Awaited first, so the list boxes are filled only after the location setup has
            // finished.
            await McbClass.mcbLocatieCreate(this, tbLocatie, ScriptaTip1, false, false);

            VulListBoxMedewerkers();
            VulListBoxBehandelingen();
        }

        private void VulListBoxMedewerkers()
        {
        }

        private void VulListBoxBehandelingen()
        {
        }

        protected async override Task<bool> Bewaar()
        {
            ScriptaMessageBoxNew.Show("Code voor het maken van het rapport nog te schrijven");
            await Task.Delay(1);

            return true;
        }

        /// <summary>
        /// The calendar writes the chosen date back into tbPeriodeVan. Empty or unparseable text
        /// makes Convert.ToDateTime throw, which is swallowed, so pubDatumInitieel then stays
        /// unset.
        /// </summary>
        private void knDatumVanaf_Click(object sender, EventArgs e)
        {
            clKalender myKalender = new clKalender();

            myKalender.pubTextboxReferentie = tbPeriodeVan;
            try
            {
                myKalender.pubDatumInitieel = Convert.ToDateTime(tbPeriodeVan.Text);
            }
            catch
            {
            }

            myKalender.Show();
        }

        /// <summary>
        /// Works the same way as knDatumVanaf_Click, but for the end date in tbPeriodeTot.
        /// </summary>
        private void knPeriodeTot_Click(object sender, EventArgs e)
        {
            clKalender myKalender = new clKalender();

            myKalender.pubTextboxReferentie = tbPeriodeTot;
            try
            {
                myKalender.pubDatumInitieel = Convert.ToDateTime(tbPeriodeTot.Text);
            }
            catch
            {
            }

            myKalender.Show();
        }
    }
}
