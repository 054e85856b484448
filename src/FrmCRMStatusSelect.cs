/*
 * Shows CRM traject statuses in the inherited selection grid, read from a table whose name
 * includes Program.VestigingString and ordered by StatusSorteerCode.
 */
using System;
using System.Threading.Tasks;

namespace GalsaVio
{
   
    public partial class FrmCRMStatusSelect : FrmCRMBasisSelect
    {
        public FrmCRMStatusSelect()
        {
            InitializeComponent();
        }

        protected async override Task  VulDGVAsync()
        {
            var dtCRMTrajectStatus = await BeterSysUtil.DataTabellen.dtAlgemeenAsync("Select * from BS" + Program.VestigingString + "CRMTrajectStatus order by StatusSorteerCode;");

            // Columns from an earlier fill are removed first, then the two text columns below are
            // added again against the new data source.
            dgvSelect.Columns.Clear();

            dgvSelect.DataSource = dtCRMTrajectStatus;
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "CRMTrajectStatus", "Status", "CRMTrajectStatus", 0, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "StatusSorteercode", "Sorteer", "StatusSorteerCode", 10, 0, "Sorteer de statuscode's op dit kenmerk", "L", false, true, false, false, "");


        }
    }
}
