using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ScriptaUtil
{
    public static class clBevoegdheden
    {
        /// <summary>
        /// Of de gebruiker de bevoegdheid (code, bijvoorbeeld CRMBEHEER) heeft in BSccBevoegdheden.
        /// </summary>
        public static Task<bool> BevoegdheidGebruiker(string bevoegdheidCode, string gebruiker)
        {
            return Task.FromResult(ScriptaMySql.dtParameters("Select BevoegdheidCode from BSccBevoegdheden where Gebruikersnaam = @gebruiker and BevoegdheidCode = @code",
                new Dictionary<string, object> { { "@gebruiker", gebruiker }, { "@code", bevoegdheidCode } }).Rows.Count > 0);
        }
    }
}
