using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    public static class Encryptie
    {
        public static string Decrypt(string versleuteld, bool p2, string sleutel) { throw new NotImplementedException(); }
    }
}
