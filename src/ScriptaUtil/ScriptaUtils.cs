using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class ScriptaUtils
    {
        public static string ScriptaIsDatum(string tekst, bool p2) { throw new NotImplementedException(); }
    }
}
