using System;
using System.Data;
using System.Windows.Forms;

namespace GalsaVio
{
    partial class FrmCRMCustomerMailCreate
    {
        
        /// <summary>
        /// Vereist voor ontwerpen van Windows Form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Maak een concept van deze mail om dat bewaren zit
        /// in de routine Bewaar()
        /// </summary>
        protected override async System.Threading.Tasks.Task<bool> Bewaar()
        {
            if (this.cbCustomerEMailVerstuurd.Checked)
            {
                this.cbCustomerEMailVerstuurd.Checked=false;
                this.tbKeyValue.Text = "";
            }
            await BewaarEmail();
            Sluit();
            return true;
        }

        private async System.Threading.Tasks.Task BewaarEmail()
        {
            if (this.tbKeyValue.Text == "") // Nieuwe record toevoegen
            {
                this.tbKeyValue.Text = (await BeterSysUtil.DataTabellen.HaalSysteemTabelIntOpNaam("CRMEmailNumber")).ToString();
                this.tbComputer.Text = System.Environment.MachineName;
                this.tbGebruiker.Text = Program.Gebruiker;
                this.tbDatum.Text = DateTime.Today.ToShortDateString();
            }
            if (this.tbDatum.Text == "")
            {
                this.tbDatum.Text = DateTime.Today.ToShortDateString();
            }
            this.tbAfzender.Text = this.mcbEMailAfzender.SelectedIndex == -1 ? "" : this.mcbEMailAfzender.SelectedValue.ToString();
            await BeterSysUtil.Formulieren.SaveStamgegevens(this, Program.Vestiging);
        }

        /// <summary>
        /// Overschrijft alle gegevens in het formulier 
        /// met de defaults van dit opgeschreven tekstje
        /// </summary>
        private void SchrijfEMail()
        {
            DataTable dtEMail = BeterSysUtil.DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMEMailDefault where EMailDefaultNumber = " + Convert.ToInt32(this.mcbDefaultEmail.SelectedValue).ToString());

            BeterSysUtil.clVervangVelden VervangVelden = new BeterSysUtil.clVervangVelden();
            VervangVelden.CRMCustomer = this.pubCustomer;
            tbEMailCustomerSubject.Text=VervangVelden.VervangVelden(dtEMail.Rows[0]["EMailDefaultSubject"].ToString());
             tbInhoud.Text=VervangVelden.VervangVelden(dtEMail.Rows[0]["EmailDefaultInhoud"].ToString());
             mcbEMailAfzender.SelectedValue=dtEMail.Rows[0]["EMailAfzender"];
            this.tbInhoud.Enabled=true;
            this.tbEMailCustomerSubject.Enabled=true;
            this.mcbEMailAfzender.Enabled=true;
        }

