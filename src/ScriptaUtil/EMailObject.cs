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
