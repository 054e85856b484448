using System;
using System.Threading.Tasks;

namespace ScriptaUtil
{
    public static class clAsync
    {
        /// <summary>
        /// Laat een taak op de achtergrond aflopen zonder erop te wachten; een fout van de taak wordt opgevangen.
        /// </summary>
        public static void FireAndForget(Task taak)
        {
            taak.ContinueWith(t => { var fout = t.Exception; }, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
