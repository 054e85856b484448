using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class Computer
    {
        public static string VersieNummer() { throw new NotImplementedException(); }

        public static bool BestaatMyFiles(string map, string melding) { throw new NotImplementedException(); }
    }
}
