/*
 * Base form for CRM edit screens, with a close button and a save button that derived forms fill in
 * by overriding the save methods. Saving calls either Bewaar or BewaarAsync, depending on
 * pubBewaarAsync. When the form is not modal, it lives in the selected tab of the open form
 * FrmBSContainer, and closing it brings back another form on that tab. The Tag property can carry
 * a string array whose second element names a control on the selected tab, and that control is
 * made visible again when this form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;



namespace GalsaVio
{
    //--------------------------------------------------------------------------
    public partial class FrmCRMBasisAutoForm : ScriptaForm
    {
        /// <summary>
        /// When true, the save button awaits BewaarAsync instead of calling Bewaar.
        /// </summary>
        public bool pubBewaarAsync = false;
        protected DataTable  dtCustomer = new DataTable();
        public int pubCustomer = -1;

        /// <summary>
        /// Filled from Tag[1] in Load and Shown, and read in FormClosing; stays null if Tag never
        /// holds a usable array.
        /// </summary>
        string NaamSelectFormulier;
        //----------------------------------------------------------
        public FrmCRMBasisAutoForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Empty hook that derived forms can override.
        /// </summary>
        protected virtual void MaakControlsOnzichtbaar(bool MaakOnzichtbaar)
        {

        }

        //----------------------------------------------------------
        private void knSluit_Click(object sender, EventArgs e)
        {
            Sluit();
        }
        /// <summary>
        /// A modal form just closes. Otherwise, after closing, the first control on the selected
        /// tab that casts to Form is maximized and shown. Controls that fail the cast throw and are
        /// skipped. If no such form is found, the selected tab is removed by its name.
        /// </summary>
        protected virtual void Sluit()
        {
            if (Modal)
            {
                Close();
            }
            else
            {
                Close();
                TabControl tabcontrol = (TabControl)Application.OpenForms["FrmBSContainer"].Controls["tabControl1"];
                for (int Volgnr = 0; Volgnr < tabcontrol.SelectedTab.Controls.Count; Volgnr++)
                {
                    try
                    {
                        Form LFrm = (Form)tabcontrol.SelectedTab.Controls[Volgnr];
                        LFrm.WindowState = FormWindowState.Maximized;
                        LFrm.Visible = true;
                        return;
                    }
                    catch
                    {

                    }
                }
                tabcontrol.TabPages.Remove(tabcontrol.TabPages[tabcontrol.SelectedTab.Name]);
            }

        }
        //------------------------------------------------------------------
        protected virtual bool Bewaar()
        {
            // The base version only shows a warning and reports failure, so derived forms must
            // override it.
            ScriptaMessageBoxNew.Show("Methode 'Bewaar' moet in het afgeleide formulier nog overschreven worden, waarschuw Voorbeeld Software", "");

            return false;
        }

        protected virtual async Task<bool> BewaarAsync()
        {
            ScriptaMessageBoxNew.Show("Methode 'BewaarAsync' moet in het afgeleide formulier nog overschreven worden, waarschuw Voorbeeld Software", "");

            return false;
        }

        //----------------------------------------
        private async void knBewaar_Click(object sender, EventArgs e)
        {
            if (pubBewaarAsync == false)
            {
                if (Bewaar() == true)
                {

                }
            }
            else
            {
                await BewaarAsync();
            }
        }

        private void FrmCRMBasis_Load(object sender, EventArgs e)
        {
            if (Tag != null)
            {
                try
                {
                    // Tag must be a string array with at least two elements; otherwise the
                    // exception is swallowed.
                    string[] Par = (string[])Tag;
                    NaamSelectFormulier = Par[1];
                }
                catch
                {
                }
            }
            // Runs after Tag is read, styling the form's fields with the shared ScriptaColor.
            Formulieren.ScriptaVelden(this, ScriptaUtil.Program.ScriptaColor);

        }
        //------------------------------------------------------------
        private void FrmCRMBasis_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (NaamSelectFormulier != "")
            {
                // Assumes FrmBSContainer with tabControl1 is open; this lookup is outside the try.
                TabControl tabcontrol = (TabControl)Application.OpenForms["FrmBSContainer"].Controls["tabControl1"];
                try
                {
                    tabcontrol.SelectedTab.Controls[NaamSelectFormulier].Visible = true;
                }
                catch
                {
                }
            }
        }
        //---------------------------------------------------
        private void FrmCRMBasis_Shown(object sender, EventArgs e)
        {
            int schermbreedte = SystemInformation.PrimaryMonitorSize.Width;

            if (Tag != null)
            {
                try
                {
                    string[] Par = (string[])Tag;
                    // Repeats the Load step, so a Tag assigned after Load still takes effect.
                    NaamSelectFormulier = Par[1];
                }
                catch
                {

                }
            }
        }

        private void FrmCRMBasis_Activated(object sender, EventArgs e)
        {

        }


    }
}
