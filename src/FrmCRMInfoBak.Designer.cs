namespace GalsaVio
{
    partial class FrmCRMInfoBak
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
            this.dgvSelect = new ScriptaUtil.ScriptaDataGridView();
            this.tbMailInhoud = new ScriptaUtil.ScriptaTextBox();
            this.knVervers = new ScriptaUtil.ScriptaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // knBewaar
            // 
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // dgvSelect
            // 
            this.dgvSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.Location = new System.Drawing.Point(12, 42);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.Size = new System.Drawing.Size(605, 162);
            this.dgvSelect.TabIndex = 10;
            this.dgvSelect.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellClick);
            // 
            // tbMailInhoud
            // 
            this.tbMailInhoud.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMailInhoud.Location = new System.Drawing.Point(12, 219);
            this.tbMailInhoud.Multiline = true;
            this.tbMailInhoud.Name = "tbMailInhoud";
            this.tbMailInhoud.Size = new System.Drawing.Size(912, 75);
            this.tbMailInhoud.TabIndex = 11;
            // 
            // knVervers
            // 
            this.knVervers.Location = new System.Drawing.Point(542, 12);
            this.knVervers.Name = "knVervers";
            this.knVervers.Size = new System.Drawing.Size(75, 23);
            this.knVervers.TabIndex = 12;
            this.knVervers.Text = "Ververs";
            this.ScriptaTip1.SetToolTip(this.knVervers, "Ophalen nieuwe mailtjes");
            this.knVervers.UseVisualStyleBackColor = true;
            this.knVervers.Visible = false;
            this.knVervers.Click += new System.EventHandler(this.knVervers_Click);
            // 
            // FrmCRMInfoBak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 316);
            this.Controls.Add(this.dgvSelect);
            this.Controls.Add(this.tbMailInhoud);
            this.Controls.Add(this.knVervers);
            this.Name = "FrmCRMInfoBak";
            this.Text = "FrmCRMInfoBak";
            this.Load += new System.EventHandler(this.FrmCRMInfoBak_Load);
            this.Shown += new System.EventHandler(this.FrmCRMInfoBak_Shown);
            this.Controls.SetChildIndex(this.knVervers, 0);
            this.Controls.SetChildIndex(this.tbMailInhoud, 0);
            this.Controls.SetChildIndex(this.dgvSelect, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ScriptaUtil.ScriptaDataGridView dgvSelect;
        private ScriptaUtil.ScriptaTextBox tbMailInhoud;
        private ScriptaUtil.ScriptaButton knVervers;
    }
}
