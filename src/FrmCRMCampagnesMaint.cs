/*
 * Edit form for a single campaign record, built on FrmCRMBasis. When the form is shown with a
 * positive key, LaadStamgegevens fills it from storage. Bewaar copies the chosen user group into a
 * hidden text box, draws a new number from a system table if the key is empty, stamps user, time
 * and machine, then hands the form to SaveStamgegevens and closes it if that returns true. The
 * other handlers track description length, pick a start date and check the inputs of the generate
 * button.
 */
using BeterSysUtil;
using Pabo.Calendar;
using ScriptaUtil;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    public class FrmCRMCampagnesMaint : FrmCRMBasis
    {
        /// <summary>
        /// Nothing is selected while SelectedIndex is -1. Bewaar copies the selected value into
        /// tbCampaignUserGroup, and knGenereer refuses to go on without a selection.
        /// </summary>
        Edneeis.Controls.MultiColumnComboBox mcbUserGroup = new Edneeis.Controls.MultiColumnComboBox();

        public FrmCRMCampagnesMaint()
        {
            InitializeComponent();
        }

        #region Public methoden

        /// <summary>
        /// The form closes only when SaveStamgegevens returns true. The method itself returns true
        /// either way.
        /// </summary>
        protected override async Task<bool> Bewaar()
        {
            if (mcbUserGroup.SelectedIndex != -1)
            {
                tbCampaignUserGroup.Text = mcbUserGroup.SelectedValue.ToString();
            }
            #region haal nummer
            // An empty key marks a new record. The number must be in tbKeyValue before
            // SaveStamgegevens runs, because that call receives the whole form.
            if (tbKeyValue.Text == "")
            {
                tbKeyValue.Text = (await DataTabellen.HaalSysteemTabelIntOpNaam("CampaignNumber")).ToString();
            }
            #endregion haal nummer

            tbGebruiker.Text = Program.Gebruiker;
            // Uses the current culture's date format.
            tbDatum.Text = DateTime.Now.ToString();
            tbComputer.Text = System.Environment.MachineName;

            switch (await BeterSysUtil.Formulieren.SaveStamgegevens(this, Program.Vestiging))
            {
                case true:
                    {
                        Sluit();
                        break;
                    }
            }
            return true;
        }

        #endregion Public Methoden

        #region Private methoden

        #endregion Private Methoden

        #region formulier eigenschappen en gebeurtenissen
        #region gebeurtenissen
        /// <summary>
        /// Replaces the base form's caption for the key field.
        /// </summary>
        private void FrmCRMCampagnesMaint_Load(object sender, EventArgs e)
        {
            lblKeyValue.Text = "Campagnenummer";
        }

        private void tbCampaignDescription_TextChanged(object sender, EventArgs e)
        {
            // tbLengte starts hidden at design time and becomes visible on the first edit.
            tbLengte.Visible = true;
            Int32 iaantal = tbCampaignDescription.Text.Length;
            tbLengte.Text = iaantal.ToString();
            tbLengte.BackColor = System.Drawing.Color.White;
            // The tooltip allows 100 characters, and 100 or more turns the counter red. For
            // example, a length of 99 stays white and 100 is red.
            if (iaantal > 99)
            {
                tbLengte.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Each check shows a message and returns at the first failure, in this order: name, start
        /// date, days, user group.
        /// </summary>
        private void knGenereer_Click(object sender, EventArgs e)
        {
            if (tbCampaignDescription.Text == "")
            {
                ScriptaMessageBoxNew.Show("Geef een naam aan de campagne, procedure afgebroken", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            if (!ScriptaUtil.Formulieren.TestDatum(tbCampaignStartDate, false))
            {
                ScriptaMessageBoxNew.Show("Geef een begindatum van de campagne, procedure afgebroken", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            try
            {
                // This is a round-trip test. "007" parses to 7, and "7" differs from "007", so it
                // is rejected. Empty or non-numeric text throws and lands in the catch.
                if (Convert.ToInt32(tbCampaignAantalDagen.Text).ToString().Trim() != tbCampaignAantalDagen.Text.Trim())
                {
                    ScriptaMessageBoxNew.Show("Ongeldig aantal dagen, procedure afgebroken", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return;
                }
            }
            catch
            {
                ScriptaMessageBoxNew.Show("Ongeldige waarde voor aantal dagen, procedure afgebroken", "",
                   MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            if (mcbUserGroup.SelectedIndex == -1)
            {
                ScriptaMessageBoxNew.Show("Selecteer eerst een gebruikersgroep, procedure afgebroken", "",
                   MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
        }

        /// <summary>
        /// Runs the same date check as knGenereer, but with true as the second argument.
        /// </summary>
        private void tbCampaignStartDate_Leave(object sender, EventArgs e)
        {
            ScriptaUtil.Formulieren.TestDatum(tbCampaignStartDate, true);
        }
        #endregion gebeurtenissen

        private void ActieKalender_DayClick(object sender, DayClickEventArgs e)
        {
            // Only the short date part of the clicked day is kept.
            tbCampaignStartDate.Text = Convert.ToDateTime(e.Date).ToShortDateString();
            tbDatum.Select();
        }

        private void knStartDatum_Click(object sender, EventArgs e)
        {
            // The dialog gets the text box itself so it can write the chosen date into it. Show
            // returns at once, so this handler does not wait for a choice.
            clKalender KalenderDialog = new clKalender();
            KalenderDialog.pubTextboxReferentie = tbCampaignStartDate;
            KalenderDialog.Show();
        }
        #endregion formulier eigenschappen en gebeurtenissen

        private async void FrmCRMCampagnesMaint_Shown(object sender, EventArgs e)
        {
            // A key of zero or less leaves the form empty, and Bewaar then assigns a new number.
            if (pubKeyValueInt > 0)
            {
                tbKeyValue.Text = pubKeyValueInt.ToString();
                await BeterSysUtil.Formulieren.LaadStamgegevens(this, pubKeyValueInt, Program.Vestiging, Name);
            }
        }

        private void knBewaar_Click(object sender, EventArgs e)
        {
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private ScriptaLabel label1;
        private ScriptaTextBox tbCampaignDescription;
        private ScriptaLabel label2;
        private ScriptaCheckBox cbActive;
        private ScriptaLabel label3;
        private System.Windows.Forms.ToolTip toolTip1;
        private ScriptaTextBox tbLengte;
        private ScriptaLabel label4;
        private ScriptaTextBox tbCampaignStartDate;
        private ScriptaLabel label5;
        /// <summary>
        /// Hidden at design time. Bewaar writes the user group value into it before the save.
        /// </summary>
        private ScriptaTextBox tbCampaignUserGroup;
        private ScriptaLabel label6;
        private ScriptaTextBox tbCampaignAantalDagen;
        private ScriptaButton knGenereer;
        private ScriptaButton knStartDatum;
        private ScriptaLabel label7;
        private ScriptaTextBox tbCampaignExplanation;
        private ScriptaCheckBox cbCampaignInReports;
        private ScriptaCheckBox cbBronIntakes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The base form's controls only get new tab indexes here. Each SetChildIndex(…, 0) call
        /// brings the named control to the front, so the last one called ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.tbCampaignDescription = new ScriptaUtil.ScriptaTextBox();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.cbActive = new ScriptaUtil.ScriptaCheckBox();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tbLengte = new ScriptaUtil.ScriptaTextBox();
            this.tbCampaignStartDate = new ScriptaUtil.ScriptaTextBox();
            this.tbCampaignUserGroup = new ScriptaUtil.ScriptaTextBox();
            this.tbCampaignAantalDagen = new ScriptaUtil.ScriptaTextBox();
            this.knGenereer = new ScriptaUtil.ScriptaButton();
            this.tbCampaignExplanation = new ScriptaUtil.ScriptaTextBox();
            this.label4 = new ScriptaUtil.ScriptaLabel();
            this.label5 = new ScriptaUtil.ScriptaLabel();
            this.label6 = new ScriptaUtil.ScriptaLabel();
            this.knStartDatum = new ScriptaUtil.ScriptaButton();
            this.label7 = new ScriptaUtil.ScriptaLabel();
            this.cbCampaignInReports = new ScriptaUtil.ScriptaCheckBox();
            this.cbBronIntakes = new ScriptaUtil.ScriptaCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // knSluit
            // 
            this.knSluit.TabIndex = 9;
            // 
            // knBewaar
            // 
            this.knBewaar.TabIndex = 8;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // lblKeyValue
            // 
            this.lblKeyValue.TabIndex = 17;
            // 
            // tbKeyValue
            // 
            this.tbKeyValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbKeyValue.TabIndex = 18;
            // 
            // tbDatum
            // 
            this.tbDatum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbDatum.TabIndex = 20;
            // 
            // lblDatum
            // 
            this.lblDatum.TabIndex = 19;
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbGebruiker.TabIndex = 22;
            // 
            // lblGebruiker
            // 
            this.lblGebruiker.TabIndex = 21;
            // 
            // tbComputer
            // 
            this.tbComputer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbComputer.TabIndex = 24;
            // 
            // lblComputer
            // 
            this.lblComputer.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ContextHelpID = "label1";
            this.label1.Location = new System.Drawing.Point(12, 110);
            this.label1.Name = "label1";
            this.label1.ScriptaDatum = new System.DateTime(0L);
            this.label1.ScriptaTextDUT = null;
            this.label1.ScriptaTextENG = null;
            this.label1.ScriptaTextGER = null;
            this.label1.ScriptaToolTipENG = null;
            this.label1.ScriptaVeld = false;
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Naam";
            // 
            // tbCampaignDescription
            // 
            this.tbCampaignDescription.ContextHelpID = "tbCampaignDescription";
            this.tbCampaignDescription.Location = new System.Drawing.Point(93, 103);
            this.tbCampaignDescription.Name = "tbCampaignDescription";
            this.tbCampaignDescription.ScriptaAnalyeseerVeld = true;
            this.tbCampaignDescription.ScriptaDatumVeld = false;
            this.tbCampaignDescription.ScriptaDbType = null;
            this.tbCampaignDescription.ScriptaDoubleVeld = false;
            this.tbCampaignDescription.ScriptaHelpNummer = 0;
            this.tbCampaignDescription.ScriptaTextDUT = null;
            this.tbCampaignDescription.ScriptaTextENG = null;
            this.tbCampaignDescription.ScriptaToolTipENG = null;
            this.tbCampaignDescription.ScriptaVeld = false;
            this.tbCampaignDescription.Size = new System.Drawing.Size(425, 20);
            this.tbCampaignDescription.TabIndex = 2;
            this.tbCampaignDescription.TextOld = null;
            this.toolTip1.SetToolTip(this.tbCampaignDescription, "Max 100 tekens");
            this.tbCampaignDescription.TextChanged += new System.EventHandler(this.tbCampaignDescription_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ContextHelpID = "label2";
            this.label2.Location = new System.Drawing.Point(12, 238);
            this.label2.Name = "label2";
            this.label2.ScriptaDatum = new System.DateTime(0L);
            this.label2.ScriptaTextDUT = null;
            this.label2.ScriptaTextENG = null;
            this.label2.ScriptaTextGER = null;
            this.label2.ScriptaToolTipENG = null;
            this.label2.ScriptaVeld = false;
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Actief";
            // 
            // cbActive
            // 
            this.cbActive.Adjustable = false;
            this.cbActive.AutoSize = true;
            this.cbActive.Checked = true;
            this.cbActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbActive.ContextHelpID = "cbActive";
            this.cbActive.Location = new System.Drawing.Point(93, 237);
            this.cbActive.Name = "cbActive";
            this.cbActive.ScriptaBevoegdheidNummer = 0;
            this.cbActive.ScriptaTextENG = null;
            this.cbActive.ScriptaToolTipENG = null;
            this.cbActive.ScriptaVeld = false;
            this.cbActive.Size = new System.Drawing.Size(15, 14);
            this.cbActive.TabIndex = 4;
            this.cbActive.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ContextHelpID = "label3";
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(12, 54);
            this.label3.Name = "label3";
            this.label3.ScriptaDatum = new System.DateTime(0L);
            this.label3.ScriptaTextDUT = null;
            this.label3.ScriptaTextENG = null;
            this.label3.ScriptaTextGER = null;
            this.label3.ScriptaToolTipENG = null;
            this.label3.ScriptaVeld = false;
            this.label3.Size = new System.Drawing.Size(54, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "Bron";
            // 
            // tbLengte
            // 
            this.tbLengte.ContextHelpID = "tbLengte";
            this.tbLengte.Location = new System.Drawing.Point(529, 102);
            this.tbLengte.Name = "tbLengte";
            this.tbLengte.ScriptaAnalyeseerVeld = true;
            this.tbLengte.ScriptaDatumVeld = false;
            this.tbLengte.ScriptaDbType = null;
            this.tbLengte.ScriptaDoubleVeld = false;
            this.tbLengte.ScriptaHelpNummer = 0;
            this.tbLengte.ScriptaTextDUT = null;
            this.tbLengte.ScriptaTextENG = null;
            this.tbLengte.ScriptaToolTipENG = null;
            this.tbLengte.ScriptaVeld = false;
            this.tbLengte.Size = new System.Drawing.Size(40, 20);
            this.tbLengte.TabIndex = 16;
            this.tbLengte.TextOld = null;
            this.toolTip1.SetToolTip(this.tbLengte, "Lengte omschrijving campagne (max 100 tekens) ");
            this.tbLengte.Visible = false;
            // 
            // tbCampaignStartDate
            // 
            this.tbCampaignStartDate.ContextHelpID = "tbCampaignStartDate";
            this.tbCampaignStartDate.Location = new System.Drawing.Point(93, 267);
            this.tbCampaignStartDate.Name = "tbCampaignStartDate";
            this.tbCampaignStartDate.ScriptaAnalyeseerVeld = true;
            this.tbCampaignStartDate.ScriptaDatumVeld = false;
            this.tbCampaignStartDate.ScriptaDbType = null;
            this.tbCampaignStartDate.ScriptaDoubleVeld = false;
            this.tbCampaignStartDate.ScriptaHelpNummer = 0;
            this.tbCampaignStartDate.ScriptaTextDUT = null;
            this.tbCampaignStartDate.ScriptaTextENG = null;
            this.tbCampaignStartDate.ScriptaToolTipENG = null;
            this.tbCampaignStartDate.ScriptaVeld = false;
            this.tbCampaignStartDate.Size = new System.Drawing.Size(127, 20);
            this.tbCampaignStartDate.TabIndex = 6;
            this.tbCampaignStartDate.TextOld = null;
            this.toolTip1.SetToolTip(this.tbCampaignStartDate, "Max 100 tekens");
            this.tbCampaignStartDate.Leave += new System.EventHandler(this.tbCampaignStartDate_Leave);
            // 
            // tbCampaignUserGroup
            // 
            this.tbCampaignUserGroup.ContextHelpID = "tbCampaignUserGroup";
            this.tbCampaignUserGroup.Location = new System.Drawing.Point(93, 293);
            this.tbCampaignUserGroup.Name = "tbCampaignUserGroup";
            this.tbCampaignUserGroup.ScriptaAnalyeseerVeld = true;
            this.tbCampaignUserGroup.ScriptaDatumVeld = false;
            this.tbCampaignUserGroup.ScriptaDbType = null;
            this.tbCampaignUserGroup.ScriptaDoubleVeld = false;
            this.tbCampaignUserGroup.ScriptaHelpNummer = 0;
            this.tbCampaignUserGroup.ScriptaTextDUT = null;
            this.tbCampaignUserGroup.ScriptaTextENG = null;
            this.tbCampaignUserGroup.ScriptaToolTipENG = null;
            this.tbCampaignUserGroup.ScriptaVeld = false;
            this.tbCampaignUserGroup.Size = new System.Drawing.Size(127, 20);
            this.tbCampaignUserGroup.TabIndex = 11;
            this.tbCampaignUserGroup.TextOld = null;
            this.toolTip1.SetToolTip(this.tbCampaignUserGroup, "Max 100 tekens");
            this.tbCampaignUserGroup.Visible = false;
            // 
            // tbCampaignAantalDagen
            // 
            this.tbCampaignAantalDagen.ContextHelpID = "tbCampaignAantalDagen";
            this.tbCampaignAantalDagen.Location = new System.Drawing.Point(93, 319);
            this.tbCampaignAantalDagen.Name = "tbCampaignAantalDagen";
            this.tbCampaignAantalDagen.ScriptaAnalyeseerVeld = true;
            this.tbCampaignAantalDagen.ScriptaDatumVeld = false;
            this.tbCampaignAantalDagen.ScriptaDbType = null;
            this.tbCampaignAantalDagen.ScriptaDoubleVeld = false;
            this.tbCampaignAantalDagen.ScriptaHelpNummer = 0;
            this.tbCampaignAantalDagen.ScriptaTextDUT = null;
            this.tbCampaignAantalDagen.ScriptaTextENG = null;
            this.tbCampaignAantalDagen.ScriptaToolTipENG = null;
            this.tbCampaignAantalDagen.ScriptaVeld = false;
            this.tbCampaignAantalDagen.Size = new System.Drawing.Size(46, 20);
            this.tbCampaignAantalDagen.TabIndex = 13;
            this.tbCampaignAantalDagen.Text = "1";
            this.tbCampaignAantalDagen.TextOld = null;
            this.toolTip1.SetToolTip(this.tbCampaignAantalDagen, "Max 100 tekens");
            this.tbCampaignAantalDagen.Visible = false;
            // 
            // knGenereer
            // 
            this.knGenereer.ContextHelpID = "FrmCRMBasis.knGenereer";
            this.knGenereer.Location = new System.Drawing.Point(94, 355);
            this.knGenereer.Name = "knGenereer";
            this.knGenereer.pubBijbehorendeTextBox = null;
            this.knGenereer.ScriptaTextENG = null;
            this.knGenereer.ScriptaToolTipENG = null;
            this.knGenereer.ScriptaVeld = false;
            this.knGenereer.Size = new System.Drawing.Size(75, 23);
            this.knGenereer.TabIndex = 14;
            this.knGenereer.Text = "Genereer";
            this.toolTip1.SetToolTip(this.knGenereer, "Genereer de acties voor deze campagne");
            this.knGenereer.UseVisualStyleBackColor = true;
            this.knGenereer.Visible = false;
            this.knGenereer.Click += new System.EventHandler(this.knGenereer_Click);
            // 
            // tbCampaignExplanation
            // 
            this.tbCampaignExplanation.ContextHelpID = "tbCampaignDescription";
            this.tbCampaignExplanation.Location = new System.Drawing.Point(93, 129);
            this.tbCampaignExplanation.Multiline = true;
            this.tbCampaignExplanation.Name = "tbCampaignExplanation";
            this.tbCampaignExplanation.ScriptaAnalyeseerVeld = true;
            this.tbCampaignExplanation.ScriptaDatumVeld = false;
            this.tbCampaignExplanation.ScriptaDbType = null;
            this.tbCampaignExplanation.ScriptaDoubleVeld = false;
            this.tbCampaignExplanation.ScriptaHelpNummer = 0;
            this.tbCampaignExplanation.ScriptaTextDUT = null;
            this.tbCampaignExplanation.ScriptaTextENG = null;
            this.tbCampaignExplanation.ScriptaToolTipENG = null;
            this.tbCampaignExplanation.ScriptaVeld = false;
            this.tbCampaignExplanation.Size = new System.Drawing.Size(425, 102);
            this.tbCampaignExplanation.TabIndex = 26;
            this.tbCampaignExplanation.TextOld = null;
            this.toolTip1.SetToolTip(this.tbCampaignExplanation, "Geef hier wanneer deze bron gebruikt moet worden");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ContextHelpID = "label4";
            this.label4.Location = new System.Drawing.Point(12, 274);
            this.label4.Name = "label4";
            this.label4.ScriptaDatum = new System.DateTime(0L);
            this.label4.ScriptaTextDUT = null;
            this.label4.ScriptaTextENG = null;
            this.label4.ScriptaTextGER = null;
            this.label4.ScriptaToolTipENG = null;
            this.label4.ScriptaVeld = false;
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Startdatum";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ContextHelpID = "label5";
            this.label5.Location = new System.Drawing.Point(12, 300);
            this.label5.Name = "label5";
            this.label5.ScriptaDatum = new System.DateTime(0L);
            this.label5.ScriptaTextDUT = null;
            this.label5.ScriptaTextENG = null;
            this.label5.ScriptaTextGER = null;
            this.label5.ScriptaToolTipENG = null;
            this.label5.ScriptaVeld = false;
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Gebruikersgroep";
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ContextHelpID = "label6";
            this.label6.Location = new System.Drawing.Point(12, 326);
            this.label6.Name = "label6";
            this.label6.ScriptaDatum = new System.DateTime(0L);
            this.label6.ScriptaTextDUT = null;
            this.label6.ScriptaTextENG = null;
            this.label6.ScriptaTextGER = null;
            this.label6.ScriptaToolTipENG = null;
            this.label6.ScriptaVeld = false;
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Dagen";
            this.label6.Visible = false;
            // 
            // knStartDatum
            // 
            this.knStartDatum.ContextHelpID = "FrmCRMBasis.knStartDatum";
            this.knStartDatum.Location = new System.Drawing.Point(226, 265);
            this.knStartDatum.Name = "knStartDatum";
            this.knStartDatum.pubBijbehorendeTextBox = null;
            this.knStartDatum.ScriptaTextENG = null;
            this.knStartDatum.ScriptaToolTipENG = null;
            this.knStartDatum.ScriptaVeld = false;
            this.knStartDatum.Size = new System.Drawing.Size(31, 23);
            this.knStartDatum.TabIndex = 7;
            this.knStartDatum.Text = "...";
            this.ScriptaTip1.SetToolTip(this.knStartDatum, "Kies een startdatum");
            this.knStartDatum.UseVisualStyleBackColor = true;
            this.knStartDatum.Click += new System.EventHandler(this.knStartDatum_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ContextHelpID = "label7";
            this.label7.Location = new System.Drawing.Point(12, 136);
            this.label7.Name = "label7";
            this.label7.ScriptaDatum = new System.DateTime(0L);
            this.label7.ScriptaTextDUT = null;
            this.label7.ScriptaTextENG = null;
            this.label7.ScriptaTextGER = null;
            this.label7.ScriptaToolTipENG = null;
            this.label7.ScriptaVeld = false;
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Omschrijving";
            // 
            // cbCampaignInReports
            // 
            this.cbCampaignInReports.Adjustable = false;
            this.cbCampaignInReports.AutoSize = true;
            this.cbCampaignInReports.Checked = true;
            this.cbCampaignInReports.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCampaignInReports.ContextHelpID = "cbCampaignInReports";
            this.cbCampaignInReports.Location = new System.Drawing.Point(346, 241);
            this.cbCampaignInReports.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbCampaignInReports.Name = "cbCampaignInReports";
            this.cbCampaignInReports.ScriptaBevoegdheidNummer = 0;
            this.cbCampaignInReports.ScriptaTextENG = null;
            this.cbCampaignInReports.ScriptaToolTipENG = null;
            this.cbCampaignInReports.ScriptaVeld = false;
            this.cbCampaignInReports.Size = new System.Drawing.Size(85, 17);
            this.cbCampaignInReports.TabIndex = 27;
            this.cbCampaignInReports.Text = "Rapporteren";
            this.ScriptaTip1.SetToolTip(this.cbCampaignInReports, "Bron in rapportages opnemen");
            this.cbCampaignInReports.UseVisualStyleBackColor = true;
            // 
            // cbBronIntakes
            // 
            this.cbBronIntakes.Adjustable = false;
            this.cbBronIntakes.AutoSize = true;
            this.cbBronIntakes.ContextHelpID = "cbBronIntakes";
            this.cbBronIntakes.Location = new System.Drawing.Point(186, 240);
            this.cbBronIntakes.Name = "cbBronIntakes";
            this.cbBronIntakes.ScriptaBevoegdheidNummer = 0;
            this.cbBronIntakes.ScriptaTextENG = null;
            this.cbBronIntakes.ScriptaToolTipENG = null;
            this.cbBronIntakes.ScriptaVeld = false;
            this.cbBronIntakes.Size = new System.Drawing.Size(61, 17);
            this.cbBronIntakes.TabIndex = 28;
            this.cbBronIntakes.Text = "Intakes";
            this.ScriptaTip1.SetToolTip(this.cbBronIntakes, "Gebruik deze bron ook voor intakes");
            this.cbBronIntakes.UseVisualStyleBackColor = true;
            // 
            // FrmCRMCampagnesMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 430);
            this.Controls.Add(this.cbBronIntakes);
            this.Controls.Add(this.cbCampaignInReports);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbCampaignExplanation);
            this.Controls.Add(this.knStartDatum);
            this.Controls.Add(this.knGenereer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbCampaignAantalDagen);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbCampaignUserGroup);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbCampaignStartDate);
            this.Controls.Add(this.tbLengte);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbActive);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCampaignDescription);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FrmCRMCampagnesMaint";
            this.Text = "FrmCRMCampagnesMaint";
            this.Load += new System.EventHandler(this.FrmCRMCampagnesMaint_Load);
            this.Shown += new System.EventHandler(this.FrmCRMCampagnesMaint_Shown);
            this.Controls.SetChildIndex(this.lblComputer, 0);
            this.Controls.SetChildIndex(this.tbComputer, 0);
            this.Controls.SetChildIndex(this.tbCampaignDescription, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cbActive, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbLengte, 0);
            this.Controls.SetChildIndex(this.knSluit, 0);
            this.Controls.SetChildIndex(this.knBewaar, 0);
            this.Controls.SetChildIndex(this.lblKeyValue, 0);
            this.Controls.SetChildIndex(this.tbKeyValue, 0);
            this.Controls.SetChildIndex(this.lblDatum, 0);
            this.Controls.SetChildIndex(this.tbDatum, 0);
            this.Controls.SetChildIndex(this.lblGebruiker, 0);
            this.Controls.SetChildIndex(this.tbGebruiker, 0);
            this.Controls.SetChildIndex(this.tbCampaignStartDate, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tbCampaignUserGroup, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.tbCampaignAantalDagen, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.knGenereer, 0);
            this.Controls.SetChildIndex(this.knStartDatum, 0);
            this.Controls.SetChildIndex(this.tbCampaignExplanation, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.cbCampaignInReports, 0);
            this.Controls.SetChildIndex(this.cbBronIntakes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