        /// <summary>
        /// Stuur het mailtje naar de klant toe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void knVerstuur_Click(object sender, EventArgs e)
        {
            if (this.mcbEMailAfzender.SelectedIndex==-1) {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Kies nog een afzender van het mailtje", "");
                return; }
             this.tbAfzender.Text=this.mcbEMailAfzender.SelectedValue.ToString();
            if (this.tbEMailCustomerSubject.Text == "") {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Geef nog een onderwerp van dit mailtje", "");
                return; }
            if (this.tbInhoud.Text=="") {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Dit is een leeg mailtje, vul het mailtje nog in", "");
                return; }
            if (!ScriptaUtil.EMailObject.ValideerAdres(this.tbCustomerEMailAddress.Text,false, this.tbCustomerNumber.Text )) {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Geen geldig email adres, ",""); return; }
            await new ScriptaUtil.EMailObject()
            {
                pubAfzender = this.mcbEMailAfzender.GetSelectedColumn("CRMEMailAfzenderAdres").ToString(),
                DisplayName = this.mcbEMailAfzender.GetSelectedColumn("CRMEMailAfzenderDisplayName").ToString(),
                pubGeadresseerde =this.tbCustomerEMailAddress.Text,
                pubInhoud =this.tbInhoud.Text,
                pubOnderwerp =this.tbEMailCustomerSubject.Text,
                m_DirectTransmit=true
            }.Verstuur();
            if (this.cbCustomerEMailVerstuurd.Checked)
            {
                this.tbKeyValue.Text = "";
            }
            this.cbCustomerEMailVerstuurd.Checked = true;
            this.tbCustomerEMailVerstuurdTijd.Text = DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            await BewaarEmail();
            Sluit();
        }

        private async void FrmCRMCustomerMailCreate_Shown(object sender, EventArgs e)
        {
            ScriptaTip1.SetToolTip(this.knBewaar, "Bewaar dit mailtje als concept");
            DataTable dtCustomerInfo = new DataTable();
            this.trfCustomer.Text = clCRMUtil.CustomerData(pubCustomer, ref dtCustomerInfo);
            frmCustomerEMailAdres = dtCustomerInfo.Rows[0]["CustomerEmail"].ToString();
            this.tbCustomerNumber.Text = pubCustomer.ToString();
            if (frmCustomerEMailAdres == "")
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Klant heeft geen email adres, formulier wordt gesloten", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
                Sluit(); return;
            }
             this.tbCustomerEMailAddress.Text=frmCustomerEMailAdres;
            if (!ScriptaUtil.EMailObject.ValideerAdres(frmCustomerEMailAdres, false, this.tbCustomerNumber.Text))
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("EMailadres klant is geen geldig EMailadres, formulier wordt gesloten", ""); 
                Sluit(); return;
            }
            GalsaVio.GalsaViomcbClass.mcbEMailAfzenderCreate(this, this.tbAfzender, ScriptaTip1);
            this.mcbEMailAfzender = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbEMailAfzender"];
            this.mcbEMailAfzender.SelectedIndex = -1;
            this.mcbEMailAfzender.SelectedValueChanged += new EventHandler(mcbEMailAfzender_SelectedValueChanged);
            if (this.frmCustomerEMailNummer > 0)
            {
                await BeterSysUtil.Formulieren.LaadStamgegevens(this, this.frmCustomerEMailNummer, Program.Vestiging, this.Name);
                this.mcbEMailAfzender.SelectedValue=this.tbAfzender.Text;
                this.tbEMailCustomerSubject.Select();
                this.mcbDefaultEmail.Enabled=false;
            } else
            {
                this.tbInhoud.Enabled = false;
                this.tbEMailCustomerSubject.Enabled = false;
                this.mcbEMailAfzender.Enabled = true;
                this.mcbDefaultEmail.Enabled = false;
            }
            this.mcbDefaultEmail.SelectedIndexChanged += new EventHandler(mcbDefaultEmail_SelectedIndexChanged);
        }


