/*
 * Shows CRM result types in a selection grid and opens the maintenance form to edit an existing
 * type or create a new one. VulDGVAsync builds a SQL query over the result type table joined to
 * the clinic table, loads it into a DataTable and defines the grid's columns by hand. Clicking a
 * row's Bewerk button, or calling Nieuw, sets the inherited pubVulDGVonActivated flag and then
 * opens FrmCRMResultTypeMaint in a tab. The Activated handler is wired in InitializeComponent and
 * resets the title on every activation.
 */
namespace GalsaVio
{
    using CyraRaUtil;
    using CyraRaLayerBibliotheek;
    using ZendatixUtil;
    using CyraRaDataLayer;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class FrmCRMResultTypeSelect : FrmCRMBasisSelect
    {
        private System.ComponentModel.IContainer components;

        public FrmCRMResultTypeSelect()
        {
            InitializeComponent();
            tbFormulierNaam.Text = "Resultaat types";
            this.Name = "FrmCRMResultTypeSelect";
        }
        protected override async System.Threading.Tasks.Task VulDGVAsync()
        {
            // Both table names get Program.VestigingString spliced in after the BS prefix. The
            // left outer join keeps result types that have no matching clinic, and their clinic
            // columns come back null.
            string sqlResultTypes = "Select * from BS" + Program.VestigingString + "CRMResultTypes as ResultTypes "
                + " left outer join "
                + " BS" + Program.VestigingString + "Klinieken as Clinics "
                + " on ResultTypes.ResultTypeClinic = Clinics.KliniekNummer ";

            // The active filter is added only when rbActief is checked; otherwise active and
            // inactive types are listed together.
            if (rbActief.Checked == true)
                sqlResultTypes += " where ResultTypeActief = true ";


            // Rows are sorted by order number first, so two types that share an order number fall
            // back to alphabetical order by description.
            sqlResultTypes += " order by ResultTypeOrder, ResultTypeDescription;";

            DataTable dtResultTypes = await DataTabellen.dtAlgemeenAsync(sqlResultTypes);
            // Existing columns are cleared first so that reloading the grid does not stack a
            // second set of columns. With AutoGenerateColumns off, only the columns added below
            // are shown.
            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dtResultTypes;
            dgvSelect.pubSQLDGV = sqlResultTypes;

            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ResultTypeOrder", "Volgorde", "ResultTypeOrder", 10, 0, "Sortering op volgordenummer, bij gelijk volgordenummer op alfabet", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ResultTypeClinic", "Kliniek", "ResultTypeClinic", Program.ZendatixBreedte, 0, "", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "KliniekCode", "Kliniek", "KliniekCode", 10, 0, "", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ResultTypeDescription", "Omschrijving", "ResultTypeDescription", 50, 0, "", "L");
            ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "ResultCloseTraject", "Afsluiten", "ResultCloseTraject", 5,"Dit resultaattype sluit het traject af");
            ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "ResultLocationRequired", "Locatie", "ResultLocationRequired", 5, "Voor dit resultaattype is een locatie vereist");
            ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "ResultTypeEmail", "Email", "ResultTypeEmail", 5, "Stuur een email aan de klant bij dit resultaat");
            ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "ResultTypeTerugbellen", "Bellen", "ResultTypeTerugbellen", 5, "Maak een terugbelactie aan bij dit resultaat");
            ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "ResultTypeSuccess", "Succes", "ResultTypeSuccess", 5, "Traject succesvol afgesloten");
            ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "ResultCreateIntake", "Intake", "ResultCreateIntake", 5, "Maak een intake aan bij dit resultaat");
            ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "ResultCreateAfspraak", "Afspraak", "ResultCreateAfspraak", 5, "Maak een afspraak bij dit resultaat");                                 
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ResultTrajectStatus", "Status", "ResultTrajectStatus", Program.ZendatixBreedte, 0, "Status traject na dit resultaat", "L");
            // The Actief column appears only in the unfiltered view, since in the active-only view
            // every row would show it ticked.
            if (rbActief.Checked == false) ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "ResultTypeActief", "Actief", "ResultTypeActief", 5, "Resultaattype Actief");

            ZendatixUtil.Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk dit resultaatype");
            // ResultTypeNumber is added as a column because the click handler reads the key by
            // this column name.
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ResultTypeNumber", "Nummer", "ResultTypeNumber", Program.ZendatixBreedte, 0, "", "L");

           // VulKleurtjes is awaited only after the data is bound and the columns exist.
           await VulKleurtjes();
        }
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a row header or column header gives an index of -1, so such clicks are
            // ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            string ColumnName = ((DataGridView)sender).Columns[e.ColumnIndex].Name;
            string Nummer = dgvSelect.Rows[e.RowIndex].Cells["ResultTypeNumber"].Value.ToString();

            switch (ColumnName)
            {
                case "knBewerk":
                    pubVulDGVonActivated = true;
                    // The row key is converted to int and passed to the maintenance form as
                    // pubKeyValueInt.
                    CyraRaUtil.Formulieren.FormulierOpTabblad(new FrmCRMResultTypeMaint() { pubKeyValueInt = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["ResultTypeNumber"].Value) }, GalsaVioUtil.NaamAanroependTabblad(), "msAlgemeen", null, false); break;
            }


        }
        protected override void Nieuw()
        {
            // Unlike the edit path, a new type opens the form without a key, and this selection
            // form is minimised afterwards.
            pubVulDGVonActivated = true;
            CyraRaUtil.Formulieren.FormulierOpTabblad(new FrmCRMResultTypeMaint(), GalsaVioUtil.NaamAanroependTabblad(), "msAlgemeen", null, false);
            WindowState = FormWindowState.Minimized;
        }
        #region Resultaatformulier
        private void FrmCRMResultTypeSelect_Activated(object sender, EventArgs e)
        {           
            // The title set in the constructor is replaced by the form name on each activation,
            // and it is hidden unless the user is a Zendatix employee.
            tbFormulierNaam.Text = this.Name;
            if (Program.ZendatixMedewerker == false)
            {
                tbFormulierNaam.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, before the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the size and name settings, this wires the Activated handler; dtData is wrapped
        /// in BeginInit and EndInit around the setup.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)dtData).BeginInit();
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1017, 489);
            this.Name = "FrmCRMResultTypeSelect";
            this.Text = "FrmCRMResultTypeSelect";
            this.Activated += new EventHandler(this.FrmCRMResultTypeSelect_Activated);
            ((ISupportInitialize)dtData).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
