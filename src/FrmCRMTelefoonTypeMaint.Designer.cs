using System.ComponentModel;
using ScriptaUtil;

namespace GalsaVio
{
    partial class FrmCRMTelefoonTypeMaint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ScriptaUtil.ScriptaLabel label1;
        private ScriptaUtil.ScriptaTextBox tbTelefoonTypeCode;
        private ScriptaUtil.ScriptaTextBox tbTelefoonTypeOmschrijving;
        private ScriptaUtil.ScriptaLabel label2;
        private ScriptaUtil.ScriptaLabel label3;
        private ScriptaUtil.ScriptaCheckBox cbTelefoonTypeDefault;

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
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.tbTelefoonTypeCode = new ScriptaUtil.ScriptaTextBox();
            this.tbTelefoonTypeOmschrijving = new ScriptaUtil.ScriptaTextBox();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.cbTelefoonTypeDefault = new ScriptaUtil.ScriptaCheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Code";
            // 
            // tbTelefoonTypeCode
            // 
            this.tbTelefoonTypeCode.Location = new System.Drawing.Point(93, 91);
            this.tbTelefoonTypeCode.Name = "tbTelefoonTypeCode";
            this.tbTelefoonTypeCode.Size = new System.Drawing.Size(100, 20);
            this.tbTelefoonTypeCode.TabIndex = 11;
            // 
            // tbTelefoonTypeOmschrijving
            // 
            this.tbTelefoonTypeOmschrijving.Location = new System.Drawing.Point(93, 117);
            this.tbTelefoonTypeOmschrijving.Name = "tbTelefoonTypeOmschrijving";
            this.tbTelefoonTypeOmschrijving.Size = new System.Drawing.Size(334, 20);
            this.tbTelefoonTypeOmschrijving.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Omschrijving";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Default";
            // 
            // cbTelefoonTypeDefault
            // 
            this.cbTelefoonTypeDefault.AutoSize = true;
            this.cbTelefoonTypeDefault.Location = new System.Drawing.Point(93, 143);
            this.cbTelefoonTypeDefault.Name = "cbTelefoonTypeDefault";
            this.cbTelefoonTypeDefault.Size = new System.Drawing.Size(15, 14);
            this.cbTelefoonTypeDefault.TabIndex = 15;
            this.cbTelefoonTypeDefault.UseVisualStyleBackColor = true;
            // 
            // FrmCRMTelefoonTypeMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 316);
            this.Controls.Add(this.cbTelefoonTypeDefault);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbTelefoonTypeOmschrijving);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbTelefoonTypeCode);
            this.Controls.Add(this.label1);
            this.Name = "FrmCRMTelefoonTypeMaint";
            this.Text = "FrmCRMTelefoonTypeMaint";
            this.Shown += new System.EventHandler(this.FrmCRMTelefoonTypeMaint_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbTelefoonTypeCode, 0);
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
            this.Controls.SetChildIndex(this.tbTelefoonTypeOmschrijving, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cbTelefoonTypeDefault, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
