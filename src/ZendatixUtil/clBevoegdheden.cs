using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    public static class clBevoegdheden
    {
        public static Task<bool> BevoegdheidGebruiker(string bevoegdheidCode, string gebruiker) { throw new NotImplementedException(); }
    }
}
