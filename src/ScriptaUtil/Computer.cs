using System;
using System.IO;
using System.Reflection;

namespace ScriptaUtil
{
    public static class Computer
    {
        /// <summary>
        /// Het versienummer van het programma ("Ontwikkel" voor een ontwikkelversie zonder versienummer).
        /// </summary>
        public static string VersieNummer()
        {
            Version versie = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
            return versie == null || versie.Major == 0 ? "Ontwikkel" : versie.ToString();
        }

        /// <summary>
        /// Zorgt dat de map bestaat; lukt het aanmaken niet, dan krijgt de gebruiker de map met de melding te zien.
        /// </summary>
        public static bool BestaatMyFiles(string map, string melding)
        {
            try
            {
                // volledig pad: onder Mono met MONO_IOMAP=all maakt alleen dat de submappen aan waar FileStream het pad heen legt
                Directory.CreateDirectory(Path.GetFullPath(map));
                return true;
            }
            catch (Exception)
            {
                ScriptaMessageBoxNew.Show(map + melding, "");
                return false;
            }
        }
    }
}
