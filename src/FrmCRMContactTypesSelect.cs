/*
 * Lists contact types from the branch-specific CRMContactTypes table, optionally only the active
 * ones, and opens FrmCRMContactTypesMaint on a tab. The form opens blank from Nieuw, or for the
 * clicked row from the edit button. Both paths pass a string[] Tag of { key, this form's Name },
 * and the maintenance form loads a record only when the first element is not empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CyraRaDataLayer;
using ZendatixUtil;

namespace GalsaVio
{
	public class FrmCRMContactTypesSelect : FrmCRMBasisSelect
	{
		private IContainer components = null;

		public FrmCRMContactTypesSelect()
		{
			this.InitializeComponent();
		}
        protected override async Task VulDGVAsync()
        {
            string strSQL = "Select * from BS" + Program.VestigingString + "CRMContactTypes";
            if (this.rbActief.Checked)
            {
                strSQL += " where ContactTypeActief = true ";
            }

            // The order clause is appended after the optional filter, so both forms stay valid
            // SQL, for example "... where ContactTypeActief = true  order by
            // ContactTypeDescription;".
            strSQL += " order by ContactTypeDescription;";

            DataTable dt = await CyraRaUtil.DataTabellen.dtAlgemeenAsync(strSQL);
            this.dgvSelect.Columns.Clear();
            this.dgvSelect.DataSource = dt;
            Formulieren.AddTekstKolom(this.dgvSelect, "ContactTypeDescription", "Omschrijving", "ContactTypeDescription", 50, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "ContactType", "Type", "ContactType", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(this.dgvSelect, "ContactTypeDefault", "Std", "ContactTypeDefault", 10, "Standaard contacttype", false);
            // The Actief column is added only when inactive rows can appear, because with the
            // filter on every listed row is active.
            if (this.rbActief.Checked == false) Formulieren.AddCheckBoxKolom(this.dgvSelect, "ContactTypeActief", "Actief", "ContactTypeActief", 10, "Contact type actief", false);
            Formulieren.AddButtonKolom(this.dgvSelect, "knEdit", "Bewerk", 10, "Bewerk dit contact type");
        }

        protected override void Nieuw()
        {
            CyraRaUtil.Formulieren.FormulierOpTabblad(new FrmCRMContactTypesMaint(), "CRM ContactTypes", "msAlgemeen", new string[]
            {
                "",
                base.Name
            }, false);
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
			{
				return;
			}
            // The key is read for any data cell clicked, before the column is checked, so a click
            // on any column needs a ContactType value in that row.
            string strPK = this.dgvSelect.Rows[e.RowIndex].Cells["ContactType"].Value.ToString();
            if (this.dgvSelect.Columns[e.ColumnIndex].Name == "knEdit")
            {
                string[] arrTag = new string[]
                {
                    strPK,
                    base.Name
                };
                CyraRaUtil.Formulieren.FormulierOpTabblad(new FrmCRMContactTypesMaint(), "CRM ContactTypes", "msAlgemeen", arrTag, false);
            }
        }
        private void FrmCRMContactTypesSelect_Shown(object sender, EventArgs e)
        {
            // The title is set on Shown rather than in the constructor.
            this.tbFormulierNaam.Text = "ContactType Select";
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((ISupportInitialize)this.dtData).BeginInit();
			base.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1017, 489);
			base.Name = "FrmCRMContactTypesSelect";
			this.Text = "FrmCRMContactTypesSelect";
			this.Shown += new EventHandler(this.FrmCRMContactTypesSelect_Shown);
			((ISupportInitialize)this.dtData).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
