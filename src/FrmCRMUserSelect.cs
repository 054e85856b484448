/*
 * Lists the active users of the current branch in a read-only grid with a Kies button column. A
 * click on that button, or a double-click anywhere in a row, stores the row's Gebruikersnaam in
 * GebruikerGekozen, sets DialogResult to OK and closes. Annuleren, also reached by Escape through
 * CancelButton, closes with DialogResult Cancel and an empty choice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace GalsaVio
{
    /// <summary>
    /// Dialog to pick a user (ShowDialog / Dispose): the active users of this branch from
    /// BSccGebruikers. GebruikerGekozen holds the chosen login name, "" when the dialog is left
    /// without a choice.
    /// </summary>
    public class FrmCRMUserSelect : Form
    {
        public string GebruikerGekozen = "";        // "" when nothing was chosen

        public FrmCRMUserSelect()
        {
            InitializeComponent();
        }

        private void FrmCRMUserSelect_Load(object sender, EventArgs e)
        {
            // Only active users of the current branch can take over actions.
            DataTable dtGebruikers = ScriptaMySql.dtParameters("Select Gebruikersnaam, Initialen from BSccGebruikers where Actief = 1 and Vestiging = @Vestiging order by Gebruikersnaam;",
                new Dictionary<string, object> { { "@Vestiging", Program.Vestiging } });

            dgvGebruikers.DataSource = dtGebruikers;
            // AutoGenerateColumns is false, so binding adds no columns, and after the clear the
            // three added columns are the only ones.
            dgvGebruikers.Columns.Clear();
            // CellClick reads the cell "Gebruikersnaam" and the button "knKies" by name.
            ScriptaUtil.Formulieren.AddTekstKolom(dgvGebruikers, "Gebruikersnaam", "Gebruiker", "Gebruikersnaam", 20, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvGebruikers, "Initialen", "Initialen", "Initialen", 5, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddButtonKolom(dgvGebruikers, "knKies", "Kies", 5, "Kies deze gebruiker");
        }

        private void dgvGebruikers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports -1 and chooses nothing.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            if (dgvGebruikers.Columns[e.ColumnIndex].Name == "knKies")
            {
                // The cell is found by the column name given in AddTekstKolom, not by position.
                GebruikerGekozen = dgvGebruikers.Rows[e.RowIndex].Cells["Gebruikersnaam"].Value.ToString();
                // OK lets the caller of ShowDialog tell a choice from a cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void dgvGebruikers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a row counts as Kies on that row.
            if (e.RowIndex == -1) return;
            // The event arguments are rebuilt with the knKies column index, so the click handler's
            // button check passes whichever cell was double-clicked.
            dgvGebruikers_CellClick(sender, new DataGridViewCellEventArgs(dgvGebruikers.Columns["knKies"].Index, e.RowIndex));
        }

        private void knAnnuleren_Click(object sender, EventArgs e)
        {
            // Clears any earlier value; ShowDialog returns Cancel here through knAnnuleren's
            // DialogResult.
            GebruikerGekozen = "";
            Close();
        }

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;
        private ScriptaDataGridView dgvGebruikers;
        private ScriptaButton knAnnuleren;
        private ScriptaLabel label1;
        private ToolTip toolTip1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Here the grid is made read-only with full-row selection, both grid click events are
        /// wired, and Escape is tied to knAnnuleren.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvGebruikers = new ScriptaUtil.ScriptaDataGridView();
            this.knAnnuleren = new ScriptaUtil.ScriptaButton();
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGebruikers)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kies de gebruiker die de acties overneemt";
            // 
            // dgvGebruikers
            // 
            this.dgvGebruikers.AllowUserToAddRows = false;
            this.dgvGebruikers.AllowUserToDeleteRows = false;
            this.dgvGebruikers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGebruikers.AutoGenerateColumns = false;
            this.dgvGebruikers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGebruikers.Location = new System.Drawing.Point(12, 40);
            this.dgvGebruikers.Name = "dgvGebruikers";
            this.dgvGebruikers.ReadOnly = true;
            this.dgvGebruikers.RowHeadersWidth = 20;
            this.dgvGebruikers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGebruikers.Size = new System.Drawing.Size(360, 300);
            this.dgvGebruikers.TabIndex = 1;
            this.dgvGebruikers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGebruikers_CellClick);
            this.dgvGebruikers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGebruikers_CellDoubleClick);
            // 
            // knAnnuleren
            // 
            this.knAnnuleren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.knAnnuleren.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.knAnnuleren.Location = new System.Drawing.Point(297, 350);
            this.knAnnuleren.Name = "knAnnuleren";
            this.knAnnuleren.Size = new System.Drawing.Size(75, 23);
            this.knAnnuleren.TabIndex = 2;
            this.knAnnuleren.Text = "Annuleren";
            this.toolTip1.SetToolTip(this.knAnnuleren, "Sluit zonder een gebruiker te kiezen");
            this.knAnnuleren.UseVisualStyleBackColor = true;
            this.knAnnuleren.Click += new System.EventHandler(this.knAnnuleren_Click);
            // 
            // FrmCRMUserSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.knAnnuleren;
            this.ClientSize = new System.Drawing.Size(384, 385);
            this.Controls.Add(this.knAnnuleren);
            this.Controls.Add(this.dgvGebruikers);
            this.Controls.Add(this.label1);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "FrmCRMUserSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kies gebruiker";
            this.Load += new System.EventHandler(this.FrmCRMUserSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGebruikers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
