namespace GalsaVio
{
    partial class FrmCRMPhoneNumberSelect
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
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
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
            // FrmCRMPhoneNumberSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Name = "FrmCRMPhoneNumberSelect";
            this.Text = "FrmCRMPhoneNumberSelect";
            this.Load += new System.EventHandler(this.FrmCRMPhoneNumberSelect_Load);
            this.Shown += new System.EventHandler(this.FrmCRMPhoneNumberSelect_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
