using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class Excel
    {
        public static bool ImportCSVtoDt(string bestandsNaam, ref DataTable dt) { throw new NotImplementedException(); }

        public static void exportToExcel(DataTable dt, string bestandsNaam, bool p3) { throw new NotImplementedException(); }
    }
}
