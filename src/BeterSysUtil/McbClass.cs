using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    public static class McbClass
    {
        public static DataTable dtLocaties;
        public static Task mcbGebruikerCreate(Form formulier, TextBox voorbeeld, ToolTip ttHelpTekst, string naamMcb = "") { throw new NotImplementedException(); }

        public static void mcbGebruikerCreate(Form formulier, ZendatixTextBox voorbeeld, DataTable dtGebruikers, ToolTip ttHelpTekst, string naamMcb) { throw new NotImplementedException(); }

        public static Task mcbLocatieCreate(Form formulier, TextBox voorbeeld, ToolTip ttHelpTekst, bool p4 = false, bool p5 = false) { throw new NotImplementedException(); }

        public static Task mcbCampagneCreate(Form formulier, TextBox voorbeeld, bool alleenActief, ToolTip ttHelpTekst, bool p5 = false) { throw new NotImplementedException(); }

        public static Task mcbCRMTrajectSoortCreate(Form formulier, TextBox voorbeeld, bool p3, ToolTip ttHelpTekst, string naamMcb) { throw new NotImplementedException(); }

        public static Task mcbCRMIntakeStatusCreate(Form formulier, ScriptaTextBox voorbeeld, ToolTip ttHelpTekst, bool p4) { throw new NotImplementedException(); }

        public static void mcbContactTypeCreate(Form formulier, TextBox voorbeeld, ToolTip ttHelpTekst) { throw new NotImplementedException(); }

        public static void mcbTrajectSoortCreate(Form formulier, TextBox voorbeeld, bool p3, ToolTip ttHelpTekst) { throw new NotImplementedException(); }

        public static void mcbTrajectStatusCreate(Form formulier, ScriptaTextBox voorbeeld, ToolTip ttHelpTekst) { throw new NotImplementedException(); }

        public static void mcbSpecialismeCreate(Form formulier, ScriptaTextBox voorbeeld, DataTable dtSpecialismen, ToolTip ttHelpTekst) { throw new NotImplementedException(); }

        public static void mcbCRMBehandelCategorieCreate(Form formulier, ScriptaTextBox voorbeeld, ToolTip ttHelpTekst) { throw new NotImplementedException(); }

        public static void mcbCRMDefaultNotesCreate(Form formulier, ZendatixTextBox voorbeeld, ToolTip ttHelpTekst, bool p4, string naamMcb) { throw new NotImplementedException(); }

        public static void mcbCRMTrajectCreate(Form formulier, ZendatixTextBox voorbeeld, bool p3, string klant, ToolTip ttHelpTekst) { throw new NotImplementedException(); }

        public static void mcbCRMVervolgActieCreate(Form formulier, ZendatixTextBox voorbeeld, ToolTip ttHelpTekst) { throw new NotImplementedException(); }
    }
}
