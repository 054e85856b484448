/*
 * Maintains one treatment category record with a code, a name and an active flag, whose controls
 * are laid out in InitializeComponent. On Load, a key of zero or more is loaded into the form
 * through LaadStamgegevens. Bewaar runs the checks, and for a new record it fills the key and the
 * audit fields. It then saves the form through SaveStamgegevens2014 and closes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BeterSysUtil;
using ScriptaUtil;
using System.Drawing;
using System.Data.Common;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace GalsaVio
{
	public class FrmBSCRMBehandelCategorieMaint : FrmCRMBasis
	{

		#region Initialize

		private ScriptaLabel scriptaLabel1;
		private ScriptaTextBox tbBehandelCategorieCode;
		private ScriptaTextBox tbBehandelcategorieOmschrijving;
		private ScriptaLabel scriptaLabel2;
		private ScriptaCheckBox cbActief;

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.scriptaLabel1 = new ScriptaLabel();
			this.tbBehandelCategorieCode = new ScriptaTextBox();
			this.tbBehandelcategorieOmschrijving = new ScriptaTextBox();
			this.scriptaLabel2 = new ScriptaLabel();
			this.cbActief = new ScriptaCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
			this.SuspendLayout();
			// 
			// scriptaLabel1
			// 
			this.scriptaLabel1.AutoSize = true;
			this.scriptaLabel1.ScriptaTextDUT = null;
			this.scriptaLabel1.ScriptaTextENG = null;
			this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
			this.scriptaLabel1.Location = new System.Drawing.Point(31, 93);
			this.scriptaLabel1.Name = "scriptaLabel1";
			this.scriptaLabel1.ScriptaDatum = new System.DateTime(0L);
			this.scriptaLabel1.ScriptaVeld = false;
			this.scriptaLabel1.Size = new System.Drawing.Size(41, 16);
			this.scriptaLabel1.TabIndex = 10;
			this.scriptaLabel1.Text = "Code";
			// 
			// tbBehandelCategorieCode
			// 
			this.tbBehandelCategorieCode.ScriptaTextDUT = null;
			this.tbBehandelCategorieCode.ScriptaTextENG = null;
			this.tbBehandelCategorieCode.ContextHelpID = "tbBehandelCategorieCode";
			this.tbBehandelCategorieCode.ScriptaDbType = null;
			this.tbBehandelCategorieCode.Location = new System.Drawing.Point(145, 90);
			this.tbBehandelCategorieCode.Name = "tbBehandelCategorieCode";
			this.tbBehandelCategorieCode.ScriptaHelpNummer = 0;
			this.tbBehandelCategorieCode.ScriptaVeld = false;
			this.tbBehandelCategorieCode.Size = new System.Drawing.Size(100, 22);
			this.tbBehandelCategorieCode.TabIndex = 11;
			this.tbBehandelCategorieCode.TextOld = null;
			this.ScriptaTip1.SetToolTip(this.tbBehandelCategorieCode, "Behandelcategorie code (sorteervolgorde, max 10 tekens)");
			// 
			// tbBehandelcategorieOmschrijving
			// 
			this.tbBehandelcategorieOmschrijving.ScriptaTextDUT = null;
			this.tbBehandelcategorieOmschrijving.ScriptaTextENG = null;
			this.tbBehandelcategorieOmschrijving.ContextHelpID = "scriptaTextBox1";
			this.tbBehandelcategorieOmschrijving.ScriptaDbType = null;
			this.tbBehandelcategorieOmschrijving.Location = new System.Drawing.Point(145, 118);
			this.tbBehandelcategorieOmschrijving.Name = "tbBehandelcategorieOmschrijving";
			this.tbBehandelcategorieOmschrijving.ScriptaHelpNummer = 0;
			this.tbBehandelcategorieOmschrijving.ScriptaVeld = false;
			this.tbBehandelcategorieOmschrijving.Size = new System.Drawing.Size(473, 22);
			this.tbBehandelcategorieOmschrijving.TabIndex = 13;
			this.tbBehandelcategorieOmschrijving.TextOld = null;
			this.ScriptaTip1.SetToolTip(this.tbBehandelcategorieOmschrijving, "Naam van de behandelcategorie (max 100 tekens)");
			// 
			// scriptaLabel2
			// 
			this.scriptaLabel2.AutoSize = true;
			this.scriptaLabel2.ScriptaTextDUT = null;
			this.scriptaLabel2.ScriptaTextENG = null;
			this.scriptaLabel2.ContextHelpID = "scriptaLabel1";
			this.scriptaLabel2.Location = new System.Drawing.Point(31, 121);
			this.scriptaLabel2.Name = "scriptaLabel2";
			this.scriptaLabel2.ScriptaDatum = new System.DateTime(0L);
			this.scriptaLabel2.ScriptaVeld = false;
			this.scriptaLabel2.Size = new System.Drawing.Size(45, 16);
			this.scriptaLabel2.TabIndex = 12;
			this.scriptaLabel2.Text = "Naam";
			// 
			// cbActief
			// 
			this.cbActief.Adjustable = false;
			this.cbActief.AutoSize = true;
			this.cbActief.Checked = true;
			this.cbActief.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbActief.ContextHelpID = "cbActief";
			this.cbActief.Location = new System.Drawing.Point(34, 160);
			this.cbActief.Name = "cbActief";
			this.cbActief.ScriptaBevoegdheidNummer = 0;
			this.cbActief.ScriptaVeld = false;
			this.cbActief.Size = new System.Drawing.Size(60, 20);
			this.cbActief.TabIndex = 14;
			this.cbActief.Text = "Actief";
			this.cbActief.UseVisualStyleBackColor = true;
			// 
			// FrmBSCRMBehandelCategorieMaint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1265, 389);
			this.Controls.Add(this.cbActief);
			this.Controls.Add(this.tbBehandelcategorieOmschrijving);
			this.Controls.Add(this.scriptaLabel2);
			this.Controls.Add(this.tbBehandelCategorieCode);
			this.Controls.Add(this.scriptaLabel1);
			this.Name = "FrmBSCRMBehandelCategorieMaint";
			this.Text = "FrmBSCRMBehandelCategorieMaint";
			this.Load += new System.EventHandler(this.FrmBSCRMBehandelCategorieMaint_Load);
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
			this.Controls.SetChildIndex(this.scriptaLabel1, 0);
			this.Controls.SetChildIndex(this.tbBehandelCategorieCode, 0);
			this.Controls.SetChildIndex(this.scriptaLabel2, 0);
			this.Controls.SetChildIndex(this.tbBehandelcategorieOmschrijving, 0);
			this.Controls.SetChildIndex(this.cbActief, 0);
			((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		public FrmBSCRMBehandelCategorieMaint()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}


		/// <summary>
		/// Checks run in order (code length, name length, category 10 kept active); any failure shows
		/// a message and returns false before anything is saved.
		/// </summary>
		protected override async Task<bool> Bewaar()
		{
            // The default category 10 keeps its two-character code ND.
            if (tbBehandelCategorieCode.Text.Length < 3 && tbKeyValue.Text != "10")
			{
				ScriptaMessageBoxNew.Show("Geef een code van minimaal 3 tekens, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
				return false;
			}
            // The ten-character minimum for the name holds for every record, category 10 included.
            if (tbBehandelcategorieOmschrijving.Text.Length < 10)
			{
				ScriptaMessageBoxNew.Show("Geef een naam van minimaal 10 tekens, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
				return false;
			}
            // Category 10 may be edited but not made inactive. This check comes after the length
            // checks, so only the first failing check shows its message.
            if (tbKeyValue.Text == "10" && !cbActief.Checked)
            {
                ScriptaMessageBoxNew.Show("Behandelcategorie code Niet Gedefinieerd mag niet op non-actief gezet worden, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }

            // An empty key marks a new record, so only then are the number, user, date and
            // computer set. An edited record keeps the values it was loaded with.
            if (tbKeyValue.Text == "")
			{
				// The key comes from the system table entry named BehandelCategorieNummer rather
				// than from the grid.
				tbKeyValue.Text = (await DataTabellen.HaalSysteemTabelIntOpNaam("BehandelCategorieNummer")).ToString();
				tbGebruiker.Text = Program.Gebruiker;
				tbDatum.Text = DateTime.Today.ToShortDateString();
				tbComputer.Text = Environment.MachineName;
			}
			await BeterSysUtil.Formulieren.SaveStamgegevens2014(this);
			// The form is closed only after the save has been awaited.
			Sluit();
			return true;
		}

		private async void FrmBSCRMBehandelCategorieMaint_Load(Object sender, EventArgs e)
		{
			// With a negative key nothing is loaded, so the fields keep their designer defaults,
			// such as cbActief being checked.
			if (pubKeyValueInt > -1)
			{
				await BeterSysUtil.Formulieren.LaadStamgegevens(this, pubKeyValueInt, Program.Vestiging, Name);
			}
		}
	}
}
