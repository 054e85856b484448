/*
 * Edits one CRM e-mail sender record. The Shown handler loads an existing record when
 * frmCRMEMailAfzenderNummer was set before the form is shown. Bewaar writes the form's fields back
 * through Formulieren.SaveStamgegevens and closes the form only when that call returns true. For a
 * record whose key box is still empty, Bewaar first fills the key, date, user and computer boxes,
 * which come from FrmCRMBasis. A counter beside the description shows its length and turns red
 * when it goes past 50 characters.
 */
using BeterSysDataLayer;
using BeterSysUtil;
using ScriptaUtil;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Formulieren = BeterSysUtil.Formulieren;

namespace GalsaVio
{
	public class FrmCRMEMailAfzenderMaint : FrmCRMBasis
	{
        #region Data
        private System.ComponentModel.IContainer components;
		private ScriptaUtil.ScriptaLabel label1;
		private ScriptaUtil.ScriptaTextBox tbCRMEMailAfzenderOmschrijving;
		private ScriptaUtil.ScriptaLabel label2;
		private ScriptaUtil.ScriptaTextBox tbCRMEMailAfzenderAdres;
		private ScriptaUtil.ScriptaCheckBox cbActief;
		private ScriptaUtil.ScriptaTextBox tbLengteOmschrijving;
		private ScriptaUtil.ScriptaLabel label3;
		private ScriptaUtil.ScriptaTextBox tbCRMEMailAfzenderDisplayName;
        /// <summary>
        /// Stays -1 for a new record; the select form sets it through an object initializer, so it
        /// must be set before Shown fires.
        /// </summary>
        public int frmCRMEMailAfzenderNummer = -1;
        #endregion
        public FrmCRMEMailAfzenderMaint()
        {
            InitializeComponent();
        }

        protected override async Task<bool> Bewaar()
		{
			// An empty key marks a record that has never been saved, so only new records get a key
			// and the creation stamps.
			if (tbKeyValue.Text == "") 
			{
                tbKeyValue.Text = (await DataTabellen.HaalSysteemTabelIntOpNaam("CRMKliniekNummer")).ToString();
                tbDatum.Text = System.DateTime.Today.ToShortDateString();
				tbGebruiker.Text = Program.Gebruiker;
				tbComputer.Text = System.Environment.MachineName;
			}
			// Sluit runs only on a successful save, which leaves the form open after a failed one,
			// while Bewaar itself returns true in both cases.
			if (await Formulieren.SaveStamgegevens(this, Program.Vestiging)) {
				Sluit();
			}
			return true;
		}
		private void tbCRMEMailAfzenderOmschrijving_TextChanged(object sender, EventArgs e)
		{
			tbLengteOmschrijving.Text = tbCRMEMailAfzenderOmschrijving.Text.Length.ToString();
			// A length of 51 or more turns red and 50 or less turns green, which matches the
			// 50-character limit in the tooltip.
			if (Convert.ToInt32(tbLengteOmschrijving.Text) > 50)
			{
				tbLengteOmschrijving.BackColor = Color.Red;
			}
			else
			{
				tbLengteOmschrijving.BackColor = Color.LightGreen;
			}


		}
		

		private void tbKeyValue_TextChanged(object sender, EventArgs e)
		{

		}

