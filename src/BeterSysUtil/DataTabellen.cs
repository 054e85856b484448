using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    public static class DataTabellen
    {
        public static DataTable dtAlgemeen(string sql) { throw new NotImplementedException(); }
        public static Task<DataTable> dtAlgemeenAsync(string sql) { throw new NotImplementedException(); }
        public static Task<int> HaalSysteemTabelIntOpNaam(string naam) { throw new NotImplementedException(); }
    }
}
