namespace GalsaVio
{
    partial class FrmCRMEMailDefaultMaint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRMEMailDefaultMaint));
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.tbDefaultName = new ScriptaUtil.ScriptaTextBox();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.tbDefaultInhoud = new ScriptaUtil.ScriptaTextBox();
            this.dgvDefaultVelden = new ScriptaUtil.ScriptaDataGridView();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.tbDefaultSubject = new ScriptaUtil.ScriptaTextBox();
            this.label4 = new ScriptaUtil.ScriptaLabel();
            this.tbEMailAfzender = new ScriptaUtil.ScriptaTextBox();
            this.cbActief = new ScriptaUtil.ScriptaCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefaultVelden)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKeyValue
            // 
            this.lblKeyValue.Location = new System.Drawing.Point(937, 16);
            // 
            // tbKeyValue
            // 
            this.tbKeyValue.Location = new System.Drawing.Point(1053, 12);
            // 
            // tbDatum
            // 
            this.tbDatum.Location = new System.Drawing.Point(1053, 38);
            // 
            // lblDatum
            // 
            this.lblDatum.Location = new System.Drawing.Point(937, 42);
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Location = new System.Drawing.Point(1053, 64);
            // 
            // lblGebruiker
            // 
            this.lblGebruiker.Location = new System.Drawing.Point(937, 68);
            // 
            // tbComputer
            // 
            this.tbComputer.Location = new System.Drawing.Point(1053, 90);
            // 
            // lblComputer
            // 
            this.lblComputer.Location = new System.Drawing.Point(937, 94);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ContextHelpID = "label1";
            this.label1.Location = new System.Drawing.Point(12, 41);
            this.label1.Name = "label1";
            this.label1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label1.ScriptaTextDUT = null;
            this.label1.ScriptaTextENG = null;
            this.label1.ScriptaTextGER = null;
            this.label1.ScriptaToolTipENG = null;
            this.label1.ScriptaVeld = false;
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Naam";
            // 
            // tbDefaultName
            // 
            this.tbDefaultName.ContextHelpID = "tbDefaultName";
            this.tbDefaultName.Location = new System.Drawing.Point(77, 35);
            this.tbDefaultName.Name = "tbDefaultName";
            this.tbDefaultName.ScriptaAnalyeseerVeld = true;
            this.tbDefaultName.ScriptaDatumVeld = false;
            this.tbDefaultName.ScriptaDbType = null;
            this.tbDefaultName.ScriptaDoubleVeld = false;
            this.tbDefaultName.ScriptaHelpNummer = 0;
            this.tbDefaultName.ScriptaTextDUT = null;
            this.tbDefaultName.ScriptaTextENG = null;
            this.tbDefaultName.ScriptaTextGER = null;
            this.tbDefaultName.ScriptaToolTipENG = null;
            this.tbDefaultName.ScriptaVeld = false;
            this.tbDefaultName.Size = new System.Drawing.Size(257, 20);
            this.tbDefaultName.TabIndex = 11;
            this.tbDefaultName.TextOld = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ContextHelpID = "label2";
            this.label2.Location = new System.Drawing.Point(12, 104);
            this.label2.Name = "label2";
            this.label2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label2.ScriptaTextDUT = null;
            this.label2.ScriptaTextENG = null;
            this.label2.ScriptaTextGER = null;
            this.label2.ScriptaToolTipENG = null;
            this.label2.ScriptaVeld = false;
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Inhoud";
            // 
            // tbDefaultInhoud
            // 
            this.tbDefaultInhoud.AcceptsReturn = true;
            this.tbDefaultInhoud.ContextHelpID = "tbDefaultInhoud";
            this.tbDefaultInhoud.Location = new System.Drawing.Point(12, 123);
            this.tbDefaultInhoud.Multiline = true;
            this.tbDefaultInhoud.Name = "tbDefaultInhoud";
            this.tbDefaultInhoud.ScriptaAnalyeseerVeld = true;
            this.tbDefaultInhoud.ScriptaDatumVeld = false;
            this.tbDefaultInhoud.ScriptaDbType = null;
            this.tbDefaultInhoud.ScriptaDoubleVeld = false;
            this.tbDefaultInhoud.ScriptaHelpNummer = 0;
            this.tbDefaultInhoud.ScriptaTextDUT = null;
            this.tbDefaultInhoud.ScriptaTextENG = null;
            this.tbDefaultInhoud.ScriptaTextGER = null;
            this.tbDefaultInhoud.ScriptaToolTipENG = null;
            this.tbDefaultInhoud.ScriptaVeld = false;
            this.tbDefaultInhoud.Size = new System.Drawing.Size(1140, 307);
            this.tbDefaultInhoud.TabIndex = 13;
            this.tbDefaultInhoud.TextOld = null;
            this.tbDefaultInhoud.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbDefaultInhoud_MouseDoubleClick);
            // 
            // dgvDefaultVelden
            // 
            this.dgvDefaultVelden.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDefaultVelden.ContextHelpID = "dgvDefaultVelden";
            this.dgvDefaultVelden.Location = new System.Drawing.Point(355, 12);
            this.dgvDefaultVelden.Name = "dgvDefaultVelden";
            this.dgvDefaultVelden.ScriptaVeld = false;
            this.dgvDefaultVelden.Size = new System.Drawing.Size(576, 105);
            this.dgvDefaultVelden.TabIndex = 14;
            this.dgvDefaultVelden.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDefaultVelden_CellClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ContextHelpID = "label3";
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label3.ScriptaTextDUT = null;
            this.label3.ScriptaTextENG = null;
            this.label3.ScriptaTextGER = null;
            this.label3.ScriptaToolTipENG = null;
            this.label3.ScriptaVeld = false;
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Onderwerp";
            // 
            // tbDefaultSubject
            // 
            this.tbDefaultSubject.ContextHelpID = "tbDefaultSubject";
            this.tbDefaultSubject.Location = new System.Drawing.Point(77, 61);
            this.tbDefaultSubject.Name = "tbDefaultSubject";
            this.tbDefaultSubject.ScriptaAnalyeseerVeld = true;
            this.tbDefaultSubject.ScriptaDatumVeld = false;
            this.tbDefaultSubject.ScriptaDbType = null;
            this.tbDefaultSubject.ScriptaDoubleVeld = false;
            this.tbDefaultSubject.ScriptaHelpNummer = 0;
            this.tbDefaultSubject.ScriptaTextDUT = null;
            this.tbDefaultSubject.ScriptaTextENG = null;
            this.tbDefaultSubject.ScriptaTextGER = null;
            this.tbDefaultSubject.ScriptaToolTipENG = null;
            this.tbDefaultSubject.ScriptaVeld = false;
            this.tbDefaultSubject.Size = new System.Drawing.Size(257, 20);
            this.tbDefaultSubject.TabIndex = 16;
            this.tbDefaultSubject.TextOld = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ContextHelpID = "label4";
            this.label4.Location = new System.Drawing.Point(12, 90);
            this.label4.Name = "label4";
            this.label4.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label4.ScriptaTextDUT = null;
            this.label4.ScriptaTextENG = null;
            this.label4.ScriptaTextGER = null;
            this.label4.ScriptaToolTipENG = null;
            this.label4.ScriptaVeld = false;
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Afzender";
            // 
            // tbEMailAfzender
            // 
            this.tbEMailAfzender.ContextHelpID = "tbEMailAfzender";
            this.tbEMailAfzender.Location = new System.Drawing.Point(77, 87);
            this.tbEMailAfzender.Name = "tbEMailAfzender";
            this.tbEMailAfzender.ScriptaAnalyeseerVeld = true;
            this.tbEMailAfzender.ScriptaDatumVeld = false;
            this.tbEMailAfzender.ScriptaDbType = null;
            this.tbEMailAfzender.ScriptaDoubleVeld = false;
            this.tbEMailAfzender.ScriptaHelpNummer = 0;
            this.tbEMailAfzender.ScriptaTextDUT = null;
            this.tbEMailAfzender.ScriptaTextENG = null;
            this.tbEMailAfzender.ScriptaTextGER = null;
            this.tbEMailAfzender.ScriptaToolTipENG = null;
            this.tbEMailAfzender.ScriptaVeld = false;
            this.tbEMailAfzender.Size = new System.Drawing.Size(257, 20);
            this.tbEMailAfzender.TabIndex = 18;
            this.tbEMailAfzender.TextOld = null;
            // 
            // cbActief
            // 
            this.cbActief.Adjustable = false;
            this.cbActief.AutoSize = true;
            this.cbActief.ContextHelpID = "cbActief";
            this.cbActief.Location = new System.Drawing.Point(222, 11);
            this.cbActief.Name = "cbActief";
            this.cbActief.ScriptaBevoegdheidNummer = 0;
            this.cbActief.ScriptaTextDUT = null;
            this.cbActief.ScriptaTextENG = null;
            this.cbActief.ScriptaTextGER = null;
            this.cbActief.ScriptaToolTipENG = null;
            this.cbActief.ScriptaVeld = false;
            this.cbActief.Size = new System.Drawing.Size(53, 17);
            this.cbActief.TabIndex = 19;
            this.cbActief.Text = "Actief";
            this.ttScripta.SetToolTip(this.cbActief, "Alleen actieve mailtjes kunnen gekozen worden");
            this.cbActief.UseVisualStyleBackColor = true;
            // 
            // FrmCRMEMailDefaultMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1237, 442);
            this.Controls.Add(this.cbActief);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbEMailAfzender);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDefaultSubject);
            this.Controls.Add(this.dgvDefaultVelden);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDefaultInhoud);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbDefaultName);
            this.Name = "FrmCRMEMailDefaultMaint";
            this.Text = "FrmCRMEMailDefaultMaint";
            this.Load += new System.EventHandler(this.FrmCRMEMailDefaultMaint_Load);
            this.Shown += new System.EventHandler(this.FrmCRMEMailDefaultMaint_Shown);
            this.Controls.SetChildIndex(this.tbDefaultName, 0);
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
            this.Controls.SetChildIndex(this.tbDefaultInhoud, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dgvDefaultVelden, 0);
            this.Controls.SetChildIndex(this.tbDefaultSubject, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbEMailAfzender, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cbActief, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefaultVelden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ScriptaUtil.ScriptaLabel label1;
        private ScriptaUtil.ScriptaTextBox tbDefaultName;
        private ScriptaUtil.ScriptaLabel label2;
        private ScriptaUtil.ScriptaTextBox tbDefaultInhoud;
        private ScriptaUtil.ScriptaDataGridView dgvDefaultVelden;
        private ScriptaUtil.ScriptaLabel label3;
        private ScriptaUtil.ScriptaTextBox tbDefaultSubject;
        private ScriptaUtil.ScriptaLabel label4;
        private ScriptaUtil.ScriptaTextBox tbEMailAfzender;
        private ScriptaUtil.ScriptaCheckBox cbActief;
    }
}
