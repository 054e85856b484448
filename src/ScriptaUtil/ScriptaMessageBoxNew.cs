using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class ScriptaMessageBoxNew
    {
        [Obsolete("1-argument overload is obsolete (call sites suppress CS0618)")]
        public static DialogResult Show(string tekst) { throw new NotImplementedException(); }
        public static DialogResult Show(string tekst, string titel, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            bool p5 = false, string p6 = "", string p7 = "") { throw new NotImplementedException(); }
    }
}
