using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    public class clVervangVelden
    {
        public int CRMCustomer { get; set; }
        public string VervangVelden(string tekst) { throw new NotImplementedException(); }
    }
}
