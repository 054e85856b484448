/*
 * Builds selection lists for CyraRa forms. Four methods pass their arguments straight to
 * BeterSysUtil.McbClass. The e-mail list derives its column layout from the given table and calls
 * ScriptaUtil.Formulieren.MaakMcb itself.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace CyraRaUtil
{
    /// <summary>
    /// De keuzelijsten onder de CyraRa-naam; ze maken dezelfde lijsten als BeterSysUtil.McbClass.
    /// </summary>
    public static class McbClass
    {
        public static async Task mcbGebruikerCreate(Form formulier, ZendatixTextBox voorbeeld, ToolTip ttHelpTekst)
        {
            await BeterSysUtil.McbClass.mcbGebruikerCreate(formulier, voorbeeld, ttHelpTekst);
        }

        public static async Task mcbCRMTrajectSoortCreate(Form formulier, ScriptaTextBox voorbeeld, bool alleenActief, ToolTip ttHelpTekst, string naamMcb)
        {
            await BeterSysUtil.McbClass.mcbCRMTrajectSoortCreate(formulier, voorbeeld, alleenActief, ttHelpTekst, naamMcb);
        }

        public static void mcbContactTypeCreate(Form formulier, ScriptaTextBox voorbeeld, ToolTip ttHelpTekst)
        {
            BeterSysUtil.McbClass.mcbContactTypeCreate(formulier, voorbeeld, ttHelpTekst);
        }

        public static void mcbTrajectStatusCreate(Form formulier, ScriptaTextBox voorbeeld, ToolTip ttHelpTekst)
        {
            BeterSysUtil.McbClass.mcbTrajectStatusCreate(formulier, voorbeeld, ttHelpTekst);
        }

        /// <summary>
        /// De standaard e-mails uit dtEMailDefault; de eerste kolom is het nummer, de tweede (als die er is) de naam.
        /// </summary>
        public static void mcbCRMEMailDefaultCreate(Form formulier, ScriptaTextBox voorbeeld, DataTable dtEMailDefault, ToolTip ttHelpTekst)
        {
            // The table needs at least one column; Columns[0] on an empty column collection
            // throws.
            string nummer = dtEMailDefault.Columns[0].ColumnName;
            // Index 2 is the third column. A table with at most two columns falls back to the
            // number column, so columns (Nr, Naam) show Nr in both list columns.
            string naam = dtEMailDefault.Columns.Count > 2 ? dtEMailDefault.Columns[2].ColumnName : nummer;
            // Each row holds column name, header and width: the number column is 60 wide and the
            // name column 250.
            string[,] kolommen = new string[2, 3] { { nummer, "Nummer", "60" }, { naam, "E-mail", "250" } };
            ScriptaUtil.Formulieren.MaakMcb(formulier, voorbeeld, dtEMailDefault, "mcbCRMEMailDefaultCreate", kolommen, nummer, naam, ttHelpTekst);
        }
    }
}
