namespace GalsaVio
{
    partial class FrmCRMImportCSV
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbLocatie = new ScriptaUtil.ScriptaTextBox();
            this.label11 = new ScriptaUtil.ScriptaLabel();
            this.knNewCampaign = new ScriptaUtil.ScriptaButton();
            this.tbTrajectSoort = new ScriptaUtil.ScriptaTextBox();
            this.label10 = new ScriptaUtil.ScriptaLabel();
            this.tbOmschrijving = new ScriptaUtil.ScriptaTextBox();
            this.label9 = new ScriptaUtil.ScriptaLabel();
            this.tbContactType = new ScriptaUtil.ScriptaTextBox();
            this.label8 = new ScriptaUtil.ScriptaLabel();
            this.knHelpImportActies = new ScriptaUtil.ScriptaButton();
            this.textBox6 = new ScriptaUtil.ScriptaTextBox();
            this.knBrowseImportActies = new ScriptaUtil.ScriptaButton();
            this.tbFileName = new ScriptaUtil.ScriptaTextBox();
            this.label7 = new ScriptaUtil.ScriptaLabel();
            this.KnImportActies = new ScriptaUtil.ScriptaButton();
            this.tbUserGroup = new ScriptaUtil.ScriptaTextBox();
            this.label6 = new ScriptaUtil.ScriptaLabel();
            this.tbDays = new ScriptaUtil.ScriptaTextBox();
            this.label5 = new ScriptaUtil.ScriptaLabel();
            this.tbCampaign = new ScriptaUtil.ScriptaTextBox();
            this.label4 = new ScriptaUtil.ScriptaLabel();
            this.tbDatumActie = new ScriptaUtil.ScriptaTextBox();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.tbGebruikerActie = new ScriptaUtil.ScriptaTextBox();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.knAlle = new ScriptaUtil.ScriptaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // knBewaar
            // 
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.panel1.Controls.Add(this.knAlle);
            this.panel1.Controls.Add(this.tbLocatie);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.knNewCampaign);
            this.panel1.Controls.Add(this.tbTrajectSoort);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.tbOmschrijving);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.tbContactType);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.knHelpImportActies);
            this.panel1.Controls.Add(this.textBox6);
            this.panel1.Controls.Add(this.knBrowseImportActies);
            this.panel1.Controls.Add(this.tbFileName);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.KnImportActies);
            this.panel1.Controls.Add(this.tbUserGroup);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tbDays);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tbCampaign);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbDatumActie);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tbGebruikerActie);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 309);
            this.panel1.TabIndex = 10;
            // 
            // tbLocatie
            // 
            this.tbLocatie.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.tbLocatie.Location = new System.Drawing.Point(81, 74);
            this.tbLocatie.Name = "tbLocatie";
            this.tbLocatie.Size = new System.Drawing.Size(100, 20);
            this.tbLocatie.TabIndex = 25;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Locatie";
            // 
            // knNewCampaign
            // 
            this.knNewCampaign.Location = new System.Drawing.Point(187, 115);
            this.knNewCampaign.Name = "knNewCampaign";
            this.knNewCampaign.Size = new System.Drawing.Size(47, 23);
            this.knNewCampaign.TabIndex = 23;
            this.knNewCampaign.Text = "Nieuw";
            this.ScriptaTip1.SetToolTip(this.knNewCampaign, "Voeg een nieuwe bron in");
            this.knNewCampaign.UseVisualStyleBackColor = true;
            this.knNewCampaign.Click += new System.EventHandler(this.knNewCampaign_Click);
            // 
            // tbTrajectSoort
            // 
            this.tbTrajectSoort.Location = new System.Drawing.Point(81, 141);
            this.tbTrajectSoort.Name = "tbTrajectSoort";
            this.tbTrajectSoort.Size = new System.Drawing.Size(100, 20);
            this.tbTrajectSoort.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Soort";
            // 
            // tbOmschrijving
            // 
            this.tbOmschrijving.Location = new System.Drawing.Point(81, 191);
            this.tbOmschrijving.Name = "tbOmschrijving";
            this.tbOmschrijving.Size = new System.Drawing.Size(295, 20);
            this.tbOmschrijving.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 194);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Omschrijving";
            // 
            // tbContactType
            // 
            this.tbContactType.Location = new System.Drawing.Point(81, 165);
            this.tbContactType.Name = "tbContactType";
            this.tbContactType.Size = new System.Drawing.Size(295, 20);
            this.tbContactType.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Type";
            // 
            // knHelpImportActies
            // 
            this.knHelpImportActies.Location = new System.Drawing.Point(510, 216);
            this.knHelpImportActies.Name = "knHelpImportActies";
            this.knHelpImportActies.Size = new System.Drawing.Size(44, 23);
            this.knHelpImportActies.TabIndex = 16;
            this.knHelpImportActies.Text = "Help";
            this.ScriptaTip1.SetToolTip(this.knHelpImportActies, "Uitleg over het CSV bestand dat ingelezen moet worden");
            this.knHelpImportActies.UseVisualStyleBackColor = true;
            this.knHelpImportActies.Click += new System.EventHandler(this.knHelpImportActies_Click);
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(390, 14);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(156, 80);
            this.textBox6.TabIndex = 15;
            this.textBox6.Text = "De groene velden zijn optioneel, velden die in het te importeren CSV bestand voorkomen kunnen leeg gelaten worden";
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // knBrowseImportActies
            // 
            this.knBrowseImportActies.Location = new System.Drawing.Point(392, 217);
            this.knBrowseImportActies.Name = "knBrowseImportActies";
            this.knBrowseImportActies.Size = new System.Drawing.Size(33, 23);
            this.knBrowseImportActies.TabIndex = 14;
            this.knBrowseImportActies.Text = "...";
            this.knBrowseImportActies.UseVisualStyleBackColor = true;
            this.knBrowseImportActies.Click += new System.EventHandler(this.knBrowseImportActies_Click);
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(81, 218);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(295, 20);
            this.tbFileName.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 221);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Bestand";
            // 
            // KnImportActies
            // 
            this.KnImportActies.Location = new System.Drawing.Point(431, 216);
            this.KnImportActies.Name = "KnImportActies";
            this.KnImportActies.Size = new System.Drawing.Size(75, 23);
            this.KnImportActies.TabIndex = 11;
            this.KnImportActies.Text = "Importeer";
            this.KnImportActies.UseVisualStyleBackColor = true;
            this.KnImportActies.Click += new System.EventHandler(this.KnImportActies_Click);
            // 
            // tbUserGroup
            // 
            this.tbUserGroup.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.tbUserGroup.Location = new System.Drawing.Point(276, 26);
            this.tbUserGroup.Name = "tbUserGroup";
            this.tbUserGroup.Size = new System.Drawing.Size(100, 20);
            this.tbUserGroup.TabIndex = 10;
            this.tbUserGroup.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(198, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Groep";
            this.label6.Visible = false;
            // 
            // tbDays
            // 
            this.tbDays.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.tbDays.Location = new System.Drawing.Point(276, 49);
            this.tbDays.Name = "tbDays";
            this.tbDays.Size = new System.Drawing.Size(100, 20);
            this.tbDays.TabIndex = 8;
            this.tbDays.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(198, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Dagen";
            this.label5.Visible = false;
            // 
            // tbCampaign
            // 
            this.tbCampaign.Location = new System.Drawing.Point(81, 115);
            this.tbCampaign.Name = "tbCampaign";
            this.tbCampaign.Size = new System.Drawing.Size(100, 20);
            this.tbCampaign.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Bron";
            // 
            // tbDatumActie
            // 
            this.tbDatumActie.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.tbDatumActie.Location = new System.Drawing.Point(81, 49);
            this.tbDatumActie.Name = "tbDatumActie";
            this.tbDatumActie.Size = new System.Drawing.Size(100, 20);
            this.tbDatumActie.TabIndex = 4;
            this.tbDatumActie.Leave += new System.EventHandler(this.tbDatumActie_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Datum";
            // 
            // tbGebruikerActie
            // 
            this.tbGebruikerActie.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.tbGebruikerActie.Location = new System.Drawing.Point(81, 26);
            this.tbGebruikerActie.Name = "tbGebruikerActie";
            this.tbGebruikerActie.Size = new System.Drawing.Size(100, 20);
            this.tbGebruikerActie.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Gebruiker";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Importeren acties";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.panel3.Location = new System.Drawing.Point(12, 402);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(557, 136);
            this.panel3.TabIndex = 12;
            // 
            // knAlle
            // 
            this.knAlle.Location = new System.Drawing.Point(241, 116);
            this.knAlle.Name = "knAlle";
            this.knAlle.pubBijbehorendeTextBox = null;
            this.knAlle.Size = new System.Drawing.Size(43, 23);
            this.knAlle.TabIndex = 26;
            this.knAlle.Text = "Alle";
            this.ScriptaTip1.SetToolTip(this.knAlle, "Standaard worden alleen actieve bronnen getoond");
            this.knAlle.UseVisualStyleBackColor = true;
            this.knAlle.Click += new System.EventHandler(this.knAlle_Click);
            // 
            // FrmCRMImportCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 528);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "FrmCRMImportCSV";
            this.Text = "FrmCRMImportCSV";
            this.Load += new System.EventHandler(this.FrmCRMImportCSV_Load);
            this.Shown += new System.EventHandler(this.FrmCRMImportCSV_Shown);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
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
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private ScriptaUtil.ScriptaLabel label1;
        private System.Windows.Forms.Panel panel3;
        private ScriptaUtil.ScriptaTextBox tbUserGroup;
        private ScriptaUtil.ScriptaLabel label6;
        private ScriptaUtil.ScriptaTextBox tbDays;
        private ScriptaUtil.ScriptaLabel label5;
        private ScriptaUtil.ScriptaTextBox tbCampaign;
        private ScriptaUtil.ScriptaLabel label4;
        private ScriptaUtil.ScriptaTextBox tbDatumActie;
        private ScriptaUtil.ScriptaLabel label3;
        private ScriptaUtil.ScriptaTextBox tbGebruikerActie;
        private ScriptaUtil.ScriptaLabel label2;
        private ScriptaUtil.ScriptaTextBox tbFileName;
        private ScriptaUtil.ScriptaLabel label7;
        private ScriptaUtil.ScriptaButton KnImportActies;
        private ScriptaUtil.ScriptaButton knBrowseImportActies;
        private ScriptaUtil.ScriptaTextBox textBox6;
        private ScriptaUtil.ScriptaButton knHelpImportActies;
        private ScriptaUtil.ScriptaTextBox tbOmschrijving;
        private ScriptaUtil.ScriptaLabel label9;
        private ScriptaUtil.ScriptaTextBox tbContactType;
        private ScriptaUtil.ScriptaLabel label8;
        private ScriptaUtil.ScriptaTextBox tbTrajectSoort;
        private ScriptaUtil.ScriptaLabel label10;
        private ScriptaUtil.ScriptaButton knNewCampaign;
        private ScriptaUtil.ScriptaTextBox tbLocatie;
        private ScriptaUtil.ScriptaLabel label11;
        private ScriptaUtil.ScriptaButton knAlle;
    }
}
