using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public class clKalender : Form          // calendar pop-up; Show() is Form.Show()
    {
        public clKalender() { }
        public clKalender(ScriptaTextBox textboxReferentie) { }
        public ScriptaTextBox pubTextboxReferentie { get; set; }
        public DateTime pubDatumInitieel { get; set; }
    }
}
