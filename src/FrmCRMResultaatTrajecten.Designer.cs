namespace GalsaVio
{
    partial class FrmCRMResultaatTrajecten
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.listBehandeling = new System.Windows.Forms.ListBox();
            this.scriptaLabel6 = new ScriptaUtil.ScriptaLabel();
            this.scriptaLabel5 = new ScriptaUtil.ScriptaLabel();
            this.listMedewerker = new System.Windows.Forms.ListBox();
            this.tbLocatie = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel4 = new ScriptaUtil.ScriptaLabel();
            this.tbKliniek = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel3 = new ScriptaUtil.ScriptaLabel();
            this.knPeriodeTot = new ScriptaUtil.ScriptaButton();
            this.tbPeriodeTot = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.knDatumVanaf = new ScriptaUtil.ScriptaButton();
            this.tbPeriodeVan = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKeyValue
            // 
            this.lblKeyValue.Location = new System.Drawing.Point(917, 16);
            // 
            // tbKeyValue
            // 
            this.tbKeyValue.Location = new System.Drawing.Point(1033, 12);
            // 
            // tbDatum
            // 
            this.tbDatum.Location = new System.Drawing.Point(1033, 38);
            // 
            // lblDatum
            // 
            this.lblDatum.Location = new System.Drawing.Point(917, 42);
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Location = new System.Drawing.Point(1033, 64);
            // 
            // lblGebruiker
            // 
            this.lblGebruiker.Location = new System.Drawing.Point(917, 68);
            // 
            // tbComputer
            // 
            this.tbComputer.Location = new System.Drawing.Point(1033, 90);
            // 
            // lblComputer
            // 
            this.lblComputer.Location = new System.Drawing.Point(917, 94);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(0, 86);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1217, 355);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listBehandeling);
            this.tabPage1.Controls.Add(this.scriptaLabel6);
            this.tabPage1.Controls.Add(this.scriptaLabel5);
            this.tabPage1.Controls.Add(this.listMedewerker);
            this.tabPage1.Controls.Add(this.tbLocatie);
            this.tabPage1.Controls.Add(this.scriptaLabel4);
            this.tabPage1.Controls.Add(this.tbKliniek);
            this.tabPage1.Controls.Add(this.scriptaLabel3);
            this.tabPage1.Controls.Add(this.knPeriodeTot);
            this.tabPage1.Controls.Add(this.tbPeriodeTot);
            this.tabPage1.Controls.Add(this.scriptaLabel2);
            this.tabPage1.Controls.Add(this.knDatumVanaf);
            this.tabPage1.Controls.Add(this.tbPeriodeVan);
            this.tabPage1.Controls.Add(this.scriptaLabel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1209, 329);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Selectie";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // listBehandeling
            // 
            this.listBehandeling.FormattingEnabled = true;
            this.listBehandeling.Location = new System.Drawing.Point(425, 121);
            this.listBehandeling.Name = "listBehandeling";
            this.listBehandeling.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBehandeling.Size = new System.Drawing.Size(191, 147);
            this.listBehandeling.TabIndex = 13;
            this.ScriptaTip1.SetToolTip(this.listBehandeling, "Kies 0 of meer behandelingen (0 is alle behandelingen)");
            // 
            // scriptaLabel6
            // 
            this.scriptaLabel6.AutoSize = true;
            this.scriptaLabel6.ScriptaTextDUT = null;
            this.scriptaLabel6.ScriptaTextENG = null;
            this.scriptaLabel6.Location = new System.Drawing.Point(344, 121);
            this.scriptaLabel6.Name = "scriptaLabel6";
            this.scriptaLabel6.Size = new System.Drawing.Size(66, 13);
            this.scriptaLabel6.TabIndex = 12;
            this.scriptaLabel6.Text = "Behandeling";
            // 
            // scriptaLabel5
            // 
            this.scriptaLabel5.AutoSize = true;
            this.scriptaLabel5.ScriptaTextDUT = null;
            this.scriptaLabel5.ScriptaTextENG = null;
            this.scriptaLabel5.Location = new System.Drawing.Point(28, 121);
            this.scriptaLabel5.Name = "scriptaLabel5";
            this.scriptaLabel5.Size = new System.Drawing.Size(66, 13);
            this.scriptaLabel5.TabIndex = 11;
            this.scriptaLabel5.Text = "Medewerker";
            // 
            // listMedewerker
            // 
            this.listMedewerker.FormattingEnabled = true;
            this.listMedewerker.Location = new System.Drawing.Point(127, 121);
            this.listMedewerker.Name = "listMedewerker";
            this.listMedewerker.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listMedewerker.Size = new System.Drawing.Size(188, 147);
            this.listMedewerker.TabIndex = 10;
            this.ScriptaTip1.SetToolTip(this.listMedewerker, "Kies 0 of meer medewerkers (0 is alle medewerkers)");
            // 
            // tbLocatie
            // 
            this.tbLocatie.ScriptaTextDUT = null;
            this.tbLocatie.ScriptaTextENG = null;
            this.tbLocatie.ScriptaDbType = null;
            this.tbLocatie.Location = new System.Drawing.Point(126, 84);
            this.tbLocatie.Name = "tbLocatie";
            this.tbLocatie.ScriptaHelpNummer = 0;
            this.tbLocatie.Size = new System.Drawing.Size(100, 20);
            this.tbLocatie.TabIndex = 9;
            this.ScriptaTip1.SetToolTip(this.tbLocatie, "Laat leeg voor alle locaties");
            // 
            // scriptaLabel4
            // 
            this.scriptaLabel4.AutoSize = true;
            this.scriptaLabel4.ScriptaTextDUT = null;
            this.scriptaLabel4.ScriptaTextENG = null;
            this.scriptaLabel4.Location = new System.Drawing.Point(28, 88);
            this.scriptaLabel4.Name = "scriptaLabel4";
            this.scriptaLabel4.Size = new System.Drawing.Size(42, 13);
            this.scriptaLabel4.TabIndex = 8;
            this.scriptaLabel4.Text = "Locatie";
            // 
            // tbKliniek
            // 
            this.tbKliniek.ScriptaTextDUT = null;
            this.tbKliniek.ScriptaTextENG = null;
            this.tbKliniek.ScriptaDbType = null;
            this.tbKliniek.Location = new System.Drawing.Point(126, 58);
            this.tbKliniek.Name = "tbKliniek";
            this.tbKliniek.ScriptaHelpNummer = 0;
            this.tbKliniek.Size = new System.Drawing.Size(100, 20);
            this.tbKliniek.TabIndex = 7;
            this.ScriptaTip1.SetToolTip(this.tbKliniek, "Laat leeg voor alle klinieken");
            // 
            // scriptaLabel3
            // 
            this.scriptaLabel3.AutoSize = true;
            this.scriptaLabel3.ScriptaTextDUT = null;
            this.scriptaLabel3.ScriptaTextENG = null;
            this.scriptaLabel3.Location = new System.Drawing.Point(28, 62);
            this.scriptaLabel3.Name = "scriptaLabel3";
            this.scriptaLabel3.Size = new System.Drawing.Size(38, 13);
            this.scriptaLabel3.TabIndex = 6;
            this.scriptaLabel3.Text = "Kliniek";
            // 
            // knPeriodeTot
            // 
            this.knPeriodeTot.Location = new System.Drawing.Point(539, 24);
            this.knPeriodeTot.Name = "knPeriodeTot";
            this.knPeriodeTot.pubBijbehorendeTextBox = null;
            this.knPeriodeTot.Size = new System.Drawing.Size(28, 23);
            this.knPeriodeTot.TabIndex = 5;
            this.knPeriodeTot.Text = "...";
            this.ScriptaTip1.SetToolTip(this.knPeriodeTot, "Kies een datum met een kalender");
            this.knPeriodeTot.UseVisualStyleBackColor = true;
            this.knPeriodeTot.Click += new System.EventHandler(this.knPeriodeTot_Click);
            // 
            // tbPeriodeTot
            // 
            this.tbPeriodeTot.ScriptaTextDUT = null;
            this.tbPeriodeTot.ScriptaTextENG = null;
            this.tbPeriodeTot.ScriptaDbType = null;
            this.tbPeriodeTot.Location = new System.Drawing.Point(425, 28);
            this.tbPeriodeTot.Name = "tbPeriodeTot";
            this.tbPeriodeTot.ScriptaHelpNummer = 0;
            this.tbPeriodeTot.Size = new System.Drawing.Size(100, 20);
            this.tbPeriodeTot.TabIndex = 4;
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.Location = new System.Drawing.Point(327, 32);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.Size = new System.Drawing.Size(57, 13);
            this.scriptaLabel2.TabIndex = 3;
            this.scriptaLabel2.Text = "Datum TM";
            // 
            // knDatumVanaf
            // 
            this.knDatumVanaf.Location = new System.Drawing.Point(240, 28);
            this.knDatumVanaf.Name = "knDatumVanaf";
            this.knDatumVanaf.pubBijbehorendeTextBox = null;
            this.knDatumVanaf.Size = new System.Drawing.Size(28, 23);
            this.knDatumVanaf.TabIndex = 2;
            this.knDatumVanaf.Text = "...";
            this.ScriptaTip1.SetToolTip(this.knDatumVanaf, "Kies een datum met een kalender");
            this.knDatumVanaf.UseVisualStyleBackColor = true;
            this.knDatumVanaf.Click += new System.EventHandler(this.knDatumVanaf_Click);
            // 
            // tbPeriodeVan
            // 
            this.tbPeriodeVan.ScriptaTextDUT = null;
            this.tbPeriodeVan.ScriptaTextENG = null;
            this.tbPeriodeVan.ScriptaDbType = null;
            this.tbPeriodeVan.Location = new System.Drawing.Point(126, 32);
            this.tbPeriodeVan.Name = "tbPeriodeVan";
            this.tbPeriodeVan.ScriptaHelpNummer = 0;
            this.tbPeriodeVan.Size = new System.Drawing.Size(100, 20);
            this.tbPeriodeVan.TabIndex = 1;
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.Location = new System.Drawing.Point(28, 36);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.Size = new System.Drawing.Size(60, 13);
            this.scriptaLabel1.TabIndex = 0;
            this.scriptaLabel1.Text = "Datum Van";
            // 
            // FrmCRMResultaatTrajecten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1217, 441);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmCRMResultaatTrajecten";
            this.Text = "FrmCRMResultaatTrajecten";
            this.Load += new System.EventHandler(this.FrmCRMResultaatTrajecten_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private System.Windows.Forms.ListBox listBehandeling;
        private ScriptaUtil.ScriptaLabel scriptaLabel6;
        private ScriptaUtil.ScriptaLabel scriptaLabel5;
        private System.Windows.Forms.ListBox listMedewerker;
        private ScriptaUtil.ScriptaTextBox tbLocatie;
        private ScriptaUtil.ScriptaLabel scriptaLabel4;
        private ScriptaUtil.ScriptaTextBox tbKliniek;
        private ScriptaUtil.ScriptaLabel scriptaLabel3;
        private ScriptaUtil.ScriptaButton knPeriodeTot;
        private ScriptaUtil.ScriptaTextBox tbPeriodeTot;
        private ScriptaUtil.ScriptaLabel scriptaLabel2;
        private ScriptaUtil.ScriptaButton knDatumVanaf;
        private ScriptaUtil.ScriptaTextBox tbPeriodeVan;
    }
}
