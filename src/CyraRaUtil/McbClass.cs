using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace CyraRaUtil
{
    public static class McbClass
    {
        public static Task mcbGebruikerCreate(Form formulier, ZendatixTextBox voorbeeld, ToolTip ttHelpTekst) { throw new NotImplementedException(); }

        public static Task mcbCRMTrajectSoortCreate(Form formulier, ScriptaTextBox voorbeeld, bool p3, ToolTip ttHelpTekst, string naamMcb) { throw new NotImplementedException(); }

        public static void mcbContactTypeCreate(Form formulier, ScriptaTextBox voorbeeld, ToolTip ttHelpTekst) { throw new NotImplementedException(); }

        public static void mcbTrajectStatusCreate(Form formulier, ScriptaTextBox voorbeeld, ToolTip ttHelpTekst) { throw new NotImplementedException(); }

        public static void mcbCRMEMailDefaultCreate(Form formulier, ScriptaTextBox voorbeeld, DataTable dtEMailDefault, ToolTip ttHelpTekst) { throw new NotImplementedException(); }
    }
}
