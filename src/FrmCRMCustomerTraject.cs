/*
 * Lists the CRM trajects of one relation in a grid and edits one traject at a time through four
 * combo boxes, each paired with a text box. When the form is shown, it takes the relation number
 * from the base form, builds the combos and fills the grid. If CRMTraject was set beforehand, it
 * then loads that traject. Loading copies text-box codes into the combos, while Ververs copies
 * combo selections back into the text boxes before saving, so both directions need the combos that
 * the Shown handler creates.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;
using ScriptaUtil;

namespace GalsaVio
{
    public class FrmCRMCustomerTraject : FrmCRMCustomerBasisSelect
    {
        /// <summary>
        /// The traject being edited, where 0 means none. A caller can set it before the form is
        /// shown to open that traject; the grid's edit button overwrites it.
        /// </summary>
        public int CRMTraject = 0;
        /// <summary>
        /// Overwritten in the Shown handler from frmCustomer. While it is 0, VulDGVAsync returns
        /// without loading any rows.
        /// </summary>
        public int RelatieNummer;

        public FrmCRMCustomerTraject()
        {
            InitializeComponent();

            knScriptaVervers.Text = "Bewaar";

            // This runs after InitializeComponent, so this tooltip replaces the reload text set
            // there. The button is found by its Name in Controls.
            ttScripta.SetToolTip(Controls["knScriptaVervers"], "Bewaar de (gewijzigde) gegevens van traject");
        }

        /// <summary>
        /// Writes each combo's selected value into its paired text box, or an empty string when
        /// nothing is selected (SelectedIndex -1). The save is awaited only after all four boxes
        /// are updated. Because the method is async void, the caller cannot wait for the save to
        /// finish.
        /// </summary>
        protected override async void Ververs()
        {
            if (mcbCRMTrajectSoort.SelectedIndex == -1)
            {
                tbCRMTrajectSoort.Text = "";
            }
            else
            {
                tbCRMTrajectSoort.Text = mcbCRMTrajectSoort.SelectedValue.ToString();
            }

            if (mcbCRMTrajectStatus.SelectedIndex == -1)
            {
                tbCRMTrajectStatus.Text = "";
            }
            else
            {
                tbCRMTrajectStatus.Text = mcbCRMTrajectStatus.SelectedValue.ToString();
            }

            if (mcbTrajectCampagne.SelectedIndex == -1)
            {
                tbTrajectCampagne.Text = "";
            }
            else
            {
                tbTrajectCampagne.Text = mcbTrajectCampagne.SelectedValue.ToString();
            }

            if (mcbCRMTrajectContactType.SelectedIndex == -1)
            {
                tbContactType.Text = "";
            }
            else
            {
                tbContactType.Text = mcbCRMTrajectContactType.SelectedValue.ToString();
            }

            await GalsaVio.GalsaVioUtil.SaveStamgegevens(this, Program.Vestiging);
        }

        /// <summary>
        /// Only stamps the machine name, current user and local time into the audit boxes; this
        /// override changes no other field.
        /// </summary>
        protected override void Nieuw()
        {
            tbComputer.Text = System.Environment.MachineName;
            tbGebruiker.Text = Program.Gebruiker;
            // DateTime.Now.ToString() uses the current culture's format, so the stored text
            // differs between machines with other regional settings.
            tbDatum.Text = DateTime.Now.ToString();
        }

        protected override async Task VulDGVAsync()
        {
            //***************************************************************
            // Als geen relatienummer is opgegeven dan geen traject ophalen
            //***************************************************************
            if (RelatieNummer == 0) { return; }

            //***************************************************************
            // Vraag alle trajectregels op van relatienummer
            //***************************************************************
            DataTable dtTrajecten;

            // The table names are built from "BS" plus the branch string, so a branch string of
            // "01" would query BS01CRMTraject. The inner joins drop any traject whose soort or
            // status has no matching row. Rows come newest start date first.
            dtTrajecten = await CyraRaUtil.DataTabellen.dtAlgemeenAsync("Select CRMTraject.*, CRMTrajectSoort.*, CRMTrajectStatus.* from BS" + Program.VestigingString + "CRMTraject as CRMTraject " +
                                                                         " inner join BS" + Program.VestigingString + "CRMTrajectSoort as CRMTrajectSoort on CRMTraject.CRMTrajectSoort = CRMTrajectSoort.CRMTrajectSoort " +
                                                                         " inner join BS" + Program.VestigingString + "CRMTrajectStatus as CRMTrajectStatus on CRMTraject.CRMTrajectStatus = CRMTrajectStatus.CRMTrajectStatus " +
                                                                         " where RelatieNummer = " + RelatieNummer.ToString() + " order by TrajectStartDatum DESC;");

            //***************************************************************
            // Koppel de traject gegevens aan de DVG zichtbaar voor gebruiker
            //***************************************************************
            dgvSelect.Columns.Clear();
            // Clearing the columns and switching off auto-generation make a refill show only the
            // columns added below. Without this, columns would pile up on each refill, or every
            // joined field would appear.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dtTrajecten;

            // A width of 0 keeps the traject number in each row for the click handler without
            // taking visible space.
            Formulieren.AddTekstKolom(dgvSelect, "CRMTraject", "Traject", "CRMTraject", 0, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TrajectStartDatum", "Start", "TrajectStartDatum", 10, -1, "Startdatum traject", "L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(dgvSelect, "CRMTrajectLopend", "Lopend", "CRMTrajectLopend", 5, "Is dit een lopend CRM traject", false);
            Formulieren.AddTekstKolom(dgvSelect, "CRMTrajectStoortCode", "Code", "TrajectSoortCode", 5, 0, "Trajectsoortcode", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "StatusSorteerCode", "Status", "StatusSorteerCode", 5, 0, "Trajectstatuscode", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TrajectAantekening", "Aantekening", "TrajectAantekening", 30, 0, "", "L", false, true, false, false, "");
            // The button column's Name, knBewerk, is what dgvSelect_CellClick checks to start
            // editing.
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 5, "Bewerk dit traject");
        }

        /// <summary>
        /// Ignores header clicks, where the row or column index is -1. A click in the knBewerk
        /// column loads that row's traject; clicks in other cells do nothing.
        /// </summary>
        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //****************************************************
            // Klikken op de kop, niets doen!
            //****************************************************
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            //****************************************************
            // Knop bewerken: laad het gekozen traject
            //****************************************************
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                // This relies on the hidden "CRMTraject" column added in VulDGVAsync. Renaming
                // that column breaks the lookup. VulCRMTraject also sets the combos, which Bewaar
                // copies back into the fields.
                CRMTraject = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["CRMTraject"].Value);
                VulCRMTraject(CRMTraject);
            }
        }

        private async void FrmCRMCustomerTraject_Shown(object sender, EventArgs e)
        {
            // frmCustomer from the base form decides whose trajects are listed. It must be copied
            // before the grid fill below.
            RelatieNummer = frmCustomer;

            //***********************************************
            //  Maak een nieuwe Mcb voor Campagne
            //***********************************************
            GalsaViomcbClass.mcbCampaignCreate(this, tbTrajectCampagne, ttScripta);
            // The helper adds a combo to Controls under the name mcbCampaign, and this lookup must
            // use exactly that name. If the name is not found, the lookup yields null and the next
            // line fails.
            mcbTrajectCampagne = ((MultiColumnComboBox)Controls["mcbCampaign"]);
            // Starting with no selection means Ververs writes an empty string rather than a
            // default value.
            mcbTrajectCampagne.SelectedIndex = -1;

            //***********************************************
            //  Maak een nieuwe Mcb voor CRMTrajectStatus
            //***********************************************
            CyraRaUtil.McbClass.mcbTrajectStatusCreate(this, tbCRMTrajectStatus, ttScripta);
            mcbCRMTrajectStatus = ((MultiColumnComboBox)Controls["mcbTrajectStatus"]);
            mcbCRMTrajectStatus.SelectedIndex = -1;

            //***********************************************
            //  Maak een nieuwe Mcb voor CRMTrajectSoort
            //***********************************************
            await CyraRaUtil.McbClass.mcbCRMTrajectSoortCreate(this, tbCRMTrajectSoort, true, ttScripta, "mcbCRMTrajectSoort");
            mcbCRMTrajectSoort = ((MultiColumnComboBox)Controls["mcbCRMTrajectSoort"]);
            mcbCRMTrajectSoort.SelectedIndex = -1;

            //***********************************************
            //  Maak een nieuwe Mcb voor Contact Type
            //***********************************************
            CyraRaUtil.McbClass.mcbContactTypeCreate(this, tbContactType, ttScripta);
            mcbCRMTrajectContactType = ((MultiColumnComboBox)Controls["mcbContactType"]);
            mcbCRMTrajectContactType.SelectedIndex = -1;

            // The grid fill and the traject load come only after all four combos exist, because
            // VulCRMTraject sets their SelectedValue.
            await VulDGVAsync();
            if (CRMTraject != 0)
            {
                VulCRMTraject(CRMTraject);
            }
        }

        /// <summary>
        /// Awaits LaadStamgegevens for the given traject number, then selects in each combo the row
        /// whose value equals its text box; an empty box clears the selection. This is the reverse
        /// of Ververs.
        /// </summary>
        private async void VulCRMTraject(int TrajectNummer)
        {
            await GalsaVio.GalsaVioUtil.LaadStamgegevens(this, Program.Vestiging, TrajectNummer);

            if (tbTrajectCampagne.Text != "")
            {
                mcbTrajectCampagne.SelectedValue = tbTrajectCampagne.Text;
            }
            else
            {
                mcbTrajectCampagne.SelectedIndex = -1;
            }

            if (tbCRMTrajectSoort.Text != "")
            {
                mcbCRMTrajectSoort.SelectedValue = tbCRMTrajectSoort.Text;
            }
            else
            {
                mcbCRMTrajectSoort.SelectedIndex = -1;
            }

            if (tbCRMTrajectStatus.Text != "")
            {
                mcbCRMTrajectStatus.SelectedValue = tbCRMTrajectStatus.Text;
            }
            else
            {
                mcbCRMTrajectStatus.SelectedIndex = -1;
            }

            if (tbContactType.Text != "")
            {
                mcbCRMTrajectContactType.SelectedValue = tbContactType.Text;
            }
            else
            {
                mcbCRMTrajectContactType.SelectedIndex = -1;
            }
        }

        private void knScriptaNieuw_Click(object sender, EventArgs e)
        {
        }

        #region Opmaak Scherm

        /// <summary>
        /// The Shown handler replaces each of these with the combo its helper creates. These first
        /// instances only matter if code reads the fields before Shown runs.
        /// </summary>
        private MultiColumnComboBox mcbCRMTrajectStatus = new MultiColumnComboBox();
        private MultiColumnComboBox mcbCRMTrajectSoort = new MultiColumnComboBox();
        private MultiColumnComboBox mcbTrajectCampagne = new MultiColumnComboBox();
        private MultiColumnComboBox mcbCRMTrajectContactType = new MultiColumnComboBox();
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// components is disposed only when disposing is true and it was created; the base form
        /// then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Opmaak Scherm

        #region InitializeComponent
        /// <summary>
        /// Adds the traject fields and labels to the inherited layout, and calling
        /// SetChildIndex(..., 0) on each control fixes the z-order. tbContactType is registered
        /// under the Name tbCRMTrajectContactType, which matters for any lookup by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.tbOmschrijving = new ScriptaUtil.ScriptaTextBox();
            this.tbCRMTrajectStatus = new ScriptaUtil.ScriptaTextBox();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.tbCRMTrajectSoort = new ScriptaUtil.ScriptaTextBox();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.tbTrajectCampagne = new ScriptaUtil.ScriptaTextBox();
            this.label4 = new ScriptaUtil.ScriptaLabel();
            this.tbTrajectStartDatum = new ScriptaUtil.ScriptaTextBox();
            this.label5 = new ScriptaUtil.ScriptaLabel();
            this.tbCRMTraject = new ScriptaUtil.ScriptaTextBox();
            this.tbContactType = new ScriptaUtil.ScriptaTextBox();
            this.label6 = new ScriptaUtil.ScriptaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbCustomerData
            // 
            this.tbCustomerData.Size = new System.Drawing.Size(725, 77);
            // 
            // knHeight
            // 
            this.ttScripta.SetToolTip(this.knHeight, "Verminder de hoogte van de scrolllijst als niet alle regels zichtbaar zijn");
            // 
            // knScriptaVervers
            // 
            this.ttScripta.SetToolTip(this.knScriptaVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knScriptaNieuw
            // 
            this.ttScripta.SetToolTip(this.knScriptaNieuw, "Maak velden leeg om een nieuw traject in te voeren");
            this.knScriptaNieuw.Click += new System.EventHandler(this.knScriptaNieuw_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "Omschrijving";
            // 
            // tbOmschrijving
            // 
            this.tbOmschrijving.ScriptaTextDUT = null;
            this.tbOmschrijving.ScriptaTextENG = null;
            this.tbOmschrijving.ContextHelpID = "tbOmschrijving";
            this.tbOmschrijving.ScriptaDbType = null;
            this.tbOmschrijving.Location = new System.Drawing.Point(120, 66);
            this.tbOmschrijving.Name = "tbOmschrijving";
            this.tbOmschrijving.ScriptaHelpNummer = 0;
            this.tbOmschrijving.ScriptaVeld = false;
            this.tbOmschrijving.Size = new System.Drawing.Size(410, 20);
            this.tbOmschrijving.TabIndex = 10;
            this.tbOmschrijving.TextOld = null;
            // 
            // tbCRMTrajectStatus
            // 
            this.tbCRMTrajectStatus.ScriptaTextDUT = null;
            this.tbCRMTrajectStatus.ScriptaTextENG = null;
            this.tbCRMTrajectStatus.ContextHelpID = "tbCRMTrajectStatus";
            this.tbCRMTrajectStatus.ScriptaDbType = null;
            this.tbCRMTrajectStatus.Location = new System.Drawing.Point(120, 92);
            this.tbCRMTrajectStatus.Name = "tbCRMTrajectStatus";
            this.tbCRMTrajectStatus.ScriptaHelpNummer = 0;
            this.tbCRMTrajectStatus.ScriptaVeld = false;
            this.tbCRMTrajectStatus.Size = new System.Drawing.Size(107, 20);
            this.tbCRMTrajectStatus.TabIndex = 12;
            this.tbCRMTrajectStatus.TextOld = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "Behandeling status";
            // 
            // tbCRMTrajectSoort
            // 
            this.tbCRMTrajectSoort.ScriptaTextDUT = null;
            this.tbCRMTrajectSoort.ScriptaTextENG = null;
            this.tbCRMTrajectSoort.ContextHelpID = "tbCRMTrajectSoort";
            this.tbCRMTrajectSoort.ScriptaDbType = null;
            this.tbCRMTrajectSoort.Location = new System.Drawing.Point(344, 92);
            this.tbCRMTrajectSoort.Name = "tbCRMTrajectSoort";
            this.tbCRMTrajectSoort.ScriptaHelpNummer = 0;
            this.tbCRMTrajectSoort.ScriptaVeld = false;
            this.tbCRMTrajectSoort.Size = new System.Drawing.Size(186, 20);
            this.tbCRMTrajectSoort.TabIndex = 14;
            this.tbCRMTrajectSoort.TextOld = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(253, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 15);
            this.label3.TabIndex = 13;
            this.label3.Text = "Traject soort";
            // 
            // tbTrajectCampagne
            // 
            this.tbTrajectCampagne.ScriptaTextDUT = null;
            this.tbTrajectCampagne.ScriptaTextENG = null;
            this.tbTrajectCampagne.ContextHelpID = "tbTrajectCampagne";
            this.tbTrajectCampagne.ScriptaDbType = null;
            this.tbTrajectCampagne.Location = new System.Drawing.Point(120, 118);
            this.tbTrajectCampagne.Name = "tbTrajectCampagne";
            this.tbTrajectCampagne.ScriptaHelpNummer = 0;
            this.tbTrajectCampagne.ScriptaVeld = false;
            this.tbTrajectCampagne.Size = new System.Drawing.Size(107, 20);
            this.tbTrajectCampagne.TabIndex = 16;
            this.tbTrajectCampagne.TextOld = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 15);
            this.label4.TabIndex = 15;
            this.label4.Text = "Bron";
            // 
            // tbTrajectStartDatum
            // 
            this.tbTrajectStartDatum.ScriptaTextDUT = null;
            this.tbTrajectStartDatum.ScriptaTextENG = null;
            this.tbTrajectStartDatum.ContextHelpID = "tbTrajectStartDatum";
            this.tbTrajectStartDatum.ScriptaDbType = null;
            this.tbTrajectStartDatum.Location = new System.Drawing.Point(120, 144);
            this.tbTrajectStartDatum.Name = "tbTrajectStartDatum";
            this.tbTrajectStartDatum.ScriptaHelpNummer = 0;
            this.tbTrajectStartDatum.ScriptaVeld = false;
            this.tbTrajectStartDatum.Size = new System.Drawing.Size(107, 20);
            this.tbTrajectStartDatum.TabIndex = 18;
            this.tbTrajectStartDatum.TextOld = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 17;
            this.label5.Text = "Startdatum";
            // 
            // tbCRMTraject
            // 
            this.tbCRMTraject.ScriptaTextDUT = null;
            this.tbCRMTraject.ScriptaTextENG = null;
            this.tbCRMTraject.ContextHelpID = "tbCRMTraject";
            this.tbCRMTraject.ScriptaDbType = null;
            this.tbCRMTraject.Location = new System.Drawing.Point(780, 86);
            this.tbCRMTraject.Name = "tbCRMTraject";
            this.tbCRMTraject.ReadOnly = true;
            this.tbCRMTraject.ScriptaHelpNummer = 0;
            this.tbCRMTraject.ScriptaVeld = false;
            this.tbCRMTraject.Size = new System.Drawing.Size(79, 20);
            this.tbCRMTraject.TabIndex = 19;
            this.tbCRMTraject.TextOld = null;
            // 
            // tbContactType
            // 
            this.tbContactType.ScriptaTextDUT = null;
            this.tbContactType.ScriptaTextENG = null;
            this.tbContactType.ContextHelpID = "tbContactType";
            this.tbContactType.ScriptaDbType = null;
            this.tbContactType.Location = new System.Drawing.Point(344, 118);
            this.tbContactType.Name = "tbCRMTrajectContactType";
            this.tbContactType.ScriptaHelpNummer = 0;
            this.tbContactType.ScriptaVeld = false;
            this.tbContactType.Size = new System.Drawing.Size(186, 20);
            this.tbContactType.TabIndex = 21;
            this.tbContactType.TextOld = null;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(253, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 15);
            this.label6.TabIndex = 20;
            this.label6.Text = "Contact type";
            // 
            // FrmCRMCustomerTraject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1605, 639);
            this.Controls.Add(this.tbContactType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbCRMTraject);
            this.Controls.Add(this.tbTrajectStartDatum);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbTrajectCampagne);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbCRMTrajectSoort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbCRMTrajectStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbOmschrijving);
            this.Controls.Add(this.label1);
            this.Name = "FrmCRMCustomerTraject";
            this.Text = "FrmCRMCustomerTraject";
            this.Shown += new System.EventHandler(this.FrmCRMCustomerTraject_Shown);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.knScriptaToon, 0);
            this.Controls.SetChildIndex(this.knHeight, 0);
            this.Controls.SetChildIndex(this.tbCustomerCyraRa, 0);
            this.Controls.SetChildIndex(this.tbCustomerBirthDate, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbOmschrijving, 0);
            this.Controls.SetChildIndex(this.tbCustomerData, 0);
            this.Controls.SetChildIndex(this.tbCustomerNumber, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.tbGebruiker, 0);
            this.Controls.SetChildIndex(this.tbDatum, 0);
            this.Controls.SetChildIndex(this.tbComputer, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tbCRMTrajectStatus, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbCRMTrajectSoort, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tbTrajectCampagne, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.tbTrajectStartDatum, 0);
            this.Controls.SetChildIndex(this.tbCRMTraject, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.tbContactType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ScriptaLabel label1;
        private ScriptaTextBox tbOmschrijving;
        /// <summary>
        /// The status, soort, campaign and contact type text boxes hold the codes that Ververs and
        /// VulCRMTraject exchange with the combos.
        /// </summary>
        private ScriptaTextBox tbCRMTrajectStatus;
        private ScriptaLabel label2;
        private ScriptaTextBox tbCRMTrajectSoort;
        private ScriptaLabel label3;
        private ScriptaTextBox tbTrajectCampagne;
        private ScriptaLabel label4;
        private ScriptaTextBox tbTrajectStartDatum;
        private ScriptaLabel label5;
        /// <summary>
        /// Read-only, so the traject number shown here cannot be edited by the user.
        /// </summary>
        private ScriptaTextBox tbCRMTraject;
        private ScriptaTextBox tbContactType;
        private ScriptaLabel label6;
    }
}
