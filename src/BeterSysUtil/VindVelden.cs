using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    public static class VindVelden
    {
        public static bool ToonCRMVelden;
        public static bool ToonBeterSysVelden;
        public static DataTable VindenVelden(clVervangVelden vervangVelden) { throw new NotImplementedException(); }
    }
}
