namespace GalsaVio
{
    partial class FrmCRMBasis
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRMBasis));
            this.knSluit = new ZendatixUtil.ZendatixButton();
            this.knBewaar = new ZendatixUtil.ZendatixButton();
            this.lblKeyValue = new ZendatixUtil.ZendatixLabel();
            this.tbKeyValue = new ZendatixUtil.ZendatixTextBox();
            this.tbDatum = new ZendatixUtil.ZendatixTextBox();
            this.lblDatum = new ZendatixUtil.ZendatixLabel();
            this.tbGebruiker = new ZendatixUtil.ZendatixTextBox();
            this.lblGebruiker = new ZendatixUtil.ZendatixLabel();
            this.tbComputer = new ZendatixUtil.ZendatixTextBox();
            this.lblComputer = new ZendatixUtil.ZendatixLabel();
            this.ZendatixTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // knSluit
            // 
            this.knSluit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.knSluit.Location = new System.Drawing.Point(12, 12);
            this.knSluit.Name = "knSluit";
            this.knSluit.Size = new System.Drawing.Size(75, 23);
            this.knSluit.TabIndex = 0;
            this.knSluit.Text = "Sluiten";
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            // 
            // knBewaar
            // 
            this.knBewaar.Location = new System.Drawing.Point(93, 12);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.Size = new System.Drawing.Size(76, 23);
            this.knBewaar.TabIndex = 1;
            this.knBewaar.Text = "Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // lblKeyValue
            // 
            this.lblKeyValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyValue.AutoSize = true;
            this.lblKeyValue.Location = new System.Drawing.Point(649, 16);
            this.lblKeyValue.Name = "lblKeyValue";
            this.lblKeyValue.Size = new System.Drawing.Size(52, 13);
            this.lblKeyValue.TabIndex = 2;
            this.lblKeyValue.Text = "KeyValue";
            // 
            // tbKeyValue
            // 
            this.tbKeyValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKeyValue.Enabled = false;
            this.tbKeyValue.Location = new System.Drawing.Point(765, 12);
            this.tbKeyValue.Name = "tbKeyValue";
            this.tbKeyValue.Size = new System.Drawing.Size(99, 20);
            this.tbKeyValue.TabIndex = 3;
            this.tbKeyValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbDatum
            // 
            this.tbDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDatum.Enabled = false;
            this.tbDatum.Location = new System.Drawing.Point(765, 38);
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.Size = new System.Drawing.Size(99, 20);
            this.tbDatum.TabIndex = 5;
            this.tbDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDatum
            // 
            this.lblDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDatum.AutoSize = true;
            this.lblDatum.Location = new System.Drawing.Point(649, 42);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(38, 13);
            this.lblDatum.TabIndex = 4;
            this.lblDatum.Text = "Datum";
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGebruiker.Enabled = false;
            this.tbGebruiker.Location = new System.Drawing.Point(765, 64);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.Size = new System.Drawing.Size(99, 20);
            this.tbGebruiker.TabIndex = 7;
            this.tbGebruiker.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGebruiker
            // 
            this.lblGebruiker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGebruiker.AutoSize = true;
            this.lblGebruiker.Location = new System.Drawing.Point(649, 68);
            this.lblGebruiker.Name = "lblGebruiker";
            this.lblGebruiker.Size = new System.Drawing.Size(53, 13);
            this.lblGebruiker.TabIndex = 6;
            this.lblGebruiker.Text = "Gebruiker";
            // 
            // tbComputer
            // 
            this.tbComputer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbComputer.Enabled = false;
            this.tbComputer.Location = new System.Drawing.Point(765, 90);
            this.tbComputer.Name = "tbComputer";
            this.tbComputer.Size = new System.Drawing.Size(99, 20);
            this.tbComputer.TabIndex = 9;
            this.tbComputer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblComputer
            // 
            this.lblComputer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComputer.AutoSize = true;
            this.lblComputer.Location = new System.Drawing.Point(649, 94);
            this.lblComputer.Name = "lblComputer";
            this.lblComputer.Size = new System.Drawing.Size(52, 13);
            this.lblComputer.TabIndex = 8;
            this.lblComputer.Text = "Computer";
            // 
            // FrmCRMBasis
            // 
            this.AcceptButton = this.knBewaar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.knSluit;
            this.ClientSize = new System.Drawing.Size(949, 316);
            this.Controls.Add(this.tbComputer);
            this.Controls.Add(this.lblComputer);
            this.Controls.Add(this.tbGebruiker);
            this.Controls.Add(this.lblGebruiker);
            this.Controls.Add(this.tbDatum);
            this.Controls.Add(this.lblDatum);
            this.Controls.Add(this.tbKeyValue);
            this.Controls.Add(this.lblKeyValue);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.knSluit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCRMBasis";
            this.Text = "FrmCRMBasis";
            this.Load += new System.EventHandler(this.FrmCRMBasis_Load);
            this.Shown += new System.EventHandler(this.FrmCRMBasis_Shown);
            this.Activated += new System.EventHandler(this.FrmCRMBasis_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCRMBasis_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected ZendatixUtil.ZendatixButton knSluit;
        protected ZendatixUtil.ZendatixButton knBewaar;
        protected ZendatixUtil.ZendatixLabel lblKeyValue;
        protected ZendatixUtil.ZendatixTextBox tbKeyValue;
        protected ZendatixUtil.ZendatixTextBox tbDatum;
        protected ZendatixUtil.ZendatixLabel lblDatum;
        protected ZendatixUtil.ZendatixTextBox tbGebruiker;
        protected ZendatixUtil.ZendatixLabel lblGebruiker;
        protected ZendatixUtil.ZendatixTextBox tbComputer;
        protected ZendatixUtil.ZendatixLabel lblComputer;
        protected System.Windows.Forms.ToolTip ZendatixTip1;
    }
}
