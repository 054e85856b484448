namespace GalsaVio
{
    partial class FrmCRMAnalytics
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
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.tbAnalyticsVanaf = new ScriptaUtil.ScriptaTextBox();
            this.knAlalyticsVanaf = new ScriptaUtil.ScriptaButton();
            this.knAnalyticsTM = new ScriptaUtil.ScriptaButton();
            this.tbAnalyticsTM = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel3 = new ScriptaUtil.ScriptaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // knScriptaVervers
            // 
            this.ttScripta.SetToolTip(this.knScriptaVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knScriptaNieuw
            // 
            this.ttScripta.SetToolTip(this.knScriptaNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // gbActief
            // 
            this.gbActief.Visible = false;
            // 
            // knScriptaToon
            // 
            this.ttScripta.SetToolTip(this.knScriptaToon, "Toon verborgen kolommen");
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(404, 1);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ScriptaTextGER = null;
            this.scriptaLabel1.ScriptaToolTipENG = null;
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(66, 13);
            this.scriptaLabel1.TabIndex = 7;
            this.scriptaLabel1.Text = "Behandeling";
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ContextHelpID = "scriptaLabel2";
            this.scriptaLabel2.Location = new System.Drawing.Point(614, 1);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.ScriptaTextGER = null;
            this.scriptaLabel2.ScriptaToolTipENG = null;
            this.scriptaLabel2.ScriptaVeld = false;
            this.scriptaLabel2.Size = new System.Drawing.Size(35, 13);
            this.scriptaLabel2.TabIndex = 8;
            this.scriptaLabel2.Text = "Vanaf";
            // 
            // tbAnalyticsVanaf
            // 
            this.tbAnalyticsVanaf.ContextHelpID = "tbAnalyticsVanaf";
            this.tbAnalyticsVanaf.Location = new System.Drawing.Point(615, 19);
            this.tbAnalyticsVanaf.Name = "tbAnalyticsVanaf";
            this.tbAnalyticsVanaf.ScriptaDatumVeld = false;
            this.tbAnalyticsVanaf.ScriptaDbType = null;
            this.tbAnalyticsVanaf.ScriptaDoubleVeld = false;
            this.tbAnalyticsVanaf.ScriptaHelpNummer = 0;
            this.tbAnalyticsVanaf.ScriptaTextDUT = null;
            this.tbAnalyticsVanaf.ScriptaTextENG = null;
            this.tbAnalyticsVanaf.ScriptaToolTipENG = null;
            this.tbAnalyticsVanaf.ScriptaVeld = false;
            this.tbAnalyticsVanaf.Size = new System.Drawing.Size(81, 20);
            this.tbAnalyticsVanaf.TabIndex = 9;
            this.tbAnalyticsVanaf.TextOld = null;
            // 
            // knAlalyticsVanaf
            // 
            this.knAlalyticsVanaf.ContextHelpID = "FrmBSScriptaSelect.scriptaButton1";
            this.knAlalyticsVanaf.Location = new System.Drawing.Point(702, 17);
            this.knAlalyticsVanaf.Name = "knAlalyticsVanaf";
            this.knAlalyticsVanaf.pubBijbehorendeTextBox = null;
            this.knAlalyticsVanaf.ScriptaToolTipENG = null;
            this.knAlalyticsVanaf.ScriptaVeld = false;
            this.knAlalyticsVanaf.Size = new System.Drawing.Size(27, 23);
            this.knAlalyticsVanaf.TabIndex = 10;
            this.knAlalyticsVanaf.Text = "...";
            this.knAlalyticsVanaf.UseVisualStyleBackColor = true;
            // 
            // knAnalyticsTM
            // 
            this.knAnalyticsTM.ContextHelpID = "FrmBSScriptaSelect.scriptaButton1";
            this.knAnalyticsTM.Location = new System.Drawing.Point(826, 17);
            this.knAnalyticsTM.Name = "knAnalyticsTM";
            this.knAnalyticsTM.pubBijbehorendeTextBox = null;
            this.knAnalyticsTM.ScriptaToolTipENG = null;
            this.knAnalyticsTM.ScriptaVeld = false;
            this.knAnalyticsTM.Size = new System.Drawing.Size(27, 23);
            this.knAnalyticsTM.TabIndex = 13;
            this.knAnalyticsTM.Text = "...";
            this.knAnalyticsTM.UseVisualStyleBackColor = true;
            // 
            // tbAnalyticsTM
            // 
            this.tbAnalyticsTM.ContextHelpID = "tbAnalyticsTM";
            this.tbAnalyticsTM.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbAnalyticsTM.Location = new System.Drawing.Point(739, 19);
            this.tbAnalyticsTM.Name = "tbAnalyticsTM";
            this.tbAnalyticsTM.ScriptaDatumVeld = false;
            this.tbAnalyticsTM.ScriptaDbType = null;
            this.tbAnalyticsTM.ScriptaDoubleVeld = false;
            this.tbAnalyticsTM.ScriptaHelpNummer = 0;
            this.tbAnalyticsTM.ScriptaTextDUT = null;
            this.tbAnalyticsTM.ScriptaTextENG = null;
            this.tbAnalyticsTM.ScriptaToolTipENG = null;
            this.tbAnalyticsTM.ScriptaVeld = false;
            this.tbAnalyticsTM.Size = new System.Drawing.Size(81, 20);
            this.tbAnalyticsTM.TabIndex = 12;
            this.tbAnalyticsTM.TextOld = null;
            // 
            // scriptaLabel3
            // 
            this.scriptaLabel3.AutoSize = true;
            this.scriptaLabel3.ContextHelpID = "scriptaLabel2";
            this.scriptaLabel3.Location = new System.Drawing.Point(738, 1);
            this.scriptaLabel3.Name = "scriptaLabel3";
            this.scriptaLabel3.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel3.ScriptaTextDUT = null;
            this.scriptaLabel3.ScriptaTextENG = null;
            this.scriptaLabel3.ScriptaTextGER = null;
            this.scriptaLabel3.ScriptaToolTipENG = null;
            this.scriptaLabel3.ScriptaVeld = false;
            this.scriptaLabel3.Size = new System.Drawing.Size(23, 13);
            this.scriptaLabel3.TabIndex = 11;
            this.scriptaLabel3.Text = "TM";
            // 
            // FrmCRMAnalytics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1188, 450);
            this.Controls.Add(this.knAnalyticsTM);
            this.Controls.Add(this.tbAnalyticsTM);
            this.Controls.Add(this.scriptaLabel3);
            this.Controls.Add(this.knAlalyticsVanaf);
            this.Controls.Add(this.tbAnalyticsVanaf);
            this.Controls.Add(this.scriptaLabel2);
            this.Controls.Add(this.scriptaLabel1);
            this.Name = "FrmCRMAnalytics";
            this.Text = "FrmCRMAnalytics";
            this.Load += new System.EventHandler(this.FrmCRMAnalytics_Load);
            this.Controls.SetChildIndex(this.knScriptaToon, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.knOpties, 0);
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.scriptaLabel2, 0);
            this.Controls.SetChildIndex(this.tbAnalyticsVanaf, 0);
            this.Controls.SetChildIndex(this.knAlalyticsVanaf, 0);
            this.Controls.SetChildIndex(this.scriptaLabel3, 0);
            this.Controls.SetChildIndex(this.tbAnalyticsTM, 0);
            this.Controls.SetChildIndex(this.knAnalyticsTM, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaLabel scriptaLabel2;
        private ScriptaUtil.ScriptaTextBox tbAnalyticsVanaf;
        private ScriptaUtil.ScriptaButton knAlalyticsVanaf;
        private ScriptaUtil.ScriptaButton knAnalyticsTM;
        private ScriptaUtil.ScriptaTextBox tbAnalyticsTM;
        private ScriptaUtil.ScriptaLabel scriptaLabel3;
    }
}
