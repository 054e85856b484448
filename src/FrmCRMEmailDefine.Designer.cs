namespace GalsaVio;

using System.ComponentModel;
using System.Windows.Forms;

partial class FrmCRMEmailDefine
{
    private IContainer components = null;

    private RichTextBox rtfCustomer;
    private ScriptaUtil.ScriptaLabel label1;
    private ScriptaUtil.ScriptaLabel label2;
    private ScriptaUtil.ScriptaTextBox tbOnderwerp;
    private ScriptaUtil.ScriptaLabel label3;
    private ScriptaUtil.ScriptaTextBox tbStandaardEMail;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        rtfCustomer = new RichTextBox();
        label1 = new ScriptaUtil.ScriptaLabel();
        label2 = new ScriptaUtil.ScriptaLabel();
        tbOnderwerp = new ScriptaUtil.ScriptaTextBox();
        label3 = new ScriptaUtil.ScriptaLabel();
        tbStandaardEMail = new ScriptaUtil.ScriptaTextBox();
        ((System.ComponentModel.ISupportInitialize)dtCustomer).BeginInit();
        SuspendLayout();
        // 
        // rtfCustomer
        // 
        rtfCustomer.Location = new System.Drawing.Point(191, 14);
        rtfCustomer.Name = "rtfCustomer";
        rtfCustomer.Size = new System.Drawing.Size(434, 96);
        rtfCustomer.TabIndex = 10;
        rtfCustomer.Text = "";
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(12, 55);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(36, 13);
        label1.TabIndex = 11;
        label1.Text = "E-Mail";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(13, 144);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(59, 13);
        label2.TabIndex = 12;
        label2.Text = "Onderwerp";
        // 
        // tbOnderwerp
        // 
        tbOnderwerp.Location = new System.Drawing.Point(191, 144);
        tbOnderwerp.Name = "tbOnderwerp";
        tbOnderwerp.Size = new System.Drawing.Size(673, 20);
        tbOnderwerp.TabIndex = 13;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(13, 170);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(85, 13);
        label3.TabIndex = 14;
        label3.Text = "Standaard EMail";
        // 
        // tbStandaardEMail
        // 
        tbStandaardEMail.Location = new System.Drawing.Point(191, 170);
        tbStandaardEMail.Name = "tbStandaardEMail";
        tbStandaardEMail.Size = new System.Drawing.Size(673, 20);
        tbStandaardEMail.TabIndex = 15;
        // 
        // FrmCRMEmailDefine
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(949, 316);
        Controls.Add(label3);
        Controls.Add(tbStandaardEMail);
        Controls.Add(rtfCustomer);
        Controls.Add(label1);
        Controls.Add(label2);
        Controls.Add(tbOnderwerp);
        Name = "FrmCRMEmailDefine";
        Text = "FrmCRMEmailDefine";
        Load += FrmCRMEmailDefine_Load;
        Controls.SetChildIndex(tbOnderwerp, 0);
        Controls.SetChildIndex(label2, 0);
        Controls.SetChildIndex(label1, 0);
        Controls.SetChildIndex(rtfCustomer, 0);
        Controls.SetChildIndex(knSluit, 0);
        Controls.SetChildIndex(knBewaar, 0);
        Controls.SetChildIndex(lblKeyValue, 0);
        Controls.SetChildIndex(tbKeyValue, 0);
        Controls.SetChildIndex(lblDatum, 0);
        Controls.SetChildIndex(tbDatum, 0);
        Controls.SetChildIndex(lblGebruiker, 0);
        Controls.SetChildIndex(tbGebruiker, 0);
        Controls.SetChildIndex(lblComputer, 0);
        Controls.SetChildIndex(tbComputer, 0);
        Controls.SetChildIndex(tbStandaardEMail, 0);
        Controls.SetChildIndex(label3, 0);
        ((System.ComponentModel.ISupportInitialize)dtCustomer).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
