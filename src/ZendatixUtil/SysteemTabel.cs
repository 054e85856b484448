using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    public static class SysteemTabel
    {
        public static Task<int> HaalSysteemTabelIntOpNaam(int vestiging, string naam, int p3) { throw new NotImplementedException(); }
    }
}
