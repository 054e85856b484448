using System;
using System.Windows.Forms;

namespace ZendatixUtil
{
    /// <summary>
    /// De kalender (pop-up) van ScriptaUtil voor een Zendatix-tekstvak.
    /// </summary>
    public class clKalender : ScriptaUtil.clKalender
    {
        public clKalender(ZendatixTextBox textboxReferentie) : base(textboxReferentie)
        {
        }
    }
}
