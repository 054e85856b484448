using System;
using System.Threading.Tasks;
using ScriptaUtil;

namespace ZendatixUtil
{
    public static class SysteemTabel
    {
        /// <summary>
        /// Het volgende nummer van een teller van de opgegeven vestiging, opgehoogd met ophoging.
        /// </summary>
        public static async Task<int> HaalSysteemTabelIntOpNaam(int vestiging, string naam, int ophoging)
        {
            return await Task.Run(() => ScriptaMySql.HaalSysteemTabelIntOpNaam(vestiging, naam, ophoging));
        }
    }
}
