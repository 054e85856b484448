namespace GalsaVio
{
    partial class FrmCRMTrajectStatusMaint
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
            this.tbStatusSorteercode = new ZendatixUtil.ZendatixTextBox();
            this.tbStatusOmschrijving = new ZendatixUtil.ZendatixTextBox();
            this.label2 = new ZendatixUtil.ZendatixLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Code";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // tbStatusSorteercode
            // 
            this.tbStatusSorteercode.Location = new System.Drawing.Point(101, 88);
            this.tbStatusSorteercode.Name = "tbStatusSorteercode";
            this.tbStatusSorteercode.Size = new System.Drawing.Size(68, 20);
            this.tbStatusSorteercode.TabIndex = 11;
            // 
            // tbStatusOmschrijving
            // 
            this.tbStatusOmschrijving.Location = new System.Drawing.Point(101, 114);
            this.tbStatusOmschrijving.Name = "tbStatusOmschrijving";
            this.tbStatusOmschrijving.Size = new System.Drawing.Size(335, 20);
            this.tbStatusOmschrijving.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Omschrijving";
            // 
            // FrmCRMTrajectStatusMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 316);
            this.Controls.Add(this.tbStatusOmschrijving);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbStatusSorteercode);
            this.Controls.Add(this.label1);
            this.Name = "FrmCRMTrajectStatusMaint";
            this.Text = "FrmCRMTrajectStatusMaint";
            this.Shown += new System.EventHandler(this.FrmCRMTrajectStatusMaint_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbStatusSorteercode, 0);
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
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tbStatusOmschrijving, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixUtil.ZendatixLabel label1;
        private ZendatixUtil.ZendatixTextBox tbStatusSorteercode;
        private ZendatixUtil.ZendatixTextBox tbStatusOmschrijving;
        private ZendatixUtil.ZendatixLabel label2;
    }
}
