/*
 * Maintains one standard CRM email: name, subject, sender, active flag and a body with replaceable
 * fields. Load fills the field grid and builds the sender combo box. Shown then loads an existing
 * record when the caller set frmEMailNumber. Bewaar checks the input, copies the chosen sender
 * into tbEMailAfzender, stamps date, user and computer, assigns a key to a new record and hands
 * the form to the shared save routine. A field reaches the body in one of two ways: a double-click
 * inserts it at the caret, while the Kies button appends it.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;

using ScriptaUtil;
using BeterSysDataLayer;

using BeterSysUtil;


namespace GalsaVio
{
    public partial class FrmCRMEMailDefaultMaint : FrmCRMBasis
    {
        /// <summary>
        /// Stays -1 for a new email. The select form sets it before the form is shown, and only a
        /// value above -1 makes Shown load a record.
        /// </summary>
        public int frmEMailNumber = -1;

        /// <summary>
        /// This instance is a placeholder. Load replaces it with the combo box created on this
        /// form, and Bewaar reads that replacement.
        /// </summary>
        MultiColumnComboBox mcbEMailAfzender = new MultiColumnComboBox();


        //------------------------------------------------
        // Array met te vervangen velden wordt gevuld
        // Tijdens Load
        //------------------------------------------------

        FrmBSUEMailVeldenSelect FrmMailVeldenSelect = new FrmBSUEMailVeldenSelect();

        public FrmCRMEMailDefaultMaint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The picker is kept in a field and reused. A form shown with ShowDialog is hidden rather
        /// than disposed when it closes, so it can be shown again on the next double-click.
        /// </summary>
        private void tbDefaultInhoud_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Iets in te veranderen dmv veld tag op te zoeken.

            FrmMailVeldenSelect.ShowDialog();

            // The caret is read before Text is reassigned, because assigning Text resets the
            // selection. It is then placed after the inserted text: caret 6 plus a field of length
            // 8 gives 14.
            int cursorPos = tbDefaultInhoud.SelectionStart;
            tbDefaultInhoud.Text = tbDefaultInhoud.Text.Insert(cursorPos, FrmMailVeldenSelect.EmailVeldSelected);
            tbDefaultInhoud.SelectionStart = cursorPos + (FrmMailVeldenSelect.EmailVeldSelected).Length;
        }

        private void FrmCRMEMailDefaultMaint_Load(object sender, EventArgs e)
        {
            // ------------------------------------------
            // Dgv voor variabele velden instellen
            // ------------------------------------------

            dgvDefaultVelden.AutoGenerateColumns = false;
            // Without this the grid would show an empty new row, and its Kies button would append
            // an empty field.
            dgvDefaultVelden.AllowUserToAddRows = false;

            //----------------------------------------------------
            //  Velden kengetallen selecteren
            //----------------------------------------------------

            BeterSysUtil.clVervangVelden VervangVelden = new BeterSysUtil.clVervangVelden();

            // These are static settings on VindVelden, set before VindenVelden is called.
            BeterSysUtil.VindVelden.ToonCRMVelden = true;
            BeterSysUtil.VindVelden.ToonBeterSysVelden = false;

            DataTable dtVervangVelden = BeterSysUtil.VindVelden.VindenVelden(VervangVelden);

            dgvDefaultVelden.DataSource = dtVervangVelden;

            dgvDefaultVelden.pubSQLDGV = "Velden uit vervangvelden";

            // Kolommen instellen

            ScriptaUtil.Formulieren.AddTekstKolom(dgvDefaultVelden, "VeldNaam", "Naam", "VeldNaam", 20, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvDefaultVelden, "VeldToelichting", "Toelichting", "VeldToelichting", 60, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvDefaultVelden, "VeldTabel", "Tabel", "VeldTabel", 10, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvDefaultVelden, "VeldInhoud", "Voorbeeld", "VeldInhoud", 30, 0, "", "L", false, true, false, false, "");

            // dgvDefaultVelden_CellClick tests for the column name knKies, so the two must match.
            ScriptaUtil.Formulieren.AddButtonKolom(dgvDefaultVelden, "knKies", "Kies", 5, "Plaats dit standaardveld in de tekst");

            // The body width comes from the form width less 200 pixels, so a form 1253 wide gives
            // a body 1053 wide.
            tbDefaultInhoud.Width = this.Width - 200;

            // ----------------------------------------------------------------
            // mcbEMailAfzender maken en rechtstreeks onderhoud klaar zetten
            // ----------------------------------------------------------------

            GalsaViomcbClass.mcbEMailAfzenderCreate(this, tbEMailAfzender, ScriptaTip1);

            // The create call must have added a control named mcbEMailAfzender to this form, and
            // that control replaces the placeholder field. SelectedIndex -1 starts with no sender
            // chosen, so Bewaar can detect a missing choice.
            mcbEMailAfzender = (MultiColumnComboBox)this.Controls["mcbEMailAfzender"];

            mcbEMailAfzender.SelectedIndex = -1;
        }

        /// <summary>
        /// A click on the row header (column -1) or on the column header (row -1) returns before
        /// any indexing.
        /// </summary>
        private void dgvDefaultVelden_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // ------------------------------------------
            // Hier niet op klikken omdat het niet weer terug kan
            // ------------------------------------------

            if (e.ColumnIndex == -1)
                return;

            if (e.RowIndex == -1)
                return;

            if (dgvDefaultVelden.Columns[e.ColumnIndex].Name == "knKies")
            {
                // Appends at the end of the body, not at the caret, and wraps the field name in
                // percent signs: VeldNaam X gives %X%, and an empty cell gives %%.
                tbDefaultInhoud.Text = tbDefaultInhoud.Text + "%" + dgvDefaultVelden.Rows[e.RowIndex].Cells["VeldNaam"].Value?.ToString() + "%";
            }
        }

        /// <summary>
        /// Returns false without saving when a check fails or the shared save fails. On success the
        /// form closes before true is returned.
        /// </summary>
        protected async override Task<Boolean> Bewaar()
        {

            // --------------------
            // Keuzecontrole..
            // --------------------

            if (tbDefaultName.Text == "")
            {
                ScriptaMessageBoxNew.Show("Geef een naam voor deze standaard email, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            if (tbDefaultSubject.Text == "")
            {
                ScriptaMessageBoxNew.Show("Geef het standaard onderwerp voor dit emailtje, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            // Als de EMailSelected niet, dan uit de lijst halen

            if (mcbEMailAfzender.SelectedIndex == -1)
            {
                // If senders exist but none is chosen, saving is aborted.
                if (mcbEMailAfzender.Items.Count > 0)
                {
                    ScriptaMessageBoxNew.Show("Kies een EMailAfzender, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return false;
                }
                else if (mcbEMailAfzender.Items.Count == 0)
                {
                    // With no senders defined, this message only informs the user. There is no
                    // return here, so saving continues with whatever tbEMailAfzender already
                    // holds.
                    ScriptaMessageBoxNew.Show("Definieer nog een of meer afzenderadressen en pas dit default EMailtje aan", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }
            else
            {
                // The chosen sender's value overwrites the text box, so that value is what the box
                // holds at save time.
                tbEMailAfzender.Text = mcbEMailAfzender.SelectedValue.ToString();
            }


            // --------------------
            // Audit trail
            // --------------------

            tbDatum.Text = DateTime.Today.ToShortDateString();
            tbGebruiker.Text = Program.Gebruiker;
            tbComputer.Text = Environment.MachineName;

            // An empty key marks a new record. Its number is fetched by name from the system table
            // before the save runs, so the save always sees a key.
            if (tbKeyValue.Text == "")
                tbKeyValue.Text = (await BeterSysUtil.DataTabellen.HaalSysteemTabelIntOpNaam("CRMEmailDefaultNumber")).ToString();

            // --------------------
            // Bewaren
            // --------------------

            if (await BeterSysUtil.Formulieren.SaveStamgegevens(this, Program.Vestiging))
            {
                this.Sluit();
                return true;
            }

            return false;
        }

        private async void FrmCRMEMailDefaultMaint_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the grid and the sender combo box already exist when the
            // record is loaded into the form.
            if (frmEMailNumber > -1)
                await BeterSysUtil.Formulieren.LaadStamgegevens(this, frmEMailNumber, Program.Vestiging, this.Name);
        }
    }
}