        private void mcbEMailAfzender_SelectedValueChanged(object sender, EventArgs e)
        {
            GalsaViomcbClass.mcbEMailDefaultCreate(this, this.tbDefaultEmail, Convert.ToInt32(this.mcbEMailAfzender.SelectedValue), ScriptaTip1);
            this.mcbDefaultEmail = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbEMailDefault"];
            this.mcbDefaultEmail.SelectedIndex = -1;
            this.mcbDefaultEmail.SelectedIndexChanged += new EventHandler(mcbDefaultEmail_SelectedIndexChanged);
        }
        private void mcbDefaultEmail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tbEMailCustomerSubject.Text == "")
            {
                SchrijfEMail();
            } else
            {
                if (!this.cbCustomerEMailVerstuurd.Checked) { 
                    SchrijfEMail(); 
                } else {
                    ScriptaUtil.ScriptaMessageBoxNew.Show("Mailtje is verstuurd, kan niet meer gewijzigd worden", ""); }
            }
        }

        /// <summary>
        /// Verwijder alle gebruikte bronnen.
        /// </summary>
        /// <param name="disposing"></param>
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
        /// De Designer ondersteuning vereist - Wijzig de inhoud van deze routine niet met de Code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.trfCustomer = new System.Windows.Forms.RichTextBox();
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.tbDefaultEmail = new ScriptaUtil.ScriptaTextBox();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.tbEMailCustomerSubject = new ScriptaUtil.ScriptaTextBox();
            this.knVerstuur = new ScriptaUtil.ScriptaButton();
            this.tbAfzender = new ScriptaUtil.ScriptaTextBox();
            this.Afzender = new ScriptaUtil.ScriptaLabel();
            this.tbInhoud = new ScriptaUtil.ScriptaTextBox();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.cbCustomerEMailVerstuurd = new ScriptaUtil.ScriptaCheckBox();
            this.tbCustomerEMailVerstuurdTijd = new ScriptaUtil.ScriptaTextBox();
            this.label4 = new ScriptaUtil.ScriptaLabel();
            this.tbCustomerNumber = new ScriptaUtil.ScriptaTextBox();
            this.label5 = new ScriptaUtil.ScriptaLabel();
            this.tbCustomerEMailAddress = new ScriptaUtil.ScriptaTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKeyValue
            // 
            this.lblKeyValue.TabIndex = 6;
            // 
            // tbKeyValue
            // 
            this.tbKeyValue.TabIndex = 7;
            // 
            // tbDatum
            // 
            this.tbDatum.TabIndex = 9;
            // 
            // lblDatum
            // 
            this.lblDatum.TabIndex = 8;
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.TabIndex = 11;
            // 
            // lblGebruiker
            // 
            this.lblGebruiker.TabIndex = 10;
            // 
            // tbComputer
            // 
            this.tbComputer.TabIndex = 13;
            // 
            // lblComputer
            // 
            this.lblComputer.TabIndex = 12;
            // 
            // trfCustomer
            // 
            this.trfCustomer.Location = new System.Drawing.Point(341, 12);
            this.trfCustomer.Name = "trfCustomer";
            this.trfCustomer.Size = new System.Drawing.Size(286, 96);
            this.trfCustomer.TabIndex = 5;
            this.trfCustomer.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 193);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Onderwerp";
            // 
            // tbDefaultEmail
            // 
            this.tbDefaultEmail.Location = new System.Drawing.Point(116, 164);
            this.tbDefaultEmail.Name = "tbDefaultEmail";
            this.tbDefaultEmail.Size = new System.Drawing.Size(511, 20);
            this.tbDefaultEmail.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Standaard EMail";
            // 
            // tbEMailCustomerSubject
            // 
            this.tbEMailCustomerSubject.Location = new System.Drawing.Point(116, 190);
            this.tbEMailCustomerSubject.Name = "tbEMailCustomerSubject";
            this.tbEMailCustomerSubject.Size = new System.Drawing.Size(511, 20);
            this.tbEMailCustomerSubject.TabIndex = 23;
            // 
            // knVerstuur
            // 
            this.knVerstuur.Location = new System.Drawing.Point(175, 12);
            this.knVerstuur.Name = "knVerstuur";
            this.knVerstuur.Size = new System.Drawing.Size(75, 23);
            this.knVerstuur.TabIndex = 2;
            this.knVerstuur.Text = "Verstuur";
            this.knVerstuur.UseVisualStyleBackColor = true;
            this.knVerstuur.Click += new System.EventHandler(this.knVerstuur_Click);
            // 
            // tbAfzender
            // 
            this.tbAfzender.AcceptsTab = true;
            this.tbAfzender.Location = new System.Drawing.Point(116, 138);
            this.tbAfzender.Name = "tbAfzender";
            this.tbAfzender.Size = new System.Drawing.Size(511, 20);
            this.tbAfzender.TabIndex = 19;
            // 
            // Afzender
            // 
            this.Afzender.AutoSize = true;
            this.Afzender.Location = new System.Drawing.Point(13, 141);
            this.Afzender.Name = "Afzender";
            this.Afzender.Size = new System.Drawing.Size(49, 13);
            this.Afzender.TabIndex = 18;
            this.Afzender.Text = "Afzender";
            // 
            // tbInhoud
            // 
            this.tbInhoud.AcceptsReturn = true;
            this.tbInhoud.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInhoud.Location = new System.Drawing.Point(116, 216);
            this.tbInhoud.Multiline = true;
            this.tbInhoud.Name = "tbInhoud";
            this.tbInhoud.Size = new System.Drawing.Size(511, 255);
            this.tbInhoud.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 219);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Inhoud";
            // 
            // cbCustomerEMailVerstuurd
            // 
            this.cbCustomerEMailVerstuurd.AutoSize = true;
            this.cbCustomerEMailVerstuurd.Location = new System.Drawing.Point(16, 59);
            this.cbCustomerEMailVerstuurd.Name = "cbCustomerEMailVerstuurd";
            this.cbCustomerEMailVerstuurd.Size = new System.Drawing.Size(71, 17);
            this.cbCustomerEMailVerstuurd.TabIndex = 3;
            this.cbCustomerEMailVerstuurd.Text = "Verstuurd";
            this.cbCustomerEMailVerstuurd.UseVisualStyleBackColor = true;
            // 
            // tbCustomerEMailVerstuurdTijd
            // 
            this.tbCustomerEMailVerstuurdTijd.Location = new System.Drawing.Point(104, 56);
            this.tbCustomerEMailVerstuurdTijd.Name = "tbCustomerEMailVerstuurdTijd";
            this.tbCustomerEMailVerstuurdTijd.ReadOnly = true;
            this.tbCustomerEMailVerstuurdTijd.Size = new System.Drawing.Size(146, 20);
            this.tbCustomerEMailVerstuurdTijd.TabIndex = 4;
            this.ScriptaTip1.SetToolTip(this.tbCustomerEMailVerstuurdTijd, "Datum en tijd versturen EMail");
            this.tbCustomerEMailVerstuurdTijd.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(661, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "CustomerNumber";
            // 
            // tbCustomerNumber
            // 
            this.tbCustomerNumber.Location = new System.Drawing.Point(765, 116);
            this.tbCustomerNumber.Name = "tbCustomerNumber";
            this.tbCustomerNumber.Size = new System.Drawing.Size(121, 20);
            this.tbCustomerNumber.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(661, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "EMailAdres";
            // 
            // tbCustomerEMailAddress
            // 
            this.tbCustomerEMailAddress.Location = new System.Drawing.Point(765, 142);
            this.tbCustomerEMailAddress.Name = "tbCustomerEMailAddress";
            this.tbCustomerEMailAddress.Size = new System.Drawing.Size(121, 20);
            this.tbCustomerEMailAddress.TabIndex = 17;
            // 
            // FrmCRMCustomerMailCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 483);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbCustomerEMailAddress);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbCustomerNumber);
            this.Controls.Add(this.tbCustomerEMailVerstuurdTijd);
            this.Controls.Add(this.cbCustomerEMailVerstuurd);
            this.Controls.Add(this.tbInhoud);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbAfzender);
            this.Controls.Add(this.Afzender);
            this.Controls.Add(this.knVerstuur);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbEMailCustomerSubject);
            this.Controls.Add(this.trfCustomer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbDefaultEmail);
            this.Name = "FrmCRMCustomerMailCreate";
            this.Text = "FrmCRMCustomerMailCreate";
            this.Shown += new System.EventHandler(this.FrmCRMCustomerMailCreate_Shown);
            this.Controls.SetChildIndex(this.tbDefaultEmail, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.trfCustomer, 0);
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
            this.Controls.SetChildIndex(this.tbEMailCustomerSubject, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.knVerstuur, 0);
            this.Controls.SetChildIndex(this.Afzender, 0);
            this.Controls.SetChildIndex(this.tbAfzender, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbInhoud, 0);
            this.Controls.SetChildIndex(this.cbCustomerEMailVerstuurd, 0);
            this.Controls.SetChildIndex(this.tbCustomerEMailVerstuurdTijd, 0);
            this.Controls.SetChildIndex(this.tbCustomerNumber, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tbCustomerEMailAddress, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox trfCustomer;
        private ScriptaUtil.ScriptaLabel label1;
        private ScriptaUtil.ScriptaTextBox tbDefaultEmail;
        private ScriptaUtil.ScriptaLabel label2;
        private ScriptaUtil.ScriptaTextBox tbEMailCustomerSubject;
        private ScriptaUtil.ScriptaButton knVerstuur;
        private ScriptaUtil.ScriptaTextBox tbAfzender;
        private ScriptaUtil.ScriptaLabel Afzender;
        private ScriptaUtil.ScriptaTextBox tbInhoud;
        private ScriptaUtil.ScriptaLabel label3;
        private ScriptaUtil.ScriptaCheckBox cbCustomerEMailVerstuurd;
        private ScriptaUtil.ScriptaTextBox tbCustomerEMailVerstuurdTijd;
        private ScriptaUtil.ScriptaLabel label4;
        private ScriptaUtil.ScriptaTextBox tbCustomerNumber;
        private ScriptaUtil.ScriptaLabel label5;
        private ScriptaUtil.ScriptaTextBox tbCustomerEMailAddress;
        private Edneeis.Controls.MultiColumnComboBox mcbDefaultEmail =new Edneeis.Controls.MultiColumnComboBox();
        private Edneeis.Controls.MultiColumnComboBox mcbEMailAfzender = new Edneeis.Controls.MultiColumnComboBox();
        private string frmCustomerEMailAdres = "";
        public int frmCustomerEMailNummer = -1;
    }
}
