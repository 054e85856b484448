/*
 * Shows a text summary of CRM results for one user over a date range. Load decides whether the
 * logged-in user has manager rights and, if so, builds a user combo box through McbClass. Shown
 * fills in the user from frmGebruiker, sets both dates to today and calculates once. For managers
 * it also wires the combo so that picking another user recalculates. BerekenResultaten is the
 * shared step: it validates both dates and writes the string from clCRMUtil.BerekenResultaten into
 * tbResults. The Bewaar override does no work.
 */
using CyraRaUtil;
using ZendatixUtil;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Formulieren = ZendatixUtil.Formulieren;

namespace GalsaVio
{
    public class FrmCRMResults : GalsaVio.FrmCRMBasis
    {
        public FrmCRMResults()
        {
            InitializeComponent();
        }


        protected async override Task<bool> Bewaar()
        {
            // The only awaited work. The method always returns true and changes nothing.
            await Task.Delay(1);
            return true;
        }


        /// <summary>
        /// Manager rights come from CRMBeheer = "1" on the logged-in user's row, from
        /// ZendatixMedewerker, or failing both, from the CRMBEHEER permission lookup.
        /// </summary>
        private async void FrmCRMResults_Load(object sender, EventArgs e)
        {
            // Zit iemand in de beveiligings groep
            bool lMedewerker = Program.dtGebruiker.Rows[0]["CRMBeheer"].ToString() == "1" || Program.ZendatixMedewerker;
            // The permission lookup runs only when neither the "CRMBeheer" column of row 0 nor
            // ZendatixMedewerker grants rights.
            if (!lMedewerker)
            {
                lMedewerker = await clBevoegdheden.BevoegdheidGebruiker("CRMBEHEER", Program.Gebruiker);
            }

            if (lMedewerker)
            {
                // The combo is created by McbClass and then fetched back from Controls by the name
                // "mcbGebruiker". It replaces the placeholder instance from the field initializer.
                await McbClass.mcbGebruikerCreate(this, tbMedewerker, ZendatixTip1);
                this.mcbGebruikers = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbGebruiker"];
            }

            knBewaar.Text = "Bereken";
            ZendatixTip1.SetToolTip(knBewaar, "Bereken de resultaten met de ingegeven parameters");

        }


        /// <summary>
        /// Stays a placeholder that is never added to Controls unless Load takes the manager
        /// branch.
        /// </summary>
        Edneeis.Controls.MultiColumnComboBox mcbGebruikers = new Edneeis.Controls.MultiColumnComboBox();


        private void FrmCRMResults_Shown(object sender, EventArgs e)
        {
            // An empty frmGebruiker only triggers a warning; the form still continues with an
            // empty user.
            if (frmGebruiker == "")
            {
                ZendatixMessageBoxNew.Show("Gebruiker niet gevuld, waarschuw Zendatix Consultancy");
            }

            tbMedewerker.Text = frmGebruiker;
            // The dates are written with ToShortDateString in the current culture, so the later
            // Convert.ToDateTime calls can read them back. For example, today to today gives a
            // one-day range.
            tbDatumVanaf.Text = DateTime.Today.ToShortDateString();
            tbDatumTM.Text = DateTime.Today.ToShortDateString();
            BerekenResultaten();
            // Dan is het een iemand met CRM Beheer rechten
            if (!tbMedewerker.Visible)
            {
                mcbGebruikers.SelectedValue = tbMedewerker.Text;
                mcbGebruikers.SelectedIndexChanged += new System.EventHandler(mcbGebruikers_SelectedIndexChanged);
            }
        }

        private void mcbGebruikers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen user into tbMedewerker, because BerekenResultaten reads the user
            // only from that box.
            tbMedewerker.Text = mcbGebruikers.SelectedValue.ToString();
            BerekenResultaten();
        }

        private void BerekenResultaten()
        {
            // Each date is checked separately with its own message, and the first failure stops
            // the calculation.
            if (!Formulieren.TestDatum(tbDatumVanaf))
            {
                ZendatixMessageBoxNew.Show("Datum vanaf is geen geldige datum");
                return;
            }
            if (!Formulieren.TestDatum(tbDatumTM))
            {
                ZendatixMessageBoxNew.Show("Datum tm is geen geldige datum");
                return;
            }
            
            tbResults.Text = clCRMUtil.BerekenResultaten(Convert.ToDateTime(tbDatumVanaf.Text),
                Convert.ToDateTime(tbDatumTM.Text), tbMedewerker.Text);
        }

