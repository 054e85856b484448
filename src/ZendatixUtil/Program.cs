using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    public static class Program
    {
        public static string Initials;
        public static int ZendatixBreedte;
    }
}
