using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    public static class ZoekGegevens
    {
        public static int ZoekPatientOpGeboorteDatum(string geboorteDatum) { throw new NotImplementedException(); }
    }
}