        private void tbDatumVanaf_Leave(object sender, EventArgs e)
        {
            // Recalculates on leave only when both dates are valid. An invalid date is skipped
            // silently here, without the message BerekenResultaten would show.
            if (Formulieren.TestDatum(tbDatumVanaf) && Formulieren.TestDatum(tbDatumTM))
            {
                BerekenResultaten();
            }
        }

        private void tbDatumTM_Leave(object sender, EventArgs e)
        {
            if (Formulieren.TestDatum(tbDatumVanaf) && Formulieren.TestDatum(tbDatumTM))
            {
                BerekenResultaten();
            }
        }

        #region //// Form Level Variables  ////
        /// <summary>
        /// Public, so the caller sets it before the form is shown; Shown copies it into
        /// tbMedewerker.
        /// </summary>
        public string frmGebruiker;
        #endregion

        private System.ComponentModel.IContainer components = null;

        private ZendatixTextBox tbMedewerker;
        private ZendatixLabel label1;
        private ZendatixLabel label2;
        private ZendatixTextBox tbDatumVanaf;
        private ZendatixLabel label3;
        private ZendatixTextBox tbDatumTM;
        private ZendatixTextBox tbResults;
        private ZendatixLabel label4;

        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbMedewerker = new ZendatixUtil.ZendatixTextBox();
            this.label1 = new ZendatixUtil.ZendatixLabel();
            this.label2 = new ZendatixUtil.ZendatixLabel();
            this.tbDatumVanaf = new ZendatixUtil.ZendatixTextBox();
            this.label3 = new ZendatixUtil.ZendatixLabel();
            this.tbDatumTM = new ZendatixUtil.ZendatixTextBox();
            this.tbResults = new ZendatixUtil.ZendatixTextBox();
            this.label4 = new ZendatixUtil.ZendatixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // tbMedewerker
            // 
            this.tbMedewerker.Location = new System.Drawing.Point(131, 68);
            this.tbMedewerker.Name = "tbMedewerker";
            this.tbMedewerker.ReadOnly = true;
            this.tbMedewerker.Size = new System.Drawing.Size(151, 20);
            this.tbMedewerker.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Medewerker";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Datum vanaf";
            // 
            // tbDatumVanaf
            // 
            this.tbDatumVanaf.Location = new System.Drawing.Point(131, 97);
            this.tbDatumVanaf.Name = "tbDatumVanaf";
            this.tbDatumVanaf.Size = new System.Drawing.Size(100, 20);
            this.tbDatumVanaf.TabIndex = 13;
            this.tbDatumVanaf.Leave += new System.EventHandler(this.tbDatumVanaf_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(272, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Datum tm";
            // 
            // tbDatumTM
            // 
            this.tbDatumTM.Location = new System.Drawing.Point(391, 97);
            this.tbDatumTM.Name = "tbDatumTM";
            this.tbDatumTM.Size = new System.Drawing.Size(100, 20);
            this.tbDatumTM.TabIndex = 15;
            this.tbDatumTM.Leave += new System.EventHandler(this.tbDatumTM_Leave);
            // 
            // tbResults
            // 
            this.tbResults.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbResults.Location = new System.Drawing.Point(131, 143);
            this.tbResults.Multiline = true;
            this.tbResults.Name = "tbResults";
            this.tbResults.ReadOnly = true;
            this.tbResults.Size = new System.Drawing.Size(457, 148);
            this.tbResults.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Resultaten";
            // 
            // FrmCRMResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 316);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbResults);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDatumTM);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbMedewerker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDatumVanaf);
            this.Name = "FrmCRMResults";
            this.Text = "FrmCRMResults";
            this.Load += new System.EventHandler(this.FrmCRMResults_Load);
            this.Shown += new System.EventHandler(this.FrmCRMResults_Shown);
            this.Controls.SetChildIndex(this.tbDatumVanaf, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tbMedewerker, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.knSluit, 0);
            this.Controls.SetChildIndex(this.knBewaar, 0);
            this.Controls.SetChildIndex(this.lblKeyValue, 0);
            this.Controls.SetChildIndex(this.tbKeyValue, 0);
            this.Controls.SetChildIndex(this.lblDatum, 0);
            this.Controls.SetChildIndex(this.tbDatum, 0);
            this.Controls.SetChildIndex(this.lblGebruiker, 0);
            this.Controls.SetChildIndex(this.tbGebruiker, 0);
            this.Controls.SetChildIndex(this.lblComputer, 0);
            this.Controls.SetChildIndex(this.tbComputer, 0);
            this.Controls.SetChildIndex(this.tbDatumTM, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbResults, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
