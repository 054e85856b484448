namespace GalsaVio
{
    partial class FrmCRMCreateActie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRMCreateActie));
            this.label1 = new ZendatixUtil.ZendatixLabel();
            this.tbCampaign = new ZendatixUtil.ZendatixTextBox();
            this.label2 = new ZendatixUtil.ZendatixLabel();
            this.tbTraject = new ZendatixUtil.ZendatixTextBox();
            this.label3 = new ZendatixUtil.ZendatixLabel();
            this.tbGebruikerActie = new ZendatixUtil.ZendatixTextBox();
            this.label4 = new ZendatixUtil.ZendatixLabel();
            this.tbContactType = new ZendatixUtil.ZendatixTextBox();
            this.label5 = new ZendatixUtil.ZendatixLabel();
            this.tbContactDate = new ZendatixUtil.ZendatixTextBox();
            this.label6 = new ZendatixUtil.ZendatixLabel();
            this.tbContactName = new ZendatixUtil.ZendatixTextBox();
            this.tbContactNameLength = new ZendatixUtil.ZendatixTextBox();
            this.tbCustomerData = new ZendatixUtil.ZendatixTextBox();
            this.label7 = new ZendatixUtil.ZendatixLabel();
            this.tbCustomer = new ZendatixUtil.ZendatixTextBox();
            this.knKalenderDatum = new ZendatixUtil.ZendatixButton();
            this.label8 = new ZendatixUtil.ZendatixLabel();
            this.tbContactNote = new ZendatixUtil.ZendatixTextBox();
            this.tbUserGroupNumber = new ZendatixUtil.ZendatixTextBox();
            this.knNieuwTraject = new ZendatixUtil.ZendatixButton();
            this.knAlle = new ZendatixUtil.ZendatixButton();
            this.knUitvoerenVervolg = new ZendatixUtil.ZendatixButton();
            this.tbVervolgActie = new ZendatixUtil.ZendatixTextBox();
            this.lblAantekening = new ZendatixUtil.ZendatixLabel();
            this.cbNieuweActie = new ZendatixUtil.ZendatixCheckBox();
            this.cbOpgevolgd = new ZendatixUtil.ZendatixCheckBox();
            this.label9 = new ZendatixUtil.ZendatixLabel();
            this.tbTrajectOpbrengst = new ZendatixUtil.ZendatixTextBox();
            this.label10 = new ZendatixUtil.ZendatixLabel();
            this.tbCRMTrajectLocatie = new ZendatixUtil.ZendatixTextBox();
            this.knAlleBronnen = new ZendatixUtil.ZendatixButton();
            this.cbtrajectOnlineAfspraak = new ZendatixUtil.ZendatixCheckBox();
            this.zendatixLabel1 = new ZendatixUtil.ZendatixLabel();
            this.tbAantekening = new ZendatixUtil.ZendatixTextBox();
            this.zendatixLabel2 = new ZendatixUtil.ZendatixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // knSluit
            // 
            this.knSluit.TabIndex = 21;
            // 
            // knBewaar
            // 
            this.knBewaar.TabIndex = 20;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // lblKeyValue
            // 
            this.lblKeyValue.Location = new System.Drawing.Point(1492, 16);
            this.lblKeyValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKeyValue.TabIndex = 32;
            // 
            // tbKeyValue
            // 
            this.tbKeyValue.Location = new System.Drawing.Point(1608, 12);
            this.tbKeyValue.Margin = new System.Windows.Forms.Padding(4);
            this.tbKeyValue.TabIndex = 36;
            this.tbKeyValue.TabStop = false;
            // 
            // tbDatum
            // 
            this.tbDatum.Location = new System.Drawing.Point(1608, 38);
            this.tbDatum.Margin = new System.Windows.Forms.Padding(4);
            this.tbDatum.TabIndex = 37;
            this.tbDatum.TabStop = false;
            // 
            // lblDatum
            // 
            this.lblDatum.Location = new System.Drawing.Point(1492, 42);
            this.lblDatum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDatum.TabIndex = 33;
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Location = new System.Drawing.Point(1608, 64);
            this.tbGebruiker.Margin = new System.Windows.Forms.Padding(4);
            this.tbGebruiker.TabIndex = 38;
            this.tbGebruiker.TabStop = false;
            // 
            // lblGebruiker
            // 
            this.lblGebruiker.Location = new System.Drawing.Point(1492, 68);
            this.lblGebruiker.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGebruiker.TabIndex = 34;
            // 
            // tbComputer
            // 
            this.tbComputer.Location = new System.Drawing.Point(1608, 90);
            this.tbComputer.Margin = new System.Windows.Forms.Padding(4);
            this.tbComputer.TabIndex = 39;
            this.tbComputer.TabStop = false;
            // 
            // lblComputer
            // 
            this.lblComputer.Location = new System.Drawing.Point(1492, 94);
            this.lblComputer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblComputer.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ContextHelpID = "label1";
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.ZendatixDatum = new System.DateTime(0L);
            this.label1.ZendatixTextDUT = null;
            this.label1.ZendatixTextENG = null;
            this.label1.ZendatixTextGER = null;
            this.label1.ZendatixToolTipENG = null;
            this.label1.ZendatixVeld = false;
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bron";
            // 
            // tbCampaign
            // 
            this.tbCampaign.ContextHelpID = "tbCampaign";
            this.tbCampaign.Location = new System.Drawing.Point(107, 44);
            this.tbCampaign.Name = "tbCampaign";
            this.tbCampaign.ZendatixAnalyeseerVeld = true;
            this.tbCampaign.ZendatixDatumVeld = false;
            this.tbCampaign.ZendatixDbType = null;
            this.tbCampaign.ZendatixDoubleVeld = false;
            this.tbCampaign.ZendatixHelpNummer = 0;
            this.tbCampaign.ZendatixTextDUT = null;
            this.tbCampaign.ZendatixTextENG = null;
            this.tbCampaign.ZendatixToolTipENG = null;
            this.tbCampaign.ZendatixVeld = false;
            this.tbCampaign.Size = new System.Drawing.Size(100, 20);
            this.tbCampaign.TabIndex = 1;
            this.tbCampaign.TextOld = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ContextHelpID = "label2";
            this.label2.Location = new System.Drawing.Point(12, 68);
            this.label2.Name = "label2";
            this.label2.ZendatixDatum = new System.DateTime(0L);
            this.label2.ZendatixTextDUT = null;
            this.label2.ZendatixTextENG = null;
            this.label2.ZendatixTextGER = null;
            this.label2.ZendatixToolTipENG = null;
            this.label2.ZendatixVeld = false;
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Behandeling";
            // 
            // tbTraject
            // 
            this.tbTraject.ContextHelpID = "tbTraject";
            this.tbTraject.Location = new System.Drawing.Point(107, 65);
            this.tbTraject.Name = "tbTraject";
            this.tbTraject.ZendatixAnalyeseerVeld = true;
            this.tbTraject.ZendatixDatumVeld = false;
            this.tbTraject.ZendatixDbType = null;
            this.tbTraject.ZendatixDoubleVeld = false;
            this.tbTraject.ZendatixHelpNummer = 0;
            this.tbTraject.ZendatixTextDUT = null;
            this.tbTraject.ZendatixTextENG = null;
            this.tbTraject.ZendatixToolTipENG = null;
            this.tbTraject.ZendatixVeld = false;
            this.tbTraject.Size = new System.Drawing.Size(100, 20);
            this.tbTraject.TabIndex = 3;
            this.tbTraject.TextOld = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ContextHelpID = "label3";
            this.label3.Location = new System.Drawing.Point(12, 115);
            this.label3.Name = "label3";
            this.label3.ZendatixDatum = new System.DateTime(0L);
            this.label3.ZendatixTextDUT = null;
            this.label3.ZendatixTextENG = null;
            this.label3.ZendatixTextGER = null;
            this.label3.ZendatixToolTipENG = null;
            this.label3.ZendatixVeld = false;
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Gebruiker";
            // 
            // tbGebruikerActie
            // 
            this.tbGebruikerActie.ContextHelpID = "tbGebruikerActie";
            this.tbGebruikerActie.Location = new System.Drawing.Point(107, 112);
            this.tbGebruikerActie.Name = "tbGebruikerActie";
            this.tbGebruikerActie.ZendatixAnalyeseerVeld = true;
            this.tbGebruikerActie.ZendatixDatumVeld = false;
            this.tbGebruikerActie.ZendatixDbType = null;
            this.tbGebruikerActie.ZendatixDoubleVeld = false;
            this.tbGebruikerActie.ZendatixHelpNummer = 0;
            this.tbGebruikerActie.ZendatixTextDUT = null;
            this.tbGebruikerActie.ZendatixTextENG = null;
            this.tbGebruikerActie.ZendatixToolTipENG = null;
            this.tbGebruikerActie.ZendatixVeld = false;
            this.tbGebruikerActie.Size = new System.Drawing.Size(100, 20);
            this.tbGebruikerActie.TabIndex = 7;
            this.tbGebruikerActie.TextOld = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ContextHelpID = "label4";
            this.label4.Location = new System.Drawing.Point(12, 171);
            this.label4.Name = "label4";
            this.label4.ZendatixDatum = new System.DateTime(0L);
            this.label4.ZendatixTextDUT = null;
            this.label4.ZendatixTextENG = null;
            this.label4.ZendatixTextGER = null;
            this.label4.ZendatixToolTipENG = null;
            this.label4.ZendatixVeld = false;
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Contactsoort";
            // 
            // tbContactType
            // 
            this.tbContactType.ContextHelpID = "tbContactType";
            this.tbContactType.Location = new System.Drawing.Point(107, 168);
            this.tbContactType.Name = "tbContactType";
            this.tbContactType.ZendatixAnalyeseerVeld = true;
            this.tbContactType.ZendatixDatumVeld = false;
            this.tbContactType.ZendatixDbType = null;
            this.tbContactType.ZendatixDoubleVeld = false;
            this.tbContactType.ZendatixHelpNummer = 0;
            this.tbContactType.ZendatixTextDUT = null;
            this.tbContactType.ZendatixTextENG = null;
            this.tbContactType.ZendatixToolTipENG = null;
            this.tbContactType.ZendatixVeld = false;
            this.tbContactType.Size = new System.Drawing.Size(100, 20);
            this.tbContactType.TabIndex = 11;
            this.tbContactType.TextOld = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ContextHelpID = "label5";
            this.label5.Location = new System.Drawing.Point(12, 197);
            this.label5.Name = "label5";
            this.label5.ZendatixDatum = new System.DateTime(0L);
            this.label5.ZendatixTextDUT = null;
            this.label5.ZendatixTextENG = null;
            this.label5.ZendatixTextGER = null;
            this.label5.ZendatixToolTipENG = null;
            this.label5.ZendatixVeld = false;
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Datum";
            // 
            // tbContactDate
            // 
            this.tbContactDate.ContextHelpID = "tbContactDate";
            this.tbContactDate.Location = new System.Drawing.Point(107, 194);
            this.tbContactDate.Name = "tbContactDate";
            this.tbContactDate.ZendatixAnalyeseerVeld = true;
            this.tbContactDate.ZendatixDatumVeld = false;
            this.tbContactDate.ZendatixDbType = null;
            this.tbContactDate.ZendatixDoubleVeld = false;
            this.tbContactDate.ZendatixHelpNummer = 0;
            this.tbContactDate.ZendatixTextDUT = null;
            this.tbContactDate.ZendatixTextENG = null;
            this.tbContactDate.ZendatixToolTipENG = null;
            this.tbContactDate.ZendatixVeld = false;
            this.tbContactDate.Size = new System.Drawing.Size(100, 20);
            this.tbContactDate.TabIndex = 13;
            this.tbContactDate.TextOld = null;
            this.ZendatixTip1.SetToolTip(this.tbContactDate, "Datum waarop actie uitgevoerd moet worden");
            this.tbContactDate.Leave += new System.EventHandler(this.tbContactDate_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ContextHelpID = "label6";
            this.label6.Location = new System.Drawing.Point(12, 223);
            this.label6.Name = "label6";
            this.label6.ZendatixDatum = new System.DateTime(0L);
            this.label6.ZendatixTextDUT = null;
            this.label6.ZendatixTextENG = null;
            this.label6.ZendatixTextGER = null;
            this.label6.ZendatixToolTipENG = null;
            this.label6.ZendatixVeld = false;
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Omschrijving";
            // 
            // tbContactName
            // 
            this.tbContactName.ContextHelpID = "tbContactName";
            this.tbContactName.Location = new System.Drawing.Point(107, 220);
            this.tbContactName.MaxLength = 250;
            this.tbContactName.Multiline = true;
            this.tbContactName.Name = "tbContactName";
            this.tbContactName.ZendatixAnalyeseerVeld = true;
            this.tbContactName.ZendatixDatumVeld = false;
            this.tbContactName.ZendatixDbType = null;
            this.tbContactName.ZendatixDoubleVeld = false;
            this.tbContactName.ZendatixHelpNummer = 0;
            this.tbContactName.ZendatixTextDUT = null;
            this.tbContactName.ZendatixTextENG = null;
            this.tbContactName.ZendatixToolTipENG = null;
            this.tbContactName.ZendatixVeld = false;
            this.tbContactName.Size = new System.Drawing.Size(751, 48);
            this.tbContactName.TabIndex = 15;
            this.tbContactName.TextOld = null;
            this.ZendatixTip1.SetToolTip(this.tbContactName, "Maximaal 250 tekens");
            this.tbContactName.TextChanged += new System.EventHandler(this.tbContactName_TextChanged);
            // 
            // tbContactNameLength
            // 
            this.tbContactNameLength.ContextHelpID = "tbContactNameLength";
            this.tbContactNameLength.Location = new System.Drawing.Point(444, 196);
            this.tbContactNameLength.Name = "tbContactNameLength";
            this.tbContactNameLength.ReadOnly = true;
            this.tbContactNameLength.ZendatixAnalyeseerVeld = true;
            this.tbContactNameLength.ZendatixDatumVeld = false;
            this.tbContactNameLength.ZendatixDbType = null;
            this.tbContactNameLength.ZendatixDoubleVeld = false;
            this.tbContactNameLength.ZendatixHelpNummer = 0;
            this.tbContactNameLength.ZendatixTextDUT = null;
            this.tbContactNameLength.ZendatixTextENG = null;
            this.tbContactNameLength.ZendatixToolTipENG = null;
            this.tbContactNameLength.ZendatixVeld = false;
            this.tbContactNameLength.Size = new System.Drawing.Size(34, 20);
            this.tbContactNameLength.TabIndex = 40;
            this.tbContactNameLength.TabStop = false;
            this.tbContactNameLength.TextOld = null;
            this.ZendatixTip1.SetToolTip(this.tbContactNameLength, "Aantal tekens omschrijving (max 100 tekens)");
            // 
            // tbCustomerData
            // 
            this.tbCustomerData.ContextHelpID = "tbCustomerData";
            this.tbCustomerData.Location = new System.Drawing.Point(287, 22);
            this.tbCustomerData.Multiline = true;
            this.tbCustomerData.Name = "tbCustomerData";
            this.tbCustomerData.ReadOnly = true;
            this.tbCustomerData.ZendatixAnalyeseerVeld = true;
            this.tbCustomerData.ZendatixDatumVeld = false;
            this.tbCustomerData.ZendatixDbType = null;
            this.tbCustomerData.ZendatixDoubleVeld = false;
            this.tbCustomerData.ZendatixHelpNummer = 0;
            this.tbCustomerData.ZendatixTextDUT = null;
            this.tbCustomerData.ZendatixTextENG = null;
            this.tbCustomerData.ZendatixToolTipENG = null;
            this.tbCustomerData.ZendatixVeld = false;
            this.tbCustomerData.Size = new System.Drawing.Size(288, 166);
            this.tbCustomerData.TabIndex = 25;
            this.tbCustomerData.TabStop = false;
            this.tbCustomerData.TextOld = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ContextHelpID = "label7";
            this.label7.Location = new System.Drawing.Point(599, 119);
            this.label7.Name = "label7";
            this.label7.ZendatixDatum = new System.DateTime(0L);
            this.label7.ZendatixTextDUT = null;
            this.label7.ZendatixTextENG = null;
            this.label7.ZendatixTextGER = null;
            this.label7.ZendatixToolTipENG = null;
            this.label7.ZendatixVeld = false;
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Klant";
            // 
            // tbCustomer
            // 
            this.tbCustomer.ContextHelpID = "tbCustomer";
            this.tbCustomer.Location = new System.Drawing.Point(715, 116);
            this.tbCustomer.Name = "tbCustomer";
            this.tbCustomer.ReadOnly = true;
            this.tbCustomer.ZendatixAnalyeseerVeld = true;
            this.tbCustomer.ZendatixDatumVeld = false;
            this.tbCustomer.ZendatixDbType = null;
            this.tbCustomer.ZendatixDoubleVeld = false;
            this.tbCustomer.ZendatixHelpNummer = 0;
            this.tbCustomer.ZendatixTextDUT = null;
            this.tbCustomer.ZendatixTextENG = null;
            this.tbCustomer.ZendatixToolTipENG = null;
            this.tbCustomer.ZendatixVeld = false;
            this.tbCustomer.Size = new System.Drawing.Size(100, 20);
            this.tbCustomer.TabIndex = 30;
            this.tbCustomer.TabStop = false;
            this.tbCustomer.TextOld = null;
            // 
            // knKalenderDatum
            // 
            this.knKalenderDatum.ContextHelpID = "FrmCRMBasis.knKalenderDatum";
            this.knKalenderDatum.Location = new System.Drawing.Point(216, 194);
            this.knKalenderDatum.Name = "knKalenderDatum";
            this.knKalenderDatum.pubBijbehorendeTextBox = null;
            this.knKalenderDatum.ZendatixTextENG = null;
            this.knKalenderDatum.ZendatixToolTipENG = null;
            this.knKalenderDatum.ZendatixVeld = false;
            this.knKalenderDatum.Size = new System.Drawing.Size(29, 23);
            this.knKalenderDatum.TabIndex = 41;
            this.knKalenderDatum.Text = "...";
            this.ZendatixTip1.SetToolTip(this.knKalenderDatum, "Kies een datum");
            this.knKalenderDatum.UseVisualStyleBackColor = true;
            this.knKalenderDatum.Click += new System.EventHandler(this.knKalenderDatum_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ContextHelpID = "label8";
            this.label8.Location = new System.Drawing.Point(12, 319);
            this.label8.Name = "label8";
            this.label8.ZendatixDatum = new System.DateTime(0L);
            this.label8.ZendatixTextDUT = null;
            this.label8.ZendatixTextENG = null;
            this.label8.ZendatixTextGER = null;
            this.label8.ZendatixToolTipENG = null;
            this.label8.ZendatixVeld = false;
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "Aantekening";
            this.label8.Visible = false;
            // 
            // tbContactNote
            // 
            this.tbContactNote.AcceptsReturn = true;
            this.tbContactNote.ContextHelpID = "tbContactNote";
            this.tbContactNote.Location = new System.Drawing.Point(107, 316);
            this.tbContactNote.Multiline = true;
            this.tbContactNote.Name = "tbContactNote";
            this.tbContactNote.ZendatixAnalyeseerVeld = true;
            this.tbContactNote.ZendatixDatumVeld = false;
            this.tbContactNote.ZendatixDbType = null;
            this.tbContactNote.ZendatixDoubleVeld = false;
            this.tbContactNote.ZendatixHelpNummer = 0;
            this.tbContactNote.ZendatixTextDUT = null;
            this.tbContactNote.ZendatixTextENG = null;
            this.tbContactNote.ZendatixToolTipENG = null;
            this.tbContactNote.ZendatixVeld = false;
            this.tbContactNote.Size = new System.Drawing.Size(323, 162);
            this.tbContactNote.TabIndex = 44;
            this.tbContactNote.TabStop = false;
            this.tbContactNote.TextOld = null;
            this.ZendatixTip1.SetToolTip(this.tbContactNote, "Lengte onbeperkt");
            this.tbContactNote.Visible = false;
            // 
            // tbUserGroupNumber
            // 
            this.tbUserGroupNumber.ContextHelpID = "tbUserGroupNumber";
            this.tbUserGroupNumber.Location = new System.Drawing.Point(720, 142);
            this.tbUserGroupNumber.Name = "tbUserGroupNumber";
            this.tbUserGroupNumber.ZendatixAnalyeseerVeld = true;
            this.tbUserGroupNumber.ZendatixDatumVeld = false;
            this.tbUserGroupNumber.ZendatixDbType = null;
            this.tbUserGroupNumber.ZendatixDoubleVeld = false;
            this.tbUserGroupNumber.ZendatixHelpNummer = 0;
            this.tbUserGroupNumber.ZendatixTextDUT = null;
            this.tbUserGroupNumber.ZendatixTextENG = null;
            this.tbUserGroupNumber.ZendatixToolTipENG = null;
            this.tbUserGroupNumber.ZendatixVeld = false;
            this.tbUserGroupNumber.Size = new System.Drawing.Size(100, 20);
            this.tbUserGroupNumber.TabIndex = 31;
            this.tbUserGroupNumber.TabStop = false;
            this.tbUserGroupNumber.Text = "0";
            this.tbUserGroupNumber.TextOld = null;
            this.tbUserGroupNumber.Visible = false;
            // 
            // knNieuwTraject
            // 
            this.knNieuwTraject.ContextHelpID = "FrmCRMBasis.knNieuwTraject";
            this.knNieuwTraject.Location = new System.Drawing.Point(249, 63);
            this.knNieuwTraject.Name = "knNieuwTraject";
            this.knNieuwTraject.pubBijbehorendeTextBox = null;
            this.knNieuwTraject.ZendatixTextENG = null;
            this.knNieuwTraject.ZendatixToolTipENG = null;
            this.knNieuwTraject.ZendatixVeld = false;
            this.knNieuwTraject.Size = new System.Drawing.Size(32, 23);
            this.knNieuwTraject.TabIndex = 24;
            this.knNieuwTraject.TabStop = false;
            this.knNieuwTraject.Text = "Nw";
            this.ZendatixTip1.SetToolTip(this.knNieuwTraject, "Maak een nieuw verkooptraject aan voor deze klant");
            this.knNieuwTraject.UseVisualStyleBackColor = true;
            this.knNieuwTraject.Visible = false;
            this.knNieuwTraject.Click += new System.EventHandler(this.knNieuwTraject_Click_1);
            // 
            // knAlle
            // 
            this.knAlle.ContextHelpID = "FrmCRMBasis.knAlle";
            this.knAlle.Location = new System.Drawing.Point(211, 63);
            this.knAlle.Name = "knAlle";
            this.knAlle.pubBijbehorendeTextBox = null;
            this.knAlle.ZendatixTextENG = null;
            this.knAlle.ZendatixToolTipENG = null;
            this.knAlle.ZendatixVeld = false;
            this.knAlle.Size = new System.Drawing.Size(32, 23);
            this.knAlle.TabIndex = 23;
            this.knAlle.TabStop = false;
            this.knAlle.Text = "Alle";
            this.ZendatixTip1.SetToolTip(this.knAlle, "Toon alle behandelingen");
            this.knAlle.UseVisualStyleBackColor = true;
            this.knAlle.Click += new System.EventHandler(this.knAlle_Click);
            // 
            // knUitvoerenVervolg
            // 
            this.knUitvoerenVervolg.ContextHelpID = "FrmCRMBasis.knUitvoerenVervolg";
            this.knUitvoerenVervolg.Location = new System.Drawing.Point(562, 364);
            this.knUitvoerenVervolg.Name = "knUitvoerenVervolg";
            this.knUitvoerenVervolg.pubBijbehorendeTextBox = null;
            this.knUitvoerenVervolg.ZendatixTextENG = null;
            this.knUitvoerenVervolg.ZendatixToolTipENG = null;
            this.knUitvoerenVervolg.ZendatixVeld = false;
            this.knUitvoerenVervolg.Size = new System.Drawing.Size(33, 23);
            this.knUitvoerenVervolg.TabIndex = 19;
            this.knUitvoerenVervolg.Text = "Go";
            this.knUitvoerenVervolg.UseVisualStyleBackColor = true;
            this.knUitvoerenVervolg.Click += new System.EventHandler(this.knUitvoerenVervolg_Click);
            // 
            // tbVervolgActie
            // 
            this.tbVervolgActie.ContextHelpID = "tbVervolgActie";
            this.tbVervolgActie.Location = new System.Drawing.Point(452, 365);
            this.tbVervolgActie.Name = "tbVervolgActie";
            this.tbVervolgActie.ZendatixAnalyeseerVeld = true;
            this.tbVervolgActie.ZendatixDatumVeld = false;
            this.tbVervolgActie.ZendatixDbType = null;
            this.tbVervolgActie.ZendatixDoubleVeld = false;
            this.tbVervolgActie.ZendatixHelpNummer = 0;
            this.tbVervolgActie.ZendatixTextDUT = null;
            this.tbVervolgActie.ZendatixTextENG = null;
            this.tbVervolgActie.ZendatixToolTipENG = null;
            this.tbVervolgActie.ZendatixVeld = false;
            this.tbVervolgActie.Size = new System.Drawing.Size(100, 20);
            this.tbVervolgActie.TabIndex = 18;
            this.tbVervolgActie.TextOld = null;
            // 
            // lblAantekening
            // 
            this.lblAantekening.AutoSize = true;
            this.lblAantekening.ContextHelpID = "lblAantekening";
            this.lblAantekening.Location = new System.Drawing.Point(12, 299);
            this.lblAantekening.Name = "lblAantekening";
            this.lblAantekening.ZendatixDatum = new System.DateTime(0L);
            this.lblAantekening.ZendatixTextDUT = null;
            this.lblAantekening.ZendatixTextENG = null;
            this.lblAantekening.ZendatixTextGER = null;
            this.lblAantekening.ZendatixToolTipENG = null;
            this.lblAantekening.ZendatixVeld = false;
            this.lblAantekening.Size = new System.Drawing.Size(788, 13);
            this.lblAantekening.TabIndex = 42;
            this.lblAantekening.Text = "Gebruik onderstaande aantekening en actie alleen als gelijk een afspraak gemaakt wordt (of een lange aantekening gemaakt moet worden), kies anders voor Bewaar";
            this.lblAantekening.Visible = false;
            // 
            // cbNieuweActie
            // 
            this.cbNieuweActie.Adjustable = false;
            this.cbNieuweActie.AutoSize = true;
            this.cbNieuweActie.ContextHelpID = "cbNieuweActie";
            this.cbNieuweActie.Location = new System.Drawing.Point(589, 23);
            this.cbNieuweActie.Name = "cbNieuweActie";
            this.cbNieuweActie.ZendatixBevoegdheidNummer = 0;
            this.cbNieuweActie.ZendatixTextENG = null;
            this.cbNieuweActie.ZendatixToolTipENG = null;
            this.cbNieuweActie.ZendatixVeld = false;
            this.cbNieuweActie.Size = new System.Drawing.Size(88, 17);
            this.cbNieuweActie.TabIndex = 27;
            this.cbNieuweActie.TabStop = false;
            this.cbNieuweActie.Text = "Nieuwe actie";
            this.cbNieuweActie.UseVisualStyleBackColor = true;
            this.cbNieuweActie.Visible = false;
            // 
            // cbOpgevolgd
            // 
            this.cbOpgevolgd.Adjustable = false;
            this.cbOpgevolgd.AutoSize = true;
            this.cbOpgevolgd.ContextHelpID = "cbOpgevolgd";
            this.cbOpgevolgd.Location = new System.Drawing.Point(444, 460);
            this.cbOpgevolgd.Name = "cbOpgevolgd";
            this.cbOpgevolgd.ZendatixBevoegdheidNummer = 0;
            this.cbOpgevolgd.ZendatixTextENG = null;
            this.cbOpgevolgd.ZendatixToolTipENG = null;
            this.cbOpgevolgd.ZendatixVeld = true;
            this.cbOpgevolgd.Size = new System.Drawing.Size(78, 17);
            this.cbOpgevolgd.TabIndex = 45;
            this.cbOpgevolgd.TabStop = false;
            this.cbOpgevolgd.Text = "Opgevolgd\r\n";
            this.cbOpgevolgd.UseVisualStyleBackColor = true;
            this.cbOpgevolgd.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ContextHelpID = "label9";
            this.label9.Location = new System.Drawing.Point(12, 92);
            this.label9.Name = "label9";
            this.label9.ZendatixDatum = new System.DateTime(0L);
            this.label9.ZendatixTextDUT = null;
            this.label9.ZendatixTextENG = null;
            this.label9.ZendatixTextGER = null;
            this.label9.ZendatixToolTipENG = null;
            this.label9.ZendatixVeld = false;
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Opbrengst";
            this.label9.Visible = false;
            // 
            // tbTrajectOpbrengst
            // 
            this.tbTrajectOpbrengst.ContextHelpID = "tbTrajectOpbrengst";
            this.tbTrajectOpbrengst.Location = new System.Drawing.Point(107, 89);
            this.tbTrajectOpbrengst.Name = "tbTrajectOpbrengst";
            this.tbTrajectOpbrengst.ZendatixAnalyeseerVeld = true;
            this.tbTrajectOpbrengst.ZendatixDatumVeld = false;
            this.tbTrajectOpbrengst.ZendatixDbType = null;
            this.tbTrajectOpbrengst.ZendatixDoubleVeld = false;
            this.tbTrajectOpbrengst.ZendatixHelpNummer = 0;
            this.tbTrajectOpbrengst.ZendatixTextDUT = null;
            this.tbTrajectOpbrengst.ZendatixTextENG = null;
            this.tbTrajectOpbrengst.ZendatixToolTipENG = null;
            this.tbTrajectOpbrengst.ZendatixVeld = false;
            this.tbTrajectOpbrengst.Size = new System.Drawing.Size(100, 20);
            this.tbTrajectOpbrengst.TabIndex = 5;
            this.tbTrajectOpbrengst.TextOld = null;
            this.tbTrajectOpbrengst.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ContextHelpID = "label10";
            this.label10.Location = new System.Drawing.Point(12, 141);
            this.label10.Name = "label10";
            this.label10.ZendatixDatum = new System.DateTime(0L);
            this.label10.ZendatixTextDUT = null;
            this.label10.ZendatixTextENG = null;
            this.label10.ZendatixTextGER = null;
            this.label10.ZendatixToolTipENG = null;
            this.label10.ZendatixVeld = false;
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Locatie";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // tbCRMTrajectLocatie
            // 
            this.tbCRMTrajectLocatie.ContextHelpID = "tbCRMTrajectLocatie";
            this.tbCRMTrajectLocatie.Location = new System.Drawing.Point(107, 138);
            this.tbCRMTrajectLocatie.Name = "tbCRMTrajectLocatie";
            this.tbCRMTrajectLocatie.ZendatixAnalyeseerVeld = true;
            this.tbCRMTrajectLocatie.ZendatixDatumVeld = false;
            this.tbCRMTrajectLocatie.ZendatixDbType = null;
            this.tbCRMTrajectLocatie.ZendatixDoubleVeld = false;
            this.tbCRMTrajectLocatie.ZendatixHelpNummer = 0;
            this.tbCRMTrajectLocatie.ZendatixTextDUT = null;
            this.tbCRMTrajectLocatie.ZendatixTextENG = null;
            this.tbCRMTrajectLocatie.ZendatixToolTipENG = null;
            this.tbCRMTrajectLocatie.ZendatixVeld = false;
            this.tbCRMTrajectLocatie.Size = new System.Drawing.Size(100, 20);
            this.tbCRMTrajectLocatie.TabIndex = 9;
            this.tbCRMTrajectLocatie.TextOld = null;
            // 
            // knAlleBronnen
            // 
            this.knAlleBronnen.ContextHelpID = "FrmCRMBasis.knAlleBronnen";
            this.knAlleBronnen.Location = new System.Drawing.Point(211, 41);
            this.knAlleBronnen.Name = "knAlleBronnen";
            this.knAlleBronnen.pubBijbehorendeTextBox = null;
            this.knAlleBronnen.ZendatixTextENG = null;
            this.knAlleBronnen.ZendatixToolTipENG = null;
            this.knAlleBronnen.ZendatixVeld = false;
            this.knAlleBronnen.Size = new System.Drawing.Size(32, 23);
            this.knAlleBronnen.TabIndex = 22;
            this.knAlleBronnen.TabStop = false;
            this.knAlleBronnen.Text = "Alle";
            this.ZendatixTip1.SetToolTip(this.knAlleBronnen, "Standaard worden alleen de actieve bronnen getoond");
            this.knAlleBronnen.UseVisualStyleBackColor = true;
            this.knAlleBronnen.Click += new System.EventHandler(this.knAlleBronnen_Click);
            // 
            // cbtrajectOnlineAfspraak
            // 
            this.cbtrajectOnlineAfspraak.Adjustable = false;
            this.cbtrajectOnlineAfspraak.AutoSize = true;
            this.cbtrajectOnlineAfspraak.ContextHelpID = "cbtrajectOnlineAfspraak";
            this.cbtrajectOnlineAfspraak.Enabled = false;
            this.cbtrajectOnlineAfspraak.Location = new System.Drawing.Point(589, 41);
            this.cbtrajectOnlineAfspraak.Margin = new System.Windows.Forms.Padding(2);
            this.cbtrajectOnlineAfspraak.Name = "cbtrajectOnlineAfspraak";
            this.cbtrajectOnlineAfspraak.ZendatixBevoegdheidNummer = 0;
            this.cbtrajectOnlineAfspraak.ZendatixTextENG = null;
            this.cbtrajectOnlineAfspraak.ZendatixToolTipENG = null;
            this.cbtrajectOnlineAfspraak.ZendatixVeld = false;
            this.cbtrajectOnlineAfspraak.Size = new System.Drawing.Size(138, 17);
            this.cbtrajectOnlineAfspraak.TabIndex = 28;
            this.cbtrajectOnlineAfspraak.TabStop = false;
            this.cbtrajectOnlineAfspraak.Text = "Online afspraakverzoek";
            this.cbtrajectOnlineAfspraak.UseVisualStyleBackColor = true;
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(450, 318);
            this.zendatixLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(67, 13);
            this.zendatixLabel1.TabIndex = 16;
            this.zendatixLabel1.Text = "Aantekening";
            // 
            // tbAantekening
            // 
            this.tbAantekening.ContextHelpID = "tbAantekening";
            this.tbAantekening.Location = new System.Drawing.Point(452, 337);
            this.tbAantekening.Margin = new System.Windows.Forms.Padding(2);
            this.tbAantekening.Name = "tbAantekening";
            this.tbAantekening.ZendatixAnalyeseerVeld = true;
            this.tbAantekening.ZendatixDatumVeld = false;
            this.tbAantekening.ZendatixDbType = null;
            this.tbAantekening.ZendatixDoubleVeld = false;
            this.tbAantekening.ZendatixHelpNummer = 0;
            this.tbAantekening.ZendatixTextDUT = null;
            this.tbAantekening.ZendatixTextENG = null;
            this.tbAantekening.ZendatixToolTipENG = null;
            this.tbAantekening.ZendatixVeld = false;
            this.tbAantekening.Size = new System.Drawing.Size(144, 20);
            this.tbAantekening.TabIndex = 17;
            this.tbAantekening.TextOld = null;
            this.ZendatixTip1.SetToolTip(this.tbAantekening, "Standaard aantekening");
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(12, 236);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(83, 13);
            this.zendatixLabel2.TabIndex = 46;
            this.zendatixLabel2.Text = "Max 250 tekens";
            // 
            // FrmCRMCreateActie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1742, 490);
            this.ControlBox = false;
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbAantekening);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.cbtrajectOnlineAfspraak);
            this.Controls.Add(this.knAlleBronnen);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbCRMTrajectLocatie);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbTrajectOpbrengst);
            this.Controls.Add(this.cbOpgevolgd);
            this.Controls.Add(this.cbNieuweActie);
            this.Controls.Add(this.lblAantekening);
            this.Controls.Add(this.knUitvoerenVervolg);
            this.Controls.Add(this.tbVervolgActie);
            this.Controls.Add(this.knAlle);
            this.Controls.Add(this.knNieuwTraject);
            this.Controls.Add(this.tbUserGroupNumber);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbContactNote);
            this.Controls.Add(this.knKalenderDatum);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbCustomer);
            this.Controls.Add(this.tbCustomerData);
            this.Controls.Add(this.tbContactNameLength);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbContactName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbContactDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbContactType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbGebruikerActie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbTraject);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCampaign);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmCRMCreateActie";
            this.Text = "FrmCRMCreateActie";
            this.Load += new System.EventHandler(this.FrmCRMCreateActie_Load);
            this.Shown += new System.EventHandler(this.FrmCRMCreateActie_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmCRMCreateActie_Paint);
            this.Controls.SetChildIndex(this.tbCampaign, 0);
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
            this.Controls.SetChildIndex(this.tbTraject, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tbGebruikerActie, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbContactType, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tbContactDate, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.tbContactName, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.tbContactNameLength, 0);
            this.Controls.SetChildIndex(this.tbCustomerData, 0);
            this.Controls.SetChildIndex(this.tbCustomer, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.knKalenderDatum, 0);
            this.Controls.SetChildIndex(this.tbContactNote, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.tbUserGroupNumber, 0);
            this.Controls.SetChildIndex(this.knNieuwTraject, 0);
            this.Controls.SetChildIndex(this.knAlle, 0);
            this.Controls.SetChildIndex(this.tbVervolgActie, 0);
            this.Controls.SetChildIndex(this.knUitvoerenVervolg, 0);
            this.Controls.SetChildIndex(this.lblAantekening, 0);
            this.Controls.SetChildIndex(this.cbNieuweActie, 0);
            this.Controls.SetChildIndex(this.cbOpgevolgd, 0);
            this.Controls.SetChildIndex(this.tbTrajectOpbrengst, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.tbCRMTrajectLocatie, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.knAlleBronnen, 0);
            this.Controls.SetChildIndex(this.cbtrajectOnlineAfspraak, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbAantekening, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixUtil.ZendatixLabel label1;
        private ZendatixUtil.ZendatixTextBox tbCampaign;
        private ZendatixUtil.ZendatixLabel label2;
        private ZendatixUtil.ZendatixTextBox tbTraject;
        private ZendatixUtil.ZendatixLabel label3;
        private ZendatixUtil.ZendatixTextBox tbGebruikerActie;
        private ZendatixUtil.ZendatixLabel label4;
        private ZendatixUtil.ZendatixTextBox tbContactType;
        private ZendatixUtil.ZendatixLabel label5;
        private ZendatixUtil.ZendatixTextBox tbContactDate;
        private ZendatixUtil.ZendatixLabel label6;
        private ZendatixUtil.ZendatixTextBox tbContactName;
        private ZendatixUtil.ZendatixTextBox tbContactNameLength;
        private ZendatixUtil.ZendatixTextBox tbCustomerData;
        private ZendatixUtil.ZendatixLabel label7;
        private ZendatixUtil.ZendatixTextBox tbCustomer;
        private ZendatixUtil.ZendatixButton knKalenderDatum;
        private ZendatixUtil.ZendatixLabel label8;
        private ZendatixUtil.ZendatixTextBox tbContactNote;
        private ZendatixUtil.ZendatixTextBox tbUserGroupNumber;
        private ZendatixUtil.ZendatixButton knNieuwTraject;
        private ZendatixUtil.ZendatixButton knAlle;
        private ZendatixUtil.ZendatixButton knUitvoerenVervolg;
        private ZendatixUtil.ZendatixTextBox tbVervolgActie;
        private ZendatixUtil.ZendatixLabel lblAantekening;
        private ZendatixUtil.ZendatixCheckBox cbNieuweActie;
        private ZendatixUtil.ZendatixCheckBox cbOpgevolgd;
        private ZendatixUtil.ZendatixLabel label9;
        private ZendatixUtil.ZendatixTextBox tbTrajectOpbrengst;
        private ZendatixUtil.ZendatixLabel label10;
        private ZendatixUtil.ZendatixTextBox tbCRMTrajectLocatie;
        private ZendatixUtil.ZendatixButton knAlleBronnen;
        private ZendatixUtil.ZendatixCheckBox cbtrajectOnlineAfspraak;
        private ZendatixUtil.ZendatixLabel zendatixLabel1;
        private ZendatixUtil.ZendatixTextBox tbAantekening;
        private ZendatixUtil.ZendatixLabel zendatixLabel2;
    }
}
