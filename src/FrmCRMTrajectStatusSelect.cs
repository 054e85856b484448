/*
 * Lists every CRM trajectory status ordered by its sort code. It opens the status maintenance form
 * from the Bewerk button or from Nieuw. On Load it makes sure a placeholder status with key 0
 * exists before setting the form title. SqlTekst doubles backslashes and single quotes in the user
 * and machine names placed in that insert.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZendatixUtil;

namespace GalsaVio
{
    public partial class FrmCRMTrajectStatusSelect : FrmCRMBasisSelect
    {
        public FrmCRMTrajectStatusSelect()
        {
            InitializeComponent();
        }

        protected override async Task VulDGVAsync()
        {
            // No active filter here: every status row is listed.
            string sqlTrajectStatus = "Select * from BS" + Program.VestigingString + "CRMTrajectStatus order by StatusSorteerCode;";

            DataTable dtTrajectStatus = await CyraRaUtil.DataTabellen.dtAlgemeenAsync(sqlTrajectStatus);
            // Columns are cleared before rebinding because each refresh adds them again.
            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dtTrajectStatus;
            dgvSelect.pubSQLDGV = sqlTrajectStatus;

            Formulieren.AddTekstKolom(dgvSelect, "StatusSorteerCode", "Code", "StatusSorteerCode", 10, 0,
                "Trajectstatussen worden gesorteerd op deze code", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "StatusOmschrijving", "StatusOmschrijving", "StatusOmschrijving", 50, 0,
                "", "L", false, true, false, false, "");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze CRM Trajectstatus definitie");
            Formulieren.AddTekstKolom(dgvSelect, "CRMTrajectStatus", "Status", "CRMTrajectStatus", Program.ZendatixBreedte, 0,
                "", "L", false, true, false, false, "");
            await VulKleurtjes();
        }

        /// <summary>
        /// Header clicks (index -1) are ignored. The key is read from the CRMTrajectStatus cell on
        /// any cell click, but only the knBewerk column uses it.
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            string Kolom = dgvSelect.Columns[e.ColumnIndex].Name;
            string Keyvalue = dgvSelect.Rows[e.RowIndex].Cells["CRMTrajectStatus"].Value.ToString();

            if (Kolom == "knBewerk")
            {
                FrmCRMTrajectStatusMaint frmMaint = new FrmCRMTrajectStatusMaint();
                // Convert.ToInt32 throws if the key cell is not numeric.
                frmMaint.pubKeyValueInt = Convert.ToInt32(Keyvalue);

                // The array's first element is the key, matching what the maintenance form's Shown
                // handler parses from Tag.
                CyraRaUtil.Formulieren.FormulierOpTabblad(frmMaint, "CRMTrajectStatus", "msAlgemeen", new string[] { Keyvalue, Name });
            }
        }

        protected override void Nieuw()
        {
            // Passes no key, so a save from that form with an empty key takes a new number in
            // Bewaarformulier.
            CyraRaUtil.Formulieren.FormulierOpTabblad(new FrmCRMTrajectStatusMaint(), "CRMTrajectStatus", "msAlgemeen");
        }

        private async void FrmCRMTrajectStatusSelect_Load(object sender, EventArgs e)
        {
            // With MySQL's ON DUPLICATE KEY UPDATE, an existing row 0 only has its description
            // reset to 'Niet gedefinieerd'. Its sort code, date and user stay as they were.
            await CyraRaUtil.Formulieren.RunSQLAsync(
                "Insert into BS" + Program.VestigingString + "CRMTrajectStatus " +
                "(CRMTrajectStatus, StatusOmschrijving, StatusSorteerCode, Datum, Gebruiker, Computer) " +
                "values " +
                "(0, 'Niet gedefinieerd', 'ZZZZ'," +
                ZendatixMySql.MaakMySqlDatum(DateTime.Today) +
                ", '" + SqlTekst(Program.Gebruiker) + "','" + SqlTekst(Environment.MachineName) + "') " +
                " ON DUPLICATE KEY UPDATE StatusOmschrijving = 'Niet gedefinieerd';");
            
            tbFormulierNaam.Text = "Traject status";
        }

        /// <summary>
        /// Null becomes an empty string; backslashes and single quotes are doubled, so it's becomes
        /// it''s and a\b becomes a\\b.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return (waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
