using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    public static class ZendatixMessageBoxNew
    {
        public static DialogResult Show(string tekst, string titel = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            bool p5 = false, string p6 = "", string p7 = "") { throw new NotImplementedException(); }
    }
}