		private async void FrmCRMEMailAfzenderMaint_Shown(object sender, EventArgs e)
		{
			// Any number of 0 or higher loads that record; the form's Name is passed along with
			// it.
			if (frmCRMEMailAfzenderNummer > -1)
			{
				await Formulieren.LaadStamgegevens(this, frmCRMEMailAfzenderNummer, Program.Vestiging, Name);
			}

		}
        #region Windows Form Designer generated code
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
			this.label1 = new ScriptaUtil.ScriptaLabel();
			this.tbCRMEMailAfzenderOmschrijving = new ScriptaUtil.ScriptaTextBox();
			this.label2 = new ScriptaUtil.ScriptaLabel();
			this.tbCRMEMailAfzenderAdres = new ScriptaUtil.ScriptaTextBox();
			this.cbActief = new ScriptaUtil.ScriptaCheckBox();
			this.tbLengteOmschrijving = new ScriptaUtil.ScriptaTextBox();
			this.label3 = new ScriptaUtil.ScriptaLabel();
			this.tbCRMEMailAfzenderDisplayName = new ScriptaUtil.ScriptaTextBox();
			((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
			this.SuspendLayout();
			this.tbKeyValue.TextChanged += new System.EventHandler(this.tbKeyValue_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 71);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Omschrijving";
			// 
			// tbCRMEMailAfzenderOmschrijving
			// 
			this.tbCRMEMailAfzenderOmschrijving.Location = new System.Drawing.Point(93, 69);
			this.tbCRMEMailAfzenderOmschrijving.Name = "tbCRMEMailAfzenderOmschrijving";
			this.tbCRMEMailAfzenderOmschrijving.Size = new System.Drawing.Size(250, 20);
			this.tbCRMEMailAfzenderOmschrijving.TabIndex = 11;
			this.ScriptaTip1.SetToolTip(this.tbCRMEMailAfzenderOmschrijving, "Maximale lengte 50 tekens");
			this.tbCRMEMailAfzenderOmschrijving.TextChanged += new System.EventHandler(this.tbCRMEMailAfzenderOmschrijving_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 97);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "EMail adres";
			// 
			// tbCRMEMailAfzenderAdres
			// 
			this.tbCRMEMailAfzenderAdres.Location = new System.Drawing.Point(93, 95);
			this.tbCRMEMailAfzenderAdres.Name = "tbCRMEMailAfzenderAdres";
			this.tbCRMEMailAfzenderAdres.Size = new System.Drawing.Size(531, 20);
			this.tbCRMEMailAfzenderAdres.TabIndex = 13;
			// 
			// cbActief
			// 
			this.cbActief.AutoSize = true;
			this.cbActief.Location = new System.Drawing.Point(93, 152);
			this.cbActief.Name = "cbActief";
			this.cbActief.Size = new System.Drawing.Size(53, 17);
			this.cbActief.TabIndex = 14;
			this.cbActief.Text = "Actief";
			this.cbActief.UseVisualStyleBackColor = true;
			// 
			// tbLengteOmschrijving
			// 
			this.tbLengteOmschrijving.Enabled = false;
			this.tbLengteOmschrijving.Location = new System.Drawing.Point(351, 68);
			this.tbLengteOmschrijving.Name = "tbLengteOmschrijving";
			this.tbLengteOmschrijving.Size = new System.Drawing.Size(36, 20);
			this.tbLengteOmschrijving.TabIndex = 15;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 123);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 13);
			this.label3.TabIndex = 16;
			this.label3.Text = "Displayname";
			// 
			// tbCRMEMailAfzenderDisplayName
			// 
			this.tbCRMEMailAfzenderDisplayName.Location = new System.Drawing.Point(93, 121);
			this.tbCRMEMailAfzenderDisplayName.Name = "tbCRMEMailAfzenderDisplayName";
			this.tbCRMEMailAfzenderDisplayName.Size = new System.Drawing.Size(531, 20);
			this.tbCRMEMailAfzenderDisplayName.TabIndex = 17;
			this.ScriptaTip1.SetToolTip(this.tbCRMEMailAfzenderDisplayName, "De naam die als afzender in de inbox van de ontvanger komt");
			// 
			// FrmCRMEMailAfzenderMaint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(949, 316);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.tbCRMEMailAfzenderDisplayName);
			this.Controls.Add(this.tbLengteOmschrijving);
			this.Controls.Add(this.cbActief);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbCRMEMailAfzenderAdres);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbCRMEMailAfzenderOmschrijving);
			this.Name = "FrmCRMEMailAfzenderMaint";
			this.Text = "FrmCRMEMailAfzenderMaint";
			this.Shown += new System.EventHandler(this.FrmCRMEMailAfzenderMaint_Shown);
			this.Controls.SetChildIndex(this.tbCRMEMailAfzenderOmschrijving, 0);
			this.Controls.SetChildIndex(this.label1, 0);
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
			this.Controls.SetChildIndex(this.tbCRMEMailAfzenderAdres, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.cbActief, 0);
			this.Controls.SetChildIndex(this.tbLengteOmschrijving, 0);
			this.Controls.SetChildIndex(this.tbCRMEMailAfzenderDisplayName, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

    }
}
