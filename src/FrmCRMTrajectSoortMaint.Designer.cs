using ScriptaUtil;
namespace GalsaVio
{
    partial class FrmCRMTrajectSoortMaint
    {
        /// <summary>
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ScriptaLabel label1;
        private ScriptaLabel label2;
        private ScriptaLabel label3;
        private ScriptaTextBox tbTrajectSoortCode;
        private ScriptaTextBox tbTrajectOmschrijving;
        private ScriptaTextBox tbCRMTrajectStatus;
        private ScriptaTextBox tbCRMKliniek;
        private ScriptaLabel Kliniek;
        private ScriptaTextBox tbTrajectOpbrengst;
        private ScriptaLabel label4;
        private ScriptaLabel label5;
        private ScriptaTextBox tbTrajectSoortMerge;
        private ScriptaButton knMergeTrajectSoort;
        private ScriptaTextBox tbSpecialismeCode;
        private ScriptaLabel label6;
        private ScriptaCheckBox cbTrajectActief;
        private ScriptaLabel label7;
        private ScriptaTextBox tbBehandelCategorieNummer;
        private ScriptaLabel label8;
        private ScriptaCheckBox cbCreateIntake;

        /// <summary>
        /// Verplichte methode voor de ontwerper - wijzig de inhoud niet
        /// met de code-editor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Deze methode is vereist voor de Designer-ondersteuning.
        /// Wijzig de inhoud van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.tbTrajectSoortCode = new ScriptaUtil.ScriptaTextBox();
            this.tbTrajectOmschrijving = new ScriptaUtil.ScriptaTextBox();
            this.tbCRMTrajectStatus = new ScriptaUtil.ScriptaTextBox();
            this.tbCRMKliniek = new ScriptaUtil.ScriptaTextBox();
            this.Kliniek = new ScriptaUtil.ScriptaLabel();
            this.tbTrajectOpbrengst = new ScriptaUtil.ScriptaTextBox();
            this.label4 = new ScriptaUtil.ScriptaLabel();
            this.label5 = new ScriptaUtil.ScriptaLabel();
            this.tbTrajectSoortMerge = new ScriptaUtil.ScriptaTextBox();
            this.knMergeTrajectSoort = new ScriptaUtil.ScriptaButton();
            this.tbSpecialismeCode = new ScriptaUtil.ScriptaTextBox();
            this.label6 = new ScriptaUtil.ScriptaLabel();
            this.cbTrajectActief = new ScriptaUtil.ScriptaCheckBox();
            this.label7 = new ScriptaUtil.ScriptaLabel();
            this.tbBehandelCategorieNummer = new ScriptaUtil.ScriptaTextBox();
            this.label8 = new ScriptaUtil.ScriptaLabel();
            this.cbCreateIntake = new ScriptaUtil.ScriptaCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // tbKeyValue
            // 
            this.tbKeyValue.Margin = new System.Windows.Forms.Padding(5);
            // 
            // tbDatum
            // 
            this.tbDatum.Margin = new System.Windows.Forms.Padding(5);
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Margin = new System.Windows.Forms.Padding(5);
            // 
            // tbComputer
            // 
            this.tbComputer.Margin = new System.Windows.Forms.Padding(5);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 144);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 174);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "Omschrijving";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 231);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "Std Status";
            // 
            // tbTrajectSoortCode
            // 
            this.tbTrajectSoortCode.ScriptaTextDUT = null;
            this.tbTrajectSoortCode.ScriptaTextENG = null;
            this.tbTrajectSoortCode.ContextHelpID = "tbTrajectSoortCode";
            this.tbTrajectSoortCode.ScriptaDbType = null;
            this.tbTrajectSoortCode.Location = new System.Drawing.Point(143, 143);
            this.tbTrajectSoortCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbTrajectSoortCode.Name = "tbTrajectSoortCode";
            this.tbTrajectSoortCode.ScriptaDoubleVeld = false;
            this.tbTrajectSoortCode.ScriptaHelpNummer = 0;
            this.tbTrajectSoortCode.ScriptaVeld = false;
            this.tbTrajectSoortCode.Size = new System.Drawing.Size(132, 22);
            this.tbTrajectSoortCode.TabIndex = 13;
            this.tbTrajectSoortCode.TextOld = null;
            // 
            // tbTrajectOmschrijving
            // 
            this.tbTrajectOmschrijving.ScriptaTextDUT = null;
            this.tbTrajectOmschrijving.ScriptaTextENG = null;
            this.tbTrajectOmschrijving.ContextHelpID = "tbTrajectOmschrijving";
            this.tbTrajectOmschrijving.ScriptaDbType = null;
            this.tbTrajectOmschrijving.Location = new System.Drawing.Point(143, 175);
            this.tbTrajectOmschrijving.Margin = new System.Windows.Forms.Padding(4);
            this.tbTrajectOmschrijving.Name = "tbTrajectOmschrijving";
            this.tbTrajectOmschrijving.ScriptaDoubleVeld = false;
            this.tbTrajectOmschrijving.ScriptaHelpNummer = 0;
            this.tbTrajectOmschrijving.ScriptaVeld = false;
            this.tbTrajectOmschrijving.Size = new System.Drawing.Size(400, 22);
            this.tbTrajectOmschrijving.TabIndex = 14;
            this.tbTrajectOmschrijving.TextOld = null;
            // 
            // tbCRMTrajectStatus
            // 
            this.tbCRMTrajectStatus.ScriptaTextDUT = null;
            this.tbCRMTrajectStatus.ScriptaTextENG = null;
            this.tbCRMTrajectStatus.ContextHelpID = "tbCRMTrajectStatus";
            this.tbCRMTrajectStatus.ScriptaDbType = null;
            this.tbCRMTrajectStatus.Location = new System.Drawing.Point(143, 233);
            this.tbCRMTrajectStatus.Margin = new System.Windows.Forms.Padding(4);
            this.tbCRMTrajectStatus.Name = "tbCRMTrajectStatus";
            this.tbCRMTrajectStatus.ScriptaDoubleVeld = false;
            this.tbCRMTrajectStatus.ScriptaHelpNummer = 0;
            this.tbCRMTrajectStatus.ScriptaVeld = false;
            this.tbCRMTrajectStatus.Size = new System.Drawing.Size(229, 22);
            this.tbCRMTrajectStatus.TabIndex = 15;
            this.tbCRMTrajectStatus.TextOld = null;
            // 
            // tbCRMKliniek
            // 
            this.tbCRMKliniek.ScriptaTextDUT = null;
            this.tbCRMKliniek.ScriptaTextENG = null;
            this.tbCRMKliniek.ContextHelpID = "tbCRMKliniek";
            this.tbCRMKliniek.ScriptaDbType = null;
            this.tbCRMKliniek.Location = new System.Drawing.Point(143, 265);
            this.tbCRMKliniek.Margin = new System.Windows.Forms.Padding(4);
            this.tbCRMKliniek.Name = "tbCRMKliniek";
            this.tbCRMKliniek.ScriptaDoubleVeld = false;
            this.tbCRMKliniek.ScriptaHelpNummer = 0;
            this.tbCRMKliniek.ScriptaVeld = false;
            this.tbCRMKliniek.Size = new System.Drawing.Size(132, 22);
            this.tbCRMKliniek.TabIndex = 17;
            this.tbCRMKliniek.TextOld = null;
            // 
            // Kliniek
            // 
            this.Kliniek.AutoSize = true;
            this.Kliniek.Location = new System.Drawing.Point(29, 266);
            this.Kliniek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Kliniek.Name = "Kliniek";
            this.Kliniek.Size = new System.Drawing.Size(47, 16);
            this.Kliniek.TabIndex = 16;
            this.Kliniek.Text = "Kliniek";
            // 
            // tbTrajectOpbrengst
            // 
            this.tbTrajectOpbrengst.ScriptaTextDUT = null;
            this.tbTrajectOpbrengst.ScriptaTextENG = null;
            this.tbTrajectOpbrengst.ContextHelpID = "tbTrajectOpbrengst";
            this.tbTrajectOpbrengst.ScriptaDbType = null;
            this.tbTrajectOpbrengst.Location = new System.Drawing.Point(143, 297);
            this.tbTrajectOpbrengst.Margin = new System.Windows.Forms.Padding(4);
            this.tbTrajectOpbrengst.Name = "tbTrajectOpbrengst";
            this.tbTrajectOpbrengst.ScriptaDoubleVeld = false;
            this.tbTrajectOpbrengst.ScriptaHelpNummer = 0;
            this.tbTrajectOpbrengst.ScriptaVeld = false;
            this.tbTrajectOpbrengst.Size = new System.Drawing.Size(132, 22);
            this.tbTrajectOpbrengst.TabIndex = 19;
            this.tbTrajectOpbrengst.TextOld = null;
            this.ScriptaTip1.SetToolTip(this.tbTrajectOpbrengst, "Standaard opbrengst voor deze behandeling");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 298);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 16);
            this.label4.TabIndex = 18;
            this.label4.Text = "Opbrengst";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(803, 202);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 16);
            this.label5.TabIndex = 20;
            this.label5.Text = "Samenvoegen met:";
            // 
            // tbTrajectSoortMerge
            // 
            this.tbTrajectSoortMerge.ScriptaTextDUT = null;
            this.tbTrajectSoortMerge.ScriptaTextENG = null;
            this.tbTrajectSoortMerge.ContextHelpID = "tbTrajectSoortMerge";
            this.tbTrajectSoortMerge.ScriptaDbType = null;
            this.tbTrajectSoortMerge.Location = new System.Drawing.Point(803, 231);
            this.tbTrajectSoortMerge.Margin = new System.Windows.Forms.Padding(4);
            this.tbTrajectSoortMerge.Name = "tbTrajectSoortMerge";
            this.tbTrajectSoortMerge.ScriptaDoubleVeld = false;
            this.tbTrajectSoortMerge.ScriptaHelpNummer = 0;
            this.tbTrajectSoortMerge.ScriptaVeld = false;
            this.tbTrajectSoortMerge.Size = new System.Drawing.Size(264, 22);
            this.tbTrajectSoortMerge.TabIndex = 21;
            this.tbTrajectSoortMerge.TextOld = null;
            // 
            // knMergeTrajectSoort
            // 
            this.knMergeTrajectSoort.Location = new System.Drawing.Point(1076, 229);
            this.knMergeTrajectSoort.Margin = new System.Windows.Forms.Padding(4);
            this.knMergeTrajectSoort.Name = "knMergeTrajectSoort";
            this.knMergeTrajectSoort.Size = new System.Drawing.Size(120, 28);
            this.knMergeTrajectSoort.TabIndex = 22;
            this.knMergeTrajectSoort.Text = "Samenvoegen";
            this.ScriptaTip1.SetToolTip(this.knMergeTrajectSoort, "Verwijder de huidige behandelsoort, voeg samen met de gekozen");
            this.knMergeTrajectSoort.UseVisualStyleBackColor = true;
            this.knMergeTrajectSoort.Click += new System.EventHandler(this.knMergeTrajectSoort_Click);
            // 
            // tbSpecialismeCode
            // 
            this.tbSpecialismeCode.ScriptaTextDUT = null;
            this.tbSpecialismeCode.ScriptaTextENG = null;
            this.tbSpecialismeCode.ContextHelpID = "tbSpecialismeCode";
            this.tbSpecialismeCode.ScriptaDbType = null;
            this.tbSpecialismeCode.Location = new System.Drawing.Point(143, 202);
            this.tbSpecialismeCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbSpecialismeCode.Name = "tbSpecialismeCode";
            this.tbSpecialismeCode.ScriptaDoubleVeld = false;
            this.tbSpecialismeCode.ScriptaHelpNummer = 0;
            this.tbSpecialismeCode.ScriptaVeld = false;
            this.tbSpecialismeCode.Size = new System.Drawing.Size(400, 22);
            this.tbSpecialismeCode.TabIndex = 24;
            this.tbSpecialismeCode.TextOld = null;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 201);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 16);
            this.label6.TabIndex = 23;
            this.label6.Text = "Specialisme";
            // 
            // cbTrajectActief
            // 
            this.cbTrajectActief.AutoSize = true;
            this.cbTrajectActief.Location = new System.Drawing.Point(143, 341);
            this.cbTrajectActief.Margin = new System.Windows.Forms.Padding(4);
            this.cbTrajectActief.Name = "cbTrajectActief";
            this.cbTrajectActief.Size = new System.Drawing.Size(15, 14);
            this.cbTrajectActief.TabIndex = 26;
            this.ScriptaTip1.SetToolTip(this.cbTrajectActief, "Standaard worden alleen de actieve behandelingen getoond");
            this.cbTrajectActief.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(33, 342);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 16);
            this.label7.TabIndex = 27;
            this.label7.Text = "Actief";
            // 
            // tbBehandelCategorieNummer
            // 
            this.tbBehandelCategorieNummer.ScriptaTextDUT = null;
            this.tbBehandelCategorieNummer.ScriptaTextENG = null;
            this.tbBehandelCategorieNummer.ContextHelpID = "tbBehandelCategorieNummer";
            this.tbBehandelCategorieNummer.ScriptaDbType = null;
            this.tbBehandelCategorieNummer.Location = new System.Drawing.Point(411, 144);
            this.tbBehandelCategorieNummer.Margin = new System.Windows.Forms.Padding(4);
            this.tbBehandelCategorieNummer.Name = "tbBehandelCategorieNummer";
            this.tbBehandelCategorieNummer.ScriptaDoubleVeld = false;
            this.tbBehandelCategorieNummer.ScriptaHelpNummer = 0;
            this.tbBehandelCategorieNummer.ScriptaVeld = false;
            this.tbBehandelCategorieNummer.Size = new System.Drawing.Size(132, 22);
            this.tbBehandelCategorieNummer.TabIndex = 29;
            this.tbBehandelCategorieNummer.TextOld = null;
            this.ScriptaTip1.SetToolTip(this.tbBehandelCategorieNummer, "Behandel categorie");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(297, 145);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 16);
            this.label8.TabIndex = 28;
            this.label8.Text = "Categorie";
            this.ScriptaTip1.SetToolTip(this.label8, "Behandel categorie");
            // 
            // cbCreateIntake
            // 
            this.cbCreateIntake.Adjustable = false;
            this.cbCreateIntake.AutoSize = true;
            this.cbCreateIntake.ContextHelpID = "cbCreateIntake";
            this.cbCreateIntake.Location = new System.Drawing.Point(326, 338);
            this.cbCreateIntake.Name = "cbCreateIntake";
            this.cbCreateIntake.ScriptaBevoegdheidNummer = 0;
            this.cbCreateIntake.ScriptaVeld = false;
            this.cbCreateIntake.Size = new System.Drawing.Size(63, 20);
            this.cbCreateIntake.TabIndex = 30;
            this.cbCreateIntake.Text = "Intake";
            this.ScriptaTip1.SetToolTip(this.cbCreateIntake, "Maak een intake aan bij afronding traject met deze behandelsoort");
            this.cbCreateIntake.UseVisualStyleBackColor = true;
            // 
            // FrmCRMTrajectSoortMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 536);
            this.Controls.Add(this.cbCreateIntake);
            this.Controls.Add(this.tbBehandelCategorieNummer);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbTrajectActief);
            this.Controls.Add(this.tbSpecialismeCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.knMergeTrajectSoort);
            this.Controls.Add(this.tbTrajectSoortMerge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbTrajectOpbrengst);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbCRMKliniek);
            this.Controls.Add(this.Kliniek);
            this.Controls.Add(this.tbCRMTrajectStatus);
            this.Controls.Add(this.tbTrajectOmschrijving);
            this.Controls.Add(this.tbTrajectSoortCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmCRMTrajectSoortMaint";
            this.Text = "FrmCRMTrajectSoortMaint";
            this.Shown += new System.EventHandler(this.FrmCRMTrajectSoortMaint_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbTrajectSoortCode, 0);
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
            this.Controls.SetChildIndex(this.tbTrajectOmschrijving, 0);
            this.Controls.SetChildIndex(this.tbCRMTrajectStatus, 0);
            this.Controls.SetChildIndex(this.Kliniek, 0);
            this.Controls.SetChildIndex(this.tbCRMKliniek, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tbTrajectOpbrengst, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.tbTrajectSoortMerge, 0);
            this.Controls.SetChildIndex(this.knMergeTrajectSoort, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.tbSpecialismeCode, 0);
            this.Controls.SetChildIndex(this.cbTrajectActief, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.tbBehandelCategorieNummer, 0);
            this.Controls.SetChildIndex(this.cbCreateIntake, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Edneeis.Controls.MultiColumnComboBox mcbBehandelSoorten = new Edneeis.Controls.MultiColumnComboBox();
        private Edneeis.Controls.MultiColumnComboBox mcbSpecialismeCode= new Edneeis.Controls.MultiColumnComboBox();
        public System.Data.DataTable frmDTSpecialismen = new System.Data.DataTable();
        private Edneeis.Controls.MultiColumnComboBox mcbTrajectStatus = new Edneeis.Controls.MultiColumnComboBox();
        private Edneeis.Controls.MultiColumnComboBox mcbBehandelCategorie = new Edneeis.Controls.MultiColumnComboBox();
    }
}
