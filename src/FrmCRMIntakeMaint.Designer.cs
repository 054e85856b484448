namespace GalsaVio
{
    partial class FrmCRMIntakeMaint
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
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.rtbCustomerData = new System.Windows.Forms.RichTextBox();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.tbOpbrengstGeschat = new ScriptaUtil.ScriptaTextBox();
            this.tbDatumUitvoering = new ScriptaUtil.ScriptaTextBox();
            this.label4 = new ScriptaUtil.ScriptaLabel();
            this.tbStatus = new ScriptaUtil.ScriptaTextBox();
            this.label5 = new ScriptaUtil.ScriptaLabel();
            this.tbAantekening = new ScriptaUtil.ScriptaTextBox();
            this.label6 = new ScriptaUtil.ScriptaLabel();
            this.tbCustomer = new ScriptaUtil.ScriptaTextBox();
            this.tbOpbrengstGerealiseerd = new ScriptaUtil.ScriptaTextBox();
            this.label7 = new ScriptaUtil.ScriptaLabel();
            this.cbIntakeAfgerond = new ScriptaUtil.ScriptaCheckBox();
            this.cbEnqueteGeenBehandeling = new ScriptaUtil.ScriptaCheckBox();
            this.tbAanteningAdd = new ScriptaUtil.ScriptaTextBox();
            this.tbMedewerker = new ScriptaUtil.ScriptaTextBox();
            this.label8 = new ScriptaUtil.ScriptaLabel();
            this.tbOpbrengstGeoffreerd = new ScriptaUtil.ScriptaTextBox();
            this.label9 = new ScriptaUtil.ScriptaLabel();
            this.cbGebruikerGezet = new ScriptaUtil.ScriptaCheckBox();
            this.label10 = new ScriptaUtil.ScriptaLabel();
            this.tbDatumVervolg = new ScriptaUtil.ScriptaTextBox();
            this.knZoekPatient = new ScriptaUtil.ScriptaButton();
            this.tbIntakeDBCNummer = new ScriptaUtil.ScriptaTextBox();
            this.tbPatientNummer = new ScriptaUtil.ScriptaTextBox();
            this.tbIntakeType = new ScriptaUtil.ScriptaTextBox();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.tbKliniek = new ScriptaUtil.ScriptaTextBox();
            this.knBeterSys = new ScriptaUtil.ScriptaButton();
            this.tbIntakeDoorverwezen = new ScriptaUtil.ScriptaTextBox();
            this.label11 = new ScriptaUtil.ScriptaLabel();
            this.tbDoorverwezenNaar = new ScriptaUtil.ScriptaTextBox();
            this.knVervolgdatum = new ScriptaUtil.ScriptaButton();
            this.tbCRMIntakeLocatie = new ScriptaUtil.ScriptaTextBox();
            this.label12 = new ScriptaUtil.ScriptaLabel();
            this.tbIntakeGebruiker = new ScriptaUtil.ScriptaTextBox();
            this.knEdit = new ScriptaUtil.ScriptaButton();
            this.tbCRMCampaignID = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            this.knResetBron = new ScriptaUtil.ScriptaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // knBewaar
            // 
            this.knBewaar.TabIndex = 26;
            // 
            // lblKeyValue
            // 
            this.lblKeyValue.Location = new System.Drawing.Point(793, 16);
            this.lblKeyValue.TabIndex = 32;
            // 
            // tbKeyValue
            // 
            this.tbKeyValue.Location = new System.Drawing.Point(909, 12);
            this.tbKeyValue.Margin = new System.Windows.Forms.Padding(4);
            this.tbKeyValue.TabIndex = 33;
            // 
            // tbDatum
            // 
            this.tbDatum.Location = new System.Drawing.Point(909, 38);
            this.tbDatum.Margin = new System.Windows.Forms.Padding(4);
            this.tbDatum.TabIndex = 35;
            // 
            // lblDatum
            // 
            this.lblDatum.Location = new System.Drawing.Point(793, 42);
            this.lblDatum.TabIndex = 34;
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Location = new System.Drawing.Point(909, 64);
            this.tbGebruiker.Margin = new System.Windows.Forms.Padding(4);
            this.tbGebruiker.TabIndex = 37;
            // 
            // lblGebruiker
            // 
            this.lblGebruiker.Location = new System.Drawing.Point(793, 68);
            this.lblGebruiker.TabIndex = 36;
            // 
            // tbComputer
            // 
            this.tbComputer.Location = new System.Drawing.Point(909, 90);
            this.tbComputer.Margin = new System.Windows.Forms.Padding(4);
            this.tbComputer.TabIndex = 0;
            // 
            // lblComputer
            // 
            this.lblComputer.Location = new System.Drawing.Point(793, 94);
            this.lblComputer.TabIndex = 38;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ContextHelpID = "label1";
            this.label1.Location = new System.Drawing.Point(193, 17);
            this.label1.Name = "label1";
            this.label1.ScriptaDatum = new System.DateTime(0L);
            this.label1.ScriptaTextDUT = null;
            this.label1.ScriptaTextENG = null;
            this.label1.ScriptaTextGER = null;
            this.label1.ScriptaToolTipENG = null;
            this.label1.ScriptaVeld = false;
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Klant";
            // 
            // rtbCustomerData
            // 
            this.rtbCustomerData.Location = new System.Drawing.Point(253, 12);
            this.rtbCustomerData.Name = "rtbCustomerData";
            this.rtbCustomerData.Size = new System.Drawing.Size(326, 96);
            this.rtbCustomerData.TabIndex = 31;
            this.rtbCustomerData.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ContextHelpID = "label2";
            this.label2.Location = new System.Drawing.Point(16, 49);
            this.label2.Name = "label2";
            this.label2.ScriptaDatum = new System.DateTime(0L);
            this.label2.ScriptaTextDUT = null;
            this.label2.ScriptaTextENG = null;
            this.label2.ScriptaTextGER = null;
            this.label2.ScriptaToolTipENG = null;
            this.label2.ScriptaVeld = false;
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Gemiddelde omzet";
            // 
            // tbOpbrengstGeschat
            // 
            this.tbOpbrengstGeschat.ContextHelpID = "tbOpbrengstGeschat";
            this.tbOpbrengstGeschat.Location = new System.Drawing.Point(16, 65);
            this.tbOpbrengstGeschat.Name = "tbOpbrengstGeschat";
            this.tbOpbrengstGeschat.ReadOnly = true;
            this.tbOpbrengstGeschat.ScriptaAnalyeseerVeld = true;
            this.tbOpbrengstGeschat.ScriptaDatumVeld = false;
            this.tbOpbrengstGeschat.ScriptaDbType = null;
            this.tbOpbrengstGeschat.ScriptaDoubleVeld = false;
            this.tbOpbrengstGeschat.ScriptaHelpNummer = 0;
            this.tbOpbrengstGeschat.ScriptaTextDUT = null;
            this.tbOpbrengstGeschat.ScriptaTextENG = null;
            this.tbOpbrengstGeschat.ScriptaTextGER = null;
            this.tbOpbrengstGeschat.ScriptaToolTipENG = null;
            this.tbOpbrengstGeschat.ScriptaVeld = false;
            this.tbOpbrengstGeschat.Size = new System.Drawing.Size(100, 20);
            this.tbOpbrengstGeschat.TabIndex = 6;
            this.tbOpbrengstGeschat.TextOld = null;
            // 
            // tbDatumUitvoering
            // 
            this.tbDatumUitvoering.ContextHelpID = "tbDatumUitvoering";
            this.tbDatumUitvoering.Location = new System.Drawing.Point(148, 108);
            this.tbDatumUitvoering.Name = "tbDatumUitvoering";
            this.tbDatumUitvoering.ScriptaAnalyeseerVeld = true;
            this.tbDatumUitvoering.ScriptaDatumVeld = false;
            this.tbDatumUitvoering.ScriptaDbType = null;
            this.tbDatumUitvoering.ScriptaDoubleVeld = false;
            this.tbDatumUitvoering.ScriptaHelpNummer = 0;
            this.tbDatumUitvoering.ScriptaTextDUT = null;
            this.tbDatumUitvoering.ScriptaTextENG = null;
            this.tbDatumUitvoering.ScriptaTextGER = null;
            this.tbDatumUitvoering.ScriptaToolTipENG = null;
            this.tbDatumUitvoering.ScriptaVeld = false;
            this.tbDatumUitvoering.Size = new System.Drawing.Size(100, 20);
            this.tbDatumUitvoering.TabIndex = 10;
            this.tbDatumUitvoering.TextOld = null;
            this.tbDatumUitvoering.Enter += new System.EventHandler(this.tbDatumUitvoering_Enter);
            this.tbDatumUitvoering.Validated += new System.EventHandler(this.tbDatumUitvoering_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ContextHelpID = "label4";
            this.label4.Location = new System.Drawing.Point(16, 111);
            this.label4.Name = "label4";
            this.label4.ScriptaDatum = new System.DateTime(0L);
            this.label4.ScriptaTextDUT = null;
            this.label4.ScriptaTextENG = null;
            this.label4.ScriptaTextGER = null;
            this.label4.ScriptaToolTipENG = null;
            this.label4.ScriptaVeld = false;
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Datum Intake";
            // 
            // tbStatus
            // 
            this.tbStatus.ContextHelpID = "tbStatus";
            this.tbStatus.Location = new System.Drawing.Point(149, 268);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ScriptaAnalyeseerVeld = true;
            this.tbStatus.ScriptaDatumVeld = false;
            this.tbStatus.ScriptaDbType = null;
            this.tbStatus.ScriptaDoubleVeld = false;
            this.tbStatus.ScriptaHelpNummer = 0;
            this.tbStatus.ScriptaTextDUT = null;
            this.tbStatus.ScriptaTextENG = null;
            this.tbStatus.ScriptaTextGER = null;
            this.tbStatus.ScriptaToolTipENG = null;
            this.tbStatus.ScriptaVeld = false;
            this.tbStatus.Size = new System.Drawing.Size(186, 20);
            this.tbStatus.TabIndex = 18;
            this.tbStatus.TextOld = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ContextHelpID = "label5";
            this.label5.Location = new System.Drawing.Point(17, 271);
            this.label5.Name = "label5";
            this.label5.ScriptaDatum = new System.DateTime(0L);
            this.label5.ScriptaTextDUT = null;
            this.label5.ScriptaTextENG = null;
            this.label5.ScriptaTextGER = null;
            this.label5.ScriptaToolTipENG = null;
            this.label5.ScriptaVeld = false;
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Intake status";
            // 
            // tbAantekening
            // 
            this.tbAantekening.ContextHelpID = "tbAantekening";
            this.tbAantekening.Location = new System.Drawing.Point(433, 116);
            this.tbAantekening.Multiline = true;
            this.tbAantekening.Name = "tbAantekening";
            this.tbAantekening.ReadOnly = true;
            this.tbAantekening.ScriptaAnalyeseerVeld = true;
            this.tbAantekening.ScriptaDatumVeld = false;
            this.tbAantekening.ScriptaDbType = null;
            this.tbAantekening.ScriptaDoubleVeld = false;
            this.tbAantekening.ScriptaHelpNummer = 0;
            this.tbAantekening.ScriptaTextDUT = null;
            this.tbAantekening.ScriptaTextENG = null;
            this.tbAantekening.ScriptaTextGER = null;
            this.tbAantekening.ScriptaToolTipENG = null;
            this.tbAantekening.ScriptaVeld = false;
            this.tbAantekening.Size = new System.Drawing.Size(431, 276);
            this.tbAantekening.TabIndex = 30;
            this.tbAantekening.TextOld = null;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ContextHelpID = "label6";
            this.label6.Location = new System.Drawing.Point(18, 383);
            this.label6.Name = "label6";
            this.label6.ScriptaDatum = new System.DateTime(0L);
            this.label6.ScriptaTextDUT = null;
            this.label6.ScriptaTextENG = null;
            this.label6.ScriptaTextGER = null;
            this.label6.ScriptaToolTipENG = null;
            this.label6.ScriptaVeld = false;
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Aantekening";
            // 
            // tbCustomer
            // 
            this.tbCustomer.ContextHelpID = "tbCustomer";
            this.tbCustomer.Location = new System.Drawing.Point(193, 35);
            this.tbCustomer.Name = "tbCustomer";
            this.tbCustomer.ScriptaAnalyeseerVeld = true;
            this.tbCustomer.ScriptaDatumVeld = false;
            this.tbCustomer.ScriptaDbType = null;
            this.tbCustomer.ScriptaDoubleVeld = false;
            this.tbCustomer.ScriptaHelpNummer = 0;
            this.tbCustomer.ScriptaTextDUT = null;
            this.tbCustomer.ScriptaTextENG = null;
            this.tbCustomer.ScriptaTextGER = null;
            this.tbCustomer.ScriptaToolTipENG = null;
            this.tbCustomer.ScriptaVeld = false;
            this.tbCustomer.Size = new System.Drawing.Size(54, 20);
            this.tbCustomer.TabIndex = 3;
            this.tbCustomer.TextOld = null;
            this.tbCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCustomer_KeyDown);
            // 
            // tbOpbrengstGerealiseerd
            // 
            this.tbOpbrengstGerealiseerd.ContextHelpID = "tbOpbrengstGerealiseerd";
            this.tbOpbrengstGerealiseerd.Location = new System.Drawing.Point(148, 294);
            this.tbOpbrengstGerealiseerd.Name = "tbOpbrengstGerealiseerd";
            this.tbOpbrengstGerealiseerd.ScriptaAnalyeseerVeld = true;
            this.tbOpbrengstGerealiseerd.ScriptaDatumVeld = false;
            this.tbOpbrengstGerealiseerd.ScriptaDbType = null;
            this.tbOpbrengstGerealiseerd.ScriptaDoubleVeld = true;
            this.tbOpbrengstGerealiseerd.ScriptaHelpNummer = 0;
            this.tbOpbrengstGerealiseerd.ScriptaTextDUT = null;
            this.tbOpbrengstGerealiseerd.ScriptaTextENG = null;
            this.tbOpbrengstGerealiseerd.ScriptaTextGER = null;
            this.tbOpbrengstGerealiseerd.ScriptaToolTipENG = null;
            this.tbOpbrengstGerealiseerd.ScriptaVeld = false;
            this.tbOpbrengstGerealiseerd.Size = new System.Drawing.Size(100, 20);
            this.tbOpbrengstGerealiseerd.TabIndex = 20;
            this.tbOpbrengstGerealiseerd.TextOld = null;
            this.tbOpbrengstGerealiseerd.TextChanged += new System.EventHandler(this.tbOpbrengstGerealiseerd_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ContextHelpID = "label7";
            this.label7.Location = new System.Drawing.Point(16, 239);
            this.label7.Name = "label7";
            this.label7.ScriptaDatum = new System.DateTime(0L);
            this.label7.ScriptaTextDUT = null;
            this.label7.ScriptaTextENG = null;
            this.label7.ScriptaTextGER = null;
            this.label7.ScriptaToolTipENG = null;
            this.label7.ScriptaVeld = false;
            this.label7.Size = new System.Drawing.Size(94, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Geoffreerde omzet";
            // 
            // cbIntakeAfgerond
            // 
            this.cbIntakeAfgerond.Adjustable = false;
            this.cbIntakeAfgerond.AutoSize = true;
            this.cbIntakeAfgerond.ContextHelpID = "cbIntakeAfgerond";
            this.cbIntakeAfgerond.Enabled = false;
            this.cbIntakeAfgerond.Location = new System.Drawing.Point(16, 90);
            this.cbIntakeAfgerond.Name = "cbIntakeAfgerond";
            this.cbIntakeAfgerond.ScriptaBevoegdheidNummer = 0;
            this.cbIntakeAfgerond.ScriptaTextDUT = null;
            this.cbIntakeAfgerond.ScriptaTextENG = null;
            this.cbIntakeAfgerond.ScriptaTextGER = null;
            this.cbIntakeAfgerond.ScriptaToolTipENG = null;
            this.cbIntakeAfgerond.ScriptaVeld = false;
            this.cbIntakeAfgerond.Size = new System.Drawing.Size(101, 17);
            this.cbIntakeAfgerond.TabIndex = 7;
            this.cbIntakeAfgerond.Text = "Intake afgerond";
            this.cbIntakeAfgerond.UseVisualStyleBackColor = true;
            // 
            // cbEnqueteGeenBehandeling
            // 
            this.cbEnqueteGeenBehandeling.Adjustable = false;
            this.cbEnqueteGeenBehandeling.AutoSize = true;
            this.cbEnqueteGeenBehandeling.ContextHelpID = "cbEnqueteGeenBehandeling";
            this.cbEnqueteGeenBehandeling.Location = new System.Drawing.Point(150, 472);
            this.cbEnqueteGeenBehandeling.Name = "cbEnqueteGeenBehandeling";
            this.cbEnqueteGeenBehandeling.ScriptaBevoegdheidNummer = 0;
            this.cbEnqueteGeenBehandeling.ScriptaTextDUT = null;
            this.cbEnqueteGeenBehandeling.ScriptaTextENG = null;
            this.cbEnqueteGeenBehandeling.ScriptaTextGER = null;
            this.cbEnqueteGeenBehandeling.ScriptaToolTipENG = null;
            this.cbEnqueteGeenBehandeling.ScriptaVeld = false;
            this.cbEnqueteGeenBehandeling.Size = new System.Drawing.Size(154, 17);
            this.cbEnqueteGeenBehandeling.TabIndex = 25;
            this.cbEnqueteGeenBehandeling.Text = "Enquete geen behandeling";
            this.ScriptaTip1.SetToolTip(this.cbEnqueteGeenBehandeling, "Stuur klant een enquete waarom niet is overgegaan tot behandeling");
            this.cbEnqueteGeenBehandeling.UseVisualStyleBackColor = true;
            // 
            // tbAanteningAdd
            // 
            this.tbAanteningAdd.AcceptsReturn = true;
            this.tbAanteningAdd.ContextHelpID = "tbAanteningAdd";
            this.tbAanteningAdd.Location = new System.Drawing.Point(150, 380);
            this.tbAanteningAdd.Multiline = true;
            this.tbAanteningAdd.Name = "tbAanteningAdd";
            this.tbAanteningAdd.ScriptaAnalyeseerVeld = true;
            this.tbAanteningAdd.ScriptaDatumVeld = false;
            this.tbAanteningAdd.ScriptaDbType = null;
            this.tbAanteningAdd.ScriptaDoubleVeld = false;
            this.tbAanteningAdd.ScriptaHelpNummer = 0;
            this.tbAanteningAdd.ScriptaTextDUT = null;
            this.tbAanteningAdd.ScriptaTextENG = null;
            this.tbAanteningAdd.ScriptaTextGER = null;
            this.tbAanteningAdd.ScriptaToolTipENG = null;
            this.tbAanteningAdd.ScriptaVeld = false;
            this.tbAanteningAdd.Size = new System.Drawing.Size(263, 84);
            this.tbAanteningAdd.TabIndex = 24;
            this.tbAanteningAdd.TextOld = null;
            // 
            // tbMedewerker
            // 
            this.tbMedewerker.ContextHelpID = "tbMedewerker";
            this.tbMedewerker.Location = new System.Drawing.Point(148, 133);
            this.tbMedewerker.Name = "tbMedewerker";
            this.tbMedewerker.ScriptaAnalyeseerVeld = true;
            this.tbMedewerker.ScriptaDatumVeld = false;
            this.tbMedewerker.ScriptaDbType = null;
            this.tbMedewerker.ScriptaDoubleVeld = false;
            this.tbMedewerker.ScriptaHelpNummer = 0;
            this.tbMedewerker.ScriptaTextDUT = null;
            this.tbMedewerker.ScriptaTextENG = null;
            this.tbMedewerker.ScriptaTextGER = null;
            this.tbMedewerker.ScriptaToolTipENG = null;
            this.tbMedewerker.ScriptaVeld = false;
            this.tbMedewerker.Size = new System.Drawing.Size(100, 20);
            this.tbMedewerker.TabIndex = 12;
            this.tbMedewerker.TextOld = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ContextHelpID = "label8";
            this.label8.Location = new System.Drawing.Point(16, 136);
            this.label8.Name = "label8";
            this.label8.ScriptaDatum = new System.DateTime(0L);
            this.label8.ScriptaTextDUT = null;
            this.label8.ScriptaTextENG = null;
            this.label8.ScriptaTextGER = null;
            this.label8.ScriptaToolTipENG = null;
            this.label8.ScriptaVeld = false;
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Medewerker";
            // 
            // tbOpbrengstGeoffreerd
            // 
            this.tbOpbrengstGeoffreerd.ContextHelpID = "tbOpbrengstGeoffreerd";
            this.tbOpbrengstGeoffreerd.Location = new System.Drawing.Point(148, 239);
            this.tbOpbrengstGeoffreerd.Name = "tbOpbrengstGeoffreerd";
            this.tbOpbrengstGeoffreerd.ScriptaAnalyeseerVeld = true;
            this.tbOpbrengstGeoffreerd.ScriptaDatumVeld = false;
            this.tbOpbrengstGeoffreerd.ScriptaDbType = null;
            this.tbOpbrengstGeoffreerd.ScriptaDoubleVeld = true;
            this.tbOpbrengstGeoffreerd.ScriptaHelpNummer = 0;
            this.tbOpbrengstGeoffreerd.ScriptaTextDUT = null;
            this.tbOpbrengstGeoffreerd.ScriptaTextENG = null;
            this.tbOpbrengstGeoffreerd.ScriptaTextGER = null;
            this.tbOpbrengstGeoffreerd.ScriptaToolTipENG = null;
            this.tbOpbrengstGeoffreerd.ScriptaVeld = false;
            this.tbOpbrengstGeoffreerd.Size = new System.Drawing.Size(100, 20);
            this.tbOpbrengstGeoffreerd.TabIndex = 16;
            this.tbOpbrengstGeoffreerd.TextOld = null;
            this.tbOpbrengstGeoffreerd.Leave += new System.EventHandler(this.tbOpbrengstGeoffreerd_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ContextHelpID = "label9";
            this.label9.Location = new System.Drawing.Point(16, 297);
            this.label9.Name = "label9";
            this.label9.ScriptaDatum = new System.DateTime(0L);
            this.label9.ScriptaTextDUT = null;
            this.label9.ScriptaTextENG = null;
            this.label9.ScriptaTextGER = null;
            this.label9.ScriptaToolTipENG = null;
            this.label9.ScriptaVeld = false;
            this.label9.Size = new System.Drawing.Size(112, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Geaccepteerde omzet";
            // 
            // cbGebruikerGezet
            // 
            this.cbGebruikerGezet.Adjustable = false;
            this.cbGebruikerGezet.AutoSize = true;
            this.cbGebruikerGezet.ContextHelpID = "cbGebruikerGezet";
            this.cbGebruikerGezet.Location = new System.Drawing.Point(148, 90);
            this.cbGebruikerGezet.Name = "cbGebruikerGezet";
            this.cbGebruikerGezet.ScriptaBevoegdheidNummer = 0;
            this.cbGebruikerGezet.ScriptaTextDUT = null;
            this.cbGebruikerGezet.ScriptaTextENG = null;
            this.cbGebruikerGezet.ScriptaTextGER = null;
            this.cbGebruikerGezet.ScriptaToolTipENG = null;
            this.cbGebruikerGezet.ScriptaVeld = false;
            this.cbGebruikerGezet.Size = new System.Drawing.Size(101, 17);
            this.cbGebruikerGezet.TabIndex = 8;
            this.cbGebruikerGezet.Text = "Gebruiker gezet";
            this.cbGebruikerGezet.UseVisualStyleBackColor = true;
            this.cbGebruikerGezet.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ContextHelpID = "label10";
            this.label10.Location = new System.Drawing.Point(18, 323);
            this.label10.Name = "label10";
            this.label10.ScriptaDatum = new System.DateTime(0L);
            this.label10.ScriptaTextDUT = null;
            this.label10.ScriptaTextENG = null;
            this.label10.ScriptaTextGER = null;
            this.label10.ScriptaToolTipENG = null;
            this.label10.ScriptaVeld = false;
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Vervolgdatum";
            // 
            // tbDatumVervolg
            // 
            this.tbDatumVervolg.ContextHelpID = "tbDatumVervolg";
            this.tbDatumVervolg.Enabled = false;
            this.tbDatumVervolg.Location = new System.Drawing.Point(150, 320);
            this.tbDatumVervolg.Name = "tbDatumVervolg";
            this.tbDatumVervolg.ScriptaAnalyeseerVeld = true;
            this.tbDatumVervolg.ScriptaDatumVeld = false;
            this.tbDatumVervolg.ScriptaDbType = null;
            this.tbDatumVervolg.ScriptaDoubleVeld = false;
            this.tbDatumVervolg.ScriptaHelpNummer = 0;
            this.tbDatumVervolg.ScriptaTextDUT = null;
            this.tbDatumVervolg.ScriptaTextENG = null;
            this.tbDatumVervolg.ScriptaTextGER = null;
            this.tbDatumVervolg.ScriptaToolTipENG = null;
            this.tbDatumVervolg.ScriptaVeld = false;
            this.tbDatumVervolg.Size = new System.Drawing.Size(100, 20);
            this.tbDatumVervolg.TabIndex = 22;
            this.tbDatumVervolg.TextOld = null;
            this.ScriptaTip1.SetToolTip(this.tbDatumVervolg, "Faculatief, tenzij intake status deze datum verplicht voorschrijft");
            // 
            // knZoekPatient
            // 
            this.knZoekPatient.ContextHelpID = "FrmCRMBasis.knZoekPatient";
            this.knZoekPatient.Location = new System.Drawing.Point(193, 61);
            this.knZoekPatient.Name = "knZoekPatient";
            this.knZoekPatient.pubBijbehorendeTextBox = null;
            this.knZoekPatient.ScriptaTextDUT = null;
            this.knZoekPatient.ScriptaTextENG = null;
            this.knZoekPatient.ScriptaTextGER = null;
            this.knZoekPatient.ScriptaToolTipENG = null;
            this.knZoekPatient.ScriptaVeld = false;
            this.knZoekPatient.Size = new System.Drawing.Size(54, 23);
            this.knZoekPatient.TabIndex = 4;
            this.knZoekPatient.Text = "Zoek";
            this.knZoekPatient.UseVisualStyleBackColor = true;
            this.knZoekPatient.Click += new System.EventHandler(this.knZoekPatient_Click);
            // 
            // tbIntakeDBCNummer
            // 
            this.tbIntakeDBCNummer.ContextHelpID = "tbIntakeDBCNummer";
            this.tbIntakeDBCNummer.Enabled = false;
            this.tbIntakeDBCNummer.Location = new System.Drawing.Point(583, 12);
            this.tbIntakeDBCNummer.Name = "tbIntakeDBCNummer";
            this.tbIntakeDBCNummer.ScriptaAnalyeseerVeld = true;
            this.tbIntakeDBCNummer.ScriptaDatumVeld = false;
            this.tbIntakeDBCNummer.ScriptaDbType = null;
            this.tbIntakeDBCNummer.ScriptaDoubleVeld = false;
            this.tbIntakeDBCNummer.ScriptaHelpNummer = 0;
            this.tbIntakeDBCNummer.ScriptaTextDUT = null;
            this.tbIntakeDBCNummer.ScriptaTextENG = null;
            this.tbIntakeDBCNummer.ScriptaTextGER = null;
            this.tbIntakeDBCNummer.ScriptaToolTipENG = null;
            this.tbIntakeDBCNummer.ScriptaVeld = false;
            this.tbIntakeDBCNummer.Size = new System.Drawing.Size(60, 20);
            this.tbIntakeDBCNummer.TabIndex = 27;
            this.tbIntakeDBCNummer.TextOld = null;
            // 
            // tbPatientNummer
            // 
            this.tbPatientNummer.ContextHelpID = "tbPatientNummer";
            this.tbPatientNummer.Location = new System.Drawing.Point(340, 111);
            this.tbPatientNummer.Name = "tbPatientNummer";
            this.tbPatientNummer.ReadOnly = true;
            this.tbPatientNummer.ScriptaAnalyeseerVeld = true;
            this.tbPatientNummer.ScriptaDatumVeld = false;
            this.tbPatientNummer.ScriptaDbType = null;
            this.tbPatientNummer.ScriptaDoubleVeld = false;
            this.tbPatientNummer.ScriptaHelpNummer = 0;
            this.tbPatientNummer.ScriptaTextDUT = null;
            this.tbPatientNummer.ScriptaTextENG = null;
            this.tbPatientNummer.ScriptaTextGER = null;
            this.tbPatientNummer.ScriptaToolTipENG = null;
            this.tbPatientNummer.ScriptaVeld = false;
            this.tbPatientNummer.Size = new System.Drawing.Size(87, 20);
            this.tbPatientNummer.TabIndex = 28;
            this.tbPatientNummer.TextOld = null;
            this.ScriptaTip1.SetToolTip(this.tbPatientNummer, "Patientnummer in BeterSys");
            this.tbPatientNummer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbPatientNummer_MouseClick);
            // 
            // tbIntakeType
            // 
            this.tbIntakeType.ContextHelpID = "tbIntakeType";
            this.tbIntakeType.Location = new System.Drawing.Point(148, 213);
            this.tbIntakeType.Name = "tbIntakeType";
            this.tbIntakeType.ScriptaAnalyeseerVeld = true;
            this.tbIntakeType.ScriptaDatumVeld = false;
            this.tbIntakeType.ScriptaDbType = null;
            this.tbIntakeType.ScriptaDoubleVeld = false;
            this.tbIntakeType.ScriptaHelpNummer = 0;
            this.tbIntakeType.ScriptaTextDUT = null;
            this.tbIntakeType.ScriptaTextENG = null;
            this.tbIntakeType.ScriptaTextGER = null;
            this.tbIntakeType.ScriptaToolTipENG = null;
            this.tbIntakeType.ScriptaVeld = false;
            this.tbIntakeType.Size = new System.Drawing.Size(186, 20);
            this.tbIntakeType.TabIndex = 14;
            this.tbIntakeType.TextOld = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ContextHelpID = "label3";
            this.label3.Location = new System.Drawing.Point(16, 216);
            this.label3.Name = "label3";
            this.label3.ScriptaDatum = new System.DateTime(0L);
            this.label3.ScriptaTextDUT = null;
            this.label3.ScriptaTextENG = null;
            this.label3.ScriptaTextGER = null;
            this.label3.ScriptaToolTipENG = null;
            this.label3.ScriptaVeld = false;
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Behandeling";
            // 
            // tbKliniek
            // 
            this.tbKliniek.ContextHelpID = "tbKliniek";
            this.tbKliniek.Enabled = false;
            this.tbKliniek.Location = new System.Drawing.Point(340, 213);
            this.tbKliniek.Name = "tbKliniek";
            this.tbKliniek.ScriptaAnalyeseerVeld = true;
            this.tbKliniek.ScriptaDatumVeld = false;
            this.tbKliniek.ScriptaDbType = null;
            this.tbKliniek.ScriptaDoubleVeld = false;
            this.tbKliniek.ScriptaHelpNummer = 0;
            this.tbKliniek.ScriptaTextDUT = null;
            this.tbKliniek.ScriptaTextENG = null;
            this.tbKliniek.ScriptaTextGER = null;
            this.tbKliniek.ScriptaToolTipENG = null;
            this.tbKliniek.ScriptaVeld = false;
            this.tbKliniek.Size = new System.Drawing.Size(88, 20);
            this.tbKliniek.TabIndex = 29;
            this.tbKliniek.TextOld = null;
            this.tbKliniek.TextChanged += new System.EventHandler(this.tbKliniek_TextChanged);
            // 
            // knBeterSys
            // 
            this.knBeterSys.ContextHelpID = "FrmCRMBasis.knBeterSys";
            this.knBeterSys.Location = new System.Drawing.Point(259, 111);
            this.knBeterSys.Name = "knBeterSys";
            this.knBeterSys.pubBijbehorendeTextBox = null;
            this.knBeterSys.ScriptaTextDUT = null;
            this.knBeterSys.ScriptaTextENG = null;
            this.knBeterSys.ScriptaTextGER = null;
            this.knBeterSys.ScriptaToolTipENG = null;
            this.knBeterSys.ScriptaVeld = false;
            this.knBeterSys.Size = new System.Drawing.Size(75, 23);
            this.knBeterSys.TabIndex = 39;
            this.knBeterSys.Text = "BeterSys";
            this.ScriptaTip1.SetToolTip(this.knBeterSys, "Ga naar het BeterSys patientdossier");
            this.knBeterSys.UseVisualStyleBackColor = true;
            this.knBeterSys.Click += new System.EventHandler(this.knBeterSys_Click);
            // 
            // tbIntakeDoorverwezen
            // 
            this.tbIntakeDoorverwezen.ContextHelpID = "tbIntakeDoorverwezen";
            this.tbIntakeDoorverwezen.Location = new System.Drawing.Point(150, 346);
            this.tbIntakeDoorverwezen.Name = "tbIntakeDoorverwezen";
            this.tbIntakeDoorverwezen.ScriptaAnalyeseerVeld = true;
            this.tbIntakeDoorverwezen.ScriptaDatumVeld = false;
            this.tbIntakeDoorverwezen.ScriptaDbType = null;
            this.tbIntakeDoorverwezen.ScriptaDoubleVeld = false;
            this.tbIntakeDoorverwezen.ScriptaHelpNummer = 0;
            this.tbIntakeDoorverwezen.ScriptaTextDUT = null;
            this.tbIntakeDoorverwezen.ScriptaTextENG = null;
            this.tbIntakeDoorverwezen.ScriptaTextGER = null;
            this.tbIntakeDoorverwezen.ScriptaToolTipENG = null;
            this.tbIntakeDoorverwezen.ScriptaVeld = false;
            this.tbIntakeDoorverwezen.Size = new System.Drawing.Size(186, 20);
            this.tbIntakeDoorverwezen.TabIndex = 41;
            this.tbIntakeDoorverwezen.TextOld = null;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ContextHelpID = "label11";
            this.label11.Location = new System.Drawing.Point(18, 349);
            this.label11.Name = "label11";
            this.label11.ScriptaDatum = new System.DateTime(0L);
            this.label11.ScriptaTextDUT = null;
            this.label11.ScriptaTextENG = null;
            this.label11.ScriptaTextGER = null;
            this.label11.ScriptaToolTipENG = null;
            this.label11.ScriptaVeld = false;
            this.label11.Size = new System.Drawing.Size(98, 13);
            this.label11.TabIndex = 40;
            this.label11.Text = "Doorverwijzen naar";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // tbDoorverwezenNaar
            // 
            this.tbDoorverwezenNaar.ContextHelpID = "tbDoorverwezenNaar";
            this.tbDoorverwezenNaar.Enabled = false;
            this.tbDoorverwezenNaar.Location = new System.Drawing.Point(583, 42);
            this.tbDoorverwezenNaar.Name = "tbDoorverwezenNaar";
            this.tbDoorverwezenNaar.ScriptaAnalyeseerVeld = true;
            this.tbDoorverwezenNaar.ScriptaDatumVeld = false;
            this.tbDoorverwezenNaar.ScriptaDbType = null;
            this.tbDoorverwezenNaar.ScriptaDoubleVeld = false;
            this.tbDoorverwezenNaar.ScriptaHelpNummer = 0;
            this.tbDoorverwezenNaar.ScriptaTextDUT = null;
            this.tbDoorverwezenNaar.ScriptaTextENG = null;
            this.tbDoorverwezenNaar.ScriptaTextGER = null;
            this.tbDoorverwezenNaar.ScriptaToolTipENG = null;
            this.tbDoorverwezenNaar.ScriptaVeld = false;
            this.tbDoorverwezenNaar.Size = new System.Drawing.Size(60, 20);
            this.tbDoorverwezenNaar.TabIndex = 42;
            this.tbDoorverwezenNaar.TextOld = null;
            // 
            // knVervolgdatum
            // 
            this.knVervolgdatum.ContextHelpID = "FrmCRMBasis.knVervolgdatum";
            this.knVervolgdatum.Enabled = false;
            this.knVervolgdatum.Location = new System.Drawing.Point(256, 318);
            this.knVervolgdatum.Name = "knVervolgdatum";
            this.knVervolgdatum.pubBijbehorendeTextBox = null;
            this.knVervolgdatum.ScriptaTextDUT = null;
            this.knVervolgdatum.ScriptaTextENG = null;
            this.knVervolgdatum.ScriptaTextGER = null;
            this.knVervolgdatum.ScriptaToolTipENG = null;
            this.knVervolgdatum.ScriptaVeld = false;
            this.knVervolgdatum.Size = new System.Drawing.Size(75, 23);
            this.knVervolgdatum.TabIndex = 43;
            this.knVervolgdatum.Text = "...";
            this.ScriptaTip1.SetToolTip(this.knVervolgdatum, "Zoek de vervolgdatum met een kalender");
            this.knVervolgdatum.UseVisualStyleBackColor = true;
            this.knVervolgdatum.Click += new System.EventHandler(this.knVervolgdatum_Click);
            // 
            // tbCRMIntakeLocatie
            // 
            this.tbCRMIntakeLocatie.ContextHelpID = "tbCRMIntakeLocatie";
            this.tbCRMIntakeLocatie.Location = new System.Drawing.Point(149, 158);
            this.tbCRMIntakeLocatie.Name = "tbCRMIntakeLocatie";
            this.tbCRMIntakeLocatie.ScriptaAnalyeseerVeld = true;
            this.tbCRMIntakeLocatie.ScriptaDatumVeld = false;
            this.tbCRMIntakeLocatie.ScriptaDbType = null;
            this.tbCRMIntakeLocatie.ScriptaDoubleVeld = false;
            this.tbCRMIntakeLocatie.ScriptaHelpNummer = 0;
            this.tbCRMIntakeLocatie.ScriptaTextDUT = null;
            this.tbCRMIntakeLocatie.ScriptaTextENG = null;
            this.tbCRMIntakeLocatie.ScriptaTextGER = null;
            this.tbCRMIntakeLocatie.ScriptaToolTipENG = null;
            this.tbCRMIntakeLocatie.ScriptaVeld = false;
            this.tbCRMIntakeLocatie.Size = new System.Drawing.Size(100, 20);
            this.tbCRMIntakeLocatie.TabIndex = 13;
            this.tbCRMIntakeLocatie.TextOld = null;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ContextHelpID = "label12";
            this.label12.Location = new System.Drawing.Point(17, 161);
            this.label12.Name = "label12";
            this.label12.ScriptaDatum = new System.DateTime(0L);
            this.label12.ScriptaTextDUT = null;
            this.label12.ScriptaTextENG = null;
            this.label12.ScriptaTextGER = null;
            this.label12.ScriptaToolTipENG = null;
            this.label12.ScriptaVeld = false;
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 45;
            this.label12.Text = "Locatie";
            // 
            // tbIntakeGebruiker
            // 
            this.tbIntakeGebruiker.ContextHelpID = "tbIntakeGebruiker";
            this.tbIntakeGebruiker.Location = new System.Drawing.Point(583, 71);
            this.tbIntakeGebruiker.Name = "tbIntakeGebruiker";
            this.tbIntakeGebruiker.ScriptaAnalyeseerVeld = true;
            this.tbIntakeGebruiker.ScriptaDatumVeld = false;
            this.tbIntakeGebruiker.ScriptaDbType = null;
            this.tbIntakeGebruiker.ScriptaDoubleVeld = false;
            this.tbIntakeGebruiker.ScriptaHelpNummer = 0;
            this.tbIntakeGebruiker.ScriptaTextDUT = null;
            this.tbIntakeGebruiker.ScriptaTextENG = null;
            this.tbIntakeGebruiker.ScriptaTextGER = null;
            this.tbIntakeGebruiker.ScriptaToolTipENG = null;
            this.tbIntakeGebruiker.ScriptaVeld = false;
            this.tbIntakeGebruiker.Size = new System.Drawing.Size(60, 20);
            this.tbIntakeGebruiker.TabIndex = 46;
            this.tbIntakeGebruiker.TextOld = null;
            // 
            // knEdit
            // 
            this.knEdit.ContextHelpID = "FrmCRMBasis.knEdit";
            this.knEdit.Location = new System.Drawing.Point(789, 398);
            this.knEdit.Name = "knEdit";
            this.knEdit.pubBijbehorendeTextBox = null;
            this.knEdit.ScriptaTextDUT = null;
            this.knEdit.ScriptaTextENG = null;
            this.knEdit.ScriptaTextGER = null;
            this.knEdit.ScriptaToolTipENG = null;
            this.knEdit.ScriptaVeld = false;
            this.knEdit.Size = new System.Drawing.Size(75, 23);
            this.knEdit.TabIndex = 47;
            this.knEdit.Text = "Edit";
            this.ScriptaTip1.SetToolTip(this.knEdit, "Aanpassen bestaande aantekening");
            this.knEdit.UseVisualStyleBackColor = true;
            this.knEdit.Visible = false;
            this.knEdit.Click += new System.EventHandler(this.knEdit_Click);
            // 
            // tbCRMCampaignID
            // 
            this.tbCRMCampaignID.ContextHelpID = "tbIntakeType";
            this.tbCRMCampaignID.Location = new System.Drawing.Point(148, 184);
            this.tbCRMCampaignID.Name = "tbCRMCampaignID";
            this.tbCRMCampaignID.ScriptaAnalyeseerVeld = true;
            this.tbCRMCampaignID.ScriptaDatumVeld = false;
            this.tbCRMCampaignID.ScriptaDbType = null;
            this.tbCRMCampaignID.ScriptaDoubleVeld = false;
            this.tbCRMCampaignID.ScriptaHelpNummer = 0;
            this.tbCRMCampaignID.ScriptaTextDUT = null;
            this.tbCRMCampaignID.ScriptaTextENG = null;
            this.tbCRMCampaignID.ScriptaTextGER = null;
            this.tbCRMCampaignID.ScriptaToolTipENG = null;
            this.tbCRMCampaignID.ScriptaVeld = false;
            this.tbCRMCampaignID.Size = new System.Drawing.Size(186, 20);
            this.tbCRMCampaignID.TabIndex = 49;
            this.tbCRMCampaignID.TextOld = null;
            this.ScriptaTip1.SetToolTip(this.tbCRMCampaignID, "Optioneel in te vullen!");
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ContextHelpID = "label3";
            this.scriptaLabel1.Location = new System.Drawing.Point(16, 187);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(0L);
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ScriptaTextGER = null;
            this.scriptaLabel1.ScriptaToolTipENG = null;
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(29, 13);
            this.scriptaLabel1.TabIndex = 48;
            this.scriptaLabel1.Text = "Bron";
            // 
            // knResetBron
            // 
            this.knResetBron.ContextHelpID = "FrmCRMBasis.knResetBron";
            this.knResetBron.Location = new System.Drawing.Point(340, 182);
            this.knResetBron.Name = "knResetBron";
            this.knResetBron.pubBijbehorendeTextBox = null;
            this.knResetBron.ScriptaTextDUT = null;
            this.knResetBron.ScriptaTextENG = null;
            this.knResetBron.ScriptaTextGER = null;
            this.knResetBron.ScriptaToolTipENG = null;
            this.knResetBron.ScriptaVeld = false;
            this.knResetBron.Size = new System.Drawing.Size(88, 23);
            this.knResetBron.TabIndex = 50;
            this.knResetBron.Text = "Reset";
            this.ScriptaTip1.SetToolTip(this.knResetBron, "Maak een eerdere keuze voor een bron ongedaan");
            this.knResetBron.UseVisualStyleBackColor = true;
            this.knResetBron.Click += new System.EventHandler(this.knResetBron_Click);
            // 
            // FrmCRMIntakeMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 567);
            this.Controls.Add(this.knResetBron);
            this.Controls.Add(this.tbCRMCampaignID);
            this.Controls.Add(this.scriptaLabel1);
            this.Controls.Add(this.knEdit);
            this.Controls.Add(this.tbIntakeGebruiker);
            this.Controls.Add(this.tbCRMIntakeLocatie);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.knVervolgdatum);
            this.Controls.Add(this.tbDoorverwezenNaar);
            this.Controls.Add(this.tbIntakeDoorverwezen);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.knBeterSys);
            this.Controls.Add(this.tbKliniek);
            this.Controls.Add(this.tbIntakeType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbPatientNummer);
            this.Controls.Add(this.tbIntakeDBCNummer);
            this.Controls.Add(this.knZoekPatient);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbDatumVervolg);
            this.Controls.Add(this.cbGebruikerGezet);
            this.Controls.Add(this.tbOpbrengstGeoffreerd);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbMedewerker);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbAanteningAdd);
            this.Controls.Add(this.cbEnqueteGeenBehandeling);
            this.Controls.Add(this.cbIntakeAfgerond);
            this.Controls.Add(this.tbOpbrengstGerealiseerd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbCustomer);
            this.Controls.Add(this.tbAantekening);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbDatumUitvoering);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbOpbrengstGeschat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rtbCustomerData);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmCRMIntakeMaint";
            this.Text = "FrmCRMIntakeMaint";
            this.Load += new System.EventHandler(this.FrmCRMIntakeMaint_Load);
            this.Shown += new System.EventHandler(this.FrmCRMIntakeMaint_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.rtbCustomerData, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tbOpbrengstGeschat, 0);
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
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tbDatumUitvoering, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.tbStatus, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.tbAantekening, 0);
            this.Controls.SetChildIndex(this.tbCustomer, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.tbOpbrengstGerealiseerd, 0);
            this.Controls.SetChildIndex(this.cbIntakeAfgerond, 0);
            this.Controls.SetChildIndex(this.cbEnqueteGeenBehandeling, 0);
            this.Controls.SetChildIndex(this.tbAanteningAdd, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.tbMedewerker, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.tbOpbrengstGeoffreerd, 0);
            this.Controls.SetChildIndex(this.cbGebruikerGezet, 0);
            this.Controls.SetChildIndex(this.tbDatumVervolg, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.knZoekPatient, 0);
            this.Controls.SetChildIndex(this.tbIntakeDBCNummer, 0);
            this.Controls.SetChildIndex(this.tbPatientNummer, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbIntakeType, 0);
            this.Controls.SetChildIndex(this.tbKliniek, 0);
            this.Controls.SetChildIndex(this.knBeterSys, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.tbIntakeDoorverwezen, 0);
            this.Controls.SetChildIndex(this.tbDoorverwezenNaar, 0);
            this.Controls.SetChildIndex(this.knVervolgdatum, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.tbCRMIntakeLocatie, 0);
            this.Controls.SetChildIndex(this.tbIntakeGebruiker, 0);
            this.Controls.SetChildIndex(this.knEdit, 0);
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.tbCRMCampaignID, 0);
            this.Controls.SetChildIndex(this.knResetBron, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ScriptaUtil.ScriptaLabel label1;
        private System.Windows.Forms.RichTextBox rtbCustomerData;
        private ScriptaUtil.ScriptaLabel label2;
        private ScriptaUtil.ScriptaTextBox tbOpbrengstGeschat;
        private ScriptaUtil.ScriptaTextBox tbDatumUitvoering;
        private ScriptaUtil.ScriptaLabel label4;
        private ScriptaUtil.ScriptaTextBox tbStatus;
        private ScriptaUtil.ScriptaLabel label5;
        private ScriptaUtil.ScriptaTextBox tbAantekening;
        private ScriptaUtil.ScriptaLabel label6;
        private ScriptaUtil.ScriptaTextBox tbCustomer;
        private ScriptaUtil.ScriptaTextBox tbOpbrengstGerealiseerd;
        private ScriptaUtil.ScriptaLabel label7;
        private ScriptaUtil.ScriptaCheckBox cbIntakeAfgerond;
        private ScriptaUtil.ScriptaCheckBox cbEnqueteGeenBehandeling;
        private ScriptaUtil.ScriptaTextBox tbAanteningAdd;
        private ScriptaUtil.ScriptaTextBox tbMedewerker;
        private ScriptaUtil.ScriptaLabel label8;
        private ScriptaUtil.ScriptaTextBox tbOpbrengstGeoffreerd;
        private ScriptaUtil.ScriptaLabel label9;
        private ScriptaUtil.ScriptaCheckBox cbGebruikerGezet;
        private ScriptaUtil.ScriptaLabel label10;
        private ScriptaUtil.ScriptaTextBox tbDatumVervolg;
        private ScriptaUtil.ScriptaButton knZoekPatient;
        private ScriptaUtil.ScriptaTextBox tbIntakeDBCNummer;
        private ScriptaUtil.ScriptaTextBox tbPatientNummer;
        private ScriptaUtil.ScriptaTextBox tbIntakeType;
        private ScriptaUtil.ScriptaLabel label3;
        private ScriptaUtil.ScriptaTextBox tbKliniek;
        private ScriptaUtil.ScriptaButton knBeterSys;
        private ScriptaUtil.ScriptaTextBox tbIntakeDoorverwezen;
        private ScriptaUtil.ScriptaLabel label11;
        private ScriptaUtil.ScriptaTextBox tbDoorverwezenNaar;
        private ScriptaUtil.ScriptaButton knVervolgdatum;
        private ScriptaUtil.ScriptaTextBox tbCRMIntakeLocatie;
        private ScriptaUtil.ScriptaLabel label12;
        private ScriptaUtil.ScriptaTextBox tbIntakeGebruiker;
        private ScriptaUtil.ScriptaButton knEdit;
        private ScriptaUtil.ScriptaTextBox tbCRMCampaignID;
        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaButton knResetBron;
    }
}
