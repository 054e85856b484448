using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public class ScriptaForm : Form
    {
        public int pubKeyValueInt = -1;     // read/written by FrmCRMDefaultNotesMaint(+Select), FrmCRMIntakeMaint; "<= -1" = new record
    }
}
