namespace GalsaVio
{
    //--------------------------------------------------------------------------
    partial class FrmCRMBasisAutoForm
    {
        /// <summary>
        /// Verplichte variabele van de ontwerpeditor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Alle gebruikte resources opschonen.
        /// </summary>
        /// <param name="disposing">true als beheerde resources moeten worden verwijderd; anders false.</param>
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
        /// Ontwerpvereisten - methode niet met de code-editor wijzigen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRMBasisAutoForm));
            this.knSluit = new ScriptaUtil.ScriptaButton();
            this.knBewaar = new ScriptaUtil.ScriptaButton();
            this.ScriptaTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // knSluit
            // 
            this.knSluit.ContextHelpID = "FrmCRMBasisAutoForm.knSluit";
            this.knSluit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.knSluit.Location = new System.Drawing.Point(16, 15);
            this.knSluit.Margin = new System.Windows.Forms.Padding(4);
            this.knSluit.Name = "knSluit";
            this.knSluit.pubBijbehorendeTextBox = null;
            this.knSluit.ScriptaVeld = false;
            this.knSluit.Size = new System.Drawing.Size(100, 28);
            this.knSluit.TabIndex = 0;
            this.knSluit.Text = "Sluiten";
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "FrmCRMBasisAutoForm.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(124, 15);
            this.knBewaar.Margin = new System.Windows.Forms.Padding(4);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.ScriptaVeld = false;
            this.knBewaar.Size = new System.Drawing.Size(101, 28);
            this.knBewaar.TabIndex = 1;
            this.knBewaar.Text = "Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // FrmCRMBasisAutoForm
            // 
            this.AcceptButton = this.knBewaar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.knSluit;
            this.ClientSize = new System.Drawing.Size(1265, 389);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.knSluit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmCRMBasisAutoForm";
            this.Text = "FrmCRMBasis";
            this.Activated += new System.EventHandler(this.FrmCRMBasis_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCRMBasis_FormClosing);
            this.Load += new System.EventHandler(this.FrmCRMBasis_Load);
            this.Shown += new System.EventHandler(this.FrmCRMBasis_Shown);
            this.ResumeLayout(false);

        }

        #endregion
        protected ScriptaUtil.ScriptaButton knSluit;
        protected ScriptaUtil.ScriptaButton knBewaar;
        protected System.Windows.Forms.ToolTip ScriptaTip1;
    }
}
