/*
 * Shows every row of the branch-specific CRMContactTemp table, sorted by ContactTempOmschrijving,
 * in the inherited select grid. The grid has four columns: number, ContactTempOmschrijving, and
 * the active and default flags. No rbActief filter, edit button or cell click handling is defined
 * here.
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
    public class FrmCRMContactTempSelect : FrmCRMBasisSelect
    {
        private IContainer components = null;

        public FrmCRMContactTempSelect()
        {
            this.InitializeComponent();
            this.tbFormulierNaam.Text = "Contact temperatuur";
        }
        protected override async Task VulDGVAsync()
        {
            // The query is awaited before any grid change, so the old rows stay visible until the
            // new table arrives.
            DataTable dt = await CyraRaUtil.DataTabellen.dtAlgemeenAsync("Select * from BS" + Program.VestigingString + "CRMContactTemp order by ContactTempOmschrijving");
            // The binding is dropped before the columns are cleared, and the new table is bound
            // before the explicit columns are added.
            this.dgvSelect.DataSource = null;
            this.dgvSelect.Columns.Clear();
            this.dgvSelect.DataSource = dt;
            // ZendatixBreedte is unqualified here, so it resolves to a member in scope for this
            // form rather than the Program value used by the other select forms.
            Formulieren.AddTekstKolom(this.dgvSelect, "ContactTemp", "Nummer", "ContactTemp", ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "ContactTempOmschrijving", "Omschrijving", "ContactTempOmschrijving", 30, 0, "", "L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(this.dgvSelect, "ContactTempActief", "Actief", "ContactTempActief", 10, "Is deze temperatuur nog actief?", false);
            Formulieren.AddCheckBoxKolom(this.dgvSelect, "ContactTempDefault", "Default", "ContactTempDefault", 10, "Standaard contacttemperatuur", false);
        }
        protected override void Nieuw()
        {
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "FrmCRMContactTempSelect";
        }
    }
}
