/*
 * Lists CRM telephone types in the inherited grid and opens FrmCRMTelefoonTypeMaint on a tab. The
 * form opens empty for a new type, or with the clicked row's number for editing. On load it makes
 * sure a placeholder type with number 0 and code 'ONB' exists.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using BeterSysUtil;
using ScriptaUtil;

namespace GalsaVio
{
    public partial class FrmCRMTelefoonTypeSelect : FrmCRMBasisSelect
    {
        public FrmCRMTelefoonTypeSelect()
        {
            InitializeComponent();
        }
        protected override void Nieuw()
        {
            BeterSysUtil.Formulieren.FormulierOpTabblad(new FrmCRMTelefoonTypeMaint(), "TelType", "msAlgemeen", null, false);
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header or row header gives index -1, so it is ignored before any
            // column lookup.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            if (dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                // FrmCRMTelefoonTypeMaint's Shown handler reads a string array with the record
                // number at index 0, so the number goes first and the second element stays empty.
                BeterSysUtil.Formulieren.FormulierOpTabblad(new FrmCRMTelefoonTypeMaint(), "TelType", "msAlgemeen", new string[] { dgvSelect.Rows[e.RowIndex].Cells["TelefoonTypeNummer"].Value.ToString(), "" }, false);
            }
        }

        protected override async Task VulDGVAsync()
        {


            var dtTelefoonTypes = await BeterSysUtil.DataTabellen.dtAlgemeenAsync("Select * from BS" + Program.VestigingString + "CRMTelefoonTypes order by TelefoonTypeCode;");

            // Columns from a previous fill are removed before rebinding, and all five columns are
            // added again.
            dgvSelect.Columns.Clear();

            dgvSelect.DataSource = dtTelefoonTypes;
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "TelefoonTypeNummer", "Type", "TelefoonTypeNummer", 5, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "TelefoonTypeCode", "Code", "TelefoonTypeCode", 5, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "TelefoonTypeOmschrijving", "Omschrijving", "TelefoonTypeOmschrijving", 20, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "TelefoonTypeDefault", "Default", "TelefoonTypeDefault", 5, "Default telefoontype", false);
            // The name knBewerk is what dgvSelect_CellClick matches to open the edit form.
            ScriptaUtil.Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 5, "Bewerk dit telefoontype");
        
         
        }

        private async void FrmCRMTelefoonTypeSelect_Load(object sender, EventArgs e)
        {

            // This upsert keeps a row with number 0. If that key already exists, only its code is
            // reset to 'ONB', and its description and default flag stay as they are.
            await BeterSysUtil.Formulieren.RunSQLAsync("Insert into BS" + Program.VestigingString + "CRMTelefoonTypes (TelefoonTypeNummer, TelefoonTypeCode, TelefoonTypeOmschrijving, TelefoonTypeDefault) values (0, 'ONB', 'Onbekend', 0) On duplicate key update TelefoonTypeCode = 'ONB';", true);
            
        }
    }
}
