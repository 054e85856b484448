namespace GalsaVio
{
partial class FrmCRMCreateBehandeling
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
        this.tbCustomerData = new ScriptaUtil.ScriptaTextBox();
        this.label1 = new ScriptaUtil.ScriptaLabel();
        this.tbTrajectCampagne = new ScriptaUtil.ScriptaTextBox();
        this.tbCRMTrajectSoort = new ScriptaUtil.ScriptaTextBox();
        this.label2 = new ScriptaUtil.ScriptaLabel();
        this.tbCRMTrajectStatus = new ScriptaUtil.ScriptaTextBox();
        this.label3 = new ScriptaUtil.ScriptaLabel();
        this.tbTrajectStartDatum = new ScriptaUtil.ScriptaTextBox();
        this.label4 = new ScriptaUtil.ScriptaLabel();
        this.label5 = new ScriptaUtil.ScriptaLabel();
        this.cbLopend = new ScriptaUtil.ScriptaCheckBox();
        this.tbOmschrijving = new ScriptaUtil.ScriptaTextBox();
        this.label6 = new ScriptaUtil.ScriptaLabel();
        this.tbRelatieNummer = new ScriptaUtil.ScriptaTextBox();
        this.label7 = new ScriptaUtil.ScriptaLabel();
        this.StartDatumKalender = new Pabo.Calendar.MonthCalendar();
        this.knStartDatumSelect = new ScriptaUtil.ScriptaButton();
        this.knAlleBronnen = new ScriptaUtil.ScriptaButton();
        ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
        this.SuspendLayout();
        // 
        // knSluit
        // 
        this.knSluit.TabIndex = 13;
        // 
        // knBewaar
        // 
        this.knBewaar.TabIndex = 12;
        // 
        // lblKeyValue
        // 
        this.lblKeyValue.TabIndex = 15;
        // 
        // tbKeyValue
        // 
        this.tbKeyValue.TabIndex = 16;
        // 
        // tbDatum
        // 
        this.tbDatum.TabIndex = 18;
        // 
        // lblDatum
        // 
        this.lblDatum.TabIndex = 17;
        // 
        // tbGebruiker
        // 
        this.tbGebruiker.TabIndex = 20;
        // 
        // lblGebruiker
        // 
        this.lblGebruiker.TabIndex = 19;
        // 
        // tbComputer
        // 
        this.tbComputer.TabIndex = 22;
        // 
        // lblComputer
        // 
        this.lblComputer.TabIndex = 21;
        // 
        // tbCustomerData
        // 
        this.tbCustomerData.Location = new System.Drawing.Point(292, 15);
        this.tbCustomerData.Multiline = true;
        this.tbCustomerData.Name = "tbCustomerData";
        this.tbCustomerData.ReadOnly = true;
        this.tbCustomerData.Size = new System.Drawing.Size(288, 166);
        this.tbCustomerData.TabIndex = 14;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 81);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(29, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Bron";
        // 
        // tbTrajectCampagne
        // 
        this.tbTrajectCampagne.Location = new System.Drawing.Point(93, 78);
        this.tbTrajectCampagne.Name = "tbTrajectCampagne";
        this.tbTrajectCampagne.Size = new System.Drawing.Size(158, 20);
        this.tbTrajectCampagne.TabIndex = 1;
        // 
        // tbCRMTrajectSoort
        // 
        this.tbCRMTrajectSoort.Location = new System.Drawing.Point(93, 104);
        this.tbCRMTrajectSoort.Name = "tbCRMTrajectSoort";
        this.tbCRMTrajectSoort.Size = new System.Drawing.Size(193, 20);
        this.tbCRMTrajectSoort.TabIndex = 3;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 107);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(32, 13);
        this.label2.TabIndex = 2;
        this.label2.Text = "Soort";
        // 
        // tbCRMTrajectStatus
        // 
        this.tbCRMTrajectStatus.Location = new System.Drawing.Point(93, 161);
        this.tbCRMTrajectStatus.Name = "tbCRMTrajectStatus";
        this.tbCRMTrajectStatus.Size = new System.Drawing.Size(193, 20);
        this.tbCRMTrajectStatus.TabIndex = 7;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(12, 164);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(37, 13);
        this.label3.TabIndex = 6;
        this.label3.Text = "Status";
        // 
        // tbTrajectStartDatum
        // 
        this.tbTrajectStartDatum.Location = new System.Drawing.Point(93, 187);
        this.tbTrajectStartDatum.Name = "tbTrajectStartDatum";
        this.tbTrajectStartDatum.Size = new System.Drawing.Size(100, 20);
        this.tbTrajectStartDatum.TabIndex = 9;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(12, 190);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(29, 13);
        this.label4.TabIndex = 8;
        this.label4.Text = "Start";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(12, 216);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(43, 13);
        this.label5.TabIndex = 10;
        this.label5.Text = "Lopend";
        // 
        // cbLopend
        // 
        this.cbLopend.AutoSize = true;
        this.cbLopend.Checked = true;
        this.cbLopend.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cbLopend.Location = new System.Drawing.Point(93, 216);
        this.cbLopend.Name = "cbLopend";
        this.cbLopend.Size = new System.Drawing.Size(15, 14);
        this.cbLopend.TabIndex = 11;
        this.cbLopend.UseVisualStyleBackColor = true;
        // 
        // tbOmschrijving
        // 
        this.tbOmschrijving.Location = new System.Drawing.Point(93, 130);
        this.tbOmschrijving.Name = "tbOmschrijving";
        this.tbOmschrijving.Size = new System.Drawing.Size(193, 20);
        this.tbOmschrijving.TabIndex = 5;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(12, 133);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(67, 13);
        this.label6.TabIndex = 4;
        this.label6.Text = "Omschrijving";
        // 
        // tbRelatieNummer
        // 
        this.tbRelatieNummer.Location = new System.Drawing.Point(715, 116);
        this.tbRelatieNummer.Name = "tbRelatieNummer";
        this.tbRelatieNummer.ReadOnly = true;
        this.tbRelatieNummer.Size = new System.Drawing.Size(100, 20);
        this.tbRelatieNummer.TabIndex = 24;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(599, 119);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(31, 13);
        this.label7.TabIndex = 23;
        this.label7.Text = "Klant";
        // 
        // StartDatumKalender
        // 
        this.StartDatumKalender.ActiveMonth.Month = 3;
        this.StartDatumKalender.ActiveMonth.Year = 2009;
        this.StartDatumKalender.Culture = new System.Globalization.CultureInfo("nl-NL");
        this.StartDatumKalender.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        this.StartDatumKalender.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        this.StartDatumKalender.Header.TextColor = System.Drawing.Color.White;
        this.StartDatumKalender.ImageList = null;
        this.StartDatumKalender.Location = new System.Drawing.Point(325, 58);
        this.StartDatumKalender.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
        this.StartDatumKalender.MinDate = new System.DateTime(1998, 10, 7, 20, 31, 7, 144);
        this.StartDatumKalender.Month.BackgroundImage = null;
        this.StartDatumKalender.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.StartDatumKalender.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.StartDatumKalender.Name = "StartDatumKalender";
        this.StartDatumKalender.Size = new System.Drawing.Size(238, 151);
        this.StartDatumKalender.TabIndex = 41;
        this.StartDatumKalender.Visible = false;
        this.StartDatumKalender.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.StartDatumKalender.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.StartDatumKalender.DayClick += new Pabo.Calendar.DayClickEventHandler(this.StartDatumKalender_DayClick);
        // 
        // knStartDatumSelect
        // 
        this.knStartDatumSelect.Location = new System.Drawing.Point(204, 186);
        this.knStartDatumSelect.Name = "knStartDatumSelect";
        this.knStartDatumSelect.Size = new System.Drawing.Size(36, 23);
        this.knStartDatumSelect.TabIndex = 42;
        this.knStartDatumSelect.Text = "....";
        this.ScriptaTip1.SetToolTip(this.knStartDatumSelect, "Kies de startdatum in een kalender");
        this.knStartDatumSelect.UseVisualStyleBackColor = true;
        this.knStartDatumSelect.Click += new System.EventHandler(this.knStartDatumSelect_Click);
        // 
        // knAlleBronnen
        // 
        this.knAlleBronnen.Location = new System.Drawing.Point(257, 76);
        this.knAlleBronnen.Name = "knAlleBronnen";
        this.knAlleBronnen.pubBijbehorendeTextBox = null;
        this.knAlleBronnen.Size = new System.Drawing.Size(35, 23);
        this.knAlleBronnen.TabIndex = 43;
        this.knAlleBronnen.Text = "Alle";
        this.ScriptaTip1.SetToolTip(this.knAlleBronnen, "Standaard worden alleen de actieve bronnen getoond");
        this.knAlleBronnen.UseVisualStyleBackColor = true;
        this.knAlleBronnen.Click += new System.EventHandler(this.knAlleBronnen_Click);
        // 
        // FrmCRMCreateBehandeling
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(899, 316);
        this.Controls.Add(this.knAlleBronnen);
        this.Controls.Add(this.knStartDatumSelect);
        this.Controls.Add(this.StartDatumKalender);
        this.Controls.Add(this.tbRelatieNummer);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.tbOmschrijving);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.cbLopend);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.tbTrajectStartDatum);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.tbCRMTrajectStatus);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.tbCRMTrajectSoort);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.tbTrajectCampagne);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.tbCustomerData);
        this.Name = "FrmCRMCreateBehandeling";
        this.Text = "FrmCRMCreateBehandeling";
        this.Shown += new System.EventHandler(this.FrmCRMCreateBehandeling_Shown);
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
        this.Controls.SetChildIndex(this.tbCustomerData, 0);
        this.Controls.SetChildIndex(this.label1, 0);
        this.Controls.SetChildIndex(this.tbTrajectCampagne, 0);
        this.Controls.SetChildIndex(this.label2, 0);
        this.Controls.SetChildIndex(this.tbCRMTrajectSoort, 0);
        this.Controls.SetChildIndex(this.label3, 0);
        this.Controls.SetChildIndex(this.tbCRMTrajectStatus, 0);
        this.Controls.SetChildIndex(this.label4, 0);
        this.Controls.SetChildIndex(this.tbTrajectStartDatum, 0);
        this.Controls.SetChildIndex(this.label5, 0);
        this.Controls.SetChildIndex(this.cbLopend, 0);
        this.Controls.SetChildIndex(this.label6, 0);
        this.Controls.SetChildIndex(this.tbOmschrijving, 0);
        this.Controls.SetChildIndex(this.label7, 0);
        this.Controls.SetChildIndex(this.tbRelatieNummer, 0);
        this.Controls.SetChildIndex(this.StartDatumKalender, 0);
        this.Controls.SetChildIndex(this.knStartDatumSelect, 0);
        this.Controls.SetChildIndex(this.knAlleBronnen, 0);
        ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private ScriptaUtil.ScriptaTextBox tbCustomerData;
    private ScriptaUtil.ScriptaLabel label1;
    private ScriptaUtil.ScriptaTextBox tbTrajectCampagne;
    private ScriptaUtil.ScriptaTextBox tbCRMTrajectSoort;
    private ScriptaUtil.ScriptaLabel label2;
    private ScriptaUtil.ScriptaTextBox tbCRMTrajectStatus;
    private ScriptaUtil.ScriptaLabel label3;
    private ScriptaUtil.ScriptaTextBox tbTrajectStartDatum;
    private ScriptaUtil.ScriptaLabel label4;
    private ScriptaUtil.ScriptaLabel label5;
    private ScriptaUtil.ScriptaCheckBox cbLopend;
    private ScriptaUtil.ScriptaTextBox tbOmschrijving;
    private ScriptaUtil.ScriptaLabel label6;
    private ScriptaUtil.ScriptaTextBox tbRelatieNummer;
    private ScriptaUtil.ScriptaLabel label7;
    private Pabo.Calendar.MonthCalendar StartDatumKalender;
    private ScriptaUtil.ScriptaButton knStartDatumSelect;
    private ScriptaUtil.ScriptaButton knAlleBronnen;
}
}
