namespace GalsaVio
{
    partial class FrmCRMDashboard
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRMDashboard));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpTraject = new System.Windows.Forms.TabPage();
            this.knResetGebruikerLeads = new ScriptaUtil.ScriptaButton();
            this.tbLeadsGebruiker = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.gbUitvoer = new System.Windows.Forms.GroupBox();
            this.rbUitvoerMaand = new System.Windows.Forms.RadioButton();
            this.rbUitvoerResultaat = new System.Windows.Forms.RadioButton();
            this.knTestTranspose = new ScriptaUtil.ScriptaButton();
            this.gbGezichtspunt = new System.Windows.Forms.GroupBox();
            this.rbCategorie = new System.Windows.Forms.RadioButton();
            this.rbBehandeling = new System.Windows.Forms.RadioButton();
            this.rbBron = new System.Windows.Forms.RadioButton();
            this.tbTotaalTrajecten = new ScriptaUtil.ScriptaTextBox();
            this.knStartdatumTrajectVorigeMaand = new ScriptaUtil.ScriptaButton();
            this.knStartdatumTrajectDezeMaand = new ScriptaUtil.ScriptaButton();
            this.knStartdatumTrajectVorigeWeek = new ScriptaUtil.ScriptaButton();
            this.knStartdatumTrajectDezeWeek = new ScriptaUtil.ScriptaButton();
            this.knStartdatumTrajectTM = new ScriptaUtil.ScriptaButton();
            this.knStartdatumTrajectVan = new ScriptaUtil.ScriptaButton();
            this.tbStartdatumTrajectTM = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel7 = new ScriptaUtil.ScriptaLabel();
            this.dgvTrajectStart = new ScriptaUtil.ScriptaDataGridView();
            this.tbStartdatumTrajectVan = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel6 = new ScriptaUtil.ScriptaLabel();
            this.scriptaLabel5 = new ScriptaUtil.ScriptaLabel();
            this.tpIntakes = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbCategorieIntake = new System.Windows.Forms.RadioButton();
            this.rbStatusIntake = new System.Windows.Forms.RadioButton();
            this.gbIntakesKeuzeMaand = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.knIntakesVorigeMaand = new ScriptaUtil.ScriptaButton();
            this.knIntakesDezeMaand = new ScriptaUtil.ScriptaButton();
            this.knIntakesVorigeWeek = new ScriptaUtil.ScriptaButton();
            this.knIntakeWeekHuidig = new ScriptaUtil.ScriptaButton();
            this.knDatumIntakeTM = new ScriptaUtil.ScriptaButton();
            this.knIntakeDatumVan = new ScriptaUtil.ScriptaButton();
            this.tbDatumIntakeTM = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel8 = new ScriptaUtil.ScriptaLabel();
            this.tbDatumIntakeVan = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel9 = new ScriptaUtil.ScriptaLabel();
            this.gbIntakesDatum = new System.Windows.Forms.GroupBox();
            this.rbIntakeDatum = new System.Windows.Forms.RadioButton();
            this.rbAanmaakDatum = new System.Windows.Forms.RadioButton();
            this.dgvIntakes = new ScriptaUtil.ScriptaDataGridView();
            this.knBereken = new ScriptaUtil.ScriptaButton();
            this.tbIntakeGebruiker = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel4 = new ScriptaUtil.ScriptaLabel();
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpTraject.SuspendLayout();
            this.gbUitvoer.SuspendLayout();
            this.gbGezichtspunt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrajectStart)).BeginInit();
            this.tpIntakes.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbIntakesKeuzeMaand.SuspendLayout();
            this.gbIntakesDatum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntakes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKeyValue
            // 
            this.lblKeyValue.Location = new System.Drawing.Point(849, 16);
            this.lblKeyValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // tbKeyValue
            // 
            this.tbKeyValue.Location = new System.Drawing.Point(965, 12);
            this.tbKeyValue.Margin = new System.Windows.Forms.Padding(2);
            // 
            // tbDatum
            // 
            this.tbDatum.Location = new System.Drawing.Point(965, 38);
            this.tbDatum.Margin = new System.Windows.Forms.Padding(2);
            // 
            // lblDatum
            // 
            this.lblDatum.Location = new System.Drawing.Point(849, 42);
            this.lblDatum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Location = new System.Drawing.Point(965, 64);
            this.tbGebruiker.Margin = new System.Windows.Forms.Padding(2);
            // 
            // lblGebruiker
            // 
            this.lblGebruiker.Location = new System.Drawing.Point(849, 68);
            this.lblGebruiker.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // tbComputer
            // 
            this.tbComputer.Location = new System.Drawing.Point(965, 90);
            this.tbComputer.Margin = new System.Windows.Forms.Padding(2);
            // 
            // lblComputer
            // 
            this.lblComputer.Location = new System.Drawing.Point(849, 94);
            this.lblComputer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tpTraject);
            this.tabControl1.Controls.Add(this.tpIntakes);
            this.tabControl1.Location = new System.Drawing.Point(12, 42);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1114, 488);
            this.tabControl1.TabIndex = 10;
            // 
            // tpTraject
            // 
            this.tpTraject.Controls.Add(this.knResetGebruikerLeads);
            this.tpTraject.Controls.Add(this.tbLeadsGebruiker);
            this.tpTraject.Controls.Add(this.scriptaLabel2);
            this.tpTraject.Controls.Add(this.gbUitvoer);
            this.tpTraject.Controls.Add(this.knTestTranspose);
            this.tpTraject.Controls.Add(this.gbGezichtspunt);
            this.tpTraject.Controls.Add(this.tbTotaalTrajecten);
            this.tpTraject.Controls.Add(this.knStartdatumTrajectVorigeMaand);
            this.tpTraject.Controls.Add(this.knStartdatumTrajectDezeMaand);
            this.tpTraject.Controls.Add(this.knStartdatumTrajectVorigeWeek);
            this.tpTraject.Controls.Add(this.knStartdatumTrajectDezeWeek);
            this.tpTraject.Controls.Add(this.knStartdatumTrajectTM);
            this.tpTraject.Controls.Add(this.knStartdatumTrajectVan);
            this.tpTraject.Controls.Add(this.tbStartdatumTrajectTM);
            this.tpTraject.Controls.Add(this.scriptaLabel7);
            this.tpTraject.Controls.Add(this.dgvTrajectStart);
            this.tpTraject.Controls.Add(this.tbStartdatumTrajectVan);
            this.tpTraject.Controls.Add(this.scriptaLabel6);
            this.tpTraject.Controls.Add(this.scriptaLabel5);
            this.tpTraject.Location = new System.Drawing.Point(4, 22);
            this.tpTraject.Margin = new System.Windows.Forms.Padding(2);
            this.tpTraject.Name = "tpTraject";
            this.tpTraject.Padding = new System.Windows.Forms.Padding(2);
            this.tpTraject.Size = new System.Drawing.Size(1106, 462);
            this.tpTraject.TabIndex = 0;
            this.tpTraject.Text = "Leads";
            this.tpTraject.UseVisualStyleBackColor = true;
            // 
            // knResetGebruikerLeads
            // 
            this.knResetGebruikerLeads.ContextHelpID = "tpTraject.knResetGebruikerLeads";
            this.knResetGebruikerLeads.Location = new System.Drawing.Point(1027, 86);
            this.knResetGebruikerLeads.Name = "knResetGebruikerLeads";
            this.knResetGebruikerLeads.pubBijbehorendeTextBox = null;
            this.knResetGebruikerLeads.ScriptaVeld = false;
            this.knResetGebruikerLeads.Size = new System.Drawing.Size(31, 23);
            this.knResetGebruikerLeads.TabIndex = 19;
            this.knResetGebruikerLeads.Text = "R";
            this.ScriptaTip1.SetToolTip(this.knResetGebruikerLeads, "Reset gebruiker");
            this.knResetGebruikerLeads.UseVisualStyleBackColor = true;
            this.knResetGebruikerLeads.Click += new System.EventHandler(this.knResetGebruikerLeads_Click);
            // 
            // tbLeadsGebruiker
            // 
            this.tbLeadsGebruiker.ScriptaTextDUT = null;
            this.tbLeadsGebruiker.ScriptaTextENG = null;
            this.tbLeadsGebruiker.ContextHelpID = "scriptaTextBox1";
            this.tbLeadsGebruiker.Location = new System.Drawing.Point(899, 89);
            this.tbLeadsGebruiker.Margin = new System.Windows.Forms.Padding(2);
            this.tbLeadsGebruiker.Name = "tbLeadsGebruiker";
            this.tbLeadsGebruiker.ScriptaDbType = null;
            this.tbLeadsGebruiker.ScriptaDoubleVeld = false;
            this.tbLeadsGebruiker.ScriptaHelpNummer = 0;
            this.tbLeadsGebruiker.ScriptaVeld = true;
            this.tbLeadsGebruiker.Size = new System.Drawing.Size(115, 20);
            this.tbLeadsGebruiker.TabIndex = 18;
            this.tbLeadsGebruiker.TextOld = null;
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.ContextHelpID = "scriptaLabel4";
            this.scriptaLabel2.Location = new System.Drawing.Point(899, 72);
            this.scriptaLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.ScriptaDatum = new System.DateTime(0L);
            this.scriptaLabel2.ScriptaVeld = true;
            this.scriptaLabel2.Size = new System.Drawing.Size(105, 13);
            this.scriptaLabel2.TabIndex = 17;
            this.scriptaLabel2.Text = "Gebruiker (optioneel)";
            // 
            // gbUitvoer
            // 
            this.gbUitvoer.Controls.Add(this.rbUitvoerMaand);
            this.gbUitvoer.Controls.Add(this.rbUitvoerResultaat);
            this.gbUitvoer.Location = new System.Drawing.Point(696, 68);
            this.gbUitvoer.Name = "gbUitvoer";
            this.gbUitvoer.Size = new System.Drawing.Size(198, 41);
            this.gbUitvoer.TabIndex = 16;
            this.gbUitvoer.TabStop = false;
            this.gbUitvoer.Text = "Uitvoer";
            // 
            // rbUitvoerMaand
            // 
            this.rbUitvoerMaand.AutoSize = true;
            this.rbUitvoerMaand.Location = new System.Drawing.Point(106, 19);
            this.rbUitvoerMaand.Name = "rbUitvoerMaand";
            this.rbUitvoerMaand.Size = new System.Drawing.Size(58, 17);
            this.rbUitvoerMaand.TabIndex = 1;
            this.rbUitvoerMaand.Text = "Maand";
            this.ScriptaTip1.SetToolTip(this.rbUitvoerMaand, "Bereken uitvoer op basis van de startdatum traject");
            this.rbUitvoerMaand.UseVisualStyleBackColor = true;
            this.rbUitvoerMaand.CheckedChanged += new System.EventHandler(this.rbUitvoerMaand_CheckedChanged);
            // 
            // rbUitvoerResultaat
            // 
            this.rbUitvoerResultaat.AutoSize = true;
            this.rbUitvoerResultaat.Checked = true;
            this.rbUitvoerResultaat.Location = new System.Drawing.Point(15, 20);
            this.rbUitvoerResultaat.Name = "rbUitvoerResultaat";
            this.rbUitvoerResultaat.Size = new System.Drawing.Size(70, 17);
            this.rbUitvoerResultaat.TabIndex = 0;
            this.rbUitvoerResultaat.TabStop = true;
            this.rbUitvoerResultaat.Text = "Resultaat";
            this.ScriptaTip1.SetToolTip(this.rbUitvoerResultaat, "Maak kolommen op basis van het resultaat van het traject");
            this.rbUitvoerResultaat.UseVisualStyleBackColor = true;
            // 
            // knTestTranspose
            // 
            this.knTestTranspose.BackColor = System.Drawing.Color.MistyRose;
            this.knTestTranspose.ContextHelpID = "tpTraject.knTestTranspose";
            this.knTestTranspose.Location = new System.Drawing.Point(278, 28);
            this.knTestTranspose.Name = "knTestTranspose";
            this.knTestTranspose.pubBijbehorendeTextBox = null;
            this.knTestTranspose.ScriptaVeld = true;
            this.knTestTranspose.Size = new System.Drawing.Size(80, 23);
            this.knTestTranspose.TabIndex = 15;
            this.knTestTranspose.Text = "Transpose";
            this.ScriptaTip1.SetToolTip(this.knTestTranspose, "Gebruik functie ScriptaUtil.ScriptaMySQL om DGV te vullen");
            this.knTestTranspose.UseVisualStyleBackColor = false;
            this.knTestTranspose.Visible = false;
            this.knTestTranspose.Click += new System.EventHandler(this.knTestTranspose_Click);
            // 
            // gbGezichtspunt
            // 
            this.gbGezichtspunt.Controls.Add(this.rbCategorie);
            this.gbGezichtspunt.Controls.Add(this.rbBehandeling);
            this.gbGezichtspunt.Controls.Add(this.rbBron);
            this.gbGezichtspunt.Location = new System.Drawing.Point(386, 63);
            this.gbGezichtspunt.Margin = new System.Windows.Forms.Padding(2);
            this.gbGezichtspunt.Name = "gbGezichtspunt";
            this.gbGezichtspunt.Padding = new System.Windows.Forms.Padding(2);
            this.gbGezichtspunt.Size = new System.Drawing.Size(293, 46);
            this.gbGezichtspunt.TabIndex = 13;
            this.gbGezichtspunt.TabStop = false;
            this.gbGezichtspunt.Text = "Gezichtspunt";
            // 
            // rbCategorie
            // 
            this.rbCategorie.AutoSize = true;
            this.rbCategorie.Location = new System.Drawing.Point(161, 21);
            this.rbCategorie.Margin = new System.Windows.Forms.Padding(2);
            this.rbCategorie.Name = "rbCategorie";
            this.rbCategorie.Size = new System.Drawing.Size(70, 17);
            this.rbCategorie.TabIndex = 2;
            this.rbCategorie.TabStop = true;
            this.rbCategorie.Text = "Categorie";
            this.ScriptaTip1.SetToolTip(this.rbCategorie, "Sortering op basis van behandelcategorie");
            this.rbCategorie.UseVisualStyleBackColor = true;
            // 
            // rbBehandeling
            // 
            this.rbBehandeling.AutoSize = true;
            this.rbBehandeling.Location = new System.Drawing.Point(74, 21);
            this.rbBehandeling.Margin = new System.Windows.Forms.Padding(2);
            this.rbBehandeling.Name = "rbBehandeling";
            this.rbBehandeling.Size = new System.Drawing.Size(84, 17);
            this.rbBehandeling.TabIndex = 1;
            this.rbBehandeling.Text = "Behandeling";
            this.rbBehandeling.UseVisualStyleBackColor = true;
            // 
            // rbBron
            // 
            this.rbBron.AutoSize = true;
            this.rbBron.Checked = true;
            this.rbBron.Location = new System.Drawing.Point(15, 21);
            this.rbBron.Margin = new System.Windows.Forms.Padding(2);
            this.rbBron.Name = "rbBron";
            this.rbBron.Size = new System.Drawing.Size(47, 17);
            this.rbBron.TabIndex = 0;
            this.rbBron.TabStop = true;
            this.rbBron.Text = "Bron";
            this.rbBron.UseVisualStyleBackColor = true;
            this.rbBron.CheckedChanged += new System.EventHandler(this.rbBron_CheckedChanged);
            // 
            // tbTotaalTrajecten
            // 
            this.tbTotaalTrajecten.ScriptaTextDUT = null;
            this.tbTotaalTrajecten.ScriptaTextENG = null;
            this.tbTotaalTrajecten.ContextHelpID = "tbTotaalTrajecten";
            this.tbTotaalTrajecten.Location = new System.Drawing.Point(226, 30);
            this.tbTotaalTrajecten.Margin = new System.Windows.Forms.Padding(2);
            this.tbTotaalTrajecten.Name = "tbTotaalTrajecten";
            this.tbTotaalTrajecten.ScriptaDbType = null;
            this.tbTotaalTrajecten.ScriptaDoubleVeld = false;
            this.tbTotaalTrajecten.ScriptaHelpNummer = 0;
            this.tbTotaalTrajecten.ScriptaVeld = true;
            this.tbTotaalTrajecten.Size = new System.Drawing.Size(47, 20);
            this.tbTotaalTrajecten.TabIndex = 12;
            this.tbTotaalTrajecten.TextOld = null;
            // 
            // knStartdatumTrajectVorigeMaand
            // 
            this.knStartdatumTrajectVorigeMaand.ContextHelpID = "tpTraject.knStartdatumTrajectDezeWeek";
            this.knStartdatumTrajectVorigeMaand.Location = new System.Drawing.Point(278, 93);
            this.knStartdatumTrajectVorigeMaand.Margin = new System.Windows.Forms.Padding(2);
            this.knStartdatumTrajectVorigeMaand.Name = "knStartdatumTrajectVorigeMaand";
            this.knStartdatumTrajectVorigeMaand.pubBijbehorendeTextBox = null;
            this.knStartdatumTrajectVorigeMaand.ScriptaVeld = false;
            this.knStartdatumTrajectVorigeMaand.Size = new System.Drawing.Size(80, 19);
            this.knStartdatumTrajectVorigeMaand.TabIndex = 11;
            this.knStartdatumTrajectVorigeMaand.Text = "Vorige maand";
            this.knStartdatumTrajectVorigeMaand.UseVisualStyleBackColor = true;
            this.knStartdatumTrajectVorigeMaand.Click += new System.EventHandler(this.knStartdatumTrajectVorigeMaand_Click);
            // 
            // knStartdatumTrajectDezeMaand
            // 
            this.knStartdatumTrajectDezeMaand.ContextHelpID = "tpTraject.knStartdatumTrajectDezeWeek";
            this.knStartdatumTrajectDezeMaand.Location = new System.Drawing.Point(195, 93);
            this.knStartdatumTrajectDezeMaand.Margin = new System.Windows.Forms.Padding(2);
            this.knStartdatumTrajectDezeMaand.Name = "knStartdatumTrajectDezeMaand";
            this.knStartdatumTrajectDezeMaand.pubBijbehorendeTextBox = null;
            this.knStartdatumTrajectDezeMaand.ScriptaVeld = false;
            this.knStartdatumTrajectDezeMaand.Size = new System.Drawing.Size(80, 19);
            this.knStartdatumTrajectDezeMaand.TabIndex = 10;
            this.knStartdatumTrajectDezeMaand.Text = "Deze maand";
            this.knStartdatumTrajectDezeMaand.UseVisualStyleBackColor = true;
            this.knStartdatumTrajectDezeMaand.Click += new System.EventHandler(this.knStartdatumTrajectDezeMaand_Click);
            // 
            // knStartdatumTrajectVorigeWeek
            // 
            this.knStartdatumTrajectVorigeWeek.ContextHelpID = "tpTraject.knStartdatumTrajectDezeWeek";
            this.knStartdatumTrajectVorigeWeek.Location = new System.Drawing.Point(112, 93);
            this.knStartdatumTrajectVorigeWeek.Margin = new System.Windows.Forms.Padding(2);
            this.knStartdatumTrajectVorigeWeek.Name = "knStartdatumTrajectVorigeWeek";
            this.knStartdatumTrajectVorigeWeek.pubBijbehorendeTextBox = null;
            this.knStartdatumTrajectVorigeWeek.ScriptaVeld = false;
            this.knStartdatumTrajectVorigeWeek.Size = new System.Drawing.Size(80, 19);
            this.knStartdatumTrajectVorigeWeek.TabIndex = 9;
            this.knStartdatumTrajectVorigeWeek.Text = "Vorige week";
            this.knStartdatumTrajectVorigeWeek.UseVisualStyleBackColor = true;
            this.knStartdatumTrajectVorigeWeek.Click += new System.EventHandler(this.knStartdatumTrajectVorigeWeek_Click);
            // 
            // knStartdatumTrajectDezeWeek
            // 
            this.knStartdatumTrajectDezeWeek.ContextHelpID = "tpTraject.knStartdatumTrajectDezeWeek";
            this.knStartdatumTrajectDezeWeek.Location = new System.Drawing.Point(28, 93);
            this.knStartdatumTrajectDezeWeek.Margin = new System.Windows.Forms.Padding(2);
            this.knStartdatumTrajectDezeWeek.Name = "knStartdatumTrajectDezeWeek";
            this.knStartdatumTrajectDezeWeek.pubBijbehorendeTextBox = null;
            this.knStartdatumTrajectDezeWeek.ScriptaVeld = false;
            this.knStartdatumTrajectDezeWeek.Size = new System.Drawing.Size(80, 19);
            this.knStartdatumTrajectDezeWeek.TabIndex = 8;
            this.knStartdatumTrajectDezeWeek.Text = "Deze week";
            this.knStartdatumTrajectDezeWeek.UseVisualStyleBackColor = true;
            this.knStartdatumTrajectDezeWeek.Click += new System.EventHandler(this.knStartdatumTrajectDezeWeek_Click);
            // 
            // knStartdatumTrajectTM
            // 
            this.knStartdatumTrajectTM.ContextHelpID = "tpTraject.knStartdatumTrajectVan";
            this.knStartdatumTrajectTM.Location = new System.Drawing.Point(270, 69);
            this.knStartdatumTrajectTM.Margin = new System.Windows.Forms.Padding(2);
            this.knStartdatumTrajectTM.Name = "knStartdatumTrajectTM";
            this.knStartdatumTrajectTM.pubBijbehorendeTextBox = null;
            this.knStartdatumTrajectTM.ScriptaVeld = false;
            this.knStartdatumTrajectTM.Size = new System.Drawing.Size(22, 19);
            this.knStartdatumTrajectTM.TabIndex = 7;
            this.knStartdatumTrajectTM.Text = "...";
            this.knStartdatumTrajectTM.UseVisualStyleBackColor = true;
            this.knStartdatumTrajectTM.Click += new System.EventHandler(this.knStartdatumTrajectTM_Click);
            // 
            // knStartdatumTrajectVan
            // 
            this.knStartdatumTrajectVan.ContextHelpID = "tpTraject.knStartdatumTrajectVan";
            this.knStartdatumTrajectVan.Location = new System.Drawing.Point(134, 70);
            this.knStartdatumTrajectVan.Margin = new System.Windows.Forms.Padding(2);
            this.knStartdatumTrajectVan.Name = "knStartdatumTrajectVan";
            this.knStartdatumTrajectVan.pubBijbehorendeTextBox = null;
            this.knStartdatumTrajectVan.ScriptaVeld = false;
            this.knStartdatumTrajectVan.Size = new System.Drawing.Size(22, 19);
            this.knStartdatumTrajectVan.TabIndex = 6;
            this.knStartdatumTrajectVan.Text = "...";
            this.knStartdatumTrajectVan.UseVisualStyleBackColor = true;
            this.knStartdatumTrajectVan.Click += new System.EventHandler(this.knStartdatumTrajectVan_Click);
            // 
            // tbStartdatumTrajectTM
            // 
            this.tbStartdatumTrajectTM.ScriptaTextDUT = null;
            this.tbStartdatumTrajectTM.ScriptaTextENG = null;
            this.tbStartdatumTrajectTM.ContextHelpID = "tbStartdatumTrajectVan";
            this.tbStartdatumTrajectTM.Location = new System.Drawing.Point(190, 69);
            this.tbStartdatumTrajectTM.Margin = new System.Windows.Forms.Padding(2);
            this.tbStartdatumTrajectTM.Name = "tbStartdatumTrajectTM";
            this.tbStartdatumTrajectTM.ScriptaDbType = null;
            this.tbStartdatumTrajectTM.ScriptaDoubleVeld = false;
            this.tbStartdatumTrajectTM.ScriptaHelpNummer = 0;
            this.tbStartdatumTrajectTM.ScriptaVeld = false;
            this.tbStartdatumTrajectTM.Size = new System.Drawing.Size(76, 20);
            this.tbStartdatumTrajectTM.TabIndex = 5;
            this.tbStartdatumTrajectTM.TextOld = null;
            this.tbStartdatumTrajectTM.Leave += new System.EventHandler(this.tbStartdatumTrajectTM_Leave);
            // 
            // scriptaLabel7
            // 
            this.scriptaLabel7.AutoSize = true;
            this.scriptaLabel7.ScriptaTextDUT = null;
            this.scriptaLabel7.ScriptaTextENG = null;
            this.scriptaLabel7.ContextHelpID = "scriptaLabel6";
            this.scriptaLabel7.Location = new System.Drawing.Point(161, 72);
            this.scriptaLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scriptaLabel7.Name = "scriptaLabel7";
            this.scriptaLabel7.ScriptaDatum = new System.DateTime(0L);
            this.scriptaLabel7.ScriptaVeld = false;
            this.scriptaLabel7.Size = new System.Drawing.Size(23, 13);
            this.scriptaLabel7.TabIndex = 4;
            this.scriptaLabel7.Text = "TM";
            // 
            // dgvTrajectStart
            // 
            this.dgvTrajectStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTrajectStart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrajectStart.ContextHelpID = "dgvTrajectStart";
            this.dgvTrajectStart.Location = new System.Drawing.Point(28, 113);
            this.dgvTrajectStart.Margin = new System.Windows.Forms.Padding(2);
            this.dgvTrajectStart.Name = "dgvTrajectStart";
            this.dgvTrajectStart.RowTemplate.Height = 24;
            this.dgvTrajectStart.Size = new System.Drawing.Size(1053, 336);
            this.dgvTrajectStart.TabIndex = 3;
            // 
            // tbStartdatumTrajectVan
            // 
            this.tbStartdatumTrajectVan.ScriptaTextDUT = null;
            this.tbStartdatumTrajectVan.ScriptaTextENG = null;
            this.tbStartdatumTrajectVan.ContextHelpID = "tbStartdatumTrajectVan";
            this.tbStartdatumTrajectVan.Location = new System.Drawing.Point(55, 70);
            this.tbStartdatumTrajectVan.Margin = new System.Windows.Forms.Padding(2);
            this.tbStartdatumTrajectVan.Name = "tbStartdatumTrajectVan";
            this.tbStartdatumTrajectVan.ScriptaDbType = null;
            this.tbStartdatumTrajectVan.ScriptaDoubleVeld = false;
            this.tbStartdatumTrajectVan.ScriptaHelpNummer = 0;
            this.tbStartdatumTrajectVan.ScriptaVeld = false;
            this.tbStartdatumTrajectVan.Size = new System.Drawing.Size(76, 20);
            this.tbStartdatumTrajectVan.TabIndex = 2;
            this.tbStartdatumTrajectVan.TextOld = null;
            this.tbStartdatumTrajectVan.Leave += new System.EventHandler(this.tbStartdatumTrajectVan_Leave);
            // 
            // scriptaLabel6
            // 
            this.scriptaLabel6.AutoSize = true;
            this.scriptaLabel6.ScriptaTextDUT = null;
            this.scriptaLabel6.ScriptaTextENG = null;
            this.scriptaLabel6.ContextHelpID = "scriptaLabel6";
            this.scriptaLabel6.Location = new System.Drawing.Point(26, 72);
            this.scriptaLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scriptaLabel6.Name = "scriptaLabel6";
            this.scriptaLabel6.ScriptaDatum = new System.DateTime(0L);
            this.scriptaLabel6.ScriptaVeld = false;
            this.scriptaLabel6.Size = new System.Drawing.Size(26, 13);
            this.scriptaLabel6.TabIndex = 1;
            this.scriptaLabel6.Text = "Van";
            // 
            // scriptaLabel5
            // 
            this.scriptaLabel5.AutoSize = true;
            this.scriptaLabel5.ScriptaTextDUT = null;
            this.scriptaLabel5.ScriptaTextENG = null;
            this.scriptaLabel5.ContextHelpID = "scriptaLabel5";
            this.scriptaLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scriptaLabel5.Location = new System.Drawing.Point(24, 34);
            this.scriptaLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scriptaLabel5.Name = "scriptaLabel5";
            this.scriptaLabel5.ScriptaDatum = new System.DateTime(0L);
            this.scriptaLabel5.ScriptaVeld = false;
            this.scriptaLabel5.Size = new System.Drawing.Size(177, 26);
            this.scriptaLabel5.TabIndex = 0;
            this.scriptaLabel5.Text = "Startdatum leads";
            // 
            // tpIntakes
            // 
            this.tpIntakes.Controls.Add(this.groupBox2);
            this.tpIntakes.Controls.Add(this.gbIntakesKeuzeMaand);
            this.tpIntakes.Controls.Add(this.knIntakesVorigeMaand);
            this.tpIntakes.Controls.Add(this.knIntakesDezeMaand);
            this.tpIntakes.Controls.Add(this.knIntakesVorigeWeek);
            this.tpIntakes.Controls.Add(this.knIntakeWeekHuidig);
            this.tpIntakes.Controls.Add(this.knDatumIntakeTM);
            this.tpIntakes.Controls.Add(this.knIntakeDatumVan);
            this.tpIntakes.Controls.Add(this.tbDatumIntakeTM);
            this.tpIntakes.Controls.Add(this.scriptaLabel8);
            this.tpIntakes.Controls.Add(this.tbDatumIntakeVan);
            this.tpIntakes.Controls.Add(this.scriptaLabel9);
            this.tpIntakes.Controls.Add(this.gbIntakesDatum);
            this.tpIntakes.Controls.Add(this.dgvIntakes);
            this.tpIntakes.Controls.Add(this.knBereken);
            this.tpIntakes.Controls.Add(this.tbIntakeGebruiker);
            this.tpIntakes.Controls.Add(this.scriptaLabel4);
            this.tpIntakes.Location = new System.Drawing.Point(4, 22);
            this.tpIntakes.Margin = new System.Windows.Forms.Padding(2);
            this.tpIntakes.Name = "tpIntakes";
            this.tpIntakes.Padding = new System.Windows.Forms.Padding(2);
            this.tpIntakes.Size = new System.Drawing.Size(1106, 462);
            this.tpIntakes.TabIndex = 1;
            this.tpIntakes.Text = "Intakes";
            this.tpIntakes.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbCategorieIntake);
            this.groupBox2.Controls.Add(this.rbStatusIntake);
            this.groupBox2.Location = new System.Drawing.Point(470, 54);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(293, 46);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Gezichtspunt";
            // 
            // rbCategorieIntake
            // 
            this.rbCategorieIntake.AutoSize = true;
            this.rbCategorieIntake.Location = new System.Drawing.Point(161, 21);
            this.rbCategorieIntake.Margin = new System.Windows.Forms.Padding(2);
            this.rbCategorieIntake.Name = "rbCategorieIntake";
            this.rbCategorieIntake.Size = new System.Drawing.Size(70, 17);
            this.rbCategorieIntake.TabIndex = 2;
            this.rbCategorieIntake.TabStop = true;
            this.rbCategorieIntake.Text = "Categorie";
            this.ScriptaTip1.SetToolTip(this.rbCategorieIntake, "Sortering op basis van behandelcategorie");
            this.rbCategorieIntake.UseVisualStyleBackColor = true;
            // 
            // rbStatusIntake
            // 
            this.rbStatusIntake.AutoSize = true;
            this.rbStatusIntake.Checked = true;
            this.rbStatusIntake.Location = new System.Drawing.Point(15, 21);
            this.rbStatusIntake.Margin = new System.Windows.Forms.Padding(2);
            this.rbStatusIntake.Name = "rbStatusIntake";
            this.rbStatusIntake.Size = new System.Drawing.Size(55, 17);
            this.rbStatusIntake.TabIndex = 0;
            this.rbStatusIntake.TabStop = true;
            this.rbStatusIntake.Text = "Status";
            this.rbStatusIntake.UseVisualStyleBackColor = true;
            this.rbStatusIntake.CheckedChanged += new System.EventHandler(this.rbStatusIntake_CheckedChanged);
            // 
            // gbIntakesKeuzeMaand
            // 
            this.gbIntakesKeuzeMaand.Controls.Add(this.radioButton3);
            this.gbIntakesKeuzeMaand.Controls.Add(this.radioButton4);
            this.gbIntakesKeuzeMaand.Location = new System.Drawing.Point(768, 60);
            this.gbIntakesKeuzeMaand.Name = "gbIntakesKeuzeMaand";
            this.gbIntakesKeuzeMaand.Size = new System.Drawing.Size(198, 41);
            this.gbIntakesKeuzeMaand.TabIndex = 17;
            this.gbIntakesKeuzeMaand.TabStop = false;
            this.gbIntakesKeuzeMaand.Text = "Uitvoer";
            this.gbIntakesKeuzeMaand.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(106, 19);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(58, 17);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.Text = "Maand";
            this.ScriptaTip1.SetToolTip(this.radioButton3, "Bereken uitvoer op basis van de startdatum traject");
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(15, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(70, 17);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Resultaat";
            this.ScriptaTip1.SetToolTip(this.radioButton4, "Maak kolommen op basis van het resultaat van het traject");
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // knIntakesVorigeMaand
            // 
            this.knIntakesVorigeMaand.ContextHelpID = "tpTraject.knStartdatumTrajectDezeWeek";
            this.knIntakesVorigeMaand.Location = new System.Drawing.Point(270, 54);
            this.knIntakesVorigeMaand.Margin = new System.Windows.Forms.Padding(2);
            this.knIntakesVorigeMaand.Name = "knIntakesVorigeMaand";
            this.knIntakesVorigeMaand.pubBijbehorendeTextBox = null;
            this.knIntakesVorigeMaand.ScriptaVeld = false;
            this.knIntakesVorigeMaand.Size = new System.Drawing.Size(80, 19);
            this.knIntakesVorigeMaand.TabIndex = 22;
            this.knIntakesVorigeMaand.Text = "Vorige maand";
            this.knIntakesVorigeMaand.UseVisualStyleBackColor = true;
            this.knIntakesVorigeMaand.Click += new System.EventHandler(this.knIntakesVorigeMaand_Click);
            // 
            // knIntakesDezeMaand
            // 
            this.knIntakesDezeMaand.ContextHelpID = "tpTraject.knStartdatumTrajectDezeWeek";
            this.knIntakesDezeMaand.Location = new System.Drawing.Point(187, 54);
            this.knIntakesDezeMaand.Margin = new System.Windows.Forms.Padding(2);
            this.knIntakesDezeMaand.Name = "knIntakesDezeMaand";
            this.knIntakesDezeMaand.pubBijbehorendeTextBox = null;
            this.knIntakesDezeMaand.ScriptaVeld = false;
            this.knIntakesDezeMaand.Size = new System.Drawing.Size(80, 19);
            this.knIntakesDezeMaand.TabIndex = 21;
            this.knIntakesDezeMaand.Text = "Deze maand";
            this.knIntakesDezeMaand.UseVisualStyleBackColor = true;
            this.knIntakesDezeMaand.Click += new System.EventHandler(this.knIntakesDezeMaand_Click);
            // 
            // knIntakesVorigeWeek
            // 
            this.knIntakesVorigeWeek.ContextHelpID = "tpTraject.knStartdatumTrajectDezeWeek";
            this.knIntakesVorigeWeek.Location = new System.Drawing.Point(104, 54);
            this.knIntakesVorigeWeek.Margin = new System.Windows.Forms.Padding(2);
            this.knIntakesVorigeWeek.Name = "knIntakesVorigeWeek";
            this.knIntakesVorigeWeek.pubBijbehorendeTextBox = null;
            this.knIntakesVorigeWeek.ScriptaVeld = false;
            this.knIntakesVorigeWeek.Size = new System.Drawing.Size(80, 19);
            this.knIntakesVorigeWeek.TabIndex = 20;
            this.knIntakesVorigeWeek.Text = "Vorige week";
            this.knIntakesVorigeWeek.UseVisualStyleBackColor = true;
            this.knIntakesVorigeWeek.Click += new System.EventHandler(this.knIntakesVorigeWeek_Click);
            // 
            // knIntakeWeekHuidig
            // 
            this.knIntakeWeekHuidig.ContextHelpID = "tpTraject.knStartdatumTrajectDezeWeek";
            this.knIntakeWeekHuidig.Location = new System.Drawing.Point(20, 54);
            this.knIntakeWeekHuidig.Margin = new System.Windows.Forms.Padding(2);
            this.knIntakeWeekHuidig.Name = "knIntakeWeekHuidig";
            this.knIntakeWeekHuidig.pubBijbehorendeTextBox = null;
            this.knIntakeWeekHuidig.ScriptaVeld = false;
            this.knIntakeWeekHuidig.Size = new System.Drawing.Size(80, 19);
            this.knIntakeWeekHuidig.TabIndex = 19;
            this.knIntakeWeekHuidig.Text = "Deze week";
            this.knIntakeWeekHuidig.UseVisualStyleBackColor = true;
            this.knIntakeWeekHuidig.Click += new System.EventHandler(this.knIntakeWeekHuidig_Click);
            // 
            // knDatumIntakeTM
            // 
            this.knDatumIntakeTM.ContextHelpID = "tpTraject.knStartdatumTrajectVan";
            this.knDatumIntakeTM.Location = new System.Drawing.Point(262, 30);
            this.knDatumIntakeTM.Margin = new System.Windows.Forms.Padding(2);
            this.knDatumIntakeTM.Name = "knDatumIntakeTM";
            this.knDatumIntakeTM.pubBijbehorendeTextBox = null;
            this.knDatumIntakeTM.ScriptaVeld = false;
            this.knDatumIntakeTM.Size = new System.Drawing.Size(22, 19);
            this.knDatumIntakeTM.TabIndex = 18;
            this.knDatumIntakeTM.Text = "...";
            this.knDatumIntakeTM.UseVisualStyleBackColor = true;
            this.knDatumIntakeTM.Click += new System.EventHandler(this.knDatumIntakeTM_Click);
            // 
            // knIntakeDatumVan
            // 
            this.knIntakeDatumVan.ContextHelpID = "tpTraject.knStartdatumTrajectVan";
            this.knIntakeDatumVan.Location = new System.Drawing.Point(126, 30);
            this.knIntakeDatumVan.Margin = new System.Windows.Forms.Padding(2);
            this.knIntakeDatumVan.Name = "knIntakeDatumVan";
            this.knIntakeDatumVan.pubBijbehorendeTextBox = null;
            this.knIntakeDatumVan.ScriptaVeld = false;
            this.knIntakeDatumVan.Size = new System.Drawing.Size(22, 19);
            this.knIntakeDatumVan.TabIndex = 17;
            this.knIntakeDatumVan.Text = "...";
            this.knIntakeDatumVan.UseVisualStyleBackColor = true;
            this.knIntakeDatumVan.Click += new System.EventHandler(this.knIntakeDatumVan_Click);
            // 
            // tbDatumIntakeTM
            // 
            this.tbDatumIntakeTM.ScriptaTextDUT = null;
            this.tbDatumIntakeTM.ScriptaTextENG = null;
            this.tbDatumIntakeTM.ContextHelpID = "tbStartdatumTrajectVan";
            this.tbDatumIntakeTM.Location = new System.Drawing.Point(182, 30);
            this.tbDatumIntakeTM.Margin = new System.Windows.Forms.Padding(2);
            this.tbDatumIntakeTM.Name = "tbDatumIntakeTM";
            this.tbDatumIntakeTM.ScriptaDbType = null;
            this.tbDatumIntakeTM.ScriptaDoubleVeld = false;
            this.tbDatumIntakeTM.ScriptaHelpNummer = 0;
            this.tbDatumIntakeTM.ScriptaVeld = false;
            this.tbDatumIntakeTM.Size = new System.Drawing.Size(76, 20);
            this.tbDatumIntakeTM.TabIndex = 16;
            this.tbDatumIntakeTM.TextOld = null;
            // 
            // scriptaLabel8
            // 
            this.scriptaLabel8.AutoSize = true;
            this.scriptaLabel8.ScriptaTextDUT = null;
            this.scriptaLabel8.ScriptaTextENG = null;
            this.scriptaLabel8.ContextHelpID = "scriptaLabel6";
            this.scriptaLabel8.Location = new System.Drawing.Point(153, 33);
            this.scriptaLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scriptaLabel8.Name = "scriptaLabel8";
            this.scriptaLabel8.ScriptaDatum = new System.DateTime(0L);
            this.scriptaLabel8.ScriptaVeld = false;
            this.scriptaLabel8.Size = new System.Drawing.Size(23, 13);
            this.scriptaLabel8.TabIndex = 15;
            this.scriptaLabel8.Text = "TM";
            // 
            // tbDatumIntakeVan
            // 
            this.tbDatumIntakeVan.ScriptaTextDUT = null;
            this.tbDatumIntakeVan.ScriptaTextENG = null;
            this.tbDatumIntakeVan.ContextHelpID = "tbStartdatumTrajectVan";
            this.tbDatumIntakeVan.Location = new System.Drawing.Point(46, 30);
            this.tbDatumIntakeVan.Margin = new System.Windows.Forms.Padding(2);
            this.tbDatumIntakeVan.Name = "tbDatumIntakeVan";
            this.tbDatumIntakeVan.ScriptaDbType = null;
            this.tbDatumIntakeVan.ScriptaDoubleVeld = false;
            this.tbDatumIntakeVan.ScriptaHelpNummer = 0;
            this.tbDatumIntakeVan.ScriptaVeld = false;
            this.tbDatumIntakeVan.Size = new System.Drawing.Size(76, 20);
            this.tbDatumIntakeVan.TabIndex = 14;
            this.tbDatumIntakeVan.TextOld = null;
            // 
            // scriptaLabel9
            // 
            this.scriptaLabel9.AutoSize = true;
            this.scriptaLabel9.ScriptaTextDUT = null;
            this.scriptaLabel9.ScriptaTextENG = null;
            this.scriptaLabel9.ContextHelpID = "scriptaLabel6";
            this.scriptaLabel9.Location = new System.Drawing.Point(18, 33);
            this.scriptaLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scriptaLabel9.Name = "scriptaLabel9";
            this.scriptaLabel9.ScriptaDatum = new System.DateTime(0L);
            this.scriptaLabel9.ScriptaVeld = false;
            this.scriptaLabel9.Size = new System.Drawing.Size(26, 13);
            this.scriptaLabel9.TabIndex = 13;
            this.scriptaLabel9.Text = "Van";
            // 
            // gbIntakesDatum
            // 
            this.gbIntakesDatum.Controls.Add(this.rbIntakeDatum);
            this.gbIntakesDatum.Controls.Add(this.rbAanmaakDatum);
            this.gbIntakesDatum.Location = new System.Drawing.Point(372, 11);
            this.gbIntakesDatum.Margin = new System.Windows.Forms.Padding(2);
            this.gbIntakesDatum.Name = "gbIntakesDatum";
            this.gbIntakesDatum.Padding = new System.Windows.Forms.Padding(2);
            this.gbIntakesDatum.Size = new System.Drawing.Size(86, 65);
            this.gbIntakesDatum.TabIndex = 10;
            this.gbIntakesDatum.TabStop = false;
            this.gbIntakesDatum.Text = "Gezichtspunt";
            this.gbIntakesDatum.Enter += new System.EventHandler(this.gbIntakesDatum_Enter);
            // 
            // rbIntakeDatum
            // 
            this.rbIntakeDatum.AutoSize = true;
            this.rbIntakeDatum.Location = new System.Drawing.Point(4, 38);
            this.rbIntakeDatum.Margin = new System.Windows.Forms.Padding(2);
            this.rbIntakeDatum.Name = "rbIntakeDatum";
            this.rbIntakeDatum.Size = new System.Drawing.Size(55, 17);
            this.rbIntakeDatum.TabIndex = 1;
            this.rbIntakeDatum.Text = "Intake";
            this.ScriptaTip1.SetToolTip(this.rbIntakeDatum, "(Eerste) intake datum");
            this.rbIntakeDatum.UseVisualStyleBackColor = true;
            // 
            // rbAanmaakDatum
            // 
            this.rbAanmaakDatum.AutoSize = true;
            this.rbAanmaakDatum.Checked = true;
            this.rbAanmaakDatum.Location = new System.Drawing.Point(4, 17);
            this.rbAanmaakDatum.Margin = new System.Windows.Forms.Padding(2);
            this.rbAanmaakDatum.Name = "rbAanmaakDatum";
            this.rbAanmaakDatum.Size = new System.Drawing.Size(70, 17);
            this.rbAanmaakDatum.TabIndex = 0;
            this.rbAanmaakDatum.TabStop = true;
            this.rbAanmaakDatum.Text = "Aanmaak";
            this.ScriptaTip1.SetToolTip(this.rbAanmaakDatum, "Datum aanmaak intake (datum afsluiten traject)");
            this.rbAanmaakDatum.UseVisualStyleBackColor = true;
            this.rbAanmaakDatum.CheckedChanged += new System.EventHandler(this.rbAanmaakDatum_CheckedChanged);
            // 
            // dgvIntakes
            // 
            this.dgvIntakes.AllowUserToAddRows = false;
            this.dgvIntakes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvIntakes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIntakes.ContextHelpID = "dgvIntakes";
            this.dgvIntakes.Location = new System.Drawing.Point(16, 106);
            this.dgvIntakes.Margin = new System.Windows.Forms.Padding(2);
            this.dgvIntakes.Name = "dgvIntakes";
            this.dgvIntakes.RowTemplate.Height = 24;
            this.dgvIntakes.Size = new System.Drawing.Size(1052, 327);
            this.dgvIntakes.TabIndex = 9;
            // 
            // knBereken
            // 
            this.knBereken.ContextHelpID = "tpIntakes.knBereken";
            this.knBereken.Location = new System.Drawing.Point(294, 29);
            this.knBereken.Margin = new System.Windows.Forms.Padding(2);
            this.knBereken.Name = "knBereken";
            this.knBereken.pubBijbehorendeTextBox = null;
            this.knBereken.ScriptaVeld = false;
            this.knBereken.Size = new System.Drawing.Size(56, 19);
            this.knBereken.TabIndex = 8;
            this.knBereken.Text = "Bereken";
            this.knBereken.UseVisualStyleBackColor = true;
            this.knBereken.Click += new System.EventHandler(this.knBereken_Click);
            // 
            // tbIntakeGebruiker
            // 
            this.tbIntakeGebruiker.ScriptaTextDUT = null;
            this.tbIntakeGebruiker.ScriptaTextENG = null;
            this.tbIntakeGebruiker.ContextHelpID = "scriptaTextBox1";
            this.tbIntakeGebruiker.Location = new System.Drawing.Point(971, 79);
            this.tbIntakeGebruiker.Margin = new System.Windows.Forms.Padding(2);
            this.tbIntakeGebruiker.Name = "tbIntakeGebruiker";
            this.tbIntakeGebruiker.ScriptaDbType = null;
            this.tbIntakeGebruiker.ScriptaDoubleVeld = false;
            this.tbIntakeGebruiker.ScriptaHelpNummer = 0;
            this.tbIntakeGebruiker.ScriptaVeld = true;
            this.tbIntakeGebruiker.Size = new System.Drawing.Size(115, 20);
            this.tbIntakeGebruiker.TabIndex = 7;
            this.tbIntakeGebruiker.TextOld = null;
            // 
            // scriptaLabel4
            // 
            this.scriptaLabel4.AutoSize = true;
            this.scriptaLabel4.ScriptaTextDUT = null;
            this.scriptaLabel4.ScriptaTextENG = null;
            this.scriptaLabel4.ContextHelpID = "scriptaLabel4";
            this.scriptaLabel4.Location = new System.Drawing.Point(971, 62);
            this.scriptaLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scriptaLabel4.Name = "scriptaLabel4";
            this.scriptaLabel4.ScriptaDatum = new System.DateTime(0L);
            this.scriptaLabel4.ScriptaVeld = true;
            this.scriptaLabel4.Size = new System.Drawing.Size(105, 13);
            this.scriptaLabel4.TabIndex = 6;
            this.scriptaLabel4.Text = "Gebruiker (optioneel)";
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(212, 17);
            this.scriptaLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(0L);
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(86, 13);
            this.scriptaLabel1.TabIndex = 11;
            this.scriptaLabel1.Text = "CRM Dashboard";
            // 
            // FrmCRMDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 572);
            this.Controls.Add(this.scriptaLabel1);
            this.Controls.Add(this.tabControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmCRMDashboard";
            this.Text = "FrmCRMDashboard";
            this.Load += new System.EventHandler(this.FrmCRMDashboard_Load);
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
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpTraject.ResumeLayout(false);
            this.tpTraject.PerformLayout();
            this.gbUitvoer.ResumeLayout(false);
            this.gbUitvoer.PerformLayout();
            this.gbGezichtspunt.ResumeLayout(false);
            this.gbGezichtspunt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrajectStart)).EndInit();
            this.tpIntakes.ResumeLayout(false);
            this.tpIntakes.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbIntakesKeuzeMaand.ResumeLayout(false);
            this.gbIntakesKeuzeMaand.PerformLayout();
            this.gbIntakesDatum.ResumeLayout(false);
            this.gbIntakesDatum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntakes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpTraject;
        private System.Windows.Forms.TabPage tpIntakes;
        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaDataGridView dgvIntakes;
        private ScriptaUtil.ScriptaButton knBereken;
        private ScriptaUtil.ScriptaTextBox tbIntakeGebruiker;
        private ScriptaUtil.ScriptaLabel scriptaLabel4;
        private ScriptaUtil.ScriptaDataGridView dgvTrajectStart;
        private ScriptaUtil.ScriptaTextBox tbStartdatumTrajectVan;
        private ScriptaUtil.ScriptaLabel scriptaLabel6;
        private ScriptaUtil.ScriptaLabel scriptaLabel5;
        private ScriptaUtil.ScriptaButton knStartdatumTrajectTM;
        private ScriptaUtil.ScriptaButton knStartdatumTrajectVan;
        private ScriptaUtil.ScriptaTextBox tbStartdatumTrajectTM;
        private ScriptaUtil.ScriptaLabel scriptaLabel7;
        private ScriptaUtil.ScriptaButton knStartdatumTrajectVorigeMaand;
        private ScriptaUtil.ScriptaButton knStartdatumTrajectDezeMaand;
        private ScriptaUtil.ScriptaButton knStartdatumTrajectVorigeWeek;
        private ScriptaUtil.ScriptaButton knStartdatumTrajectDezeWeek;
        private ScriptaUtil.ScriptaTextBox tbTotaalTrajecten;
        private System.Windows.Forms.GroupBox gbGezichtspunt;
        private System.Windows.Forms.RadioButton rbBehandeling;
        private System.Windows.Forms.RadioButton rbBron;
        private System.Windows.Forms.RadioButton rbCategorie;
        private ScriptaUtil.ScriptaButton knTestTranspose;
        private System.Windows.Forms.GroupBox gbIntakesDatum;
        private System.Windows.Forms.RadioButton rbIntakeDatum;
        private System.Windows.Forms.RadioButton rbAanmaakDatum;
        private System.Windows.Forms.GroupBox gbUitvoer;
        private System.Windows.Forms.RadioButton rbUitvoerMaand;
        private System.Windows.Forms.RadioButton rbUitvoerResultaat;
        private ScriptaUtil.ScriptaButton knIntakesVorigeMaand;
        private ScriptaUtil.ScriptaButton knIntakesDezeMaand;
        private ScriptaUtil.ScriptaButton knIntakesVorigeWeek;
        private ScriptaUtil.ScriptaButton knIntakeWeekHuidig;
        private ScriptaUtil.ScriptaButton knDatumIntakeTM;
        private ScriptaUtil.ScriptaButton knIntakeDatumVan;
        private ScriptaUtil.ScriptaTextBox tbDatumIntakeTM;
        private ScriptaUtil.ScriptaLabel scriptaLabel8;
        private ScriptaUtil.ScriptaTextBox tbDatumIntakeVan;
        private ScriptaUtil.ScriptaLabel scriptaLabel9;
        private System.Windows.Forms.GroupBox gbIntakesKeuzeMaand;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbCategorieIntake;
        private System.Windows.Forms.RadioButton rbStatusIntake;
        private ScriptaUtil.ScriptaTextBox tbLeadsGebruiker;
        private ScriptaUtil.ScriptaLabel scriptaLabel2;
        private ScriptaUtil.ScriptaButton knResetGebruikerLeads;
    }
}
