using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    public static class PhpCompatible
    {
        public static string Md5Hash(string tekst) { throw new NotImplementedException(); }
    }
}
