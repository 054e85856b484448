/*
 * Edits one default-note record through the CRMDefaultNotes data layer. On Load it fills the
 * controls for the key in pubKeyValueInt, and BewaarAsync passes the whole form back to that layer
 * to save. An empty number box leaves the controller without a number.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using CyraRaDataLayer.CRMDefaultNotes;
using ScriptaUtil;

namespace GalsaVio
{
  public class FrmCRMDefaultNotesMaint : FrmCRMBasisAutoForm
  {
    private IContainer components = null;
    private ScriptaCheckBox cbCRMDefaultNotesActive;
    private ScriptaLabel lblCRMDefaultNotesCode;
    private ScriptaTextBox tbCRMDefaultNotesCode;
    private ScriptaLabel lblCRMDefaultNotesContent;
    private ScriptaTextBox tbCRMDefaultNotesContent;
    private ScriptaLabel lblCRMDefaultNotesLogComputer;
    private ScriptaTextBox tbCRMDefaultNotesLogComputer;
    private ScriptaLabel lblCRMDefaultNotesLogDatum;
    private ScriptaTextBox tbCRMDefaultNotesLogDatum;
    private ScriptaLabel lblCRMDefaultNotesLogGebruiker;
    private ScriptaTextBox tbCRMDefaultNotesLogGebruiker;
    private ScriptaLabel lblCRMDefaultNotesNumber;
    private ScriptaTextBox tbCRMDefaultNotesNumber;

    public FrmCRMDefaultNotesMaint()
    {
      this.InitializeComponent();
      this.pubBewaarAsync = true;
    }

    protected override async Task<bool> BewaarAsync()
    {
      CRMDefaultNotes controller = new CRMDefaultNotes();
      // Empty text leaves the controller's number unset. Otherwise the text must parse as an
      // Int32, so "12" gives 12; any other text makes Convert.ToInt32 throw before
      // SaveDataFromForm runs.
      if (this.tbCRMDefaultNotesNumber.Text != "")
        controller.pubCRMDefaultNotesNumber = Convert.ToInt32(this.tbCRMDefaultNotesNumber.Text);
      await controller.SaveDataFromForm(this);
      // Returns true whenever SaveDataFromForm completes without throwing.
      return true;
    }

    private async void FrmCRMDefaultNotesMaint_Load(object sender, EventArgs e)
    {
      // A key of -1 or lower skips loading, so the controls keep their designer defaults, such as
      // the Active box being checked.
      if (this.pubKeyValueInt <= -1)
        return;
      await new CRMDefaultNotes()
      {
        pubCRMDefaultNotesNumber = this.pubKeyValueInt
      }.LaadDataToForm(this, this.pubKeyValueInt);
    }

    private void tbCRMDefaultNotesCode_Leave(object sender, EventArgs e)
    {
      // Uppercases the code when focus leaves the box, so typing "abc" leaves "ABC" in the box
      // when the form is saved.
      this.tbCRMDefaultNotesCode.Text = this.tbCRMDefaultNotesCode.Text.ToUpper();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.cbCRMDefaultNotesActive = new ScriptaCheckBox();
      this.lblCRMDefaultNotesCode = new ScriptaLabel();
      this.tbCRMDefaultNotesCode = new ScriptaTextBox();
      this.lblCRMDefaultNotesContent = new ScriptaLabel();
      this.tbCRMDefaultNotesContent = new ScriptaTextBox();
      this.lblCRMDefaultNotesLogComputer = new ScriptaLabel();
      this.tbCRMDefaultNotesLogComputer = new ScriptaTextBox();
      this.lblCRMDefaultNotesLogDatum = new ScriptaLabel();
      this.tbCRMDefaultNotesLogDatum = new ScriptaTextBox();
      this.lblCRMDefaultNotesLogGebruiker = new ScriptaLabel();
      this.tbCRMDefaultNotesLogGebruiker = new ScriptaTextBox();
      this.lblCRMDefaultNotesNumber = new ScriptaLabel();
      this.tbCRMDefaultNotesNumber = new ScriptaTextBox();
      this.dtCustomer.BeginInit();
      this.SuspendLayout();
      this.cbCRMDefaultNotesActive.Adjustable = false;
      this.cbCRMDefaultNotesActive.AutoSize = true;
      this.cbCRMDefaultNotesActive.Checked = true;
      this.cbCRMDefaultNotesActive.CheckState = CheckState.Checked;
      this.cbCRMDefaultNotesActive.ContextHelpID = "cbCRMDefaultNotesActive";
      this.cbCRMDefaultNotesActive.Location = new System.Drawing.Point(50, 80);
      this.cbCRMDefaultNotesActive.Margin = new Padding(4);
      this.cbCRMDefaultNotesActive.Name = "cbCRMDefaultNotesActive";
      this.cbCRMDefaultNotesActive.ScriptaBevoegdheidNummer = 0;
      this.cbCRMDefaultNotesActive.ScriptaVeld = false;
      this.cbCRMDefaultNotesActive.Size = new System.Drawing.Size(65, 21);
      this.cbCRMDefaultNotesActive.TabIndex = 1;
      this.cbCRMDefaultNotesActive.Text = "Actief";
      this.cbCRMDefaultNotesActive.UseVisualStyleBackColor = true;
      this.lblCRMDefaultNotesCode.AutoSize = true;
      this.lblCRMDefaultNotesCode.ScriptaTextDUT = (string) null;
      this.lblCRMDefaultNotesCode.ScriptaTextENG = (string) null;
      this.lblCRMDefaultNotesCode.ContextHelpID = "lblCRMDefaultNotesCode";
      this.lblCRMDefaultNotesCode.Location = new System.Drawing.Point(50, 110);
      this.lblCRMDefaultNotesCode.Margin = new Padding(4, 0, 4, 0);
      this.lblCRMDefaultNotesCode.Name = "lblCRMDefaultNotesCode";
      this.lblCRMDefaultNotesCode.ScriptaDatum = new DateTime(0L);
      this.lblCRMDefaultNotesCode.ScriptaVeld = false;
      this.lblCRMDefaultNotesCode.Size = new System.Drawing.Size(41, 17);
      this.lblCRMDefaultNotesCode.TabIndex = 2;
      this.lblCRMDefaultNotesCode.Text = "Code";
      this.tbCRMDefaultNotesCode.ScriptaTextDUT = (string) null;
      this.tbCRMDefaultNotesCode.ScriptaTextENG = (string) null;
      this.tbCRMDefaultNotesCode.ContextHelpID = "tbCRMDefaultNotesCode";
      this.tbCRMDefaultNotesCode.Location = new System.Drawing.Point(150, 110);
      this.tbCRMDefaultNotesCode.Margin = new Padding(4);
      this.tbCRMDefaultNotesCode.MaxLength = 10;
      this.tbCRMDefaultNotesCode.Name = "tbCRMDefaultNotesCode";
      this.tbCRMDefaultNotesCode.ScriptaDbType = (string) null;
      this.tbCRMDefaultNotesCode.ScriptaDoubleVeld = false;
      this.tbCRMDefaultNotesCode.ScriptaHelpNummer = 0;
      this.tbCRMDefaultNotesCode.ScriptaVeld = false;
      this.tbCRMDefaultNotesCode.Size = new System.Drawing.Size(100, 22);
      this.tbCRMDefaultNotesCode.TabIndex = 2;
      this.tbCRMDefaultNotesCode.TextOld = (string) null;
      this.tbCRMDefaultNotesCode.Leave += new EventHandler(this.tbCRMDefaultNotesCode_Leave);
      this.lblCRMDefaultNotesContent.AutoSize = true;
      this.lblCRMDefaultNotesContent.ScriptaTextDUT = (string) null;
      this.lblCRMDefaultNotesContent.ScriptaTextENG = (string) null;
      this.lblCRMDefaultNotesContent.ContextHelpID = "lblCRMDefaultNotesContent";
      this.lblCRMDefaultNotesContent.Location = new System.Drawing.Point(50, 140);
      this.lblCRMDefaultNotesContent.Margin = new Padding(4, 0, 4, 0);
      this.lblCRMDefaultNotesContent.Name = "lblCRMDefaultNotesContent";
      this.lblCRMDefaultNotesContent.ScriptaDatum = new DateTime(0L);
      this.lblCRMDefaultNotesContent.ScriptaVeld = false;
      this.lblCRMDefaultNotesContent.Size = new System.Drawing.Size(51, 17);
      this.lblCRMDefaultNotesContent.TabIndex = 3;
      this.lblCRMDefaultNotesContent.Text = "Inhoud";
      this.tbCRMDefaultNotesContent.ScriptaTextDUT = (string) null;
      this.tbCRMDefaultNotesContent.ScriptaTextENG = (string) null;
      this.tbCRMDefaultNotesContent.ContextHelpID = "tbCRMDefaultNotesContent";
      this.tbCRMDefaultNotesContent.Location = new System.Drawing.Point(150, 140);
      this.tbCRMDefaultNotesContent.Margin = new Padding(4);
      this.tbCRMDefaultNotesContent.MaxLength = 250;
      this.tbCRMDefaultNotesContent.Name = "tbCRMDefaultNotesContent";
      this.tbCRMDefaultNotesContent.ScriptaDbType = (string) null;
      this.tbCRMDefaultNotesContent.ScriptaDoubleVeld = false;
      this.tbCRMDefaultNotesContent.ScriptaHelpNummer = 0;
      this.tbCRMDefaultNotesContent.ScriptaVeld = false;
      this.tbCRMDefaultNotesContent.Size = new System.Drawing.Size(500, 22);
      this.tbCRMDefaultNotesContent.TabIndex = 3;
      this.tbCRMDefaultNotesContent.TextOld = (string) null;
      this.lblCRMDefaultNotesLogComputer.AutoSize = true;
      this.lblCRMDefaultNotesLogComputer.ScriptaTextDUT = (string) null;
      this.lblCRMDefaultNotesLogComputer.ScriptaTextENG = (string) null;
      this.lblCRMDefaultNotesLogComputer.ContextHelpID = "lblCRMDefaultNotesLogComputer";
      this.lblCRMDefaultNotesLogComputer.Location = new System.Drawing.Point(700, 30);
      this.lblCRMDefaultNotesLogComputer.Margin = new Padding(4, 0, 4, 0);
      this.lblCRMDefaultNotesLogComputer.Name = "lblCRMDefaultNotesLogComputer";
      this.lblCRMDefaultNotesLogComputer.ScriptaDatum = new DateTime(0L);
      this.lblCRMDefaultNotesLogComputer.ScriptaVeld = true;
      this.lblCRMDefaultNotesLogComputer.Size = new System.Drawing.Size(93, 17);
      this.lblCRMDefaultNotesLogComputer.TabIndex = 4;
      this.lblCRMDefaultNotesLogComputer.Text = "LogComputer";
      this.tbCRMDefaultNotesLogComputer.ScriptaTextDUT = (string) null;
      this.tbCRMDefaultNotesLogComputer.ScriptaTextENG = (string) null;
      this.tbCRMDefaultNotesLogComputer.ContextHelpID = "tbCRMDefaultNotesLogComputer";
      this.tbCRMDefaultNotesLogComputer.Location = new System.Drawing.Point(800, 30);
      this.tbCRMDefaultNotesLogComputer.Margin = new Padding(4);
      this.tbCRMDefaultNotesLogComputer.Name = "tbCRMDefaultNotesLogComputer";
      this.tbCRMDefaultNotesLogComputer.ScriptaDbType = (string) null;
      this.tbCRMDefaultNotesLogComputer.ScriptaDoubleVeld = false;
      this.tbCRMDefaultNotesLogComputer.ScriptaHelpNummer = 0;
      this.tbCRMDefaultNotesLogComputer.ScriptaVeld = true;
      this.tbCRMDefaultNotesLogComputer.Size = new System.Drawing.Size(100, 22);
      this.tbCRMDefaultNotesLogComputer.TabIndex = 4;
      this.tbCRMDefaultNotesLogComputer.TabStop = false;
      this.tbCRMDefaultNotesLogComputer.TextOld = (string) null;
      this.lblCRMDefaultNotesLogDatum.AutoSize = true;
      this.lblCRMDefaultNotesLogDatum.ScriptaTextDUT = (string) null;
      this.lblCRMDefaultNotesLogDatum.ScriptaTextENG = (string) null;
      this.lblCRMDefaultNotesLogDatum.ContextHelpID = "lblCRMDefaultNotesLogDatum";
      this.lblCRMDefaultNotesLogDatum.Location = new System.Drawing.Point(700, 60);
      this.lblCRMDefaultNotesLogDatum.Margin = new Padding(4, 0, 4, 0);
      this.lblCRMDefaultNotesLogDatum.Name = "lblCRMDefaultNotesLogDatum";
      this.lblCRMDefaultNotesLogDatum.ScriptaDatum = new DateTime(0L);
      this.lblCRMDefaultNotesLogDatum.ScriptaVeld = true;
      this.lblCRMDefaultNotesLogDatum.Size = new System.Drawing.Size(73, 17);
      this.lblCRMDefaultNotesLogDatum.TabIndex = 5;
      this.lblCRMDefaultNotesLogDatum.Text = "LogDatum";
      this.tbCRMDefaultNotesLogDatum.ScriptaTextDUT = (string) null;
      this.tbCRMDefaultNotesLogDatum.ScriptaTextENG = (string) null;
      this.tbCRMDefaultNotesLogDatum.ContextHelpID = "tbCRMDefaultNotesLogDatum";
      this.tbCRMDefaultNotesLogDatum.Location = new System.Drawing.Point(800, 60);
      this.tbCRMDefaultNotesLogDatum.Margin = new Padding(4);
      this.tbCRMDefaultNotesLogDatum.Name = "tbCRMDefaultNotesLogDatum";
      this.tbCRMDefaultNotesLogDatum.ScriptaDbType = (string) null;
      this.tbCRMDefaultNotesLogDatum.ScriptaDoubleVeld = false;
      this.tbCRMDefaultNotesLogDatum.ScriptaHelpNummer = 0;
      this.tbCRMDefaultNotesLogDatum.ScriptaVeld = true;
      this.tbCRMDefaultNotesLogDatum.Size = new System.Drawing.Size(100, 22);
      this.tbCRMDefaultNotesLogDatum.TabIndex = 5;
      this.tbCRMDefaultNotesLogDatum.TabStop = false;
      this.tbCRMDefaultNotesLogDatum.TextOld = (string) null;
      this.lblCRMDefaultNotesLogGebruiker.AutoSize = true;
      this.lblCRMDefaultNotesLogGebruiker.ScriptaTextDUT = (string) null;
      this.lblCRMDefaultNotesLogGebruiker.ScriptaTextENG = (string) null;
      this.lblCRMDefaultNotesLogGebruiker.ContextHelpID = "lblCRMDefaultNotesLogGebruiker";
      this.lblCRMDefaultNotesLogGebruiker.Location = new System.Drawing.Point(700, 90);
      this.lblCRMDefaultNotesLogGebruiker.Margin = new Padding(4, 0, 4, 0);
      this.lblCRMDefaultNotesLogGebruiker.Name = "lblCRMDefaultNotesLogGebruiker";
      this.lblCRMDefaultNotesLogGebruiker.ScriptaDatum = new DateTime(0L);
      this.lblCRMDefaultNotesLogGebruiker.ScriptaVeld = true;
      this.lblCRMDefaultNotesLogGebruiker.Size = new System.Drawing.Size(95, 17);
      this.lblCRMDefaultNotesLogGebruiker.TabIndex = 6;
      this.lblCRMDefaultNotesLogGebruiker.Text = "LogGebruiker";
      this.tbCRMDefaultNotesLogGebruiker.ScriptaTextDUT = (string) null;
      this.tbCRMDefaultNotesLogGebruiker.ScriptaTextENG = (string) null;
      this.tbCRMDefaultNotesLogGebruiker.ContextHelpID = "tbCRMDefaultNotesLogGebruiker";
      this.tbCRMDefaultNotesLogGebruiker.Location = new System.Drawing.Point(800, 90);
      this.tbCRMDefaultNotesLogGebruiker.Margin = new Padding(4);
      this.tbCRMDefaultNotesLogGebruiker.Name = "tbCRMDefaultNotesLogGebruiker";
      this.tbCRMDefaultNotesLogGebruiker.ScriptaDbType = (string) null;
      this.tbCRMDefaultNotesLogGebruiker.ScriptaDoubleVeld = false;
      this.tbCRMDefaultNotesLogGebruiker.ScriptaHelpNummer = 0;
      this.tbCRMDefaultNotesLogGebruiker.ScriptaVeld = true;
      this.tbCRMDefaultNotesLogGebruiker.Size = new System.Drawing.Size(100, 22);
      this.tbCRMDefaultNotesLogGebruiker.TabIndex = 6;
      this.tbCRMDefaultNotesLogGebruiker.TabStop = false;
      this.tbCRMDefaultNotesLogGebruiker.TextOld = (string) null;
      this.lblCRMDefaultNotesNumber.AutoSize = true;
      this.lblCRMDefaultNotesNumber.ScriptaTextDUT = (string) null;
      this.lblCRMDefaultNotesNumber.ScriptaTextENG = (string) null;
      this.lblCRMDefaultNotesNumber.ContextHelpID = "lblCRMDefaultNotesNumber";
      this.lblCRMDefaultNotesNumber.Location = new System.Drawing.Point(700, 120);
      this.lblCRMDefaultNotesNumber.Margin = new Padding(4, 0, 4, 0);
      this.lblCRMDefaultNotesNumber.Name = "lblCRMDefaultNotesNumber";
      this.lblCRMDefaultNotesNumber.ScriptaDatum = new DateTime(0L);
      this.lblCRMDefaultNotesNumber.ScriptaVeld = true;
      this.lblCRMDefaultNotesNumber.Size = new System.Drawing.Size(58, 17);
      this.lblCRMDefaultNotesNumber.TabIndex = 7;
      this.lblCRMDefaultNotesNumber.Text = "Number";
      this.tbCRMDefaultNotesNumber.ScriptaTextDUT = (string) null;
      this.tbCRMDefaultNotesNumber.ScriptaTextENG = (string) null;
      this.tbCRMDefaultNotesNumber.ContextHelpID = "tbCRMDefaultNotesNumber";
      this.tbCRMDefaultNotesNumber.Location = new System.Drawing.Point(800, 120);
      this.tbCRMDefaultNotesNumber.Margin = new Padding(4);
      this.tbCRMDefaultNotesNumber.Name = "tbCRMDefaultNotesNumber";
      this.tbCRMDefaultNotesNumber.ScriptaDbType = (string) null;
      this.tbCRMDefaultNotesNumber.ScriptaDoubleVeld = false;
      this.tbCRMDefaultNotesNumber.ScriptaHelpNummer = 0;
      this.tbCRMDefaultNotesNumber.ScriptaVeld = true;
      this.tbCRMDefaultNotesNumber.Size = new System.Drawing.Size(100, 22);
      this.tbCRMDefaultNotesNumber.TabIndex = 7;
      this.tbCRMDefaultNotesNumber.TabStop = false;
      this.tbCRMDefaultNotesNumber.TextOld = (string) null;
      this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1265, 389);
      this.Controls.Add(this.cbCRMDefaultNotesActive);
      this.Controls.Add(this.lblCRMDefaultNotesCode);
      this.Controls.Add(this.tbCRMDefaultNotesCode);
      this.Controls.Add(this.lblCRMDefaultNotesContent);
      this.Controls.Add(this.tbCRMDefaultNotesContent);
      this.Controls.Add(this.lblCRMDefaultNotesLogComputer);
      this.Controls.Add(this.tbCRMDefaultNotesLogComputer);
      this.Controls.Add(this.lblCRMDefaultNotesLogDatum);
      this.Controls.Add(this.tbCRMDefaultNotesLogDatum);
      this.Controls.Add(this.lblCRMDefaultNotesLogGebruiker);
      this.Controls.Add(this.tbCRMDefaultNotesLogGebruiker);
      this.Controls.Add(this.lblCRMDefaultNotesNumber);
      this.Controls.Add(this.tbCRMDefaultNotesNumber);
      this.Name = nameof (FrmCRMDefaultNotesMaint);
      this.Text = nameof (FrmCRMDefaultNotesMaint);
      this.Load += new EventHandler(this.FrmCRMDefaultNotesMaint_Load);
      this.Controls.SetChildIndex(this.tbCRMDefaultNotesNumber, 0);
      this.Controls.SetChildIndex(this.lblCRMDefaultNotesNumber, 0);
      this.Controls.SetChildIndex(this.tbCRMDefaultNotesLogGebruiker, 0);
      this.Controls.SetChildIndex(this.lblCRMDefaultNotesLogGebruiker, 0);
      this.Controls.SetChildIndex(this.tbCRMDefaultNotesLogDatum, 0);
      this.Controls.SetChildIndex(this.lblCRMDefaultNotesLogDatum, 0);
      this.Controls.SetChildIndex(this.tbCRMDefaultNotesLogComputer, 0);
      this.Controls.SetChildIndex(this.lblCRMDefaultNotesLogComputer, 0);
      this.Controls.SetChildIndex(this.tbCRMDefaultNotesContent, 0);
      this.Controls.SetChildIndex(this.lblCRMDefaultNotesContent, 0);
      this.Controls.SetChildIndex(this.tbCRMDefaultNotesCode, 0);
      this.Controls.SetChildIndex(this.lblCRMDefaultNotesCode, 0);
      this.Controls.SetChildIndex(this.cbCRMDefaultNotesActive, 0);
      this.Controls.SetChildIndex(this.knSluit, 0);
      this.Controls.SetChildIndex(this.knBewaar, 0);
      this.dtCustomer.EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
