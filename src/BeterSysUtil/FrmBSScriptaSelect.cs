using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    /// Base of GalsaVio.FrmCRMAnalytics. Only Form is required as base (name suggests a Scripta select form).
    public class FrmBSScriptaSelect : Form
    {
        protected ScriptaDataGridView dgvSelect;
        protected DataTable dtData;                 // ((ISupportInitialize)dtData).BeginInit()/EndInit()
        protected BindingSource _bindingSource;     // ((ISupportInitialize)_bindingSource).BeginInit()/EndInit()
        protected GroupBox gbActief;
        protected ScriptaTextBox tbFormulierNaam;
        protected ScriptaButton knScriptaSluiten;
        protected ScriptaButton knScriptaVervers;
        protected ScriptaButton knScriptaNieuw;
        protected ScriptaButton knScriptaToon;
        protected ScriptaButton knOpties;
        protected ToolTip ttScripta;
        public bool pubGebruikDGVAsync;

        protected virtual Task VulDGVAsync() { throw new NotImplementedException(); }
    }
}
