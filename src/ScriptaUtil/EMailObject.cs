using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public class EMailObject
    {
        public static string SmtpServer = "127.0.0.1";   // uit de instellingen van het programma
        public static int SmtpPoort = 25;
        public static bool ValideerAdres(string adres, bool p2, string klantNummer) { throw new NotImplementedException(); }

        public string pubAfzender { get; set; }
        public string DisplayName { get; set; }
        public string pubGeadresseerde { get; set; }
        public string pubInhoud { get; set; }
        public string pubOnderwerp { get; set; }
        public bool m_DirectTransmit;
        public Task Verstuur() { throw new NotImplementedException(); }
    }
}
