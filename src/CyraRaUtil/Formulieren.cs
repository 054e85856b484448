/*
 * Passes form and database calls made under the CyraRa name straight on to
 * BeterSysUtil.Formulieren and ScriptaMySql.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace CyraRaUtil
{
    public static class Formulieren
    {
        public static void FormulierOpTabblad(Form formulier, string tabNaam, string menuNaam, string[] parameters = null, bool p5 = false)
        {
            BeterSysUtil.Formulieren.FormulierOpTabblad(formulier, tabNaam, menuNaam, parameters, p5);
        }

        /// <summary>
        /// Returns the delegated Task directly without awaiting it, so any exception surfaces where
        /// the caller awaits.
        /// </summary>
        public static Task LaadStamgegevens(Form formulier, int keyValue, int vestiging, string naamFormulier)
        {
            return BeterSysUtil.Formulieren.LaadStamgegevens(formulier, keyValue, vestiging, naamFormulier);
        }

        public static Task<bool> SaveStamgegevens(Form formulier, int vestiging)
        {
            return BeterSysUtil.Formulieren.SaveStamgegevens(formulier, vestiging);
        }

        public static async Task RunSQLAsync(string sql, bool p2 = false)
        {
            await ScriptaMySql.RunSQLAsync(sql);
        }
    }
}
