/*
 * Edits one treatment-type record through a form whose hidden text boxes hold the stored values
 * while combo boxes let the user pick them. On Shown, each combo is created for its text box,
 * fetched back from Controls by name into its field, and cleared; if Tag carries a key, the record
 * is loaded and the combos are set from the loaded text. Bewaar goes the other way: it copies
 * combo selections into the text boxes, checks them, stamps user, date and machine, saves and
 * closes. The merge button moves every traject of this type to another type with SQL and then
 * deletes this type. Shown must have run first, because until then the combo fields hold instances
 * that were never added to the form.
 */
using BeterSysUtil;
using ScriptaUtil;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using static BeterSysUtil.Formulieren;

namespace GalsaVio
{
    public partial class FrmCRMTrajectSoortMaint : FrmCRMBasis
    {
        public FrmCRMTrajectSoortMaint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns false and keeps the form open when no category is chosen or the revenue is not
        /// an integer; returns true only after saving and closing. Specialism and status are
        /// optional: no selection gives an empty code and "0" respectively.
        /// </summary>
        protected override async Task<bool> Bewaar()
        {
            if (mcbSpecialismeCode.SelectedIndex == -1)
            {
                tbSpecialismeCode.Text = "";
            }
            else
            {
                tbSpecialismeCode.Text = mcbSpecialismeCode.SelectedValue.ToString();
            }
            if (mcbBehandelCategorie.SelectedIndex  == -1)
            {
                ScriptaMessageBoxNew.Show("Kies nog een behandelcategorie, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            tbBehandelCategorieNummer.Text = mcbBehandelCategorie.SelectedValue.ToString();

            // An empty key means a new record, so a key is fetched from the system table first.
            // That key stays filled even if the revenue check below fails, so a retry does not
            // fetch another one.
            if (tbKeyValue.Text == "")
            {
                tbKeyValue.Text = (await GalsaVioUtil.HaalSysteemTabelByName("CRMTrajectSoort")).ToString();
                ScriptaMessageBoxNew.Show("Denk ook nog aan de koppeling met de gebruikers die de intakes doen voor deze behandeling (CRM - CRM stam - Intake gebruikers/trajectsoort", "", MessageBoxButtons.OK, MessageBoxIcon.None);

            }
            if (mcbTrajectStatus.SelectedIndex == -1)
            {
                tbCRMTrajectStatus.Text = "0";
            }
            else
            {
                tbCRMTrajectStatus.Text = mcbTrajectStatus.SelectedValue.ToString();
            }
            //
            // bekijken of opbrengst is opgegeven.
            //
            if (tbTrajectOpbrengst.Text == "")
            {
                tbTrajectOpbrengst.Text = "0";
            }
            // Int32 conversion rejects decimals and out-of-range values and normalises the text,
            // e.g. "0250" becomes "250".
            try
            {
                tbTrajectOpbrengst.Text = Convert.ToInt32(tbTrajectOpbrengst.Text).ToString();
            }
            catch
            {
                ScriptaMessageBoxNew.Show("Bedragveld alleen met cijfers vullen svp", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                tbTrajectOpbrengst.Select();
                return false;
            }
            // The audit fields are set last, just before the save, so they reflect this save.
            tbGebruiker.Text = Program.Gebruiker;
            tbDatum.Text = DateTime.Now.ToString();
            tbComputer.Text = System.Environment.MachineName;
            await GalsaVioUtil.SaveStamgegevens(this, Program.Vestiging);
            Sluit();
            return true;
        }
        /// <summary>
        /// Each combo is selected by the exact control name its create call gives it, e.g.
        /// "mcbSpecialismen" for the specialism field; a name mismatch makes the cast yield null.
        /// </summary>
        private async void FrmCRMTrajectSoortMaint_Shown(object sender, EventArgs e)
        {
            BeterSysUtil.McbClass.mcbTrajectStatusCreate(this, tbCRMTrajectStatus, ScriptaTip1);
            mcbTrajectStatus = (Edneeis.Controls.MultiColumnComboBox)Controls["mcbTrajectStatus"];
            // With no trajectory statuses the form closes before any other combo is built.
            if (mcbTrajectStatus.Items.Count == 0)
            {
                ScriptaMessageBoxNew.Show("Nog geen trajectstatussen gedefinieerd, formulier wordt afgesloten", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                Close();
                return;
            }
            mcbTrajectStatus.SelectedIndex = -1;
            BeterSysUtil.McbClass.mcbSpecialismeCreate(this, tbSpecialismeCode, frmDTSpecialismen, ScriptaTip1);
            mcbSpecialismeCode = (Edneeis.Controls.MultiColumnComboBox)Controls["mcbSpecialismen"];
            mcbSpecialismeCode.SelectedIndex = -1;
            // This is the only combo creation that is awaited; it fills the merge target list.
            await BeterSysUtil.McbClass.mcbCRMTrajectSoortCreate(this, tbTrajectSoortMerge, true, ScriptaTip1, "mcbCRMTrajectSoort");
            mcbBehandelSoorten = (Edneeis.Controls.MultiColumnComboBox)Controls["mcbCRMTrajectSoort"];
            mcbBehandelSoorten.SelectedIndex = -1;
            BeterSysUtil.McbClass.mcbCRMBehandelCategorieCreate(this, tbBehandelCategorieNummer, ScriptaTip1);
            mcbBehandelCategorie = (Edneeis.Controls.MultiColumnComboBox)Controls["mcbBehandelCategorie"];
            mcbBehandelCategorie.SelectedIndex = -1;
            // A null Tag means a new record: all combos stay unselected.
            if (Tag != null)
            {
                bool geladen = false;
                try
                {
                    string[] tagParams = (string[])Tag;
                    // Tag must be a string array whose first element converts to an int. If it
                    // doesn't, or loading fails, the form is closed, so a save cannot add a new type.
                    geladen = await GalsaVioUtil.LaadStamgegevens(this, Program.Vestiging, Convert.ToInt32(tagParams[0]));
                }
                catch
                {
                }
                if (!geladen)
                {
                    ScriptaMessageBoxNew.Show("Behandeling kon niet geladen worden, formulier wordt afgesloten", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    Sluit();
                    return;
                }
                // After loading, the text boxes hold the stored codes; empty codes are skipped so
                // the combo keeps index -1, which Bewaar turns back into "" or "0".
                if (tbCRMTrajectStatus.Text != "")
                {
                    mcbTrajectStatus.SelectedValue = tbCRMTrajectStatus.Text;
                }
                if (tbSpecialismeCode.Text != "")
                {
                    mcbSpecialismeCode.SelectedValue = tbSpecialismeCode.Text;
                }

                if (tbBehandelCategorieNummer.Text != "")
                {
                    mcbBehandelCategorie.SelectedValue = tbBehandelCategorieNummer.Text;
                }
            }
        }
        /// <summary>
        /// Merging needs a chosen target, a saved current record, a different target and two
        /// integer keys; each failed check shows a message and stops.
        /// </summary>
        private async void knMergeTrajectSoort_Click(object sender, EventArgs e)
        {
            if (mcbBehandelSoorten.SelectedIndex == -1)
            {
                ScriptaMessageBoxNew.Show("Kies eerst een behandelsoort waarmee " + tbTrajectOmschrijving.Text + " moet worden samengevoegd, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            if (tbKeyValue.Text == "")
            {
                ScriptaMessageBoxNew.Show("Geintje zeker?", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            if (mcbBehandelSoorten.SelectedValue.ToString() == tbKeyValue.Text)
            {
                ScriptaMessageBoxNew.Show("Een behandelsoort kan niet met zichzelf worden samengevoegd, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            int nieuweTrajectSoort;
            int oudeTrajectSoort;
            // Both keys must parse as integers, so only their integer text is put into the SQL
            // statements below.
            if (!int.TryParse(mcbBehandelSoorten.SelectedValue.ToString(), out nieuweTrajectSoort) || !int.TryParse(tbKeyValue.Text, out oudeTrajectSoort))
            {
                ScriptaMessageBoxNew.Show("Ongeldige behandelsoort, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            if (ScriptaMessageBoxNew.Show("Moet behandelsoort " + tbTrajectOmschrijving.Text + " verdwijnen, en de reeds aanwezige trajecten met deze behandelsoort worden toegewezen aan behandelsoort: "+
                mcbBehandelSoorten.GetSelectedColumn("TrajectOmschrijving").ToString()
                + "?", "Mergen behandelsoorten", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
            {
                // Trajects are reassigned before the type is deleted, so none still refer to the
                // removed type. The table names get the branch string as a prefix.
                await BeterSysUtil.Formulieren.RunSQLAsync("update BS" + Program.VestigingString + "CRMTraject set CRMTrajectSoort = " + nieuweTrajectSoort.ToString() + "  where CRMTrajectSoort = " + oudeTrajectSoort.ToString(), true);
                await BeterSysUtil.Formulieren.RunSQLAsync("Delete from BS" + Program.VestigingString + "CRMTrajectSoort where CRMTrajectSoort = " + oudeTrajectSoort.ToString(), true);
                // The form closes only after a confirmed merge; answering No leaves it open and
                // unchanged.
                Sluit();
            }

        }
    }
}
