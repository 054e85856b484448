using System;

namespace ZendatixUtil
{
    public static class Encryptie
    {
        /// <summary>
        /// Versleutelde verbindingsteksten worden hier niet ontcijferd: de verbinding komt uit de instellingen (App.config).
        /// </summary>
        public static string Decrypt(string versleuteld, bool p2, string sleutel)
        {
            throw new NotSupportedException("Versleutelde verbindingen worden niet ontcijferd; de verbinding komt uit de instellingen (App.config).");
        }
    }
}
