using System;
using System.Data;
using System.Threading.Tasks;
using ScriptaUtil;

namespace BeterSysUtil
{
    /// <summary>
    /// Gegevens uit de BeterSys-database, over de verbinding van het programma.
    /// </summary>
    public static class DataTabellen
    {
        public static DataTable dtAlgemeen(string sql)
        {
            return ScriptaMySql.dtAlgemeen(sql);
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
