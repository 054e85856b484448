/*
 * Base form for record screens, with Sluiten and Bewaar buttons and four disabled boxes at the top
 * right for key value, date, user and computer. Bewaar awaits one of two virtual save methods,
 * chosen by pubBewaarAsync; derived forms override them, and the base versions only show a message
 * and return false. A string array in Tag can name a select form, which is made visible again in
 * the container's selected tab when this form closes. Each time the form is activated, a non-empty
 * key value is copied to a shared customer number.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Threading.Tasks;
using BeterSysDataLayer;
using ZendatixUtil;
using BeterSysUtil;
using Formulieren = BeterSysUtil.Formulieren;

namespace GalsaVio
{
    public partial class FrmCRMBasis : ZendatixForm
    {
        protected DataTable dtCustomer = new DataTable();
        public int pubCustomer = -1;
        /// <summary>
        /// Set from element 1 of a string[] Tag in Load and again in Shown; null, empty or "none"
        /// means no select form is shown again on closing.
        /// </summary>
        public string pubNaamSelectFormulier;
        /// <summary>
        /// False (the default) makes the Bewaar button await Bewaar; true makes it await
        /// BewaarAsync.
        /// </summary>
        public bool pubBewaarAsync = false;

        public FrmCRMBasis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing true hides all eight key, date, user and computer controls, and false shows
        /// them.
        /// </summary>
        protected virtual void MaakControlsOnzichtbaar(bool MaakOnzichtbaar)
        {
            tbComputer.Visible = !MaakOnzichtbaar;
            tbDatum.Visible = !MaakOnzichtbaar;
            tbGebruiker.Visible = !MaakOnzichtbaar;
            tbKeyValue.Visible = !MaakOnzichtbaar;
            lblComputer.Visible = !MaakOnzichtbaar;
            lblDatum.Visible = !MaakOnzichtbaar;
            lblGebruiker.Visible = !MaakOnzichtbaar;
            lblKeyValue.Visible = !MaakOnzichtbaar;
        }

        private void knSluit_Click(object sender, EventArgs e)
        {
            Sluit();
        }

        /// <summary>
        /// A modal form only closes. A non-modal form closes, then finds tabControl1 on the open
        /// FrmBSContainer form. The first control in the selected tab that casts to Form is shown
        /// maximized; controls that fail the cast throw and are skipped. An empty tab calls
        /// SluitenTabblad instead.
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

                var tblControl = (TabControl)Application.OpenForms["FrmBSContainer"].Controls["tabControl1"];

                if (tblControl.SelectedTab.Controls.Count > 0)
                {
                    for (int i = 0; i < tblControl.SelectedTab.Controls.Count; i++)
                    {
                        try
                        {
                            Form vorigForm = (Form)tblControl.SelectedTab.Controls[i];

                            vorigForm.WindowState = FormWindowState.Maximized;
                            vorigForm.Visible = true;
                            break;
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
                else
                {
                    Formulieren.SluitenTabblad("");
                }
            }
        }

        protected virtual async Task<bool> Bewaar()
        {
            // The one-millisecond delay gives the method an awaited step before it shows the
            // message.
            await Task.Delay(1);
            ZendatixMessageBoxNew.Show("Methode 'Bewaar' moet in het afgeleide formulier nog overschreven worden, waarschuw Zendatix Consultancy");
            return false;
        }

        protected virtual async Task<bool> BewaarAsync()
        {
            ZendatixMessageBoxNew.Show("Methode 'BewaarAsync' moet in het afgeleide formulier nog overschreven worden, waarschuw Zendatix Consultancy");
            return false;
        }

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            if (!pubBewaarAsync)
            {
                // The result of Bewaar is awaited, but neither value leads to any further step
                // here.
                if (await Bewaar()) { }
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
                    // A Tag of another type, or an array with fewer than two elements, throws here
                    // and is ignored, so the field keeps its value.
                    string[] tagParams = (string[])Tag;
                    pubNaamSelectFormulier = tagParams[1];
                }
                catch { }
            }
        }

        private void FrmCRMBasis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Als dit form vanuit een Select-formulier is opgestart, dan moet dat Select-formulier weer zichtbaar worden wanneer dit form gesloten wordt
            if (pubNaamSelectFormulier != null && pubNaamSelectFormulier != "" && pubNaamSelectFormulier != "none")
            {
                var tblControl = (TabControl)Application.OpenForms["FrmBSContainer"].Controls["tabControl1"];
                try
                {
                    // The select form is looked up by control name in the selected tab. If no
                    // control has that name, the lookup gives null, and the exception on setting
                    // Visible is swallowed.
                    tblControl.SelectedTab.Controls[pubNaamSelectFormulier].Visible = true;
                }
                catch { }
            }
        }

        private void FrmCRMBasis_Shown(object sender, EventArgs e)
        {
            int schermBreedte = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Width;

            int afstandTotRand = tbKeyValue.Right;

            // Indien ivm schermbreedte nodig!
            int verschuiving = schermBreedte - afstandTotRand - 50;   // 50 is marge aan de rechterkant
            // Example: with a screen width of 800 and tbKeyValue.Right at 864, 864 > 750, so every
            // control moves by 800 - 864 - 50 = -114 and the right edge lands at 750.
            if (afstandTotRand > (schermBreedte - 50))
            {
                tbKeyValue.Left += verschuiving;
                lblKeyValue.Left += verschuiving;
                tbComputer.Left += verschuiving;
                lblComputer.Left += verschuiving;
                tbDatum.Left += verschuiving;
                lblDatum.Left += verschuiving;
                tbGebruiker.Left += verschuiving;
                lblGebruiker.Left += verschuiving;
            }
            // Einde indien ivm schermbreedte nodig!

            if (Tag != null)
            {
                try
                {
                    string[] tagParams = (string[])Tag;
                    pubNaamSelectFormulier = tagParams[1];
                }
                catch { }
            }
        }

        private void FrmCRMBasis_Activated(object sender, EventArgs e)
        {
            // Whichever form was activated last with a key value sets
            // GalsaVioUtil.strCustomerNumber.
            if (tbKeyValue.Text != "")
            {
                GalsaVioUtil.strCustomerNumber = tbKeyValue.Text;
            }
        }
    }
}
