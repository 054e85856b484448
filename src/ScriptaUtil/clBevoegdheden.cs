using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class clBevoegdheden
    {
        public static Task<bool> BevoegdheidGebruiker(string bevoegdheidCode, string gebruiker) { throw new NotImplementedException(); }
    }
}
