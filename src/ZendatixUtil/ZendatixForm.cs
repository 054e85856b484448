using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    /// Base of GalsaVio.FrmCRMBasis (all *Maint forms).
    public class ZendatixForm : Form
    {
        public int pubKeyValueInt = -1;            // set from select forms (outside), read in derived forms; -1 = new record (checks "!= -1", "> 0")
        // Scripta-named tooltip used by 14 FrmCRMBasis-derived forms although FrmCRMBasis declares 'ZendatixTip1'.
        protected ToolTip ScriptaTip1;
        // Used only by FrmCRMEMailDefaultMaint.Designer.cs:248 (copy-paste leftover, see report).
        protected ToolTip ttScripta;
    }
}
