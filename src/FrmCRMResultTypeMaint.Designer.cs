namespace GalsaVio
{
    partial class FrmCRMResultTypeMaint
    {
        private System.ComponentModel.IContainer components = null;
        private ScriptaUtil.ScriptaLabel label1;
        private ScriptaUtil.ScriptaTextBox tbResultTypeDescription;
        private ScriptaUtil.ScriptaLabel label2;
        private ScriptaUtil.ScriptaTextBox tbResultTypeOrder;
        private ScriptaUtil.ScriptaLabel label3;
        private ScriptaUtil.ScriptaTextBox tbResultTypeClinic;
        private ScriptaUtil.ScriptaLabel label4;
        private ScriptaUtil.ScriptaTextBox tbResultTrajectStatus;
        private ScriptaUtil.ScriptaLabel label5;
        private ScriptaUtil.ScriptaCheckBox cbResultCloseTraject;
        private ScriptaUtil.ScriptaLabel label6;
        private ScriptaUtil.ScriptaCheckBox cbResultTypeSuccess;
        private ScriptaUtil.ScriptaLabel label7;
        private ScriptaUtil.ScriptaCheckBox cbResultLocationRequired;
        private ScriptaUtil.ScriptaLabel label8;
        private ScriptaUtil.ScriptaCheckBox cbResultTypeEmail;
        private ScriptaUtil.ScriptaLabel label9;
        private ScriptaUtil.ScriptaCheckBox cbResultTypeTerugbellen;
        private ScriptaUtil.ScriptaLabel label10;
        private ScriptaUtil.ScriptaCheckBox cbResultCreateIntake;
        private ScriptaUtil.ScriptaLabel label11;
        private ScriptaUtil.ScriptaCheckBox cbResultCreateAfspraak;
        private ScriptaUtil.ScriptaLabel label12;
        private ScriptaUtil.ScriptaCheckBox cbResultTypeActief;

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
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.tbResultTypeDescription = new ScriptaUtil.ScriptaTextBox();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.tbResultTypeOrder = new ScriptaUtil.ScriptaTextBox();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.tbResultTypeClinic = new ScriptaUtil.ScriptaTextBox();
            this.label4 = new ScriptaUtil.ScriptaLabel();
            this.tbResultTrajectStatus = new ScriptaUtil.ScriptaTextBox();
            this.label5 = new ScriptaUtil.ScriptaLabel();
            this.cbResultCloseTraject = new ScriptaUtil.ScriptaCheckBox();
            this.label6 = new ScriptaUtil.ScriptaLabel();
            this.cbResultTypeSuccess = new ScriptaUtil.ScriptaCheckBox();
            this.label7 = new ScriptaUtil.ScriptaLabel();
            this.cbResultLocationRequired = new ScriptaUtil.ScriptaCheckBox();
            this.label8 = new ScriptaUtil.ScriptaLabel();
            this.cbResultTypeEmail = new ScriptaUtil.ScriptaCheckBox();
            this.label9 = new ScriptaUtil.ScriptaLabel();
            this.cbResultTypeTerugbellen = new ScriptaUtil.ScriptaCheckBox();
            this.label10 = new ScriptaUtil.ScriptaLabel();
            this.cbResultCreateIntake = new ScriptaUtil.ScriptaCheckBox();
            this.label11 = new ScriptaUtil.ScriptaLabel();
            this.cbResultCreateAfspraak = new ScriptaUtil.ScriptaCheckBox();
            this.label12 = new ScriptaUtil.ScriptaLabel();
            this.cbResultTypeActief = new ScriptaUtil.ScriptaCheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Omschrijving";
            // 
            // tbResultTypeDescription
            // 
            this.tbResultTypeDescription.Location = new System.Drawing.Point(130, 91);
            this.tbResultTypeDescription.Name = "tbResultTypeDescription";
            this.tbResultTypeDescription.Size = new System.Drawing.Size(334, 20);
            this.tbResultTypeDescription.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Volgorde";
            // 
            // tbResultTypeOrder
            // 
            this.tbResultTypeOrder.Location = new System.Drawing.Point(130, 117);
            this.tbResultTypeOrder.Name = "tbResultTypeOrder";
            this.tbResultTypeOrder.Size = new System.Drawing.Size(68, 20);
            this.tbResultTypeOrder.TabIndex = 13;
            this.ScriptaTip1.SetToolTip(this.tbResultTypeOrder, "Sortering op volgordenummer, bij gelijk volgordenummer op alfabet");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Kliniek";
            // 
            // tbResultTypeClinic
            // 
            this.tbResultTypeClinic.Location = new System.Drawing.Point(130, 143);
            this.tbResultTypeClinic.Name = "tbResultTypeClinic";
            this.tbResultTypeClinic.Size = new System.Drawing.Size(150, 20);
            this.tbResultTypeClinic.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Status traject";
            // 
            // tbResultTrajectStatus
            // 
            this.tbResultTrajectStatus.Location = new System.Drawing.Point(130, 169);
            this.tbResultTrajectStatus.Name = "tbResultTrajectStatus";
            this.tbResultTrajectStatus.Size = new System.Drawing.Size(150, 20);
            this.tbResultTrajectStatus.TabIndex = 17;
            this.ScriptaTip1.SetToolTip(this.tbResultTrajectStatus, "Status traject na dit resultaat; leeg laat de status staan");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 198);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Traject afsluiten";
            // 
            // cbResultCloseTraject
            // 
            this.cbResultCloseTraject.AutoSize = true;
            this.cbResultCloseTraject.Location = new System.Drawing.Point(130, 198);
            this.cbResultCloseTraject.Name = "cbResultCloseTraject";
            this.cbResultCloseTraject.Size = new System.Drawing.Size(15, 14);
            this.cbResultCloseTraject.TabIndex = 19;
            this.cbResultCloseTraject.UseVisualStyleBackColor = true;
            this.ScriptaTip1.SetToolTip(this.cbResultCloseTraject, "Dit resultaattype sluit het traject af");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 221);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Succesvol";
            // 
            // cbResultTypeSuccess
            // 
            this.cbResultTypeSuccess.AutoSize = true;
            this.cbResultTypeSuccess.Location = new System.Drawing.Point(130, 221);
            this.cbResultTypeSuccess.Name = "cbResultTypeSuccess";
            this.cbResultTypeSuccess.Size = new System.Drawing.Size(15, 14);
            this.cbResultTypeSuccess.TabIndex = 21;
            this.cbResultTypeSuccess.UseVisualStyleBackColor = true;
            this.ScriptaTip1.SetToolTip(this.cbResultTypeSuccess, "Traject succesvol afgesloten");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 244);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Locatie vereist";
            // 
            // cbResultLocationRequired
            // 
            this.cbResultLocationRequired.AutoSize = true;
            this.cbResultLocationRequired.Location = new System.Drawing.Point(130, 244);
            this.cbResultLocationRequired.Name = "cbResultLocationRequired";
            this.cbResultLocationRequired.Size = new System.Drawing.Size(15, 14);
            this.cbResultLocationRequired.TabIndex = 23;
            this.cbResultLocationRequired.UseVisualStyleBackColor = true;
            this.ScriptaTip1.SetToolTip(this.cbResultLocationRequired, "Voor dit resultaattype is een locatie vereist");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 267);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "E-mail aan klant";
            // 
            // cbResultTypeEmail
            // 
            this.cbResultTypeEmail.AutoSize = true;
            this.cbResultTypeEmail.Location = new System.Drawing.Point(130, 267);
            this.cbResultTypeEmail.Name = "cbResultTypeEmail";
            this.cbResultTypeEmail.Size = new System.Drawing.Size(15, 14);
            this.cbResultTypeEmail.TabIndex = 25;
            this.cbResultTypeEmail.UseVisualStyleBackColor = true;
            this.ScriptaTip1.SetToolTip(this.cbResultTypeEmail, "Stuur een email aan de klant bij dit resultaat");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 290);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Terugbelactie";
            // 
            // cbResultTypeTerugbellen
            // 
            this.cbResultTypeTerugbellen.AutoSize = true;
            this.cbResultTypeTerugbellen.Location = new System.Drawing.Point(130, 290);
            this.cbResultTypeTerugbellen.Name = "cbResultTypeTerugbellen";
            this.cbResultTypeTerugbellen.Size = new System.Drawing.Size(15, 14);
            this.cbResultTypeTerugbellen.TabIndex = 27;
            this.cbResultTypeTerugbellen.UseVisualStyleBackColor = true;
            this.ScriptaTip1.SetToolTip(this.cbResultTypeTerugbellen, "Maak een terugbelactie aan bij dit resultaat");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 313);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Intake maken";
            // 
            // cbResultCreateIntake
            // 
            this.cbResultCreateIntake.AutoSize = true;
            this.cbResultCreateIntake.Location = new System.Drawing.Point(130, 313);
            this.cbResultCreateIntake.Name = "cbResultCreateIntake";
            this.cbResultCreateIntake.Size = new System.Drawing.Size(15, 14);
            this.cbResultCreateIntake.TabIndex = 29;
            this.cbResultCreateIntake.UseVisualStyleBackColor = true;
            this.ScriptaTip1.SetToolTip(this.cbResultCreateIntake, "Maak een intake aan bij dit resultaat");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 336);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "Afspraak maken";
            // 
            // cbResultCreateAfspraak
            // 
            this.cbResultCreateAfspraak.AutoSize = true;
            this.cbResultCreateAfspraak.Location = new System.Drawing.Point(130, 336);
            this.cbResultCreateAfspraak.Name = "cbResultCreateAfspraak";
            this.cbResultCreateAfspraak.Size = new System.Drawing.Size(15, 14);
            this.cbResultCreateAfspraak.TabIndex = 31;
            this.cbResultCreateAfspraak.UseVisualStyleBackColor = true;
            this.ScriptaTip1.SetToolTip(this.cbResultCreateAfspraak, "Maak een afspraak bij dit resultaat");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 359);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "Actief";
            // 
            // cbResultTypeActief
            // 
            this.cbResultTypeActief.AutoSize = true;
            this.cbResultTypeActief.Location = new System.Drawing.Point(130, 359);
            this.cbResultTypeActief.Name = "cbResultTypeActief";
            this.cbResultTypeActief.Size = new System.Drawing.Size(15, 14);
            this.cbResultTypeActief.TabIndex = 33;
            this.cbResultTypeActief.UseVisualStyleBackColor = true;
            this.cbResultTypeActief.Checked = true;
            this.cbResultTypeActief.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // FrmCRMResultTypeMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 400);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbResultTypeDescription);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbResultTypeOrder);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbResultTypeClinic);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbResultTrajectStatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbResultCloseTraject);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbResultTypeSuccess);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbResultLocationRequired);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbResultTypeEmail);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbResultTypeTerugbellen);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbResultCreateIntake);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbResultCreateAfspraak);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbResultTypeActief);
            this.Name = "FrmCRMResultTypeMaint";
            this.Text = "FrmCRMResultTypeMaint";
            this.Shown += new System.EventHandler(this.FrmCRMResultTypeMaint_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
