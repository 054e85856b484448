using System;
using System.Windows.Forms;

namespace ZendatixUtil
{
    /// <summary>
    /// Basis van de onderhoudsformulieren (FrmCRMBasis).
    /// </summary>
    public class ZendatixForm : Form
    {
        public int pubKeyValueInt = -1;            // sleutel van de regel; -1 = nieuwe regel
        protected ToolTip ScriptaTip1 = new ToolTip();
        protected ToolTip ttScripta;

        public ZendatixForm()
        {
            ttScripta = ScriptaTip1;
        }
    }
}
