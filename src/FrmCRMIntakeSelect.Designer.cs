namespace GalsaVio
{
    using ScriptaUtil;

    public partial class FrmCRMIntakeSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbIntakeAfgerond = new ScriptaUtil.ScriptaCheckBox();
            this.knAfhandelen = new ScriptaUtil.ScriptaButton();
            this.pnlIntake = new System.Windows.Forms.Panel();
            this.rbAlleIntakes = new System.Windows.Forms.RadioButton();
            this.rbMijnIntakes = new System.Windows.Forms.RadioButton();
            this.cbHuidigeIntakes = new ScriptaUtil.ScriptaCheckBox();
            this.dgvSelect2 = new ScriptaUtil.ScriptaDataGridView();
            this.knLock = new ScriptaUtil.ScriptaButton();
            this.knUp = new ScriptaUtil.ScriptaButton();
            this.knDown = new ScriptaUtil.ScriptaButton();
            this.pnl2 = new System.Windows.Forms.Panel();
            this.cbLastMinute = new ScriptaUtil.ScriptaCheckBox();
            this.knOpties = new ScriptaUtil.ScriptaButton();
            this.tbCRMIntakeLocatie = new ScriptaUtil.ScriptaTextBox();
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.tbGebruiker = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            this.tbAantalIntakeBewerkt = new ScriptaUtil.ScriptaTextBox();
            this.tbAantalIntakeNieuw = new ScriptaUtil.ScriptaTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.pnlIntake.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect2)).BeginInit();
            this.pnl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttScripta
            // 
            this.ttScripta.SetToolTip(this.knHeight, "Verminder de hoogte van de scrolllijst als niet alle regels zichtbaar zijn");
            this.ttScripta.SetToolTip(this.knScriptaVervers, "Haal opnieuw gegevens uit database op");
            this.ttScripta.SetToolTip(this.knScriptaNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");

            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.TextChanged += new System.EventHandler(this.tbFormulierNaam_TextChanged);
            this.tbFormulierNaam.Click += new System.EventHandler(this.tbFormulierNaam_Click);
            this.tbFormulierNaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFormulierNaam_KeyDown);
            this.tbFormulierNaam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFormulierNaam_KeyPress);
            this.tbFormulierNaam.Enter += new System.EventHandler(this.tbFormulierNaam_Enter);
            // 
            // cbIntakeAfgerond
            // 
            this.cbIntakeAfgerond.AutoSize = true;
            this.cbIntakeAfgerond.Checked = true;
            this.cbIntakeAfgerond.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIntakeAfgerond.Location = new System.Drawing.Point(9, 4);
            this.cbIntakeAfgerond.Name = "cbIntakeAfgerond";
            this.cbIntakeAfgerond.Size = new System.Drawing.Size(99, 17);
            this.cbIntakeAfgerond.TabIndex = 5;
            this.cbIntakeAfgerond.Text = "Actieve intakes";
            this.ttScripta.SetToolTip(this.cbIntakeAfgerond, "Toon intakes die nog niet zijn afgerond");
            this.cbIntakeAfgerond.UseVisualStyleBackColor = true;
            this.cbIntakeAfgerond.CheckedChanged += new System.EventHandler(this.cbIntakeAfgerond_CheckedChanged);
            // 
            // knAfhandelen
            // 
            this.knAfhandelen.Location = new System.Drawing.Point(606, 28);
            this.knAfhandelen.Name = "knAfhandelen";
            this.knAfhandelen.Size = new System.Drawing.Size(75, 23);
            this.knAfhandelen.TabIndex = 6;
            this.knAfhandelen.Text = "Afhandelen";
            this.ttScripta.SetToolTip(this.knAfhandelen, "Geselecteerde regels op afgehandeld zetten");
            this.knAfhandelen.UseVisualStyleBackColor = true;
            this.knAfhandelen.Visible = false;
            this.knAfhandelen.Click += new System.EventHandler(this.knAfhandelen_Click);
            // 
            // pnlIntake
            // 
            this.pnlIntake.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pnlIntake.Controls.Add(this.rbAlleIntakes);
            this.pnlIntake.Controls.Add(this.rbMijnIntakes);
            this.pnlIntake.Location = new System.Drawing.Point(830, -2);
            this.pnlIntake.Name = "pnlIntake";
            this.pnlIntake.Size = new System.Drawing.Size(111, 58);
            this.pnlIntake.TabIndex = 7;
            // 
            // rbAlleIntakes
            // 
            this.rbAlleIntakes.AutoSize = true;
            this.rbAlleIntakes.Location = new System.Drawing.Point(19, 20);
            this.rbAlleIntakes.Name = "rbAlleIntakes";
            this.rbAlleIntakes.Size = new System.Drawing.Size(79, 17);
            this.rbAlleIntakes.TabIndex = 1;
            this.rbAlleIntakes.TabStop = true;
            this.rbAlleIntakes.Text = "Alle intakes\r\n";
            this.rbAlleIntakes.UseVisualStyleBackColor = true;
            // 
            // rbMijnIntakes
            // 
            this.rbMijnIntakes.AutoSize = true;
            this.rbMijnIntakes.Checked = true;
            this.rbMijnIntakes.Location = new System.Drawing.Point(19, 4);
            this.rbMijnIntakes.Name = "rbMijnIntakes";
            this.rbMijnIntakes.Size = new System.Drawing.Size(81, 17);
            this.rbMijnIntakes.TabIndex = 0;
            this.rbMijnIntakes.TabStop = true;
            this.rbMijnIntakes.Text = "Mijn intakes\r\n";
            this.rbMijnIntakes.UseVisualStyleBackColor = true;
            this.rbMijnIntakes.CheckedChanged += new System.EventHandler(this.rbMijnIntakes_CheckedChanged);
            // 
            // cbHuidigeIntakes
            // 
            this.cbHuidigeIntakes.AutoSize = true;
            this.cbHuidigeIntakes.Checked = true;
            this.cbHuidigeIntakes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHuidigeIntakes.Location = new System.Drawing.Point(9, 21);
            this.cbHuidigeIntakes.Name = "cbHuidigeIntakes";
            this.cbHuidigeIntakes.Size = new System.Drawing.Size(105, 17);
            this.cbHuidigeIntakes.TabIndex = 8;
            this.cbHuidigeIntakes.Text = "Lopende intakes";
            this.ttScripta.SetToolTip(this.cbHuidigeIntakes, "Zet deze vink uit om ook intakes te zien met een vervolgdatum in de toekomst");
            this.cbHuidigeIntakes.UseVisualStyleBackColor = true;
            this.cbHuidigeIntakes.CheckedChanged += new System.EventHandler(this.cbHuidigeIntakes_CheckedChanged);
            // 
            // dgvSelect2
            // 
            this.dgvSelect2.AllowUserToAddRows = false;
            this.dgvSelect2.AllowUserToDeleteRows = false;
            this.dgvSelect2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect2.Location = new System.Drawing.Point(26, 54);
            this.dgvSelect2.Name = "dgvSelect2";
            this.dgvSelect2.ReadOnly = true;
            this.dgvSelect2.Size = new System.Drawing.Size(1071, 150);
            this.dgvSelect2.TabIndex = 9;
            this.dgvSelect2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellClick);

            // 
            // knLock
            // 
            this.knLock.Location = new System.Drawing.Point(25, 54);
            this.knLock.Name = "knLock";
            this.knLock.Size = new System.Drawing.Size(75, 23);
            this.knLock.TabIndex = 10;
            this.knLock.Text = "Lock";
            this.ttScripta.SetToolTip(this.knLock, "Bewaar de instelling van de schermen voor deze gebruiker op deze computer");
            this.knLock.UseVisualStyleBackColor = true;
            this.knLock.Click += new System.EventHandler(this.knLock_Click);
            // 
            // knUp
            // 
            this.knUp.Location = new System.Drawing.Point(26, 151);
            this.knUp.Name = "knUp";
            this.knUp.Size = new System.Drawing.Size(75, 23);
            this.knUp.TabIndex = 11;
            this.knUp.Text = "Up";
            this.ttScripta.SetToolTip(this.knUp, "Maak het eerste scherm kleiner");
            this.knUp.UseVisualStyleBackColor = true;
            this.knUp.Click += new System.EventHandler(this.knUp_Click);
            // 
            // knDown
            // 
            this.knDown.Location = new System.Drawing.Point(26, 180);
            this.knDown.Name = "knDown";
            this.knDown.Size = new System.Drawing.Size(75, 23);
            this.knDown.TabIndex = 12;
            this.knDown.Text = "Down";
            this.ttScripta.SetToolTip(this.knDown, "Maak het eerste scherm groter");
            this.knDown.UseVisualStyleBackColor = true;
            this.knDown.Click += new System.EventHandler(this.knDown_Click);
            // 
            // pnl2
            // 
            this.pnl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pnl2.Controls.Add(this.cbLastMinute);
            this.pnl2.Controls.Add(this.cbIntakeAfgerond);
            this.pnl2.Controls.Add(this.cbHuidigeIntakes);
            this.pnl2.Location = new System.Drawing.Point(947, -2);
            this.pnl2.Name = "pnl2";
            this.pnl2.Size = new System.Drawing.Size(134, 58);
            this.pnl2.TabIndex = 13;
            // 
            // cbLastMinute
            // 
            this.cbLastMinute.AutoSize = true;
            this.cbLastMinute.Location = new System.Drawing.Point(9, 38);
            this.cbLastMinute.Name = "cbLastMinute";
            this.cbLastMinute.Size = new System.Drawing.Size(81, 17);
            this.cbLastMinute.TabIndex = 9;
            this.cbLastMinute.Text = "Last Minute";
            this.ttScripta.SetToolTip(this.cbLastMinute, "Laat alleen deze vink aan om klanten last minute te zien");
            this.cbLastMinute.UseVisualStyleBackColor = true;
            this.cbLastMinute.CheckedChanged += new System.EventHandler(this.cbLastMinute_CheckedChanged);
            // 
            // knOpties
            // 
            this.knOpties.Location = new System.Drawing.Point(606, 4);
            this.knOpties.Name = "knOpties";
            this.knOpties.Size = new System.Drawing.Size(75, 23);
            this.knOpties.TabIndex = 14;
            this.knOpties.Text = "Opties";
            this.knOpties.UseVisualStyleBackColor = true;
            this.knOpties.Visible = false;
            this.knOpties.Click += new System.EventHandler(this.knOpties_Click);
            // 
            // tbCRMIntakeLocatie
            // 
            this.tbCRMIntakeLocatie.Location = new System.Drawing.Point(294, 20);
            this.tbCRMIntakeLocatie.Name = "tbCRMIntakeLocatie";
            this.tbCRMIntakeLocatie.Size = new System.Drawing.Size(100, 20);
            this.tbCRMIntakeLocatie.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(294, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Locatie";
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Enabled = false;
            this.tbGebruiker.Location = new System.Drawing.Point(696, 6);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.ScriptaDbType = null;
            this.tbGebruiker.ScriptaHelpNummer = 0;
            this.tbGebruiker.ScriptaTextDUT = null;
            this.tbGebruiker.ScriptaTextENG = null;
            this.tbGebruiker.Size = new System.Drawing.Size(100, 20);
            this.tbGebruiker.TabIndex = 17;
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.Location = new System.Drawing.Point(397, 3);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.Size = new System.Drawing.Size(64, 13);
            this.scriptaLabel1.TabIndex = 18;
            this.scriptaLabel1.Text = "Zoekfunctie";
            // 
            // tbAantalIntakeBewerkt
            // 
            this.tbAantalIntakeBewerkt.Location = new System.Drawing.Point(700, 30);
            this.tbAantalIntakeBewerkt.Name = "tbAantalIntakeBewerkt";
            this.tbAantalIntakeBewerkt.ScriptaDbType = null;
            this.tbAantalIntakeBewerkt.ScriptaHelpNummer = 0;
            this.tbAantalIntakeBewerkt.ScriptaTextDUT = null;
            this.tbAantalIntakeBewerkt.ScriptaTextENG = null;
            this.tbAantalIntakeBewerkt.Size = new System.Drawing.Size(38, 20);
            this.tbAantalIntakeBewerkt.TabIndex = 19;
            this.ttScripta.SetToolTip(this.tbAantalIntakeBewerkt, "Aantal eerder bewerkte intakes");
            // 
            // tbAantalIntakeNieuw
            // 
            this.tbAantalIntakeNieuw.Location = new System.Drawing.Point(744, 31);
            this.tbAantalIntakeNieuw.Name = "tbAantalIntakeNieuw";
            this.tbAantalIntakeNieuw.ScriptaDbType = null;
            this.tbAantalIntakeNieuw.ScriptaHelpNummer = 0;
            this.tbAantalIntakeNieuw.ScriptaTextDUT = null;
            this.tbAantalIntakeNieuw.ScriptaTextENG = null;
            this.tbAantalIntakeNieuw.Size = new System.Drawing.Size(38, 20);
            this.tbAantalIntakeNieuw.TabIndex = 20;
            this.ttScripta.SetToolTip(this.tbAantalIntakeNieuw, "Aantal nieuwe intakes");
            // 
            // FrmCRMIntakeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 489);
            this.Controls.Add(this.tbAantalIntakeNieuw);
            this.Controls.Add(this.tbAantalIntakeBewerkt);
            this.Controls.Add(this.scriptaLabel1);
            this.Controls.Add(this.tbGebruiker);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCRMIntakeLocatie);
            this.Controls.Add(this.knOpties);
            this.Controls.Add(this.pnl2);
            this.Controls.Add(this.knDown);
            this.Controls.Add(this.knUp);
            this.Controls.Add(this.knLock);
            this.Controls.Add(this.dgvSelect2);
            this.Controls.Add(this.pnlIntake);
            this.Controls.Add(this.knAfhandelen);
            this.Name = "FrmCRMIntakeSelect";
            this.Text = "FrmCRMIntakesSelect";
            this.Load += new System.EventHandler(this.FrmCRMIntakeSelect_Load);
            this.Shown += new System.EventHandler(this.FrmCRMIntakesSelect_Shown);
            this.Controls.SetChildIndex(this.knHeight, 0);
            this.Controls.SetChildIndex(this.knAfhandelen, 0);
            this.Controls.SetChildIndex(this.pnlIntake, 0);
            this.Controls.SetChildIndex(this.dgvSelect2, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.knLock, 0);
            this.Controls.SetChildIndex(this.knUp, 0);
            this.Controls.SetChildIndex(this.knDown, 0);
            this.Controls.SetChildIndex(this.pnl2, 0);
            this.Controls.SetChildIndex(this.knOpties, 0);
            this.Controls.SetChildIndex(this.tbCRMIntakeLocatie, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbGebruiker, 0);
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.tbAantalIntakeBewerkt, 0);
            this.Controls.SetChildIndex(this.tbAantalIntakeNieuw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.pnlIntake.ResumeLayout(false);
            this.pnlIntake.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect2)).EndInit();
            this.pnl2.ResumeLayout(false);
            this.pnl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ScriptaCheckBox cbIntakeAfgerond;
        private ScriptaButton knAfhandelen;
        private System.Windows.Forms.Panel pnlIntake;
        private System.Windows.Forms.RadioButton rbAlleIntakes;
        private System.Windows.Forms.RadioButton rbMijnIntakes;
        private ScriptaCheckBox cbHuidigeIntakes;
        private ScriptaDataGridView dgvSelect2;
        private ScriptaButton knLock;
        private ScriptaButton knUp;
        private ScriptaButton knDown;
        private System.Windows.Forms.Panel pnl2;
        private ScriptaButton knOpties;
        private ScriptaTextBox tbCRMIntakeLocatie;
        private ScriptaLabel label1;
        private ScriptaTextBox tbGebruiker;
        private ScriptaLabel scriptaLabel1;
        private ScriptaCheckBox cbLastMinute;
        private ScriptaTextBox tbAantalIntakeBewerkt;
        private ScriptaTextBox tbAantalIntakeNieuw;
    }
}
