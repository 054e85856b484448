/*
 * A field-picker dialog. Each time it is shown, it clears the last choice and loads the field
 * list. Kies, Enter or a double-click on a row stores the selected VeldNaam between percent signs
 * and closes with OK. Annuleer or Escape closes it with the choice left empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BeterSysUtil
{
    /// <summary>
    /// Keuze van een samenvoegveld (dialoog): een dubbelklik op een veld of Kies zet "%Veld%" in EmailVeldSelected en sluit;
    /// Annuleer laat EmailVeldSelected leeg.
    /// </summary>
    public class FrmBSUEMailVeldenSelect : Form
    {
        private DataGridView dgvVelden;
        private Button knKies;
        private Button knAnnuleer;

        public string EmailVeldSelected { get; set; } = "";

        public FrmBSUEMailVeldenSelect()
        {
            InitializeComponent();
        }

        private void FrmBSUEMailVeldenSelect_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            EmailVeldSelected = "";
            // The list is built only on the first showing; later showings of the same instance
            // reuse it.
            if (dgvVelden.DataSource == null)
                dgvVelden.DataSource = VindVelden.VindenVelden(new clVervangVelden());
        }

        private void Kies()
        {
            if (dgvVelden.CurrentRow == null) return;
            EmailVeldSelected = "%" + dgvVelden.CurrentRow.Cells["VeldNaam"].Value + "%";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvVelden_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicking a header picks nothing.
            if (e.RowIndex > -1) Kies();
        }

        private void knKies_Click(object sender, EventArgs e)
        {
            Kies();
        }

        private void knAnnuleer_Click(object sender, EventArgs e)
        {
            EmailVeldSelected = "";
            Close();
        }

        private void InitializeComponent()
        {
            this.dgvVelden = new DataGridView();
            this.knKies = new Button();
            this.knAnnuleer = new Button();
            this.SuspendLayout();
            // 
            // dgvVelden
            // 
            this.dgvVelden.AllowUserToAddRows = false;
            this.dgvVelden.AllowUserToDeleteRows = false;
            this.dgvVelden.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvVelden.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvVelden.Location = new Point(12, 41);
            this.dgvVelden.MultiSelect = false;
            this.dgvVelden.Name = "dgvVelden";
            this.dgvVelden.ReadOnly = true;
            this.dgvVelden.RowHeadersVisible = false;
            this.dgvVelden.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvVelden.Size = new Size(560, 330);
            this.dgvVelden.TabIndex = 0;
            this.dgvVelden.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvVelden_CellDoubleClick);
            // 
            // knKies
            // 
            this.knKies.Location = new Point(12, 12);
            this.knKies.Name = "knKies";
            this.knKies.Size = new Size(75, 23);
            this.knKies.TabIndex = 1;
            this.knKies.Text = "&Kies";
            this.knKies.Click += new EventHandler(this.knKies_Click);
            // 
            // knAnnuleer
            // 
            this.knAnnuleer.Location = new Point(93, 12);
            this.knAnnuleer.Name = "knAnnuleer";
            this.knAnnuleer.Size = new Size(75, 23);
            this.knAnnuleer.TabIndex = 2;
            this.knAnnuleer.Text = "&Annuleer";
            this.knAnnuleer.Click += new EventHandler(this.knAnnuleer_Click);
            // 
            // FrmBSUEMailVeldenSelect
            // 
            this.AcceptButton = this.knKies;
            this.CancelButton = this.knAnnuleer;
            this.ClientSize = new Size(584, 383);
            this.Controls.Add(this.dgvVelden);
            this.Controls.Add(this.knKies);
            this.Controls.Add(this.knAnnuleer);
            this.Name = "FrmBSUEMailVeldenSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kies een veld";
            this.VisibleChanged += new EventHandler(this.FrmBSUEMailVeldenSelect_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
