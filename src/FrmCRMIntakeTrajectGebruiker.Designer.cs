namespace GalsaVio
{
    partial class FrmCRMIntakeTrajectGebruiker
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
            this.label1 = new ZendatixUtil.ZendatixLabel();
            this.knAlles = new ZendatixUtil.ZendatixButton();
            this.knSelected = new ZendatixUtil.ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // knZendatixVervers
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knZendatixNieuw
            // 
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(403, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Kies gebruiker";
            // 
            // knAlles
            // 
            this.knAlles.Location = new System.Drawing.Point(629, 18);
            this.knAlles.Name = "knAlles";
            this.knAlles.Size = new System.Drawing.Size(75, 23);
            this.knAlles.TabIndex = 6;
            this.knAlles.Text = "Alles";
            this.ttZendatix.SetToolTip(this.knAlles, "Zet alle vinkjes aan");
            this.knAlles.UseVisualStyleBackColor = true;
            this.knAlles.Click += new System.EventHandler(this.knAlles_Click);
            // 
            // knSelected
            // 
            this.knSelected.Location = new System.Drawing.Point(729, 19);
            this.knSelected.Name = "knSelected";
            this.knSelected.Size = new System.Drawing.Size(84, 23);
            this.knSelected.TabIndex = 7;
            this.knSelected.Text = "Geselecteerd";
            this.ttZendatix.SetToolTip(this.knSelected, "Zet vinkje in geselecteerde regels aan");
            this.knSelected.UseVisualStyleBackColor = true;
            this.knSelected.Click += new System.EventHandler(this.knSelected_Click);
            // 
            // FrmCRMIntakeTrajectGebruiker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 489);
            this.Controls.Add(this.knAlles);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.knSelected);
            this.Name = "FrmCRMIntakeTrajectGebruiker";
            this.Text = "FrmCRMIntakeTrajectGebruiker";
            this.Load += new System.EventHandler(this.FrmCRMIntakeTrajectGebruiker_Load);
            this.Controls.SetChildIndex(this.knSelected, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.knAlles, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixUtil.ZendatixLabel label1;
        private ZendatixUtil.ZendatixButton knAlles;
        private ZendatixUtil.ZendatixButton knSelected;
    }
}
