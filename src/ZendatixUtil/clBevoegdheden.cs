using System;
using System.Threading.Tasks;

namespace ZendatixUtil
{
    public static class clBevoegdheden
    {
        public static async Task<bool> BevoegdheidGebruiker(string bevoegdheidCode, string gebruiker)
        {
            return await ScriptaUtil.clBevoegdheden.BevoegdheidGebruiker(bevoegdheidCode, gebruiker);
        }
    }
}
