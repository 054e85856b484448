using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    /// Base of GalsaVio.FrmCRMBasisSelect (all select/list forms).
    public class FrmZendatixBasisSelect : Form
    {
        // grid: must be (a subclass of) ScriptaDataGridView, FrmCRMIntakeSelect.cs:267 assigns it to a ScriptaDataGridView local
        protected ScriptaUtil.ScriptaDataGridView dgvSelect;
        protected DataTable dtData;                 // only used as ((ISupportInitialize)dtData).BeginInit()/EndInit()
        protected BindingSource _bindingSource;     // only used as ((ISupportInitialize)_bindingSource).BeginInit()/EndInit()
        protected GroupBox gbActief;
        protected RadioButton rbActief;
        protected ZendatixTextBox tbFormulierNaam;
        protected ZendatixButton knZendatixSluiten;
        protected ZendatixButton knZendatixVervers;
        protected ZendatixButton knZendatixNieuw;
        protected ZendatixButton knZendatixToon;
        protected ToolTip ttZendatix;
        // Scripta-named twins referenced by FrmCRMCustomerBasisSelect, FrmCRMCustomerTraject, FrmCRMEMailAfzenderSelect,
        // FrmCRMEMailDefaultSelect, FrmCRMIntakeSelect, FrmCRMTelefoonTypeSelect (leftovers of a Scripta->Zendatix rename)
        protected ZendatixButton knScriptaSluiten;
        protected ZendatixButton knScriptaVervers;
        protected ZendatixButton knScriptaNieuw;
        protected ZendatixButton knScriptaToon;
        protected ToolTip ttScripta;

        protected bool ShownEventExecuted;
        protected int RegelNummerGemarkeerd = -1;          // compared with "> -1"
        public bool pubVulDGVonActivated;
        public bool pubVerversDGVonActivated;
        public bool pubGebruikDGVAsync;
        public int pubFirstDisplayScrollingRowIndex = -1;  // compared with "> -1"

        protected virtual Task VulDGVAsync() { throw new NotImplementedException(); }
        protected virtual Task<bool> VulKleurtjes() { throw new NotImplementedException(); }
        protected virtual void Ververs() { throw new NotImplementedException(); }
        protected virtual void Nieuw() { throw new NotImplementedException(); }
        protected virtual void Sluiten() { throw new NotImplementedException(); }
        protected virtual void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e) { throw new NotImplementedException(); }
        protected virtual void dgvSelect_CellValidated(object sender, DataGridViewCellEventArgs e) { throw new NotImplementedException(); }
        protected virtual void dgvSelect_CellLeave(object sender, DataGridViewCellEventArgs e) { throw new NotImplementedException(); }
    }
}
