using System;
using System.Data;
using System.Threading.Tasks;
using ScriptaUtil;

namespace CyraRaUtil
{
    /// <summary>
    /// Gegevens uit de CRM-database; een servernaam valt terug op de verbinding van het programma.
    /// </summary>
    public static class DataTabellen
    {
        public static DataTable dtAlgemeen(string sql, string server = "")
        {
            return ScriptaMySql.dtAlgemeen(sql, server);
        }

        public static async Task<DataTable> dtAlgemeenAsync(string sql)
        {
            return await ScriptaMySql.dtAlgemeenAsync(sql);
        }

        /// <summary>
        /// Het volgende nummer van de teller met deze naam, voor de vestiging van het programma.
        /// </summary>
        public static async Task<int> HaalSysteemTabelIntOpNaam(string naam)
        {
            return await Task.Run(() => ScriptaMySql.HaalSysteemTabelIntOpNaam(ScriptaMySql.Vestiging, naam));
        }
    }
}
